namespace GENOMA.UserNFCe
{
    partial class frmMensagemGeral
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
            this.lblMensagem = new System.Windows.Forms.Label();
            this.lblDetalhe = new System.Windows.Forms.Label();
            this.btOk = new DevExpress.XtraEditors.SimpleButton();
            this.btNao = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblMensagem.Location = new System.Drawing.Point(12, 12);
            this.lblMensagem.Size = new System.Drawing.Size(396, 40);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.lblMensagem.ForeColor = System.Drawing.Color.Red;
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblDetalhe.Location = new System.Drawing.Point(12, 58);
            this.lblDetalhe.Size = new System.Drawing.Size(396, 80);
            this.lblDetalhe.Name = "lblDetalhe";
            this.lblDetalhe.Font = new System.Drawing.Font("Calibri", 12F);
            this.lblDetalhe.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btOk.Location = new System.Drawing.Point(200, 154);
            this.btOk.Size = new System.Drawing.Size(100, 32);
            this.btOk.Name = "btOk";
            this.btOk.Text = "&OK";
            this.btNao.Location = new System.Drawing.Point(308, 154);
            this.btNao.Size = new System.Drawing.Size(100, 32);
            this.btNao.Name = "btNao";
            this.btNao.Text = "&Não";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btNao, this.btOk, this.lblDetalhe, this.lblMensagem });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 200);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Name = "frmMensagemGeral";
            this.Text = "Mensagem";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMensagem;
        private System.Windows.Forms.Label lblDetalhe;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private DevExpress.XtraEditors.SimpleButton btNao;
    }
}
