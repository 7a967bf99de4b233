namespace GENOMA.UserGeral
{
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using UserGeral.Properties;
    using zFerramentas;

    partial class frmNewLogin
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmNewLogin));
            lblFalhaLogon = new Label();
            panel3 = new Panel();
            pnFalhaLogon = new Panel();
            pbErro = new PictureBox();
            pnCapsLock = new Panel();
            label2 = new Label();
            pbAtencao = new PictureBox();
            pnConfirmarSenha = new Panel();
            label3 = new Label();
            pictureBox4 = new PictureBox();
            PainelUsuario = new Panel();
            PainelUsuario2 = new Panel();
            txtLogin = new zCaixaTexto();
            pictureBox1 = new PictureBox();
            PainelSenha = new Panel();
            PainelSenha2 = new Panel();
            txtSenha = new zCaixaTexto();
            pbEyeSenha = new PictureBox();
            PanelResetSenha = new Panel();
            pbResetSenha = new PictureBox();
            pbLogar = new PictureBox();
            PainelConfirmar = new Panel();
            PainelConfirmar2 = new Panel();
            txtConfirmar = new zCaixaTexto();
            pbEyeConfirmar = new PictureBox();
            pictureBox3 = new PictureBox();
            panel6 = new Panel();
            panel1 = new Panel();
            panel7 = new Panel();
            PainelFoto = new Panel();
            pbFoto = new PictureBox();
            panel4 = new Panel();
            btCancelar = new Button();
            panel8 = new Panel();
            btOk = new Button();
            panel9 = new Panel();
            btSolicitar = new Button();
            panel2 = new Panel();
            panel5 = new Panel();
            panel11 = new Panel();
            lblConectionName = new Label();
            pbBaseDados = new PictureBox();
            panel12 = new Panel();
            pbAjuda = new PictureBox();
            lblApplicationName = new Label();
            PanelCadeado = new Panel();
            pbCadeado = new PictureBox();
            panel10 = new Panel();
            toolTip1 = new ToolTip(components);
            panel3.SuspendLayout();
            pnFalhaLogon.SuspendLayout();
            ((ISupportInitialize)pbErro).BeginInit();
            pnCapsLock.SuspendLayout();
            ((ISupportInitialize)pbAtencao).BeginInit();
            pnConfirmarSenha.SuspendLayout();
            ((ISupportInitialize)pictureBox4).BeginInit();
            PainelUsuario.SuspendLayout();
            PainelUsuario2.SuspendLayout();
            ((ISupportInitialize)pictureBox1).BeginInit();
            PainelSenha.SuspendLayout();
            PainelSenha2.SuspendLayout();
            ((ISupportInitialize)pbEyeSenha).BeginInit();
            PanelResetSenha.SuspendLayout();
            ((ISupportInitialize)pbResetSenha).BeginInit();
            ((ISupportInitialize)pbLogar).BeginInit();
            PainelConfirmar.SuspendLayout();
            PainelConfirmar2.SuspendLayout();
            ((ISupportInitialize)pbEyeConfirmar).BeginInit();
            ((ISupportInitialize)pictureBox3).BeginInit();
            panel6.SuspendLayout();
            PainelFoto.SuspendLayout();
            ((ISupportInitialize)pbFoto).BeginInit();
            panel4.SuspendLayout();
            panel2.SuspendLayout();
            panel5.SuspendLayout();
            panel11.SuspendLayout();
            ((ISupportInitialize)pbBaseDados).BeginInit();
            panel12.SuspendLayout();
            ((ISupportInitialize)pbAjuda).BeginInit();
            PanelCadeado.SuspendLayout();
            ((ISupportInitialize)pbCadeado).BeginInit();
            panel10.SuspendLayout();
            SuspendLayout();
            // 
            // lblFalhaLogon
            // 
            lblFalhaLogon.Dock = DockStyle.Fill;
            lblFalhaLogon.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblFalhaLogon.ForeColor = Color.LightCoral;
            lblFalhaLogon.Location = new Point(26, 2);
            lblFalhaLogon.Name = "lblFalhaLogon";
            lblFalhaLogon.Size = new Size(252, 48);
            lblFalhaLogon.TabIndex = 15;
            lblFalhaLogon.Text = "Usuário desconhecido ou senha incorreta.";
            // 
            // panel3
            // 
            panel3.Controls.Add(pnFalhaLogon);
            panel3.Controls.Add(pnCapsLock);
            panel3.Controls.Add(pnConfirmarSenha);
            panel3.Dock = DockStyle.Fill;
            panel3.Location = new Point(15, 106);
            panel3.Name = "panel3";
            panel3.Padding = new Padding(0, 4, 0, 0);
            panel3.Size = new Size(280, 91);
            panel3.TabIndex = 19;
            // 
            // pnFalhaLogon
            // 
            pnFalhaLogon.Controls.Add(lblFalhaLogon);
            pnFalhaLogon.Controls.Add(pbErro);
            pnFalhaLogon.Dock = DockStyle.Top;
            pnFalhaLogon.Location = new Point(0, 44);
            pnFalhaLogon.Name = "pnFalhaLogon";
            pnFalhaLogon.Padding = new Padding(2);
            pnFalhaLogon.Size = new Size(280, 52);
            pnFalhaLogon.TabIndex = 17;
            pnFalhaLogon.Visible = false;
            // 
            // pbErro
            // 
            pbErro.Dock = DockStyle.Left;
            pbErro.Image = Resources.symbol_forbidden1;
            pbErro.Location = new Point(2, 2);
            pbErro.Name = "pbErro";
            pbErro.Size = new Size(24, 48);
            pbErro.TabIndex = 16;
            pbErro.TabStop = false;
            // 
            // pnCapsLock
            // 
            pnCapsLock.Controls.Add(label2);
            pnCapsLock.Controls.Add(pbAtencao);
            pnCapsLock.Dock = DockStyle.Top;
            pnCapsLock.Location = new Point(0, 24);
            pnCapsLock.Name = "pnCapsLock";
            pnCapsLock.Padding = new Padding(2);
            pnCapsLock.Size = new Size(280, 20);
            pnCapsLock.TabIndex = 18;
            pnCapsLock.Visible = false;
            // 
            // label2
            // 
            label2.Dock = DockStyle.Fill;
            label2.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label2.ForeColor = Color.Gainsboro;
            label2.Location = new Point(26, 2);
            label2.Name = "label2";
            label2.Size = new Size(252, 16);
            label2.TabIndex = 15;
            label2.Text = "Caps Lock está ativada.";
            // 
            // pbAtencao
            // 
            pbAtencao.Dock = DockStyle.Left;
            pbAtencao.Image = Resources.warning1;
            pbAtencao.Location = new Point(2, 2);
            pbAtencao.Name = "pbAtencao";
            pbAtencao.Size = new Size(24, 16);
            pbAtencao.TabIndex = 17;
            pbAtencao.TabStop = false;
            // 
            // pnConfirmarSenha
            // 
            pnConfirmarSenha.Controls.Add(label3);
            pnConfirmarSenha.Controls.Add(pictureBox4);
            pnConfirmarSenha.Dock = DockStyle.Top;
            pnConfirmarSenha.Location = new Point(0, 4);
            pnConfirmarSenha.Name = "pnConfirmarSenha";
            pnConfirmarSenha.Padding = new Padding(2);
            pnConfirmarSenha.Size = new Size(280, 20);
            pnConfirmarSenha.TabIndex = 19;
            pnConfirmarSenha.Visible = false;
            // 
            // label3
            // 
            label3.Dock = DockStyle.Fill;
            label3.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            label3.ForeColor = Color.Gainsboro;
            label3.Location = new Point(26, 2);
            label3.Name = "label3";
            label3.Size = new Size(252, 16);
            label3.TabIndex = 15;
            label3.Text = "Digite novamente a senha para confirmação";
            // 
            // pictureBox4
            // 
            pictureBox4.Dock = DockStyle.Left;
            pictureBox4.Image = (Image)resources.GetObject("pictureBox4.Image");
            pictureBox4.Location = new Point(2, 2);
            pictureBox4.Name = "pictureBox4";
            pictureBox4.Size = new Size(24, 16);
            pictureBox4.TabIndex = 17;
            pictureBox4.TabStop = false;
            // 
            // PainelUsuario
            // 
            PainelUsuario.BackColor = Color.FromArgb(88, 88, 88);
            PainelUsuario.Controls.Add(PainelUsuario2);
            PainelUsuario.Dock = DockStyle.Top;
            PainelUsuario.Location = new Point(15, 16);
            PainelUsuario.Name = "PainelUsuario";
            PainelUsuario.Padding = new Padding(1);
            PainelUsuario.Size = new Size(280, 26);
            PainelUsuario.TabIndex = 0;
            // 
            // PainelUsuario2
            // 
            PainelUsuario2.BackColor = Color.FromArgb(45, 45, 48);
            PainelUsuario2.Controls.Add(txtLogin);
            PainelUsuario2.Controls.Add(pictureBox1);
            PainelUsuario2.Dock = DockStyle.Fill;
            PainelUsuario2.Location = new Point(1, 1);
            PainelUsuario2.Name = "PainelUsuario2";
            PainelUsuario2.Padding = new Padding(4);
            PainelUsuario2.Size = new Size(278, 24);
            PainelUsuario2.TabIndex = 0;
            // 
            // txtLogin
            // 
            txtLogin.AceitarEditar = true;
            txtLogin.AceitarVazio = true;
            txtLogin.BackColor = Color.FromArgb(45, 45, 48);
            txtLogin.BackColorAoEntrar = Color.FromArgb(45, 45, 48);
            txtLogin.BackColorAoPassarMouse = Color.FromArgb(45, 45, 48);
            txtLogin.BackColorAoSair = Color.FromArgb(45, 45, 48);
            txtLogin.BorderStyle = BorderStyle.None;
            txtLogin.DisableCaret = false;
            txtLogin.DisableSelection = false;
            txtLogin.Dock = DockStyle.Fill;
            txtLogin.EnterToTab = false;
            txtLogin.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtLogin.ForeColor = Color.Gray;
            txtLogin.Location = new Point(28, 4);
            txtLogin.Name = "txtLogin";
            txtLogin.Size = new Size(246, 16);
            txtLogin.TabIndex = 0;
            txtLogin.Text = "Nome de usuário";
            txtLogin.TextChanged += txtLogin_TextChanged;
            txtLogin.KeyDown += txtLogin_KeyDown;
            txtLogin.Leave += txtLogin_Leave;
            // 
            // pictureBox1
            // 
            pictureBox1.Dock = DockStyle.Left;
            pictureBox1.Image = Resources.user1;
            pictureBox1.Location = new Point(4, 4);
            pictureBox1.Name = "pictureBox1";
            pictureBox1.Size = new Size(24, 16);
            pictureBox1.TabIndex = 18;
            pictureBox1.TabStop = false;
            // 
            // PainelSenha
            // 
            PainelSenha.BackColor = Color.FromArgb(88, 88, 88);
            PainelSenha.Controls.Add(PainelSenha2);
            PainelSenha.Dock = DockStyle.Top;
            PainelSenha.Location = new Point(15, 48);
            PainelSenha.Name = "PainelSenha";
            PainelSenha.Padding = new Padding(1);
            PainelSenha.Size = new Size(280, 26);
            PainelSenha.TabIndex = 1;
            // 
            // PainelSenha2
            // 
            PainelSenha2.BackColor = Color.FromArgb(45, 45, 48);
            PainelSenha2.Controls.Add(txtSenha);
            PainelSenha2.Controls.Add(pbEyeSenha);
            PainelSenha2.Controls.Add(PanelResetSenha);
            PainelSenha2.Controls.Add(pbLogar);
            PainelSenha2.Dock = DockStyle.Fill;
            PainelSenha2.Location = new Point(1, 1);
            PainelSenha2.Name = "PainelSenha2";
            PainelSenha2.Padding = new Padding(4);
            PainelSenha2.Size = new Size(278, 24);
            PainelSenha2.TabIndex = 1;
            // 
            // txtSenha
            // 
            txtSenha.AceitarEditar = true;
            txtSenha.AceitarVazio = true;
            txtSenha.BackColor = Color.FromArgb(45, 45, 48);
            txtSenha.BackColorAoEntrar = Color.FromArgb(45, 45, 48);
            txtSenha.BackColorAoPassarMouse = Color.FromArgb(45, 45, 48);
            txtSenha.BackColorAoSair = Color.FromArgb(45, 45, 48);
            txtSenha.BorderStyle = BorderStyle.None;
            txtSenha.DisableCaret = false;
            txtSenha.DisableSelection = false;
            txtSenha.Dock = DockStyle.Fill;
            txtSenha.EnterToTab = false;
            txtSenha.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtSenha.ForeColor = Color.Gray;
            txtSenha.Location = new Point(28, 4);
            txtSenha.Name = "txtSenha";
            txtSenha.Size = new Size(208, 16);
            txtSenha.TabIndex = 1;
            txtSenha.Text = "Senha";
            txtSenha.Enter += txtSenha_Enter;
            txtSenha.KeyPress += Senha_KeyPress;
            // 
            // pbEyeSenha
            // 
            pbEyeSenha.Cursor = Cursors.Hand;
            pbEyeSenha.Dock = DockStyle.Right;
            pbEyeSenha.Image = Resources.eye_gainsboro;
            pbEyeSenha.Location = new Point(236, 4);
            pbEyeSenha.Name = "pbEyeSenha";
            pbEyeSenha.Size = new Size(16, 16);
            pbEyeSenha.TabIndex = 19;
            pbEyeSenha.TabStop = false;
            pbEyeSenha.Click += pbEyeSenha_Click;
            // 
            // PanelResetSenha
            // 
            PanelResetSenha.Controls.Add(pbResetSenha);
            PanelResetSenha.Dock = DockStyle.Right;
            PanelResetSenha.Location = new Point(252, 4);
            PanelResetSenha.Name = "PanelResetSenha";
            PanelResetSenha.Size = new Size(22, 16);
            PanelResetSenha.TabIndex = 1;
            PanelResetSenha.Visible = false;
            // 
            // pbResetSenha
            // 
            pbResetSenha.Cursor = Cursors.Hand;
            pbResetSenha.Dock = DockStyle.Right;
            pbResetSenha.Image = Resources.symbol_update1;
            pbResetSenha.Location = new Point(6, 0);
            pbResetSenha.Name = "pbResetSenha";
            pbResetSenha.Size = new Size(16, 16);
            pbResetSenha.TabIndex = 21;
            pbResetSenha.TabStop = false;
            toolTip1.SetToolTip(pbResetSenha, "Resetar Senha");
            pbResetSenha.Click += pbResetSenha_Click;
            // 
            // pbLogar
            // 
            pbLogar.Dock = DockStyle.Left;
            pbLogar.Image = Resources.key1;
            pbLogar.Location = new Point(4, 4);
            pbLogar.Name = "pbLogar";
            pbLogar.Size = new Size(24, 16);
            pbLogar.TabIndex = 18;
            pbLogar.TabStop = false;
            pbLogar.DoubleClick += pbLogar_DoubleClick;
            // 
            // PainelConfirmar
            // 
            PainelConfirmar.BackColor = Color.FromArgb(88, 88, 88);
            PainelConfirmar.Controls.Add(PainelConfirmar2);
            PainelConfirmar.Dock = DockStyle.Top;
            PainelConfirmar.Location = new Point(15, 80);
            PainelConfirmar.Name = "PainelConfirmar";
            PainelConfirmar.Padding = new Padding(1);
            PainelConfirmar.Size = new Size(280, 26);
            PainelConfirmar.TabIndex = 3;
            PainelConfirmar.Visible = false;
            PainelConfirmar.VisibleChanged += PainelConfirmar_VisibleChanged;
            // 
            // PainelConfirmar2
            // 
            PainelConfirmar2.BackColor = Color.FromArgb(45, 45, 48);
            PainelConfirmar2.Controls.Add(txtConfirmar);
            PainelConfirmar2.Controls.Add(pbEyeConfirmar);
            PainelConfirmar2.Controls.Add(pictureBox3);
            PainelConfirmar2.Dock = DockStyle.Fill;
            PainelConfirmar2.Location = new Point(1, 1);
            PainelConfirmar2.Name = "PainelConfirmar2";
            PainelConfirmar2.Padding = new Padding(4);
            PainelConfirmar2.Size = new Size(278, 24);
            PainelConfirmar2.TabIndex = 3;
            // 
            // txtConfirmar
            // 
            txtConfirmar.AceitarEditar = true;
            txtConfirmar.AceitarVazio = true;
            txtConfirmar.BackColor = Color.FromArgb(45, 45, 48);
            txtConfirmar.BackColorAoEntrar = Color.FromArgb(45, 45, 48);
            txtConfirmar.BackColorAoPassarMouse = Color.FromArgb(45, 45, 48);
            txtConfirmar.BackColorAoSair = Color.FromArgb(45, 45, 48);
            txtConfirmar.BorderStyle = BorderStyle.None;
            txtConfirmar.DisableCaret = false;
            txtConfirmar.DisableSelection = false;
            txtConfirmar.Dock = DockStyle.Fill;
            txtConfirmar.EnterToTab = false;
            txtConfirmar.Font = new Font("Segoe UI", 9F, FontStyle.Regular, GraphicsUnit.Point, 0);
            txtConfirmar.ForeColor = Color.Gray;
            txtConfirmar.Location = new Point(28, 4);
            txtConfirmar.Name = "txtConfirmar";
            txtConfirmar.Size = new Size(230, 16);
            txtConfirmar.TabIndex = 2;
            txtConfirmar.Text = "Confirmar";
            txtConfirmar.Enter += txtConfirmar_Enter;
            txtConfirmar.KeyPress += Senha_KeyPress;
            txtConfirmar.Leave += txtConfirmar_Leave;
            // 
            // pbEyeConfirmar
            // 
            pbEyeConfirmar.Cursor = Cursors.Hand;
            pbEyeConfirmar.Dock = DockStyle.Right;
            pbEyeConfirmar.Image = Resources.eye_gainsboro;
            pbEyeConfirmar.Location = new Point(258, 4);
            pbEyeConfirmar.Name = "pbEyeConfirmar";
            pbEyeConfirmar.Size = new Size(16, 16);
            pbEyeConfirmar.TabIndex = 20;
            pbEyeConfirmar.TabStop = false;
            pbEyeConfirmar.Click += pbEyeConfirmar_Click;
            // 
            // pictureBox3
            // 
            pictureBox3.Dock = DockStyle.Left;
            pictureBox3.Image = (Image)resources.GetObject("pictureBox3.Image");
            pictureBox3.Location = new Point(4, 4);
            pictureBox3.Name = "pictureBox3";
            pictureBox3.Size = new Size(24, 16);
            pictureBox3.TabIndex = 18;
            pictureBox3.TabStop = false;
            // 
            // panel6
            // 
            panel6.Controls.Add(panel3);
            panel6.Controls.Add(PainelConfirmar);
            panel6.Controls.Add(panel1);
            panel6.Controls.Add(PainelSenha);
            panel6.Controls.Add(panel7);
            panel6.Controls.Add(PainelUsuario);
            panel6.Dock = DockStyle.Fill;
            panel6.Location = new Point(11, 231);
            panel6.Name = "panel6";
            panel6.Padding = new Padding(15, 16, 15, 0);
            panel6.Size = new Size(310, 197);
            panel6.TabIndex = 612;
            // 
            // panel1
            // 
            panel1.Dock = DockStyle.Top;
            panel1.Location = new Point(15, 74);
            panel1.Name = "panel1";
            panel1.Size = new Size(280, 6);
            panel1.TabIndex = 613;
            // 
            // panel7
            // 
            panel7.Dock = DockStyle.Top;
            panel7.Location = new Point(15, 42);
            panel7.Name = "panel7";
            panel7.Size = new Size(280, 6);
            panel7.TabIndex = 612;
            // 
            // PainelFoto
            // 
            PainelFoto.Controls.Add(pbFoto);
            PainelFoto.Dock = DockStyle.Top;
            PainelFoto.Location = new Point(11, 119);
            PainelFoto.Name = "PainelFoto";
            PainelFoto.Padding = new Padding(99, 0, 99, 0);
            PainelFoto.Size = new Size(310, 112);
            PainelFoto.TabIndex = 613;
            PainelFoto.MouseDown += Control_DragMouseDown;
            // 
            // pbFoto
            // 
            pbFoto.BackColor = Color.Transparent;
            pbFoto.BackgroundImage = Resources.UserNoneI;
            pbFoto.BackgroundImageLayout = ImageLayout.Stretch;
            pbFoto.Dock = DockStyle.Fill;
            pbFoto.Location = new Point(99, 0);
            pbFoto.Name = "pbFoto";
            pbFoto.Size = new Size(112, 112);
            pbFoto.TabIndex = 0;
            pbFoto.TabStop = false;
            pbFoto.Paint += pbFoto_Paint;
            pbFoto.MouseDown += Control_DragMouseDown;
            // 
            // panel4
            // 
            panel4.Controls.Add(btCancelar);
            panel4.Controls.Add(panel8);
            panel4.Controls.Add(btOk);
            panel4.Controls.Add(panel9);
            panel4.Controls.Add(btSolicitar);
            panel4.Dock = DockStyle.Bottom;
            panel4.Location = new Point(11, 428);
            panel4.Name = "panel4";
            panel4.Padding = new Padding(2, 16, 2, 0);
            panel4.Size = new Size(310, 43);
            panel4.TabIndex = 614;
            // 
            // btCancelar
            // 
            btCancelar.Dock = DockStyle.Left;
            btCancelar.Image = Resources.exit;
            btCancelar.ImageAlign = ContentAlignment.MiddleLeft;
            btCancelar.Location = new Point(210, 16);
            btCancelar.Name = "btCancelar";
            btCancelar.Size = new Size(98, 27);
            btCancelar.TabIndex = 3;
            btCancelar.Text = "&Cancelar";
            btCancelar.UseVisualStyleBackColor = true;
            btCancelar.Click += btCancelar_Click;
            // 
            // panel8
            // 
            panel8.Dock = DockStyle.Left;
            panel8.Location = new Point(204, 16);
            panel8.Name = "panel8";
            panel8.Size = new Size(6, 27);
            panel8.TabIndex = 608;
            // 
            // btOk
            // 
            btOk.Dock = DockStyle.Left;
            btOk.Image = Resources.symbol_ok1;
            btOk.ImageAlign = ContentAlignment.MiddleLeft;
            btOk.Location = new Point(106, 16);
            btOk.Name = "btOk";
            btOk.Size = new Size(98, 27);
            btOk.TabIndex = 2;
            btOk.Text = "&Ok";
            btOk.UseVisualStyleBackColor = true;
            btOk.Click += btOk_Click;
            // 
            // panel9
            // 
            panel9.Dock = DockStyle.Left;
            panel9.Location = new Point(100, 16);
            panel9.Name = "panel9";
            panel9.Size = new Size(6, 27);
            panel9.TabIndex = 609;
            // 
            // btSolicitar
            // 
            btSolicitar.Dock = DockStyle.Left;
            btSolicitar.Enabled = false;
            btSolicitar.Image = Resources.padlock;
            btSolicitar.ImageAlign = ContentAlignment.MiddleLeft;
            btSolicitar.Location = new Point(2, 16);
            btSolicitar.Name = "btSolicitar";
            btSolicitar.Size = new Size(98, 27);
            btSolicitar.TabIndex = 607;
            btSolicitar.Text = "&Solicitar";
            btSolicitar.UseVisualStyleBackColor = true;
            btSolicitar.Click += btSolicitar_Click;
            // 
            // panel2
            // 
            panel2.Controls.Add(panel5);
            panel2.Controls.Add(PanelCadeado);
            panel2.Dock = DockStyle.Top;
            panel2.Location = new Point(11, 11);
            panel2.Name = "panel2";
            panel2.Padding = new Padding(15, 0, 0, 0);
            panel2.Size = new Size(310, 108);
            panel2.TabIndex = 615;
            panel2.MouseDown += Control_DragMouseDown;
            // 
            // panel5
            // 
            panel5.Controls.Add(panel11);
            panel5.Controls.Add(panel12);
            panel5.Dock = DockStyle.Fill;
            panel5.Location = new Point(47, 0);
            panel5.Name = "panel5";
            panel5.Padding = new Padding(5, 0, 0, 0);
            panel5.Size = new Size(263, 108);
            panel5.TabIndex = 19;
            panel5.MouseDown += Control_DragMouseDown;
            // 
            // panel11
            // 
            panel11.Controls.Add(lblConectionName);
            panel11.Controls.Add(pbBaseDados);
            panel11.Dock = DockStyle.Fill;
            panel11.Location = new Point(5, 30);
            panel11.Name = "panel11";
            panel11.Padding = new Padding(4, 0, 0, 0);
            panel11.Size = new Size(258, 78);
            panel11.TabIndex = 22;
            // 
            // lblConectionName
            // 
            lblConectionName.Dock = DockStyle.Fill;
            lblConectionName.Font = new Font("Tahoma", 12F, FontStyle.Regular, GraphicsUnit.Point, 0);
            lblConectionName.ForeColor = Color.Gray;
            lblConectionName.Location = new Point(20, 0);
            lblConectionName.Name = "lblConectionName";
            lblConectionName.Size = new Size(238, 78);
            lblConectionName.TabIndex = 1;
            lblConectionName.Text = "...";
            lblConectionName.MouseDown += Control_DragMouseDown;
            // 
            // pbBaseDados
            // 
            pbBaseDados.BackgroundImage = Resources.database_ok;
            pbBaseDados.BackgroundImageLayout = ImageLayout.None;
            pbBaseDados.Cursor = Cursors.Hand;
            pbBaseDados.Dock = DockStyle.Left;
            pbBaseDados.Location = new Point(4, 0);
            pbBaseDados.Name = "pbBaseDados";
            pbBaseDados.Size = new Size(16, 78);
            pbBaseDados.TabIndex = 21;
            pbBaseDados.TabStop = false;
            pbBaseDados.Visible = false;
            pbBaseDados.Click += pbBaseDados_Click;
            // 
            // panel12
            // 
            panel12.Controls.Add(pbAjuda);
            panel12.Controls.Add(lblApplicationName);
            panel12.Dock = DockStyle.Top;
            panel12.Location = new Point(5, 0);
            panel12.Name = "panel12";
            panel12.Size = new Size(258, 30);
            panel12.TabIndex = 23;
            // 
            // pbAjuda
            // 
            pbAjuda.BackgroundImageLayout = ImageLayout.Center;
            pbAjuda.Cursor = Cursors.Hand;
            pbAjuda.Dock = DockStyle.Right;
            pbAjuda.Image = Resources.button_help;
            pbAjuda.ImageLocation = "";
            pbAjuda.Location = new Point(242, 0);
            pbAjuda.Name = "pbAjuda";
            pbAjuda.Size = new Size(16, 30);
            pbAjuda.TabIndex = 22;
            pbAjuda.TabStop = false;
            toolTip1.SetToolTip(pbAjuda, "[F1] Ajuda");
            pbAjuda.Click += pbAjuda_Click;
            // 
            // lblApplicationName
            // 
            lblApplicationName.AutoSize = true;
            lblApplicationName.Dock = DockStyle.Left;
            lblApplicationName.Font = new Font("Segoe UI Semibold", 15.75F, FontStyle.Bold, GraphicsUnit.Point, 0);
            lblApplicationName.ForeColor = Color.Gainsboro;
            lblApplicationName.Location = new Point(0, 0);
            lblApplicationName.Name = "lblApplicationName";
            lblApplicationName.Size = new Size(163, 30);
            lblApplicationName.TabIndex = 3;
            lblApplicationName.Text = "Permissão para:";
            // 
            // PanelCadeado
            // 
            PanelCadeado.Controls.Add(pbCadeado);
            PanelCadeado.Dock = DockStyle.Left;
            PanelCadeado.Location = new Point(15, 0);
            PanelCadeado.Name = "PanelCadeado";
            PanelCadeado.Padding = new Padding(0, 16, 0, 0);
            PanelCadeado.Size = new Size(32, 108);
            PanelCadeado.TabIndex = 22;
            // 
            // pbCadeado
            // 
            pbCadeado.BackgroundImage = Resources.padlock1;
            pbCadeado.BackgroundImageLayout = ImageLayout.None;
            pbCadeado.Dock = DockStyle.Left;
            pbCadeado.Location = new Point(0, 16);
            pbCadeado.Name = "pbCadeado";
            pbCadeado.Size = new Size(32, 92);
            pbCadeado.TabIndex = 21;
            pbCadeado.TabStop = false;
            // 
            // panel10
            // 
            panel10.BackColor = Color.FromArgb(45, 45, 48);
            panel10.Controls.Add(panel6);
            panel10.Controls.Add(panel4);
            panel10.Controls.Add(PainelFoto);
            panel10.Controls.Add(panel2);
            panel10.Dock = DockStyle.Fill;
            panel10.Location = new Point(1, 1);
            panel10.Name = "panel10";
            panel10.Padding = new Padding(11);
            panel10.Size = new Size(332, 482);
            panel10.TabIndex = 616;
            // 
            // frmNewLogin
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            BackColor = Color.FromArgb(88, 88, 88);
            ClientSize = new Size(334, 484);
            Controls.Add(panel10);
            FormBorderStyle = FormBorderStyle.None;
            HelpButton = true;
            Icon = (Icon)resources.GetObject("$this.Icon");
            KeyPreview = true;
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmNewLogin";
            Padding = new Padding(1);
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Permissão Necessária";
            TopMost = true;
            Load += frmNewLogin_Load;
            Shown += frmNewLogin_Shown;
            KeyDown += frmNewLogin_KeyDown;
            KeyPress += frmNewLogin_KeyPress;
            MouseDown += Control_DragMouseDown;
            panel3.ResumeLayout(false);
            pnFalhaLogon.ResumeLayout(false);
            ((ISupportInitialize)pbErro).EndInit();
            pnCapsLock.ResumeLayout(false);
            ((ISupportInitialize)pbAtencao).EndInit();
            pnConfirmarSenha.ResumeLayout(false);
            ((ISupportInitialize)pictureBox4).EndInit();
            PainelUsuario.ResumeLayout(false);
            PainelUsuario2.ResumeLayout(false);
            PainelUsuario2.PerformLayout();
            ((ISupportInitialize)pictureBox1).EndInit();
            PainelSenha.ResumeLayout(false);
            PainelSenha2.ResumeLayout(false);
            PainelSenha2.PerformLayout();
            ((ISupportInitialize)pbEyeSenha).EndInit();
            PanelResetSenha.ResumeLayout(false);
            ((ISupportInitialize)pbResetSenha).EndInit();
            ((ISupportInitialize)pbLogar).EndInit();
            PainelConfirmar.ResumeLayout(false);
            PainelConfirmar2.ResumeLayout(false);
            PainelConfirmar2.PerformLayout();
            ((ISupportInitialize)pbEyeConfirmar).EndInit();
            ((ISupportInitialize)pictureBox3).EndInit();
            panel6.ResumeLayout(false);
            PainelFoto.ResumeLayout(false);
            ((ISupportInitialize)pbFoto).EndInit();
            panel4.ResumeLayout(false);
            panel2.ResumeLayout(false);
            panel5.ResumeLayout(false);
            panel11.ResumeLayout(false);
            ((ISupportInitialize)pbBaseDados).EndInit();
            panel12.ResumeLayout(false);
            panel12.PerformLayout();
            ((ISupportInitialize)pbAjuda).EndInit();
            PanelCadeado.ResumeLayout(false);
            ((ISupportInitialize)pbCadeado).EndInit();
            panel10.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
