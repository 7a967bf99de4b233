namespace GENOMA.UserInterface
{
    partial class frmMensagemTEF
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
            this.lblMensagem = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 12), Size = new System.Drawing.Size(376, 120), Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold), TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Name = "lblMensagem" };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(162, 142), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 0 };
            this.tmrFechar = new System.Windows.Forms.Timer(this.components) { Interval = 3000 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            this.tmrFechar.Tick += new System.EventHandler(this.tmrFechar_Tick);
            // 
            // frmMensagemTEF
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(400, 180);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblMensagem, this.btOk });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btOk;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmMensagemTEF";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "TEF";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblMensagem;
        private DevExpress.XtraEditors.SimpleButton btOk;
        private System.Windows.Forms.Timer tmrFechar;
    }
}
