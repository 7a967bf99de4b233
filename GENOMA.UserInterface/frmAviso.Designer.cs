using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmAviso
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
            this.pbAviso = new PictureBox { Dock = DockStyle.Fill, SizeMode = PictureBoxSizeMode.Zoom, BackColor = Color.White };
            this.pnBotoes = new Panel { Dock = DockStyle.Bottom, Height = 40, Padding = new Padding(7) };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Dock = DockStyle.Right, Width = 100, Text = "Fechar" };
            this.pnBotoes.Controls.Add(this.btFechar);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.FormClosed += new FormClosedEventHandler(this.frmAviso_FormClosed);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(400, 340);
            this.Controls.Add(this.pbAviso);
            this.Controls.Add(this.pnBotoes);
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAviso";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Aviso...";
            this.TopMost = true;
        }

        private PictureBox pbAviso;
        private Panel pnBotoes;
        private DevExpress.XtraEditors.SimpleButton btFechar;
    }
}
