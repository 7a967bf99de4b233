using System.Drawing;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    partial class frmPerfilUsuario
    {
        private System.ComponentModel.IContainer components = null;
        private CheckBox chkExibirDadosTopo, chkExibirDadosRodape, chkExibirData, chkExibirLembretes, chkExibirDetalhesRelatAtend, chkExibirPlanoFundo, chkSSL, chkEmailTemplate;
        private PictureBox pbImagemFundo;
        private NumericUpDown nudTransparencia;
        private ComboBox cboMenuEstilo;
        private zCaixaTexto txtEmail, txtSMTPHost, txtUsuario, txtSenha;
        private zCaixaCodigoNumerico txtPorta;
        private DevExpress.XtraEditors.GroupControl gpTela, gpEmail;
        private DevExpress.XtraEditors.SimpleButton btImagem, btSemImagem, btGravar, btFechar;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static CheckBox Opcao(string texto, int y) => new CheckBox { AutoSize = true, Location = new Point(12, y), Text = texto };

        private static Label Rotulo(string texto, int x, int y) => new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto };

        private void InitializeComponent()
        {
            this.chkExibirDadosTopo = Opcao("Exibir os dados do usuário no topo da tela principal", 28);
            this.chkExibirDadosRodape = Opcao("Exibir os dados do usuário no rodapé", 50);
            this.chkExibirData = Opcao("Exibir a data", 72);
            this.chkExibirLembretes = Opcao("Exibir os lembretes", 94);
            this.chkExibirDetalhesRelatAtend = Opcao("Exibir os detalhes no relatório de atendimentos", 116);
            this.chkExibirPlanoFundo = Opcao("Exibir imagem de fundo", 138);
            this.pbImagemFundo = new PictureBox { BorderStyle = BorderStyle.FixedSingle, Location = new Point(340, 28), Size = new Size(160, 100), SizeMode = PictureBoxSizeMode.Zoom };
            this.btImagem = new DevExpress.XtraEditors.SimpleButton { Location = new Point(340, 134), Size = new Size(77, 23), Text = "Imagem..." };
            this.btSemImagem = new DevExpress.XtraEditors.SimpleButton { Location = new Point(423, 134), Size = new Size(77, 23), Text = "Sem imagem" };
            this.nudTransparencia = new NumericUpDown { Location = new Point(130, 162), Maximum = 100, Size = new Size(60, 21) };
            this.cboMenuEstilo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(130, 189), Size = new Size(120, 21) };
            this.cboMenuEstilo.Items.AddRange(new object[] { "Escuro", "Branco" });
            this.gpTela = new DevExpress.XtraEditors.GroupControl { Location = new Point(12, 12), Size = new Size(520, 222), Text = "Tela principal:" };
            this.gpTela.Controls.AddRange(new Control[] { chkExibirDadosTopo, chkExibirDadosRodape, chkExibirData, chkExibirLembretes, chkExibirDetalhesRelatAtend,
                chkExibirPlanoFundo, pbImagemFundo, btImagem, btSemImagem, Rotulo("Transparência (%):", 12, 162), nudTransparencia, Rotulo("Estilo do menu:", 12, 189), cboMenuEstilo });
            this.txtEmail = new zCaixaTexto { Location = new Point(130, 28), Size = new Size(370, 21) };
            this.txtSMTPHost = new zCaixaTexto { Location = new Point(130, 55), Size = new Size(250, 21) };
            this.txtPorta = new zCaixaCodigoNumerico { Location = new Point(440, 55), QuantDigitos = 5, Size = new Size(60, 21) };
            this.txtUsuario = new zCaixaTexto { Location = new Point(130, 82), Size = new Size(250, 21) };
            this.txtSenha = new zCaixaTexto { Location = new Point(130, 109), PasswordChar = '*', Size = new Size(250, 21) };
            this.chkSSL = Opcao("Usar SSL", 136);
            this.chkSSL.Location = new Point(130, 136);
            this.chkEmailTemplate = Opcao("Enviar aos clientes a mensagem do modelo de email", 158);
            this.chkEmailTemplate.Location = new Point(130, 158);
            this.gpEmail = new DevExpress.XtraEditors.GroupControl { Location = new Point(12, 240), Size = new Size(520, 186), Text = "Meu email (remetente):" };
            this.gpEmail.Controls.AddRange(new Control[] { Rotulo("Email:", 12, 28), txtEmail, Rotulo("Servidor SMTP:", 12, 55), txtSMTPHost, Rotulo("Porta:", 396, 55), txtPorta,
                Rotulo("Usuário:", 12, 82), txtUsuario, Rotulo("Senha:", 12, 109), txtSenha, chkSSL, chkEmailTemplate });
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(376, 436), Size = new Size(75, 23), Text = "&Gravar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(457, 436), Size = new Size(75, 23), Text = "&Fechar" };
            this.btImagem.Click += new System.EventHandler(this.btImagem_Click);
            this.btSemImagem.Click += new System.EventHandler(this.btSemImagem_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(544, 471);
            this.Controls.AddRange(new Control[] { gpTela, gpEmail, btGravar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmPerfilUsuario";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Perfil de Usuário";
        }
    }
}
