namespace GENOMA.UserInterface
{
    partial class frmMetasPainel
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
            this.pnMetas = new System.Windows.Forms.FlowLayoutPanel { Dock = System.Windows.Forms.DockStyle.Fill, AutoScroll = true, FlowDirection = System.Windows.Forms.FlowDirection.TopDown, WrapContents = false, Padding = new System.Windows.Forms.Padding(6), Name = "pnMetas" };
            this.pnBotoes = new System.Windows.Forms.Panel { Dock = System.Windows.Forms.DockStyle.Bottom, Height = 36 };
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(128, 6), Size = new System.Drawing.Size(75, 25), Text = "&Atualizar", Name = "btAtualizar", TabIndex = 0 };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new System.Drawing.Point(209, 6), Size = new System.Drawing.Size(75, 25), Text = "&Fechar", Name = "btFechar", TabIndex = 1 };
            this.pnBotoes.Controls.AddRange(new System.Windows.Forms.Control[] { this.btAtualizar, this.btFechar });
            this.tmrAtualizar = new System.Windows.Forms.Timer(this.components) { Interval = 300000, Enabled = true };
            this.SuspendLayout();
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.tmrAtualizar.Tick += new System.EventHandler(this.tmrAtualizar_Tick);
            // 
            // frmMetasPainel
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(296, 320);
            this.Controls.AddRange(new System.Windows.Forms.Control[] { this.pnMetas, this.pnBotoes });
            this.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "frmMetasPainel";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Painel de metas";
            this.TopMost = true;
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.FlowLayoutPanel pnMetas;
        private System.Windows.Forms.Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btAtualizar;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Timer tmrAtualizar;
    }
}
