namespace GENOMA.UserInterface
{
    partial class frmTitulosBaixaDiferenca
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
            this.lblAviso = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 10), Size = new System.Drawing.Size(300, 30), Text = "O total informado é maior que o valor do título.\nO que fazer com a diferença?" };
            this.rbTroco = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(20, 48), AutoSize = true, Checked = true, Text = "Devolver como troco", Name = "rbTroco", TabIndex = 0 };
            this.rbCredito = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(20, 72), AutoSize = true, Text = "Deixar como crédito do cliente", Name = "rbCredito", TabIndex = 1 };
            this.rbOutrasDespesas = new System.Windows.Forms.RadioButton { Location = new System.Drawing.Point(20, 96), AutoSize = true, Text = "Lançar como outras despesas do título", Name = "rbOutrasDespesas", TabIndex = 2 };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(156, 128), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 3 };
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(237, 128), Size = new System.Drawing.Size(75, 25), Text = "&Cancelar", Name = "btCancelar", TabIndex = 4 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            // 
            // frmTitulosBaixaDiferenca
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 166);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblAviso, this.rbTroco, this.rbCredito, this.rbOutrasDespesas, this.btOk, this.btCancelar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosBaixaDiferenca";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Diferença na baixa";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblAviso;
        private System.Windows.Forms.RadioButton rbTroco;
        private System.Windows.Forms.RadioButton rbCredito;
        private System.Windows.Forms.RadioButton rbOutrasDespesas;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
