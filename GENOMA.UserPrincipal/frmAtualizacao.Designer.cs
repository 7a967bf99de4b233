using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserPrincipal
{
    partial class frmAtualizacao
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
            this.lblMensagem = new Label { Location = new Point(12, 12), Size = new Size(376, 60), Text = "Há uma nova versão do sistema disponível.\n\nDeseja atualizar agora? O sistema será fechado para a instalação." };
            this.btAtualizar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(172, 80), Size = new Size(115, 26), Text = "Atualizar agora" };
            this.btDepois = new DevExpress.XtraEditors.SimpleButton { Location = new Point(293, 80), Size = new Size(95, 26), Text = "Mais tarde" };
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            this.btDepois.Click += new System.EventHandler(this.btDepois_Click);
            this.CancelButton = this.btDepois;
            this.ClientSize = new Size(400, 116);
            this.Controls.AddRange(new Control[] { lblMensagem, btAtualizar, btDepois });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmAtualizacao";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Atualização...";
            this.TopMost = true;
        }

        private Label lblMensagem;
        private DevExpress.XtraEditors.SimpleButton btAtualizar, btDepois;
    }
}
