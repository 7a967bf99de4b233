namespace GENOMA.UserInterface
{
    partial class frmPagtoDinheiro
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
            this.lblInfoRecebido = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 56), AutoSize = true, Text = "Valor recebido:" };
            this.txtValor = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(130, 48), Size = new System.Drawing.Size(150, 33), Font = grande, CasasDecimais = 2, TextAlign = System.Windows.Forms.HorizontalAlignment.Right, Name = "txtValor", TabIndex = 0 };
            this.lblInfoTroco = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 96), AutoSize = true, Text = "Troco:" };
            this.lblTroco = new System.Windows.Forms.Label { Location = new System.Drawing.Point(130, 88), Size = new System.Drawing.Size(150, 28), Font = grande, ForeColor = System.Drawing.Color.Red, TextAlign = System.Drawing.ContentAlignment.MiddleRight, Text = "0,00", Name = "lblTroco" };
            this.lblGFinanceiro = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 130), AutoSize = true, Text = "Grupo financeiro:" };
            this.cboGFinanceiro = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 146), Size = new System.Drawing.Size(268, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboGFinanceiro", TabIndex = 1 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(124, 182), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 2 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(205, 182), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 3 };
            this.SuspendLayout();
            this.txtValor.TextChanged += new System.EventHandler(this.txtValor_TextChanged);
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmPagtoDinheiro
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(294, 220);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblInfoValor, this.lblValor, this.lblInfoRecebido, this.txtValor,
                this.lblInfoTroco, this.lblTroco, this.lblGFinanceiro, this.cboGFinanceiro, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPagtoDinheiro";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Pagamento em dinheiro";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblInfoValor;
        private System.Windows.Forms.Label lblValor;
        private System.Windows.Forms.Label lblInfoRecebido;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label lblInfoTroco;
        private System.Windows.Forms.Label lblTroco;
        private System.Windows.Forms.Label lblGFinanceiro;
        private System.Windows.Forms.ComboBox cboGFinanceiro;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
