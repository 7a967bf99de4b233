namespace GENOMA.UserGeral
{
    partial class ctrVisorPDV_HTML
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.htmlview = new System.Windows.Forms.WebBrowser();
            this.SuspendLayout();
            // 
            // htmlview
            // 
            this.htmlview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.htmlview.IsWebBrowserContextMenuEnabled = false;
            this.htmlview.Location = new System.Drawing.Point(0, 0);
            this.htmlview.Name = "htmlview";
            this.htmlview.Size = new System.Drawing.Size(518, 327);
            this.htmlview.TabIndex = 1;
            this.htmlview.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.htmlview_PreviewKeyDown);
            // 
            // ctrVisorPDV_HTML
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.htmlview);
            this.Name = "ctrVisorPDV_HTML";
            this.Size = new System.Drawing.Size(518, 327);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser htmlview;
    }
}
