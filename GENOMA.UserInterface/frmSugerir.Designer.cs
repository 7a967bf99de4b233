namespace GENOMA.UserInterface
{
    partial class frmSugerir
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
            this.lblTitulo = new System.Windows.Forms.Label { Location = new System.Drawing.Point(12, 10), AutoSize = true, Name = "lblTitulo",
                Text = "Sugira também ao cliente:", Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold) };
            this.txtSugestao = new System.Windows.Forms.TextBox { Location = new System.Drawing.Point(12, 34), Size = new System.Drawing.Size(396, 140), Name = "txtSugestao",
                Multiline = true, ReadOnly = true, ScrollBars = System.Windows.Forms.ScrollBars.Vertical, BackColor = System.Drawing.Color.LightYellow,
                Font = new System.Drawing.Font("Tahoma", 11.25F), TabStop = false };
            this.btOk = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(333, 182), Size = new System.Drawing.Size(75, 25), Text = "&OK", Name = "btOk", TabIndex = 0 };
            this.SuspendLayout();
            this.btOk.Click += new System.EventHandler(this.btOk_Click);
            // 
            // frmSugerir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(420, 218);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.lblTitulo, this.txtSugestao, this.btOk });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.AcceptButton = this.btOk;
            this.CancelButton = this.btOk;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSugerir";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Sugestão de venda";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.TextBox txtSugestao;
        private DevExpress.XtraEditors.SimpleButton btOk;
    }
}
