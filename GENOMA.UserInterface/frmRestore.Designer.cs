using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmRestore
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Rotulo(string texto, int y) => new Label { AutoSize = true, Location = new Point(12, y + 3), Text = texto };

        private void InitializeComponent()
        {
            this.cboConexoes = new ComboBox { Location = new Point(120, 12), Size = new Size(400, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.txtServidor = new TextBox { Location = new Point(120, 39), Size = new Size(300, 21) };
            this.txtUsuario = new TextBox { Location = new Point(120, 66), Size = new Size(150, 21) };
            this.txtSenha = new TextBox { Location = new Point(120, 93), Size = new Size(150, 21), PasswordChar = '*' };
            this.txtBase = new TextBox { Location = new Point(120, 120), Size = new Size(300, 21) };
            this.txtArquivo = new TextBox { Location = new Point(120, 147), Size = new Size(370, 21) };
            this.btArquivo = new DevExpress.XtraEditors.SimpleButton { Location = new Point(494, 146), Size = new Size(26, 23), Text = "..." };
            this.pbProgresso = new ProgressBar { Location = new Point(12, 181), Size = new Size(508, 18) };
            this.lblProgresso = new Label { AutoSize = true, Location = new Point(12, 203) };
            this.btRestaurar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(314, 229), Size = new Size(115, 26), Text = "Restaurar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(435, 229), Size = new Size(85, 26), Text = "Fechar" };
            this.cboConexoes.SelectedIndexChanged += new System.EventHandler(this.cboConexoes_SelectedIndexChanged);
            this.VisibleChanged += new System.EventHandler(this.frmRestore_VisibleChanged);
            this.btArquivo.Click += new System.EventHandler(this.btArquivo_Click);
            this.btRestaurar.Click += new System.EventHandler(this.btRestaurar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(532, 265);
            this.Controls.AddRange(new Control[] { Rotulo("Conexão:", 12), cboConexoes, Rotulo("Servidor:", 39), txtServidor, Rotulo("Usuário:", 66), txtUsuario, Rotulo("Senha:", 93), txtSenha,
                Rotulo("Base de dados:", 120), txtBase, Rotulo("Arquivo:", 147), txtArquivo, btArquivo, pbProgresso, lblProgresso, btRestaurar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRestore";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Restauração de Backup...";
        }

        private ComboBox cboConexoes;
        private TextBox txtServidor, txtUsuario, txtSenha, txtBase, txtArquivo;
        private DevExpress.XtraEditors.SimpleButton btArquivo, btRestaurar, btFechar;
        private ProgressBar pbProgresso;
        private Label lblProgresso;
    }
}
