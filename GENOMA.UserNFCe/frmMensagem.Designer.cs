namespace GENOMA.UserNFCe
{
    partial class frmMensagem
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
            this.btSim = new DevExpress.XtraEditors.SimpleButton();
            this.btNao = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            this.lblMensagem.Location = new System.Drawing.Point(12, 12);
            this.lblMensagem.Size = new System.Drawing.Size(396, 100);
            this.lblMensagem.Name = "lblMensagem";
            this.lblMensagem.Font = new System.Drawing.Font("Calibri", 18F, System.Drawing.FontStyle.Bold);
            this.lblMensagem.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.btSim.Location = new System.Drawing.Point(200, 124);
            this.btSim.Size = new System.Drawing.Size(100, 32);
            this.btSim.Name = "btSim";
            this.btSim.Text = "&Sim";
            this.btNao.Location = new System.Drawing.Point(308, 124);
            this.btNao.Size = new System.Drawing.Size(100, 32);
            this.btNao.Name = "btNao";
            this.btNao.Text = "&Não (Esc)";
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btNao, this.btSim, this.lblMensagem });
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 170);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.KeyPreview = true;
            this.Name = "frmMensagem";
            this.Text = "Mensagem";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmMensagem_KeyDown);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblMensagem;
        private DevExpress.XtraEditors.SimpleButton btSim;
        private DevExpress.XtraEditors.SimpleButton btNao;
    }
}
