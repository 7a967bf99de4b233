namespace GENOMA.UserInterface
{
    partial class frmPagtoTEF
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.Drawing.Font grande = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Bold);
            this.lblInfoValor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 18), AutoSize = true, Text = "Valor a pagar:" };
            this.lblValor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(130, 10), Size = new System.Drawing.Size(150, 28), Font = grande, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Name = "lblValor" };
            this.lblInfoCartao = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 56), AutoSize = true, Text = "Valor no cartão:" };
            this.txtValor = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(130, 48), Size = new System.Drawing.Size(150, 33), Font = grande, CasasDecimais = 2, Name = "txtValor", TabIndex = 0 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(124, 96), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 1 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(205, 96), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 2 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmPagtoTEF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 134);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfoValor, this.lblValor, this.lblInfoCartao, this.txtValor, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPagtoTEF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Cartão (TEF)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfoValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblInfoCartao;
        private zFerramentas.zCaixaValores txtValor;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
