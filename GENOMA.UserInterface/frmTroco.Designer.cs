namespace GENOMA.UserInterface
{
    partial class frmTroco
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
            this.lblTitulo = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 44, Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Bold), TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Name = "lblTitulo" };
            this.lblValor = new System.Windows.Forms.Label { Dock = System.Windows.Forms.DockStyle.Top, Height = 64, Font = new System.Drawing.Font("Calibri", 36F, System.Drawing.FontStyle.Bold), ForeColor = System.Drawing.Color.Red, TextAlign = System.Drawing.ContentAlignment.MiddleCenter, Name = "lblValor" };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(122, 118), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 0 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmTroco
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(320, 156);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.btOk, this.lblValor, this.lblTitulo });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btOk;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTroco";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Troco";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblValor;
        private DevExpress.XtraEditors.SimpleButton btOk;
    }
}
