using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmPessoasEndereco
    {
        private System.ComponentModel.IContainer components = null;
        private ControleEndereco controle;
        private Panel pnEndereco, pnBotoes;
        private Label lblTitulo;
        private DevExpress.XtraEditors.SimpleButton btGravar, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.lblTitulo = new Label { BackColor = Color.White, Dock = DockStyle.Top, Font = new Font("Calibri", 15.75F), Height = 42, Padding = new Padding(8, 0, 0, 0), TextAlign = ContentAlignment.MiddleLeft };
            this.pnEndereco = new Panel { Dock = DockStyle.Fill, Padding = new Padding(8) };
            this.pnBotoes = new Panel { Dock = DockStyle.Bottom, Height = 42 };
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(448, 9), Size = new Size(75, 23), Text = "&Gravar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(529, 9), Size = new Size(75, 23), Text = "&Fechar" };
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.pnBotoes.Controls.AddRange(new Control[] { btGravar, btFechar });
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(616, 350);
            this.Controls.AddRange(new Control[] { pnEndereco, pnBotoes, lblTitulo });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPessoasEndereco";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "GENOMA Empresarial";
        }
    }
}
