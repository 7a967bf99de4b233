using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    partial class frmEmitentes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
                components.Dispose();
            base.Dispose(disposing);
        }

        private static Label Rotulo(string texto, int x, int y) => new Label { AutoSize = true, Location = new Point(x, y + 3), Text = texto };

        /// <summary>Caixa de texto; as obrigatórias são as que BLLEmitentes.Validar exige.</summary>
        private static zFerramentas.zCaixaTexto Caixa(int x, int y, int largura, int max, bool obrigatoria = false) =>
            new zFerramentas.zCaixaTexto { Location = new Point(x, y), Size = new Size(largura, 21), MaxLength = max, AceitarVazio = !obrigatoria };

        private static zFerramentas.zCaixaValores Aliquota(int x, int y) => new zFerramentas.zCaixaValores { Location = new Point(x, y), Size = new Size(70, 21), CasasDecimais = 2, Porcentagem = true, Text = "0" };

        private void InitializeComponent()
        {
            this.tabDados = new TabControl { Location = new Point(8, 8), Size = new Size(624, 330) };
            this.tpEmpresa = new TabPage { Text = "Empresa" };
            this.tpEndereco = new TabPage { Text = "Endereço e Contato" };
            this.tpEmail = new TabPage { Text = "E-mail e Logotipos" };

            // Empresa
            this.txtRazaoSocial = Caixa(130, 12, 470, 100, true);
            this.txtNomeFantasia = Caixa(130, 39, 470, 100, true);
            this.txtApelido = Caixa(130, 66, 200, 25);
            this.txtCNPJ = new zFerramentas.zCaixaCPFCNPJ { Location = new Point(130, 93), Size = new Size(150, 21), AceitarVazio = true };
            this.txtInscMunicipal = Caixa(430, 93, 170, 18);
            this.txtCNAE = Caixa(130, 120, 100, 8);
            this.cboRegimeTributario = new ComboBox { Location = new Point(130, 147), Size = new Size(470, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboRegimeEspecial = new ComboBox { Location = new Point(130, 174), Size = new Size(470, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.nudRegimeApuracao = new NumericUpDown { Location = new Point(130, 201), Size = new Size(50, 21), Minimum = 0, Maximum = 3 };
            this.chkSimples = new CheckBox { AutoSize = true, Location = new Point(130, 230), Text = "Optante pelo Simples Nacional" };
            this.txtAliqSimples = Aliquota(130, 256);
            this.txtAliqSimplesServico = Aliquota(290, 256);
            this.txtAliqIRPJ = Aliquota(400, 256);
            this.txtAliqCSLL = Aliquota(530, 256);
            this.tpEmpresa.Controls.AddRange(new Control[] {
                Rotulo("Razão Social:", 12, 12), txtRazaoSocial, Rotulo("Nome Fantasia:", 12, 39), txtNomeFantasia,
                Rotulo("Apelido:", 12, 66), txtApelido, Rotulo("CNPJ:", 12, 93), txtCNPJ, Rotulo("Insc. Municipal:", 340, 93), txtInscMunicipal,
                Rotulo("CNAE:", 12, 120), txtCNAE, Rotulo("Regime Tributário:", 12, 147), cboRegimeTributario,
                Rotulo("Regime Especial:", 12, 174), cboRegimeEspecial, Rotulo("Apuração (SN):", 12, 201), nudRegimeApuracao,
                Rotulo("(regime de apuração do Simples Nacional; 0 = não informado)", 186, 201), chkSimples,
                Rotulo("Alíquotas: Simples", 12, 256), txtAliqSimples, Rotulo("Serviços:", 230, 256), txtAliqSimplesServico,
                Rotulo("IRPJ:", 365, 256), txtAliqIRPJ, Rotulo("CSLL:", 490, 256), txtAliqCSLL });

            // Endereço e Contato
            this.txtLogradouro = Caixa(130, 12, 470, 100, true);
            this.txtNumero = Caixa(130, 39, 80, 10, true);
            this.txtComplemento = Caixa(320, 39, 280, 255);
            this.txtBairro = Caixa(130, 66, 280, 100, true);
            this.txtCEP = Caixa(480, 66, 120, 9, true);
            this.cboUF = new ComboBox { Location = new Point(130, 93), Size = new Size(60, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.cboCidade = new ComboBox { Location = new Point(260, 93), Size = new Size(340, 21), DropDownStyle = ComboBoxStyle.DropDownList };
            this.txtIE = new zFerramentas.zCaixaIE { Location = new Point(130, 120), Size = new Size(150, 21) };
            this.chkIEIsento = new CheckBox { AutoSize = true, Location = new Point(290, 122), Text = "Isento" };
            this.txtFone = Caixa(130, 147, 150, 25, true);
            this.txtFax = Caixa(340, 147, 120, 25);
            this.txtCelular = Caixa(480, 174, 120, 25);
            this.txtContato = Caixa(130, 174, 280, 255);
            this.txtEmail = Caixa(130, 201, 470, 255);
            this.txtURL = Caixa(130, 228, 470, 255);
            this.tpEndereco.Controls.AddRange(new Control[] {
                Rotulo("Logradouro:", 12, 12), txtLogradouro, Rotulo("Número:", 12, 39), txtNumero, Rotulo("Complemento:", 230, 39), txtComplemento,
                Rotulo("Bairro:", 12, 66), txtBairro, Rotulo("CEP:", 440, 66), txtCEP, Rotulo("UF:", 12, 93), cboUF, Rotulo("Cidade:", 210, 93), cboCidade,
                Rotulo("Insc. Estadual:", 12, 120), txtIE, chkIEIsento, Rotulo("Telefone:", 12, 147), txtFone, Rotulo("Fax:", 300, 147), txtFax,
                Rotulo("Contato:", 12, 174), txtContato, Rotulo("Celular:", 430, 174), txtCelular,
                Rotulo("E-mail:", 12, 201), txtEmail, Rotulo("Site:", 12, 228), txtURL });

            // E-mail e Logotipos
            this.txtSMTPHost = Caixa(130, 12, 280, 255);
            this.txtPorta = Caixa(470, 12, 60, 5);
            this.txtUsuario = Caixa(130, 39, 280, 255);
            this.txtSenha = Caixa(130, 66, 200, 255);
            this.txtSenha.PasswordChar = '*';
            this.chkSSL = new CheckBox { AutoSize = true, Location = new Point(130, 93), Text = "SSL" };
            this.chkAut2Fat = new CheckBox { AutoSize = true, Location = new Point(200, 93), Text = "Autenticação em dois fatores (senha de aplicativo)" };
            this.chkEmailTemplate = new CheckBox { AutoSize = true, Location = new Point(130, 116), Text = "Enviar e-mails com o modelo do sistema" };
            this.pbLogoTipo = new PictureBox { Location = new Point(130, 148), Size = new Size(180, 110), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            this.pbLogoNFe = new PictureBox { Location = new Point(420, 148), Size = new Size(180, 110), BorderStyle = BorderStyle.FixedSingle, SizeMode = PictureBoxSizeMode.Zoom };
            this.btLogoTipo = new DevExpress.XtraEditors.SimpleButton { Location = new Point(130, 264), Size = new Size(100, 24), Text = "Carregar..." };
            this.btLogoNFe = new DevExpress.XtraEditors.SimpleButton { Location = new Point(420, 264), Size = new Size(100, 24), Text = "Carregar..." };
            this.tpEmail.Controls.AddRange(new Control[] {
                Rotulo("Servidor SMTP:", 12, 12), txtSMTPHost, Rotulo("Porta:", 425, 12), txtPorta, Rotulo("Usuário:", 12, 39), txtUsuario,
                Rotulo("Senha:", 12, 66), txtSenha, chkSSL, chkAut2Fat, chkEmailTemplate,
                Rotulo("Logotipo:", 12, 148), pbLogoTipo, btLogoTipo, Rotulo("Logotipo NF-e:", 330, 148), pbLogoNFe, btLogoNFe });

            this.tabDados.TabPages.AddRange(new[] { tpEmpresa, tpEndereco, tpEmail });
            this.btGravar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(456, 346), Size = new Size(85, 26), Text = "Gravar" };
            this.btFechar = new DevExpress.XtraEditors.SimpleButton { Location = new Point(547, 346), Size = new Size(85, 26), Text = "Fechar" };

            this.cboUF.SelectedIndexChanged += new System.EventHandler(this.cboUF_SelectedIndexChanged);
            this.chkIEIsento.CheckedChanged += new System.EventHandler(this.chkIEIsento_CheckedChanged);
            this.btLogoTipo.Click += new System.EventHandler(this.btLogoTipo_Click);
            this.btLogoNFe.Click += new System.EventHandler(this.btLogoNFe_Click);
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);

            this.CancelButton = this.btFechar;
            this.ClientSize = new Size(640, 382);
            this.Controls.AddRange(new Control[] { tabDados, btGravar, btFechar });
            this.Font = new Font("Tahoma", 8.25F);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEmitentes";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Emitente";
        }

        private TabControl tabDados;
        private TabPage tpEmpresa, tpEndereco, tpEmail;
        private zFerramentas.zCaixaTexto txtRazaoSocial, txtNomeFantasia, txtApelido, txtInscMunicipal, txtCNAE;
        private zFerramentas.zCaixaCPFCNPJ txtCNPJ;
        private ComboBox cboRegimeTributario, cboRegimeEspecial, cboUF, cboCidade;
        private NumericUpDown nudRegimeApuracao;
        private CheckBox chkSimples, chkIEIsento, chkSSL, chkAut2Fat, chkEmailTemplate;
        private zFerramentas.zCaixaValores txtAliqSimples, txtAliqSimplesServico, txtAliqIRPJ, txtAliqCSLL;
        private zFerramentas.zCaixaTexto txtLogradouro, txtNumero, txtComplemento, txtBairro, txtCEP, txtFone, txtFax, txtCelular, txtContato, txtEmail, txtURL;
        private zFerramentas.zCaixaIE txtIE;
        private zFerramentas.zCaixaTexto txtSMTPHost, txtPorta, txtUsuario, txtSenha;
        private PictureBox pbLogoTipo, pbLogoNFe;
        private DevExpress.XtraEditors.SimpleButton btLogoTipo, btLogoNFe, btGravar, btFechar;
    }
}
