namespace GENOMA.UserNFCe
{
    partial class frmAlterarChaveNFCe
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
            this.components = new System.ComponentModel.Container();
            this.lblChaveAtual = new System.Windows.Forms.Label();
            this.lblChave = new System.Windows.Forms.Label();
            this.txtChave = new System.Windows.Forms.TextBox();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblChaveAtual.Location = new System.Drawing.Point(12, 12);
            this.lblChaveAtual.Name = "lblChaveAtual";
            this.lblChaveAtual.AutoSize = true;
            this.lblChaveAtual.Text = "Chave atual:";
            this.lblChave.Location = new System.Drawing.Point(12, 40);
            this.lblChave.Name = "lblChave";
            this.lblChave.AutoSize = true;
            this.lblChave.Text = "Nova chave:";
            this.txtChave.Location = new System.Drawing.Point(90, 36);
            this.txtChave.Size = new System.Drawing.Size(338, 21);
            this.txtChave.Name = "txtChave";
            this.txtChave.MaxLength = 60;
            this.btOk.Location = new System.Drawing.Point(240, 90);
            this.btOk.Size = new System.Drawing.Size(90, 28);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.btCancelar.Location = new System.Drawing.Point(338, 90);
            this.btCancelar.Size = new System.Drawing.Size(90, 28);
            this.btCancelar.Name = "btCancelar";
            this.btCancelar.Text = "&Cancelar";
            this.btCancelar.Click += new System.EventHandler(this.btCancelar_Click);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btCancelar, this.btOk, this.txtChave, this.lblChave, this.lblChaveAtual });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(440, 130);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btCancelar;
            this.Name = "frmAlterarChaveNFCe";
            this.Text = "Alterar Chave da NFC-e";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblChaveAtual;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.TextBox txtChave;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btCancelar;
    }
}
