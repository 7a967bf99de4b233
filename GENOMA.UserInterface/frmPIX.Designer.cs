namespace GENOMA.UserInterface
{
    partial class frmPIX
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
            this.lblChave = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), AutoSize = true, Text = "Chave PIX:" };
            this.cboChave = new System.Windows.Forms.ComboBox { Location = new System.Drawing.Point(12, 28), Size = new System.Drawing.Size(230, 21), DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList, Name = "cboChave", TabIndex = 0 };
            this.lblConta = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 52), Size = new System.Drawing.Size(230, 16), ForeColor = System.Drawing.Color.Gray, Name = "lblConta" };
            this.lblValor = new System.Windows.Forms.Label { Location = new System.Drawing.Point(248, 12), AutoSize = true, Text = "Valor:" };
            this.txtValor = new zFerramentas.zCaixaValores { Location = new System.Drawing.Point(248, 26), Size = new System.Drawing.Size(110, 26), Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Bold), CasasDecimais = 2, Name = "txtValor", TabIndex = 1 };
            this.picQRCode = new System.Windows.Forms.PictureBox { Location = new System.Drawing.Point(60, 74), Size = new System.Drawing.Size(250, 250), SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom, BackColor = System.Drawing.Color.White, Name = "picQRCode" };
            this.txtCopiaECola = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(12, 332), Size = new System.Drawing.Size(346, 40), Multiline = true, ReadOnly = true, Name = "txtCopiaECola", TabIndex = 2 };
            this.btConfirmar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(152, 382), Size = new System.Drawing.Size(125, 25), Text = "&Confirmar recebimento", Name = "btConfirmar", TabIndex = 3 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(283, 382), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 4 };
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).BeginInit();
            this.SuspendLayout();
            this.btConfirmar.Click += new System.EventHandler(this.btConfirmar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // frmPIX
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(370, 420);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblChave, this.cboChave, this.lblConta, this.lblValor, this.txtValor,
                this.picQRCode, this.txtCopiaECola, this.btConfirmar, this.btFechar });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.CancelButton = this.btFechar;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPIX";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PIX";
            ((System.ComponentModel.ISupportInitialize)(this.picQRCode)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.ComboBox cboChave;
        private System.Windows.Forms.Label lblConta;
        private System.Windows.Forms.Label lblValor;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.PictureBox picQRCode;
        private System.Windows.Forms.TextBox txtCopiaECola;
        private DevExpress.XtraEditors.SimpleButton btConfirmar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
