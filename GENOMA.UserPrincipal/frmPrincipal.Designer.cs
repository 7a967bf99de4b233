using System;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserPrincipal
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Docking order matters: controls added later dock first, so reordering Controls.Add
        /// shifts the layout.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrincipal));
            this.pnUsuario = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.lblGrupoAcesso = new System.Windows.Forms.Label();
            this.pbDadosLoginTopo = new System.Windows.Forms.PictureBox();
            this.panel13 = new System.Windows.Forms.Panel();
            this.pbUsuarioTopo = new System.Windows.Forms.PictureBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.pbPerfilUsuarioTopo = new System.Windows.Forms.PictureBox();
            this.label7 = new System.Windows.Forms.Label();
            this.lblNomeUsuario = new System.Windows.Forms.Label();
            this.pbFoto = new System.Windows.Forms.PictureBox();
            this.mnuStripUsuario = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAlterarDadosLogin = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTrocarUsuario = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuPerfilUsuario = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.painelAvisoXML = new System.Windows.Forms.Panel();
            this.pnNenhumXML = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.pcStatus = new System.Windows.Forms.Panel();
            this.lblEmitentePadrao = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.painelErroXML = new System.Windows.Forms.Panel();
            this.pnErroXML = new System.Windows.Forms.Panel();
            this.label10 = new System.Windows.Forms.Label();
            this.painelCotacoes = new System.Windows.Forms.Panel();
            this.pnCotacaoAguardando = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.painelPendente = new System.Windows.Forms.Panel();
            this.pnSolicPendente = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.painelAutorizada = new System.Windows.Forms.Panel();
            this.pnSolicAutorizada = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.pnDivisorDadosRodape = new System.Windows.Forms.Panel();
            this.gpUsuario = new System.Windows.Forms.Panel();
            this.lblUsuario = new System.Windows.Forms.Label();
            this.pbPerfilUsuario = new System.Windows.Forms.PictureBox();
            this.panel14 = new System.Windows.Forms.Panel();
            this.pbUsuario = new System.Windows.Forms.PictureBox();
            this.pn2 = new System.Windows.Forms.Panel();
            this.pbDadosLogin = new System.Windows.Forms.PictureBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.gpServer = new System.Windows.Forms.Panel();
            this.lblServer = new System.Windows.Forms.Label();
            this.pbServer = new System.Windows.Forms.PictureBox();
            this.painelTempoUso = new System.Windows.Forms.Panel();
            this.gpTempoUso = new System.Windows.Forms.Panel();
            this.lblTempo = new System.Windows.Forms.Label();
            this.pcbTempo = new System.Windows.Forms.PictureBox();
            this.pnVersao = new System.Windows.Forms.Panel();
            this.lblVersãoBD = new System.Windows.Forms.Label();
            this.lblVersao = new System.Windows.Forms.Label();
            this.lblTituloVersao = new System.Windows.Forms.Label();
            this.pbInstagram = new System.Windows.Forms.PictureBox();
            this.pnFormularios = new System.Windows.Forms.Panel();
            this.pn1AvisoCertificado = new System.Windows.Forms.Panel();
            this.pn2AvisoCertificado = new System.Windows.Forms.Panel();
            this.lblDesconto = new System.Windows.Forms.Label();
            this.lblInfoCertificado = new System.Windows.Forms.Label();
            this.ptbImagemCertificado = new System.Windows.Forms.PictureBox();
            this.pnLicenca = new System.Windows.Forms.Panel();
            this.zpnLicenca = new zFerramentas.zPainel();
            this.panel11 = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.lblLicencaRenovar = new System.Windows.Forms.Label();
            this.pbChave = new System.Windows.Forms.PictureBox();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblLicencaDias = new System.Windows.Forms.Label();
            this.pbCadeado = new System.Windows.Forms.PictureBox();
            this.pnPrincipalMenuLateral = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.tvMenu = new System.Windows.Forms.TreeView();
            this.mnuImagens = new System.Windows.Forms.ImageList(this.components);
            this.panel8 = new System.Windows.Forms.Panel();
            this.pbAtendimentoOnline = new System.Windows.Forms.PictureBox();
            this.pnPesquisarMenu1 = new System.Windows.Forms.Panel();
            this.pnPesquisarMenu2 = new System.Windows.Forms.Panel();
            this.txtPesquisarMenu = new zFerramentas.zCaixaTexto();
            this.btPesquisarMenu = new zFerramentas.zBotao();
            this.panel9 = new System.Windows.Forms.Panel();
            this.pnDivisorLateral = new System.Windows.Forms.Panel();
            this.timerPiscarForm = new System.Windows.Forms.Timer(this.components);
            this.mnuStripFavoritosAdd = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuAdicionarFavoritos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStripFavoritosRemove = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuRemoverFavorito = new System.Windows.Forms.ToolStripMenuItem();
            this.timerTempo = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.btPrincipalRelatPessoas = new zFerramentas.zBotao();
            this.btPrincipalRelatItens = new zFerramentas.zBotao();
            this.btPrincipalRelatReceber = new zFerramentas.zBotao();
            this.btPrincipalRelatPagar = new zFerramentas.zBotao();
            this.btPrincipalRelatLancamentos = new zFerramentas.zBotao();
            this.btPrincipalRelatOutrosDoc = new zFerramentas.zBotao();
            this.btPrincipalRelatDFiscais = new zFerramentas.zBotao();
            this.btPrincipalRelatItensInseridos = new zFerramentas.zBotao();
            this.btPrincipalRelatItensRetirados = new zFerramentas.zBotao();
            this.btPrincipalBackup = new zFerramentas.zBotao();
            this.btPrincipalRelatCotacoes = new zFerramentas.zBotao();
            this.timerPermissao = new System.Windows.Forms.Timer(this.components);
            this.pnCabecalho = new zFerramentas.zPainel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.panel6 = new System.Windows.Forms.Panel();
            this.LblApelido = new System.Windows.Forms.Label();
            this.pnData = new System.Windows.Forms.Panel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.lblSemana = new System.Windows.Forms.Label();
            this.lblMesAno = new System.Windows.Forms.Label();
            this.lblDia = new System.Windows.Forms.Label();
            this.pnUsuario.SuspendLayout();
            this.panel12.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbDadosLoginTopo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsuarioTopo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPerfilUsuarioTopo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).BeginInit();
            this.mnuStripUsuario.SuspendLayout();
            this.panel1.SuspendLayout();
            this.painelAvisoXML.SuspendLayout();
            this.pnNenhumXML.SuspendLayout();
            this.pcStatus.SuspendLayout();
            this.painelErroXML.SuspendLayout();
            this.pnErroXML.SuspendLayout();
            this.painelCotacoes.SuspendLayout();
            this.pnCotacaoAguardando.SuspendLayout();
            this.painelPendente.SuspendLayout();
            this.pnSolicPendente.SuspendLayout();
            this.painelAutorizada.SuspendLayout();
            this.pnSolicAutorizada.SuspendLayout();
            this.gpUsuario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPerfilUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsuario)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDadosLogin)).BeginInit();
            this.gpServer.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbServer)).BeginInit();
            this.painelTempoUso.SuspendLayout();
            this.gpTempoUso.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTempo)).BeginInit();
            this.pnVersao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInstagram)).BeginInit();
            this.pn1AvisoCertificado.SuspendLayout();
            this.pn2AvisoCertificado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbImagemCertificado)).BeginInit();
            this.pnLicenca.SuspendLayout();
            this.zpnLicenca.SuspendLayout();
            this.panel11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbChave)).BeginInit();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbCadeado)).BeginInit();
            this.pnPrincipalMenuLateral.SuspendLayout();
            this.panel15.SuspendLayout();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbAtendimentoOnline)).BeginInit();
            this.pnPesquisarMenu1.SuspendLayout();
            this.pnPesquisarMenu2.SuspendLayout();
            this.mnuStripFavoritosAdd.SuspendLayout();
            this.mnuStripFavoritosRemove.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.panel5.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnData.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnUsuario
            // 
            this.pnUsuario.BackColor = System.Drawing.Color.Transparent;
            this.pnUsuario.Controls.Add(this.panel12);
            this.pnUsuario.Controls.Add(this.label7);
            this.pnUsuario.Controls.Add(this.lblNomeUsuario);
            this.pnUsuario.Controls.Add(this.pbFoto);
            this.pnUsuario.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnUsuario.Location = new System.Drawing.Point(5, 5);
            this.pnUsuario.Name = "pnUsuario";
            this.pnUsuario.Padding = new System.Windows.Forms.Padding(0, 0, 0, 5);
            this.pnUsuario.Size = new System.Drawing.Size(204, 64);
            this.pnUsuario.TabIndex = 5;
            // 
            // panel12
            // 
            this.panel12.Controls.Add(this.lblGrupoAcesso);
            this.panel12.Controls.Add(this.pbDadosLoginTopo);
            this.panel12.Controls.Add(this.panel13);
            this.panel12.Controls.Add(this.pbUsuarioTopo);
            this.panel12.Controls.Add(this.panel4);
            this.panel12.Controls.Add(this.pbPerfilUsuarioTopo);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel12.Location = new System.Drawing.Point(59, 41);
            this.panel12.Name = "panel12";
            this.panel12.Padding = new System.Windows.Forms.Padding(5, 1, 0, 1);
            this.panel12.Size = new System.Drawing.Size(145, 18);
            this.panel12.TabIndex = 14;
            // 
            // lblGrupoAcesso
            // 
            this.lblGrupoAcesso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblGrupoAcesso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblGrupoAcesso.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblGrupoAcesso.Location = new System.Drawing.Point(5, 1);
            this.lblGrupoAcesso.Name = "lblGrupoAcesso";
            this.lblGrupoAcesso.Size = new System.Drawing.Size(82, 16);
            this.lblGrupoAcesso.TabIndex = 11;
            this.lblGrupoAcesso.Text = "...";
            // 
            // pbDadosLoginTopo
            // 
            this.pbDadosLoginTopo.BackColor = System.Drawing.Color.Transparent;
            this.pbDadosLoginTopo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbDadosLoginTopo.Image = GENOMA.UserPrincipal.Properties.Resources.key1;
            this.pbDadosLoginTopo.Location = new System.Drawing.Point(87, 1);
            this.pbDadosLoginTopo.Name = "pbDadosLoginTopo";
            this.pbDadosLoginTopo.Size = new System.Drawing.Size(16, 16);
            this.pbDadosLoginTopo.TabIndex = 13;
            this.pbDadosLoginTopo.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDadosLoginTopo, "Alterar dados de login...");
            this.pbDadosLoginTopo.Click += new System.EventHandler(this.pbDadosLogin_Click);
            // 
            // panel13
            // 
            this.panel13.BackColor = System.Drawing.Color.Transparent;
            this.panel13.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel13.Location = new System.Drawing.Point(103, 1);
            this.panel13.Name = "panel13";
            this.panel13.Size = new System.Drawing.Size(5, 16);
            this.panel13.TabIndex = 14;
            // 
            // pbUsuarioTopo
            // 
            this.pbUsuarioTopo.BackColor = System.Drawing.Color.Transparent;
            this.pbUsuarioTopo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbUsuarioTopo.Image = GENOMA.UserPrincipal.Properties.Resources.user1;
            this.pbUsuarioTopo.Location = new System.Drawing.Point(108, 1);
            this.pbUsuarioTopo.Name = "pbUsuarioTopo";
            this.pbUsuarioTopo.Size = new System.Drawing.Size(16, 16);
            this.pbUsuarioTopo.TabIndex = 12;
            this.pbUsuarioTopo.TabStop = false;
            this.toolTip1.SetToolTip(this.pbUsuarioTopo, "Trocar Usuário...");
            this.pbUsuarioTopo.Click += new System.EventHandler(this.Usuario_Click);
            // 
            // panel4
            // 
            this.panel4.BackColor = System.Drawing.Color.Transparent;
            this.panel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel4.Location = new System.Drawing.Point(124, 1);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(5, 16);
            this.panel4.TabIndex = 16;
            // 
            // pbPerfilUsuarioTopo
            // 
            this.pbPerfilUsuarioTopo.BackColor = System.Drawing.Color.Transparent;
            this.pbPerfilUsuarioTopo.Dock = System.Windows.Forms.DockStyle.Right;
            this.pbPerfilUsuarioTopo.Image = GENOMA.UserPrincipal.Properties.Resources.gear;
            this.pbPerfilUsuarioTopo.Location = new System.Drawing.Point(129, 1);
            this.pbPerfilUsuarioTopo.Name = "pbPerfilUsuarioTopo";
            this.pbPerfilUsuarioTopo.Size = new System.Drawing.Size(16, 16);
            this.pbPerfilUsuarioTopo.TabIndex = 15;
            this.pbPerfilUsuarioTopo.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPerfilUsuarioTopo, "Alterar perfil de usuário...");
            this.pbPerfilUsuarioTopo.Click += new System.EventHandler(this.pbPerfilUsuarioTopo_Click);
            // 
            // label7
            // 
            this.label7.Dock = System.Windows.Forms.DockStyle.Top;
            this.label7.Font = new System.Drawing.Font("Tahoma", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label7.ForeColor = System.Drawing.Color.DarkGray;
            this.label7.Location = new System.Drawing.Point(59, 28);
            this.label7.Name = "label7";
            this.label7.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.label7.Size = new System.Drawing.Size(145, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Grupo de acesso:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblNomeUsuario
            // 
            this.lblNomeUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblNomeUsuario.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNomeUsuario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNomeUsuario.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblNomeUsuario.Location = new System.Drawing.Point(59, 0);
            this.lblNomeUsuario.Name = "lblNomeUsuario";
            this.lblNomeUsuario.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.lblNomeUsuario.Size = new System.Drawing.Size(145, 28);
            this.lblNomeUsuario.TabIndex = 9;
            this.lblNomeUsuario.Text = "...";
            this.lblNomeUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbFoto
            // 
            this.pbFoto.BackgroundImage = global::GENOMA.UserPrincipal.Properties.Resources.UserNoneI;
            this.pbFoto.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbFoto.ContextMenuStrip = this.mnuStripUsuario;
            this.pbFoto.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbFoto.Location = new System.Drawing.Point(0, 0);
            this.pbFoto.Name = "pbFoto";
            this.pbFoto.Size = new System.Drawing.Size(59, 59);
            this.pbFoto.TabIndex = 6;
            this.pbFoto.TabStop = false;
            // 
            // mnuStripUsuario
            // 
            this.mnuStripUsuario.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mnuStripUsuario.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlterarDadosLogin,
            this.mnuTrocarUsuario,
            this.mnuPerfilUsuario});
            this.mnuStripUsuario.Name = "mnuStripUsuario";
            this.mnuStripUsuario.Size = new System.Drawing.Size(200, 70);
            // 
            // mnuAlterarDadosLogin
            // 
            this.mnuAlterarDadosLogin.Image = global::GENOMA.UserPrincipal.Properties.Resources.key1;
            this.mnuAlterarDadosLogin.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAlterarDadosLogin.Name = "mnuAlterarDadosLogin";
            this.mnuAlterarDadosLogin.Size = new System.Drawing.Size(199, 22);
            this.mnuAlterarDadosLogin.Text = "Alterar dados de login...";
            this.mnuAlterarDadosLogin.Click += new System.EventHandler(this.pbDadosLogin_Click);
            // 
            // mnuTrocarUsuario
            // 
            this.mnuTrocarUsuario.Image = global::GENOMA.UserPrincipal.Properties.Resources.user1;
            this.mnuTrocarUsuario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuTrocarUsuario.Name = "mnuTrocarUsuario";
            this.mnuTrocarUsuario.Size = new System.Drawing.Size(199, 22);
            this.mnuTrocarUsuario.Text = "Trocar usuário...";
            this.mnuTrocarUsuario.Click += new System.EventHandler(this.Usuario_Click);
            // 
            // mnuPerfilUsuario
            // 
            this.mnuPerfilUsuario.Image = global::GENOMA.UserPrincipal.Properties.Resources.gear;
            this.mnuPerfilUsuario.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuPerfilUsuario.Name = "mnuPerfilUsuario";
            this.mnuPerfilUsuario.Size = new System.Drawing.Size(199, 22);
            this.mnuPerfilUsuario.Text = "Perfil de usuário...";
            this.mnuPerfilUsuario.Click += new System.EventHandler(this.mnuPerfilUsuario_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.painelAvisoXML);
            this.panel1.Controls.Add(this.pcStatus);
            this.panel1.Controls.Add(this.painelErroXML);
            this.panel1.Controls.Add(this.painelCotacoes);
            this.panel1.Controls.Add(this.painelPendente);
            this.panel1.Controls.Add(this.painelAutorizada);
            this.panel1.Controls.Add(this.pnDivisorDadosRodape);
            this.panel1.Controls.Add(this.gpUsuario);
            this.panel1.Controls.Add(this.panel3);
            this.panel1.Controls.Add(this.gpServer);
            this.panel1.Controls.Add(this.painelTempoUso);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(215, 656);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(5);
            this.panel1.Size = new System.Drawing.Size(1068, 34);
            this.panel1.TabIndex = 9;
            // 
            // painelAvisoXML
            // 
            this.painelAvisoXML.Controls.Add(this.pnNenhumXML);
            this.painelAvisoXML.Dock = System.Windows.Forms.DockStyle.Right;
            this.painelAvisoXML.Location = new System.Drawing.Point(-177, 5);
            this.painelAvisoXML.Name = "painelAvisoXML";
            this.painelAvisoXML.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.painelAvisoXML.Size = new System.Drawing.Size(144, 24);
            this.painelAvisoXML.TabIndex = 25;
            this.painelAvisoXML.Visible = false;
            // 
            // pnNenhumXML
            // 
            this.pnNenhumXML.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(192)))), ((int)(((byte)(0)))));
            this.pnNenhumXML.Controls.Add(this.label11);
            this.pnNenhumXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnNenhumXML.Location = new System.Drawing.Point(5, 0);
            this.pnNenhumXML.Name = "pnNenhumXML";
            this.pnNenhumXML.Padding = new System.Windows.Forms.Padding(4);
            this.pnNenhumXML.Size = new System.Drawing.Size(139, 24);
            this.pnNenhumXML.TabIndex = 20;
            this.pnNenhumXML.Click += new System.EventHandler(this.painelAvisoXML_Click);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Dock = System.Windows.Forms.DockStyle.Left;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.ForeColor = System.Drawing.Color.White;
            this.label11.Location = new System.Drawing.Point(4, 4);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.label11.Size = new System.Drawing.Size(124, 15);
            this.label11.TabIndex = 1;
            this.label11.Text = "Nenhum Arquivo XML...";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label11.Click += new System.EventHandler(this.painelAvisoXML_Click);
            // 
            // pcStatus
            // 
            this.pcStatus.BackColor = System.Drawing.Color.White;
            this.pcStatus.Controls.Add(this.lblEmitentePadrao);
            this.pcStatus.Controls.Add(this.label1);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(5, 5);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Padding = new System.Windows.Forms.Padding(5);
            this.pcStatus.Size = new System.Drawing.Size(0, 24);
            this.pcStatus.TabIndex = 12;
            // 
            // lblEmitentePadrao
            // 
            this.lblEmitentePadrao.AutoSize = true;
            this.lblEmitentePadrao.BackColor = System.Drawing.Color.Transparent;
            this.lblEmitentePadrao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblEmitentePadrao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblEmitentePadrao.Location = new System.Drawing.Point(66, 5);
            this.lblEmitentePadrao.Name = "lblEmitentePadrao";
            this.lblEmitentePadrao.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblEmitentePadrao.Size = new System.Drawing.Size(19, 14);
            this.lblEmitentePadrao.TabIndex = 1;
            this.lblEmitentePadrao.Text = "...";
            this.lblEmitentePadrao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Dock = System.Windows.Forms.DockStyle.Left;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(5, 5);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.label1.Size = new System.Drawing.Size(61, 14);
            this.label1.TabIndex = 2;
            this.label1.Text = "Emitente:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // painelErroXML
            // 
            this.painelErroXML.Controls.Add(this.pnErroXML);
            this.painelErroXML.Dock = System.Windows.Forms.DockStyle.Right;
            this.painelErroXML.Location = new System.Drawing.Point(-33, 5);
            this.painelErroXML.Name = "painelErroXML";
            this.painelErroXML.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.painelErroXML.Size = new System.Drawing.Size(144, 24);
            this.painelErroXML.TabIndex = 24;
            this.painelErroXML.Visible = false;
            // 
            // pnErroXML
            // 
            this.pnErroXML.BackColor = System.Drawing.Color.Red;
            this.pnErroXML.Controls.Add(this.label10);
            this.pnErroXML.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnErroXML.Location = new System.Drawing.Point(5, 0);
            this.pnErroXML.Name = "pnErroXML";
            this.pnErroXML.Padding = new System.Windows.Forms.Padding(4);
            this.pnErroXML.Size = new System.Drawing.Size(139, 24);
            this.pnErroXML.TabIndex = 20;
            this.pnErroXML.Click += new System.EventHandler(this.pbErroXML_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Dock = System.Windows.Forms.DockStyle.Left;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(4, 4);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.label10.Size = new System.Drawing.Size(113, 15);
            this.label10.TabIndex = 1;
            this.label10.Text = "Erro ao enviar XML...";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label10.Click += new System.EventHandler(this.pbErroXML_Click);
            // 
            // painelCotacoes
            // 
            this.painelCotacoes.Controls.Add(this.pnCotacaoAguardando);
            this.painelCotacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.painelCotacoes.Location = new System.Drawing.Point(111, 5);
            this.painelCotacoes.Name = "painelCotacoes";
            this.painelCotacoes.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.painelCotacoes.Size = new System.Drawing.Size(144, 24);
            this.painelCotacoes.TabIndex = 23;
            this.painelCotacoes.Visible = false;
            // 
            // pnCotacaoAguardando
            // 
            this.pnCotacaoAguardando.BackColor = System.Drawing.Color.Blue;
            this.pnCotacaoAguardando.Controls.Add(this.label8);
            this.pnCotacaoAguardando.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnCotacaoAguardando.Location = new System.Drawing.Point(5, 0);
            this.pnCotacaoAguardando.Name = "pnCotacaoAguardando";
            this.pnCotacaoAguardando.Padding = new System.Windows.Forms.Padding(4);
            this.pnCotacaoAguardando.Size = new System.Drawing.Size(139, 24);
            this.pnCotacaoAguardando.TabIndex = 20;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Dock = System.Windows.Forms.DockStyle.Left;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.ForeColor = System.Drawing.Color.White;
            this.label8.Location = new System.Drawing.Point(4, 4);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.label8.Size = new System.Drawing.Size(124, 15);
            this.label8.TabIndex = 1;
            this.label8.Text = "Cotação aguardando...";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label8.Click += new System.EventHandler(this.pbCotacaoAguardando_Click);
            // 
            // painelPendente
            // 
            this.painelPendente.Controls.Add(this.pnSolicPendente);
            this.painelPendente.Dock = System.Windows.Forms.DockStyle.Right;
            this.painelPendente.Location = new System.Drawing.Point(255, 5);
            this.painelPendente.Name = "painelPendente";
            this.painelPendente.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.painelPendente.Size = new System.Drawing.Size(144, 24);
            this.painelPendente.TabIndex = 20;
            this.painelPendente.Visible = false;
            // 
            // pnSolicPendente
            // 
            this.pnSolicPendente.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(64)))), ((int)(((byte)(0)))));
            this.pnSolicPendente.Controls.Add(this.label5);
            this.pnSolicPendente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSolicPendente.Location = new System.Drawing.Point(5, 0);
            this.pnSolicPendente.Name = "pnSolicPendente";
            this.pnSolicPendente.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.pnSolicPendente.Size = new System.Drawing.Size(139, 24);
            this.pnSolicPendente.TabIndex = 20;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Dock = System.Windows.Forms.DockStyle.Left;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.White;
            this.label5.Location = new System.Drawing.Point(4, 4);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.label5.Size = new System.Drawing.Size(127, 15);
            this.label5.TabIndex = 1;
            this.label5.Tag = "P";
            this.label5.Text = "Aguardando resposta...";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label5.Click += new System.EventHandler(this.pbSolic_Click);
            // 
            // painelAutorizada
            // 
            this.painelAutorizada.Controls.Add(this.pnSolicAutorizada);
            this.painelAutorizada.Dock = System.Windows.Forms.DockStyle.Right;
            this.painelAutorizada.Location = new System.Drawing.Point(399, 5);
            this.painelAutorizada.Name = "painelAutorizada";
            this.painelAutorizada.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.painelAutorizada.Size = new System.Drawing.Size(144, 24);
            this.painelAutorizada.TabIndex = 19;
            this.painelAutorizada.Visible = false;
            // 
            // pnSolicAutorizada
            // 
            this.pnSolicAutorizada.BackColor = System.Drawing.Color.Green;
            this.pnSolicAutorizada.Controls.Add(this.label2);
            this.pnSolicAutorizada.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnSolicAutorizada.Location = new System.Drawing.Point(5, 0);
            this.pnSolicAutorizada.Name = "pnSolicAutorizada";
            this.pnSolicAutorizada.Padding = new System.Windows.Forms.Padding(4, 4, 4, 5);
            this.pnSolicAutorizada.Size = new System.Drawing.Size(139, 24);
            this.pnSolicAutorizada.TabIndex = 18;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Dock = System.Windows.Forms.DockStyle.Left;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(4, 4);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.label2.Size = new System.Drawing.Size(127, 15);
            this.label2.TabIndex = 1;
            this.label2.Tag = "A";
            this.label2.Text = "Solicitação autorizada...";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.label2.Click += new System.EventHandler(this.pbSolic_Click);
            // 
            // pnDivisorDadosRodape
            // 
            this.pnDivisorDadosRodape.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnDivisorDadosRodape.Location = new System.Drawing.Point(543, 5);
            this.pnDivisorDadosRodape.Name = "pnDivisorDadosRodape";
            this.pnDivisorDadosRodape.Size = new System.Drawing.Size(5, 24);
            this.pnDivisorDadosRodape.TabIndex = 15;
            // 
            // gpUsuario
            // 
            this.gpUsuario.BackColor = System.Drawing.Color.White;
            this.gpUsuario.Controls.Add(this.lblUsuario);
            this.gpUsuario.Controls.Add(this.pbPerfilUsuario);
            this.gpUsuario.Controls.Add(this.panel14);
            this.gpUsuario.Controls.Add(this.pbUsuario);
            this.gpUsuario.Controls.Add(this.pn2);
            this.gpUsuario.Controls.Add(this.pbDadosLogin);
            this.gpUsuario.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpUsuario.Location = new System.Drawing.Point(548, 5);
            this.gpUsuario.Name = "gpUsuario";
            this.gpUsuario.Padding = new System.Windows.Forms.Padding(4);
            this.gpUsuario.Size = new System.Drawing.Size(250, 24);
            this.gpUsuario.TabIndex = 16;
            // 
            // lblUsuario
            // 
            this.lblUsuario.AutoSize = true;
            this.lblUsuario.BackColor = System.Drawing.Color.Transparent;
            this.lblUsuario.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblUsuario.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblUsuario.Location = new System.Drawing.Point(62, 4);
            this.lblUsuario.Name = "lblUsuario";
            this.lblUsuario.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.lblUsuario.Size = new System.Drawing.Size(23, 15);
            this.lblUsuario.TabIndex = 1;
            this.lblUsuario.Text = "...";
            this.lblUsuario.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbPerfilUsuario
            // 
            this.pbPerfilUsuario.BackColor = System.Drawing.Color.Transparent;
            this.pbPerfilUsuario.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbPerfilUsuario.Image = GENOMA.UserPrincipal.Properties.Resources.gear;
            this.pbPerfilUsuario.Location = new System.Drawing.Point(46, 4);
            this.pbPerfilUsuario.Name = "pbPerfilUsuario";
            this.pbPerfilUsuario.Size = new System.Drawing.Size(16, 16);
            this.pbPerfilUsuario.TabIndex = 16;
            this.pbPerfilUsuario.TabStop = false;
            this.toolTip1.SetToolTip(this.pbPerfilUsuario, "Alterar perfil de usuário...");
            this.pbPerfilUsuario.Click += new System.EventHandler(this.pbPerfilUsuario_Click);
            // 
            // panel14
            // 
            this.panel14.BackColor = System.Drawing.Color.Transparent;
            this.panel14.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel14.Location = new System.Drawing.Point(41, 4);
            this.panel14.Name = "panel14";
            this.panel14.Size = new System.Drawing.Size(5, 16);
            this.panel14.TabIndex = 17;
            // 
            // pbUsuario
            // 
            this.pbUsuario.BackColor = System.Drawing.Color.Transparent;
            this.pbUsuario.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbUsuario.Image = GENOMA.UserPrincipal.Properties.Resources.user1;
            this.pbUsuario.Location = new System.Drawing.Point(25, 4);
            this.pbUsuario.Name = "pbUsuario";
            this.pbUsuario.Size = new System.Drawing.Size(16, 16);
            this.pbUsuario.TabIndex = 2;
            this.pbUsuario.TabStop = false;
            this.toolTip1.SetToolTip(this.pbUsuario, "Trocar Usuário...");
            this.pbUsuario.Click += new System.EventHandler(this.Usuario_Click);
            // 
            // pn2
            // 
            this.pn2.BackColor = System.Drawing.Color.Transparent;
            this.pn2.Dock = System.Windows.Forms.DockStyle.Left;
            this.pn2.Location = new System.Drawing.Point(20, 4);
            this.pn2.Name = "pn2";
            this.pn2.Size = new System.Drawing.Size(5, 16);
            this.pn2.TabIndex = 8;
            // 
            // pbDadosLogin
            // 
            this.pbDadosLogin.BackColor = System.Drawing.Color.Transparent;
            this.pbDadosLogin.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbDadosLogin.Image = GENOMA.UserPrincipal.Properties.Resources.key1;
            this.pbDadosLogin.Location = new System.Drawing.Point(4, 4);
            this.pbDadosLogin.Name = "pbDadosLogin";
            this.pbDadosLogin.Size = new System.Drawing.Size(16, 16);
            this.pbDadosLogin.TabIndex = 7;
            this.pbDadosLogin.TabStop = false;
            this.toolTip1.SetToolTip(this.pbDadosLogin, "Alterar dados de login...");
            this.pbDadosLogin.Click += new System.EventHandler(this.pbDadosLogin_Click);
            // 
            // panel3
            // 
            this.panel3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel3.Location = new System.Drawing.Point(798, 5);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(5, 24);
            this.panel3.TabIndex = 13;
            // 
            // gpServer
            // 
            this.gpServer.BackColor = System.Drawing.Color.White;
            this.gpServer.Controls.Add(this.lblServer);
            this.gpServer.Controls.Add(this.pbServer);
            this.gpServer.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpServer.Location = new System.Drawing.Point(803, 5);
            this.gpServer.Name = "gpServer";
            this.gpServer.Padding = new System.Windows.Forms.Padding(4);
            this.gpServer.Size = new System.Drawing.Size(173, 24);
            this.gpServer.TabIndex = 14;
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.BackColor = System.Drawing.Color.Transparent;
            this.lblServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblServer.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblServer.Location = new System.Drawing.Point(20, 4);
            this.lblServer.Name = "lblServer";
            this.lblServer.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.lblServer.Size = new System.Drawing.Size(23, 15);
            this.lblServer.TabIndex = 1;
            this.lblServer.Text = "...";
            this.lblServer.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbServer
            // 
            this.pbServer.BackColor = System.Drawing.Color.Transparent;
            this.pbServer.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbServer.Image = GENOMA.UserPrincipal.Properties.Resources.database_ok;
            this.pbServer.Location = new System.Drawing.Point(4, 4);
            this.pbServer.Name = "pbServer";
            this.pbServer.Size = new System.Drawing.Size(16, 16);
            this.pbServer.TabIndex = 2;
            this.pbServer.TabStop = false;
            this.pbServer.Click += new System.EventHandler(this.Server_Click);
            // 
            // painelTempoUso
            // 
            this.painelTempoUso.Controls.Add(this.gpTempoUso);
            this.painelTempoUso.Dock = System.Windows.Forms.DockStyle.Right;
            this.painelTempoUso.Location = new System.Drawing.Point(976, 5);
            this.painelTempoUso.Name = "painelTempoUso";
            this.painelTempoUso.Size = new System.Drawing.Size(87, 24);
            this.painelTempoUso.TabIndex = 22;
            this.painelTempoUso.Visible = false;
            // 
            // gpTempoUso
            // 
            this.gpTempoUso.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.gpTempoUso.Controls.Add(this.lblTempo);
            this.gpTempoUso.Controls.Add(this.pcbTempo);
            this.gpTempoUso.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpTempoUso.Location = new System.Drawing.Point(5, 0);
            this.gpTempoUso.Name = "gpTempoUso";
            this.gpTempoUso.Padding = new System.Windows.Forms.Padding(4);
            this.gpTempoUso.Size = new System.Drawing.Size(82, 24);
            this.gpTempoUso.TabIndex = 22;
            // 
            // lblTempo
            // 
            this.lblTempo.AutoSize = true;
            this.lblTempo.BackColor = System.Drawing.Color.Transparent;
            this.lblTempo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTempo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTempo.ForeColor = System.Drawing.Color.Black;
            this.lblTempo.Location = new System.Drawing.Point(20, 4);
            this.lblTempo.Name = "lblTempo";
            this.lblTempo.Padding = new System.Windows.Forms.Padding(2, 1, 0, 0);
            this.lblTempo.Size = new System.Drawing.Size(57, 14);
            this.lblTempo.TabIndex = 1;
            this.lblTempo.Text = "00:00:00";
            this.lblTempo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.toolTip1.SetToolTip(this.lblTempo, "Tempo restante para uso do sistema...");
            this.lblTempo.Click += new System.EventHandler(this.TempoUso_Click);
            // 
            // pcbTempo
            // 
            this.pcbTempo.BackColor = System.Drawing.Color.Transparent;
            this.pcbTempo.Dock = System.Windows.Forms.DockStyle.Left;
            this.pcbTempo.Image = GENOMA.UserPrincipal.Properties.Resources.clock1;
            this.pcbTempo.Location = new System.Drawing.Point(4, 4);
            this.pcbTempo.Name = "pcbTempo";
            this.pcbTempo.Size = new System.Drawing.Size(16, 16);
            this.pcbTempo.TabIndex = 2;
            this.pcbTempo.TabStop = false;
            this.pcbTempo.Click += new System.EventHandler(this.TempoUso_Click);
            // 
            // pnVersao
            // 
            this.pnVersao.Controls.Add(this.lblVersãoBD);
            this.pnVersao.Controls.Add(this.lblVersao);
            this.pnVersao.Controls.Add(this.lblTituloVersao);
            this.pnVersao.Controls.Add(this.pbInstagram);
            this.pnVersao.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnVersao.Location = new System.Drawing.Point(5, 661);
            this.pnVersao.Name = "pnVersao";
            this.pnVersao.Padding = new System.Windows.Forms.Padding(4);
            this.pnVersao.Size = new System.Drawing.Size(204, 24);
            this.pnVersao.TabIndex = 17;
            // 
            // lblVersãoBD
            // 
            this.lblVersãoBD.AutoSize = true;
            this.lblVersãoBD.BackColor = System.Drawing.Color.Transparent;
            this.lblVersãoBD.Dock = System.Windows.Forms.DockStyle.Right;
            this.lblVersãoBD.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersãoBD.ForeColor = System.Drawing.Color.DarkGray;
            this.lblVersãoBD.Location = new System.Drawing.Point(181, 4);
            this.lblVersãoBD.Name = "lblVersãoBD";
            this.lblVersãoBD.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblVersãoBD.Size = new System.Drawing.Size(19, 14);
            this.lblVersãoBD.TabIndex = 3;
            this.lblVersãoBD.Text = "...";
            this.lblVersãoBD.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblVersao
            // 
            this.lblVersao.AutoSize = true;
            this.lblVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblVersao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblVersao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblVersao.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblVersao.Location = new System.Drawing.Point(69, 4);
            this.lblVersao.Name = "lblVersao";
            this.lblVersao.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblVersao.Size = new System.Drawing.Size(19, 14);
            this.lblVersao.TabIndex = 1;
            this.lblVersao.Text = "...";
            this.lblVersao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblVersao.DoubleClick += new System.EventHandler(this.lblVersao_DoubleClick);
            // 
            // lblTituloVersao
            // 
            this.lblTituloVersao.AutoSize = true;
            this.lblTituloVersao.BackColor = System.Drawing.Color.Transparent;
            this.lblTituloVersao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTituloVersao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTituloVersao.ForeColor = System.Drawing.Color.Gainsboro;
            this.lblTituloVersao.Location = new System.Drawing.Point(20, 4);
            this.lblTituloVersao.Name = "lblTituloVersao";
            this.lblTituloVersao.Padding = new System.Windows.Forms.Padding(0, 1, 0, 0);
            this.lblTituloVersao.Size = new System.Drawing.Size(49, 14);
            this.lblTituloVersao.TabIndex = 2;
            this.lblTituloVersao.Text = "Versão:";
            this.lblTituloVersao.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbInstagram
            // 
            this.pbInstagram.BackgroundImage = global::GENOMA.UserPrincipal.Properties.Resources.instagram;
            this.pbInstagram.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pbInstagram.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbInstagram.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbInstagram.Location = new System.Drawing.Point(4, 4);
            this.pbInstagram.Name = "pbInstagram";
            this.pbInstagram.Size = new System.Drawing.Size(16, 16);
            this.pbInstagram.TabIndex = 4;
            this.pbInstagram.TabStop = false;
            this.pbInstagram.Click += new System.EventHandler(this.pbInstagram_Click);
            // 
            // pnFormularios
            // 
            this.pnFormularios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pnFormularios.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnFormularios.Location = new System.Drawing.Point(215, 64);
            this.pnFormularios.Name = "pnFormularios";
            this.pnFormularios.Size = new System.Drawing.Size(1068, 509);
            this.pnFormularios.TabIndex = 8;
            this.pnFormularios.ControlAdded += new System.Windows.Forms.ControlEventHandler(this.pnFormularios_ControlAdded);
            this.pnFormularios.ControlRemoved += new System.Windows.Forms.ControlEventHandler(this.pnFormularios_ControlRemoved);
            // 
            // pn1AvisoCertificado
            // 
            this.pn1AvisoCertificado.BackColor = System.Drawing.Color.Transparent;
            this.pn1AvisoCertificado.Controls.Add(this.pn2AvisoCertificado);
            this.pn1AvisoCertificado.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pn1AvisoCertificado.Location = new System.Drawing.Point(215, 573);
            this.pn1AvisoCertificado.Name = "pn1AvisoCertificado";
            this.pn1AvisoCertificado.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.pn1AvisoCertificado.Size = new System.Drawing.Size(1068, 29);
            this.pn1AvisoCertificado.TabIndex = 18;
            this.pn1AvisoCertificado.Visible = false;
            // 
            // pn2AvisoCertificado
            // 
            this.pn2AvisoCertificado.BackColor = System.Drawing.Color.Red;
            this.pn2AvisoCertificado.Controls.Add(this.lblDesconto);
            this.pn2AvisoCertificado.Controls.Add(this.lblInfoCertificado);
            this.pn2AvisoCertificado.Controls.Add(this.ptbImagemCertificado);
            this.pn2AvisoCertificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pn2AvisoCertificado.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pn2AvisoCertificado.ForeColor = System.Drawing.Color.White;
            this.pn2AvisoCertificado.Location = new System.Drawing.Point(5, 5);
            this.pn2AvisoCertificado.Name = "pn2AvisoCertificado";
            this.pn2AvisoCertificado.Padding = new System.Windows.Forms.Padding(4);
            this.pn2AvisoCertificado.Size = new System.Drawing.Size(1058, 24);
            this.pn2AvisoCertificado.TabIndex = 17;
            this.pn2AvisoCertificado.Click += new System.EventHandler(this.pn2AvisoCertificado_Click);
            // 
            // lblDesconto
            // 
            this.lblDesconto.AutoSize = true;
            this.lblDesconto.BackColor = System.Drawing.Color.Transparent;
            this.lblDesconto.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDesconto.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDesconto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDesconto.Location = new System.Drawing.Point(40, 4);
            this.lblDesconto.Name = "lblDesconto";
            this.lblDesconto.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.lblDesconto.Size = new System.Drawing.Size(359, 15);
            this.lblDesconto.TabIndex = 2;
            this.lblDesconto.Text = "Fale com um de nossos atendentes e solicite a renovação com desconto.";
            this.lblDesconto.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDesconto.Click += new System.EventHandler(this.lblDesconto_Click);
            // 
            // lblInfoCertificado
            // 
            this.lblInfoCertificado.AutoSize = true;
            this.lblInfoCertificado.BackColor = System.Drawing.Color.Transparent;
            this.lblInfoCertificado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblInfoCertificado.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblInfoCertificado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoCertificado.Location = new System.Drawing.Point(20, 4);
            this.lblInfoCertificado.Name = "lblInfoCertificado";
            this.lblInfoCertificado.Padding = new System.Windows.Forms.Padding(4, 2, 0, 0);
            this.lblInfoCertificado.Size = new System.Drawing.Size(20, 15);
            this.lblInfoCertificado.TabIndex = 1;
            this.lblInfoCertificado.Text = "...";
            this.lblInfoCertificado.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblInfoCertificado.Click += new System.EventHandler(this.lblInfoCertificado_Click);
            // 
            // ptbImagemCertificado
            // 
            this.ptbImagemCertificado.BackColor = System.Drawing.Color.Transparent;
            this.ptbImagemCertificado.Dock = System.Windows.Forms.DockStyle.Left;
            this.ptbImagemCertificado.Image = GENOMA.UserPrincipal.Properties.Resources.warning;
            this.ptbImagemCertificado.Location = new System.Drawing.Point(4, 4);
            this.ptbImagemCertificado.Name = "ptbImagemCertificado";
            this.ptbImagemCertificado.Size = new System.Drawing.Size(16, 16);
            this.ptbImagemCertificado.TabIndex = 17;
            this.ptbImagemCertificado.TabStop = false;
            this.toolTip1.SetToolTip(this.ptbImagemCertificado, "Alterar perfil de usuário...");
            this.ptbImagemCertificado.Click += new System.EventHandler(this.ptbImagemCertificado_Click);
            // 
            // pnLicenca
            // 
            this.pnLicenca.BackColor = System.Drawing.Color.Transparent;
            this.pnLicenca.Controls.Add(this.zpnLicenca);
            this.pnLicenca.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnLicenca.Location = new System.Drawing.Point(215, 602);
            this.pnLicenca.Name = "pnLicenca";
            this.pnLicenca.Padding = new System.Windows.Forms.Padding(5, 5, 5, 0);
            this.pnLicenca.Size = new System.Drawing.Size(1068, 54);
            this.pnLicenca.TabIndex = 11;
            this.pnLicenca.Visible = false;
            // 
            // zpnLicenca
            // 
            this.zpnLicenca.BackColor = System.Drawing.Color.Transparent;
            this.zpnLicenca.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            this.zpnLicenca.BorderColor = System.Drawing.Color.Red;
            this.zpnLicenca.Controls.Add(this.panel11);
            this.zpnLicenca.Controls.Add(this.pbChave);
            this.zpnLicenca.Controls.Add(this.panel10);
            this.zpnLicenca.Controls.Add(this.pbCadeado);
            this.zpnLicenca.Curvature = 10;
            this.zpnLicenca.CurveMode = zFerramentas.CornerCurveMode.All;
            this.zpnLicenca.Dock = System.Windows.Forms.DockStyle.Fill;
            this.zpnLicenca.GradientMode = zFerramentas.LinearGradientMode.Radial;
            this.zpnLicenca.Location = new System.Drawing.Point(5, 5);
            this.zpnLicenca.Name = "zpnLicenca";
            this.zpnLicenca.Padding = new System.Windows.Forms.Padding(5);
            this.zpnLicenca.Size = new System.Drawing.Size(1058, 49);
            this.zpnLicenca.TabIndex = 0;
            this.zpnLicenca.TextPanel = null;
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.label6);
            this.panel11.Controls.Add(this.lblLicencaRenovar);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel11.Location = new System.Drawing.Point(428, 5);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel11.Size = new System.Drawing.Size(345, 39);
            this.panel11.TabIndex = 4;
            // 
            // label6
            // 
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label6.Location = new System.Drawing.Point(5, 0);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(340, 19);
            this.label6.TabIndex = 1;
            this.label6.Text = "Renovar a chave de Licença de Uso:";
            this.label6.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLicencaRenovar
            // 
            this.lblLicencaRenovar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLicencaRenovar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLicencaRenovar.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicencaRenovar.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicencaRenovar.Location = new System.Drawing.Point(5, 20);
            this.lblLicencaRenovar.Name = "lblLicencaRenovar";
            this.lblLicencaRenovar.Size = new System.Drawing.Size(340, 19);
            this.lblLicencaRenovar.TabIndex = 2;
            this.lblLicencaRenovar.Text = "Clique aqui para renovar sua chave de licença.";
            this.lblLicencaRenovar.Click += new System.EventHandler(this.LicencaRenovar_Click);
            // 
            // pbChave
            // 
            this.pbChave.BackgroundImage = global::GENOMA.UserPrincipal.Properties.Resources.key2;
            this.pbChave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbChave.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbChave.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbChave.Location = new System.Drawing.Point(389, 5);
            this.pbChave.Name = "pbChave";
            this.pbChave.Size = new System.Drawing.Size(39, 39);
            this.pbChave.TabIndex = 5;
            this.pbChave.TabStop = false;
            this.pbChave.Click += new System.EventHandler(this.LicencaRenovar_Click);
            // 
            // panel10
            // 
            this.panel10.Controls.Add(this.label3);
            this.panel10.Controls.Add(this.lblLicencaDias);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel10.Location = new System.Drawing.Point(44, 5);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.panel10.Size = new System.Drawing.Size(345, 39);
            this.panel10.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(5, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(340, 19);
            this.label3.TabIndex = 1;
            this.label3.Text = "Chave de Licença de Uso";
            this.label3.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblLicencaDias
            // 
            this.lblLicencaDias.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblLicencaDias.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblLicencaDias.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblLicencaDias.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.lblLicencaDias.Location = new System.Drawing.Point(5, 20);
            this.lblLicencaDias.Name = "lblLicencaDias";
            this.lblLicencaDias.Size = new System.Drawing.Size(340, 19);
            this.lblLicencaDias.TabIndex = 2;
            this.lblLicencaDias.Text = "A licença de uso irá expirar a qualquer momento.";
            this.lblLicencaDias.Click += new System.EventHandler(this.LicencaRenovar_Click);
            // 
            // pbCadeado
            // 
            this.pbCadeado.BackgroundImage = global::GENOMA.UserPrincipal.Properties.Resources.padlock;
            this.pbCadeado.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pbCadeado.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbCadeado.Dock = System.Windows.Forms.DockStyle.Left;
            this.pbCadeado.Location = new System.Drawing.Point(5, 5);
            this.pbCadeado.Name = "pbCadeado";
            this.pbCadeado.Size = new System.Drawing.Size(39, 39);
            this.pbCadeado.TabIndex = 0;
            this.pbCadeado.TabStop = false;
            this.pbCadeado.Click += new System.EventHandler(this.LicencaRenovar_Click);
            // 
            // pnPrincipalMenuLateral
            // 
            this.pnPrincipalMenuLateral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.pnPrincipalMenuLateral.Controls.Add(this.panel15);
            this.pnPrincipalMenuLateral.Controls.Add(this.panel8);
            this.pnPrincipalMenuLateral.Controls.Add(this.pnPesquisarMenu1);
            this.pnPrincipalMenuLateral.Controls.Add(this.pnUsuario);
            this.pnPrincipalMenuLateral.Controls.Add(this.panel9);
            this.pnPrincipalMenuLateral.Controls.Add(this.pnVersao);
            this.pnPrincipalMenuLateral.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnPrincipalMenuLateral.Location = new System.Drawing.Point(0, 0);
            this.pnPrincipalMenuLateral.Name = "pnPrincipalMenuLateral";
            this.pnPrincipalMenuLateral.Padding = new System.Windows.Forms.Padding(5);
            this.pnPrincipalMenuLateral.Size = new System.Drawing.Size(214, 690);
            this.pnPrincipalMenuLateral.TabIndex = 12;
            // 
            // panel15
            // 
            this.panel15.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(29)))), ((int)(((byte)(31)))), ((int)(((byte)(31)))));
            this.panel15.Controls.Add(this.tvMenu);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Location = new System.Drawing.Point(5, 93);
            this.panel15.Name = "panel15";
            this.panel15.Size = new System.Drawing.Size(204, 533);
            this.panel15.TabIndex = 21;
            // 
            // tvMenu
            // 
            this.tvMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.tvMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.tvMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvMenu.ForeColor = System.Drawing.Color.Black;
            this.tvMenu.FullRowSelect = true;
            this.tvMenu.ImageIndex = 0;
            this.tvMenu.ImageList = this.mnuImagens;
            this.tvMenu.Indent = 8;
            this.tvMenu.ItemHeight = 21;
            this.tvMenu.LineColor = System.Drawing.Color.Gray;
            this.tvMenu.Location = new System.Drawing.Point(0, 0);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.SelectedImageIndex = 0;
            this.tvMenu.ShowLines = false;
            this.tvMenu.ShowPlusMinus = false;
            this.tvMenu.ShowRootLines = false;
            this.tvMenu.Size = new System.Drawing.Size(204, 533);
            this.tvMenu.TabIndex = 1;
            this.tvMenu.AfterCollapse += new System.Windows.Forms.TreeViewEventHandler(this.tvMenu_ExpandCollapse);
            this.tvMenu.AfterExpand += new System.Windows.Forms.TreeViewEventHandler(this.tvMenu_ExpandCollapse);
            this.tvMenu.NodeMouseClick += new System.Windows.Forms.TreeNodeMouseClickEventHandler(this.tvMenu_NodeMouseClick);
            this.tvMenu.DoubleClick += new System.EventHandler(this.tvMenu_DoubleClick);
            this.tvMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvMenu_KeyDown);
            this.tvMenu.MouseUp += new System.Windows.Forms.MouseEventHandler(this.tvMenu_MouseUp);
            // 
            // mnuImagens
            // 
            this.mnuImagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mnuImagens.ImageStream")));
            this.mnuImagens.TransparentColor = System.Drawing.Color.Transparent;
            this.mnuImagens.Images.SetKeyName(0, "application.png");
            this.mnuImagens.Images.SetKeyName(1, "book-open.png");
            this.mnuImagens.Images.SetKeyName(2, "window-gear.png");
            this.mnuImagens.Images.SetKeyName(3, "folder.png");
            this.mnuImagens.Images.SetKeyName(4, "folder-open.png");
            this.mnuImagens.Images.SetKeyName(5, "favorite.png");
            this.mnuImagens.Images.SetKeyName(6, "find.png");
            this.mnuImagens.Images.SetKeyName(7, "ok_button.png");
            this.mnuImagens.Images.SetKeyName(8, "book_open-ok.png");
            // 
            // panel8
            // 
            this.panel8.Controls.Add(this.pbAtendimentoOnline);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel8.Location = new System.Drawing.Point(5, 626);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(204, 30);
            this.panel8.TabIndex = 20;
            // 
            // pbAtendimentoOnline
            // 
            this.pbAtendimentoOnline.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pbAtendimentoOnline.BackgroundImage")));
            this.pbAtendimentoOnline.Cursor = System.Windows.Forms.Cursors.Hand;
            this.pbAtendimentoOnline.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pbAtendimentoOnline.Location = new System.Drawing.Point(0, 0);
            this.pbAtendimentoOnline.Name = "pbAtendimentoOnline";
            this.pbAtendimentoOnline.Size = new System.Drawing.Size(204, 30);
            this.pbAtendimentoOnline.TabIndex = 0;
            this.pbAtendimentoOnline.TabStop = false;
            this.toolTip1.SetToolTip(this.pbAtendimentoOnline, "Atendimento on-line...");
            this.pbAtendimentoOnline.Click += new System.EventHandler(this.pbAtendimentoOnline_Click);
            // 
            // pnPesquisarMenu1
            // 
            this.pnPesquisarMenu1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.pnPesquisarMenu1.Controls.Add(this.pnPesquisarMenu2);
            this.pnPesquisarMenu1.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnPesquisarMenu1.Location = new System.Drawing.Point(5, 69);
            this.pnPesquisarMenu1.Name = "pnPesquisarMenu1";
            this.pnPesquisarMenu1.Padding = new System.Windows.Forms.Padding(1);
            this.pnPesquisarMenu1.Size = new System.Drawing.Size(204, 24);
            this.pnPesquisarMenu1.TabIndex = 19;
            // 
            // pnPesquisarMenu2
            // 
            this.pnPesquisarMenu2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.pnPesquisarMenu2.Controls.Add(this.txtPesquisarMenu);
            this.pnPesquisarMenu2.Controls.Add(this.btPesquisarMenu);
            this.pnPesquisarMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPesquisarMenu2.Location = new System.Drawing.Point(1, 1);
            this.pnPesquisarMenu2.Name = "pnPesquisarMenu2";
            this.pnPesquisarMenu2.Padding = new System.Windows.Forms.Padding(0, 4, 0, 4);
            this.pnPesquisarMenu2.Size = new System.Drawing.Size(202, 22);
            this.pnPesquisarMenu2.TabIndex = 3;
            // 
            // txtPesquisarMenu
            // 
            this.txtPesquisarMenu.AceitarEditar = true;
            this.txtPesquisarMenu.AceitarVazio = true;
            this.txtPesquisarMenu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.txtPesquisarMenu.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.txtPesquisarMenu.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.txtPesquisarMenu.BackColorAoSair = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(45)))), ((int)(((byte)(48)))));
            this.txtPesquisarMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtPesquisarMenu.DisableCaret = false;
            this.txtPesquisarMenu.DisableSelection = false;
            this.txtPesquisarMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtPesquisarMenu.EnterToTab = false;
            this.txtPesquisarMenu.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtPesquisarMenu.ForeColor = System.Drawing.Color.Gray;
            this.txtPesquisarMenu.Location = new System.Drawing.Point(20, 4);
            this.txtPesquisarMenu.Name = "txtPesquisarMenu";
            this.txtPesquisarMenu.Size = new System.Drawing.Size(182, 14);
            this.txtPesquisarMenu.TabIndex = 0;
            this.txtPesquisarMenu.Text = "Pesquisar no Menu";
            this.toolTip1.SetToolTip(this.txtPesquisarMenu, "Pesquisar");
            this.txtPesquisarMenu.Enter += new System.EventHandler(this.txtPesquisarMenu_Enter);
            this.txtPesquisarMenu.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPesquisarMenu_KeyDown);
            this.txtPesquisarMenu.Leave += new System.EventHandler(this.txtPesquisarMenu_Leave);
            // 
            // btPesquisarMenu
            // 
            this.btPesquisarMenu.BackColor = System.Drawing.Color.Transparent;
            this.btPesquisarMenu.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btPesquisarMenu.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPesquisarMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btPesquisarMenu.FlatAppearance.BorderSize = 0;
            this.btPesquisarMenu.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPesquisarMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPesquisarMenu.ForeColor = System.Drawing.Color.Navy;
            this.btPesquisarMenu.Image = GENOMA.UserPrincipal.Properties.Resources.lupa12_;
            this.btPesquisarMenu.ImagemClique = null;
            this.btPesquisarMenu.ImagemFundo = null;
            this.btPesquisarMenu.ImagemInativo = null;
            this.btPesquisarMenu.ImagemMouse = null;
            this.btPesquisarMenu.Location = new System.Drawing.Point(0, 4);
            this.btPesquisarMenu.Name = "btPesquisarMenu";
            this.btPesquisarMenu.Size = new System.Drawing.Size(20, 14);
            this.btPesquisarMenu.TabIndex = 1;
            this.btPesquisarMenu.UseVisualStyleBackColor = false;
            this.btPesquisarMenu.Click += new System.EventHandler(this.btPesquisarMenu_Click);
            // 
            // panel9
            // 
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(5, 656);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(204, 5);
            this.panel9.TabIndex = 23;
            // 
            // pnDivisorLateral
            // 
            this.pnDivisorLateral.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(22)))), ((int)(((byte)(23)))), ((int)(((byte)(23)))));
            this.pnDivisorLateral.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnDivisorLateral.Location = new System.Drawing.Point(214, 0);
            this.pnDivisorLateral.Name = "pnDivisorLateral";
            this.pnDivisorLateral.Size = new System.Drawing.Size(1, 690);
            this.pnDivisorLateral.TabIndex = 19;
            // 
            // timerPiscarForm
            // 
            this.timerPiscarForm.Interval = 500;
            this.timerPiscarForm.Tick += new System.EventHandler(this.timerPiscarForm_Tick);
            // 
            // mnuStripFavoritosAdd
            // 
            this.mnuStripFavoritosAdd.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mnuStripFavoritosAdd.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAdicionarFavoritos});
            this.mnuStripFavoritosAdd.Name = "mnuStripUsuario";
            this.mnuStripFavoritosAdd.Size = new System.Drawing.Size(196, 26);
            // 
            // mnuAdicionarFavoritos
            // 
            this.mnuAdicionarFavoritos.Image = global::GENOMA.UserPrincipal.Properties.Resources.favorite_add2;
            this.mnuAdicionarFavoritos.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuAdicionarFavoritos.Name = "mnuAdicionarFavoritos";
            this.mnuAdicionarFavoritos.Size = new System.Drawing.Size(195, 22);
            this.mnuAdicionarFavoritos.Text = "Adicionar aos favoritos";
            this.mnuAdicionarFavoritos.Click += new System.EventHandler(this.mnuAdicionarFavoritos_Click);
            // 
            // mnuStripFavoritosRemove
            // 
            this.mnuStripFavoritosRemove.ImageScalingSize = new System.Drawing.Size(24, 24);
            this.mnuStripFavoritosRemove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuRemoverFavorito});
            this.mnuStripFavoritosRemove.Name = "mnuStripUsuario";
            this.mnuStripFavoritosRemove.Size = new System.Drawing.Size(193, 26);
            // 
            // mnuRemoverFavorito
            // 
            this.mnuRemoverFavorito.Image = global::GENOMA.UserPrincipal.Properties.Resources.favorite_remove;
            this.mnuRemoverFavorito.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.mnuRemoverFavorito.Name = "mnuRemoverFavorito";
            this.mnuRemoverFavorito.Size = new System.Drawing.Size(192, 22);
            this.mnuRemoverFavorito.Text = "Remover dos favoritos";
            this.mnuRemoverFavorito.Click += new System.EventHandler(this.mnuRemoverFavorito_Click);
            // 
            // timerTempo
            // 
            this.timerTempo.Enabled = true;
            this.timerTempo.Interval = 3600000;
            this.timerTempo.Tick += new System.EventHandler(this.timerTempo_Tick);
            // 
            // btPrincipalRelatPessoas
            // 
            this.btPrincipalRelatPessoas.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatPessoas.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatPessoas.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatPessoas.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatPessoas.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatPessoas.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatPessoas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatPessoas.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatPessoas.Image = GENOMA.UserPrincipal.Properties.Resources.RelatPessoas;
            this.btPrincipalRelatPessoas.ImagemClique = null;
            this.btPrincipalRelatPessoas.ImagemFundo = null;
            this.btPrincipalRelatPessoas.ImagemInativo = null;
            this.btPrincipalRelatPessoas.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatPessoas.ImagemMouse")));
            this.btPrincipalRelatPessoas.Location = new System.Drawing.Point(266, 0);
            this.btPrincipalRelatPessoas.Name = "btPrincipalRelatPessoas";
            this.btPrincipalRelatPessoas.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatPessoas.TabIndex = 0;
            this.toolTip1.SetToolTip(this.btPrincipalRelatPessoas, "Relação de pessoas cadastradas...");
            this.btPrincipalRelatPessoas.UseVisualStyleBackColor = false;
            this.btPrincipalRelatPessoas.Click += new System.EventHandler(this.btPrincipalRelatPessoas_Click);
            // 
            // btPrincipalRelatItens
            // 
            this.btPrincipalRelatItens.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatItens.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatItens.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatItens.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatItens.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatItens.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatItens.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatItens.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatItens.Image = GENOMA.UserPrincipal.Properties.Resources.Estoque;
            this.btPrincipalRelatItens.ImagemClique = null;
            this.btPrincipalRelatItens.ImagemFundo = null;
            this.btPrincipalRelatItens.ImagemInativo = null;
            this.btPrincipalRelatItens.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatItens.ImagemMouse")));
            this.btPrincipalRelatItens.Location = new System.Drawing.Point(314, 0);
            this.btPrincipalRelatItens.Name = "btPrincipalRelatItens";
            this.btPrincipalRelatItens.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatItens.TabIndex = 1;
            this.toolTip1.SetToolTip(this.btPrincipalRelatItens, "Relação de itens cadastrados...");
            this.btPrincipalRelatItens.UseVisualStyleBackColor = false;
            this.btPrincipalRelatItens.Click += new System.EventHandler(this.btPrincipalRelatItens_Click);
            // 
            // btPrincipalRelatReceber
            // 
            this.btPrincipalRelatReceber.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatReceber.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatReceber.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatReceber.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatReceber.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatReceber.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatReceber.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatReceber.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatReceber.Image = GENOMA.UserPrincipal.Properties.Resources.RelatReceber;
            this.btPrincipalRelatReceber.ImagemClique = null;
            this.btPrincipalRelatReceber.ImagemFundo = null;
            this.btPrincipalRelatReceber.ImagemInativo = null;
            this.btPrincipalRelatReceber.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatReceber.ImagemMouse")));
            this.btPrincipalRelatReceber.Location = new System.Drawing.Point(362, 0);
            this.btPrincipalRelatReceber.Name = "btPrincipalRelatReceber";
            this.btPrincipalRelatReceber.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatReceber.TabIndex = 2;
            this.toolTip1.SetToolTip(this.btPrincipalRelatReceber, "Títulos a Receber...");
            this.btPrincipalRelatReceber.UseVisualStyleBackColor = false;
            this.btPrincipalRelatReceber.Click += new System.EventHandler(this.btPrincipalRelatReceber_Click);
            // 
            // btPrincipalRelatPagar
            // 
            this.btPrincipalRelatPagar.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatPagar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatPagar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatPagar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatPagar.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatPagar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatPagar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatPagar.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatPagar.Image = GENOMA.UserPrincipal.Properties.Resources.RelatPagar;
            this.btPrincipalRelatPagar.ImagemClique = null;
            this.btPrincipalRelatPagar.ImagemFundo = null;
            this.btPrincipalRelatPagar.ImagemInativo = null;
            this.btPrincipalRelatPagar.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatPagar.ImagemMouse")));
            this.btPrincipalRelatPagar.Location = new System.Drawing.Point(410, 0);
            this.btPrincipalRelatPagar.Name = "btPrincipalRelatPagar";
            this.btPrincipalRelatPagar.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatPagar.TabIndex = 3;
            this.toolTip1.SetToolTip(this.btPrincipalRelatPagar, "Títulos a Pagar...");
            this.btPrincipalRelatPagar.UseVisualStyleBackColor = false;
            this.btPrincipalRelatPagar.Click += new System.EventHandler(this.btPrincipalRelatPagar_Click);
            // 
            // btPrincipalRelatLancamentos
            // 
            this.btPrincipalRelatLancamentos.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatLancamentos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatLancamentos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatLancamentos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatLancamentos.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatLancamentos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatLancamentos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatLancamentos.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatLancamentos.Image = GENOMA.UserPrincipal.Properties.Resources.LancFinanceiro;
            this.btPrincipalRelatLancamentos.ImagemClique = null;
            this.btPrincipalRelatLancamentos.ImagemFundo = null;
            this.btPrincipalRelatLancamentos.ImagemInativo = null;
            this.btPrincipalRelatLancamentos.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatLancamentos.ImagemMouse")));
            this.btPrincipalRelatLancamentos.Location = new System.Drawing.Point(458, 0);
            this.btPrincipalRelatLancamentos.Name = "btPrincipalRelatLancamentos";
            this.btPrincipalRelatLancamentos.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatLancamentos.TabIndex = 4;
            this.toolTip1.SetToolTip(this.btPrincipalRelatLancamentos, "Lançamentos Financeiros...");
            this.btPrincipalRelatLancamentos.UseVisualStyleBackColor = false;
            this.btPrincipalRelatLancamentos.Click += new System.EventHandler(this.btPrincipalRelatLancamentos_Click);
            // 
            // btPrincipalRelatOutrosDoc
            // 
            this.btPrincipalRelatOutrosDoc.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatOutrosDoc.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatOutrosDoc.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatOutrosDoc.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatOutrosDoc.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatOutrosDoc.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatOutrosDoc.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatOutrosDoc.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatOutrosDoc.Image = GENOMA.UserPrincipal.Properties.Resources.RelatOutrosDoc;
            this.btPrincipalRelatOutrosDoc.ImagemClique = null;
            this.btPrincipalRelatOutrosDoc.ImagemFundo = null;
            this.btPrincipalRelatOutrosDoc.ImagemInativo = null;
            this.btPrincipalRelatOutrosDoc.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatOutrosDoc.ImagemMouse")));
            this.btPrincipalRelatOutrosDoc.Location = new System.Drawing.Point(506, 0);
            this.btPrincipalRelatOutrosDoc.Name = "btPrincipalRelatOutrosDoc";
            this.btPrincipalRelatOutrosDoc.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatOutrosDoc.TabIndex = 5;
            this.toolTip1.SetToolTip(this.btPrincipalRelatOutrosDoc, "Atendimentos...");
            this.btPrincipalRelatOutrosDoc.UseVisualStyleBackColor = false;
            this.btPrincipalRelatOutrosDoc.Click += new System.EventHandler(this.btPrincipalRelatOutrosDoc_Click);
            // 
            // btPrincipalRelatDFiscais
            // 
            this.btPrincipalRelatDFiscais.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatDFiscais.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatDFiscais.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatDFiscais.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatDFiscais.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatDFiscais.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatDFiscais.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatDFiscais.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatDFiscais.Image = GENOMA.UserPrincipal.Properties.Resources.DocFiscais;
            this.btPrincipalRelatDFiscais.ImagemClique = null;
            this.btPrincipalRelatDFiscais.ImagemFundo = null;
            this.btPrincipalRelatDFiscais.ImagemInativo = null;
            this.btPrincipalRelatDFiscais.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatDFiscais.ImagemMouse")));
            this.btPrincipalRelatDFiscais.Location = new System.Drawing.Point(554, 0);
            this.btPrincipalRelatDFiscais.Name = "btPrincipalRelatDFiscais";
            this.btPrincipalRelatDFiscais.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatDFiscais.TabIndex = 6;
            this.toolTip1.SetToolTip(this.btPrincipalRelatDFiscais, "Documentos Fiscais...");
            this.btPrincipalRelatDFiscais.UseVisualStyleBackColor = false;
            this.btPrincipalRelatDFiscais.Click += new System.EventHandler(this.btPrincipalRelatDFiscais_Click);
            // 
            // btPrincipalRelatItensInseridos
            // 
            this.btPrincipalRelatItensInseridos.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatItensInseridos.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatItensInseridos.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatItensInseridos.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatItensInseridos.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatItensInseridos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatItensInseridos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatItensInseridos.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatItensInseridos.Image = GENOMA.UserPrincipal.Properties.Resources.box_in;
            this.btPrincipalRelatItensInseridos.ImagemClique = null;
            this.btPrincipalRelatItensInseridos.ImagemFundo = null;
            this.btPrincipalRelatItensInseridos.ImagemInativo = null;
            this.btPrincipalRelatItensInseridos.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatItensInseridos.ImagemMouse")));
            this.btPrincipalRelatItensInseridos.Location = new System.Drawing.Point(602, 0);
            this.btPrincipalRelatItensInseridos.Name = "btPrincipalRelatItensInseridos";
            this.btPrincipalRelatItensInseridos.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatItensInseridos.TabIndex = 7;
            this.toolTip1.SetToolTip(this.btPrincipalRelatItensInseridos, "Itens Inseridos...");
            this.btPrincipalRelatItensInseridos.UseVisualStyleBackColor = false;
            this.btPrincipalRelatItensInseridos.Click += new System.EventHandler(this.btPrincipalRelatItensInseridos_Click);
            // 
            // btPrincipalRelatItensRetirados
            // 
            this.btPrincipalRelatItensRetirados.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatItensRetirados.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatItensRetirados.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatItensRetirados.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatItensRetirados.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatItensRetirados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatItensRetirados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatItensRetirados.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatItensRetirados.Image = GENOMA.UserPrincipal.Properties.Resources.box_out;
            this.btPrincipalRelatItensRetirados.ImagemClique = null;
            this.btPrincipalRelatItensRetirados.ImagemFundo = null;
            this.btPrincipalRelatItensRetirados.ImagemInativo = null;
            this.btPrincipalRelatItensRetirados.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatItensRetirados.ImagemMouse")));
            this.btPrincipalRelatItensRetirados.Location = new System.Drawing.Point(650, 0);
            this.btPrincipalRelatItensRetirados.Name = "btPrincipalRelatItensRetirados";
            this.btPrincipalRelatItensRetirados.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatItensRetirados.TabIndex = 8;
            this.toolTip1.SetToolTip(this.btPrincipalRelatItensRetirados, "Itens Retirados...");
            this.btPrincipalRelatItensRetirados.UseVisualStyleBackColor = false;
            this.btPrincipalRelatItensRetirados.Click += new System.EventHandler(this.btPrincipalRelatItensRetirados_Click);
            // 
            // btPrincipalBackup
            // 
            this.btPrincipalBackup.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalBackup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalBackup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalBackup.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalBackup.FlatAppearance.BorderSize = 0;
            this.btPrincipalBackup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalBackup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalBackup.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalBackup.Image = GENOMA.UserPrincipal.Properties.Resources.Backup;
            this.btPrincipalBackup.ImagemClique = null;
            this.btPrincipalBackup.ImagemFundo = null;
            this.btPrincipalBackup.ImagemInativo = null;
            this.btPrincipalBackup.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalBackup.ImagemMouse")));
            this.btPrincipalBackup.Location = new System.Drawing.Point(698, 0);
            this.btPrincipalBackup.Name = "btPrincipalBackup";
            this.btPrincipalBackup.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalBackup.TabIndex = 9;
            this.toolTip1.SetToolTip(this.btPrincipalBackup, "Backup...");
            this.btPrincipalBackup.UseVisualStyleBackColor = false;
            this.btPrincipalBackup.Click += new System.EventHandler(this.btPrincipalBackup_Click);
            // 
            // btPrincipalRelatCotacoes
            // 
            this.btPrincipalRelatCotacoes.BackColor = System.Drawing.Color.Transparent;
            this.btPrincipalRelatCotacoes.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrincipalRelatCotacoes.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrincipalRelatCotacoes.Dock = System.Windows.Forms.DockStyle.Right;
            this.btPrincipalRelatCotacoes.FlatAppearance.BorderSize = 0;
            this.btPrincipalRelatCotacoes.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrincipalRelatCotacoes.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrincipalRelatCotacoes.ForeColor = System.Drawing.Color.Navy;
            this.btPrincipalRelatCotacoes.Image = GENOMA.UserPrincipal.Properties.Resources.fone3;
            this.btPrincipalRelatCotacoes.ImagemClique = null;
            this.btPrincipalRelatCotacoes.ImagemFundo = null;
            this.btPrincipalRelatCotacoes.ImagemInativo = null;
            this.btPrincipalRelatCotacoes.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrincipalRelatCotacoes.ImagemMouse")));
            this.btPrincipalRelatCotacoes.Location = new System.Drawing.Point(746, 0);
            this.btPrincipalRelatCotacoes.Name = "btPrincipalRelatCotacoes";
            this.btPrincipalRelatCotacoes.Size = new System.Drawing.Size(48, 48);
            this.btPrincipalRelatCotacoes.TabIndex = 10;
            this.toolTip1.SetToolTip(this.btPrincipalRelatCotacoes, "Cotações...");
            this.btPrincipalRelatCotacoes.UseVisualStyleBackColor = false;
            this.btPrincipalRelatCotacoes.Click += new System.EventHandler(this.btPrincipalRelatCotacoes_Click);
            // 
            // timerPermissao
            // 
            this.timerPermissao.Interval = 500;
            this.timerPermissao.Tick += new System.EventHandler(this.timerPermissao_Tick);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.BackColor = System.Drawing.Color.Transparent;
            this.pnCabecalho.BackColor2 = System.Drawing.Color.Transparent;
            this.pnCabecalho.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.pnCabecalho.Controls.Add(this.panel5);
            this.pnCabecalho.Controls.Add(this.pnData);
            this.pnCabecalho.Controls.Add(this.lblDia);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnCabecalho.Location = new System.Drawing.Point(215, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(8, 0, 8, 0);
            this.pnCabecalho.Size = new System.Drawing.Size(1068, 64);
            this.pnCabecalho.TabIndex = 5;
            this.pnCabecalho.TextPanel = null;
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.Controls.Add(this.panel6);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(266, 0);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 8);
            this.panel5.Size = new System.Drawing.Size(794, 64);
            this.panel5.TabIndex = 4;
            // 
            // panel6
            // 
            this.panel6.AutoScroll = true;
            this.panel6.Controls.Add(this.LblApelido);
            this.panel6.Controls.Add(this.btPrincipalRelatPessoas);
            this.panel6.Controls.Add(this.btPrincipalRelatItens);
            this.panel6.Controls.Add(this.btPrincipalRelatReceber);
            this.panel6.Controls.Add(this.btPrincipalRelatPagar);
            this.panel6.Controls.Add(this.btPrincipalRelatLancamentos);
            this.panel6.Controls.Add(this.btPrincipalRelatOutrosDoc);
            this.panel6.Controls.Add(this.btPrincipalRelatDFiscais);
            this.panel6.Controls.Add(this.btPrincipalRelatItensInseridos);
            this.panel6.Controls.Add(this.btPrincipalRelatItensRetirados);
            this.panel6.Controls.Add(this.btPrincipalBackup);
            this.panel6.Controls.Add(this.btPrincipalRelatCotacoes);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(0, 8);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(794, 48);
            this.panel6.TabIndex = 0;
            // 
            // LblApelido
            // 
            this.LblApelido.AutoSize = true;
            this.LblApelido.Cursor = System.Windows.Forms.Cursors.Hand;
            this.LblApelido.Dock = System.Windows.Forms.DockStyle.Right;
            this.LblApelido.Font = new System.Drawing.Font("Calibri", 29.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LblApelido.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.LblApelido.Location = new System.Drawing.Point(208, 0);
            this.LblApelido.Name = "LblApelido";
            this.LblApelido.Padding = new System.Windows.Forms.Padding(0, 0, 8, 0);
            this.LblApelido.Size = new System.Drawing.Size(58, 47);
            this.LblApelido.TabIndex = 6;
            this.LblApelido.Text = "...";
            this.LblApelido.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.LblApelido.Click += new System.EventHandler(this.LblApelido_Click);
            // 
            // pnData
            // 
            this.pnData.BackColor = System.Drawing.Color.Transparent;
            this.pnData.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.pnData.Controls.Add(this.panel2);
            this.pnData.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnData.Location = new System.Drawing.Point(78, 0);
            this.pnData.Name = "pnData";
            this.pnData.Padding = new System.Windows.Forms.Padding(0, 8, 0, 8);
            this.pnData.Size = new System.Drawing.Size(188, 64);
            this.pnData.TabIndex = 3;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.lblSemana);
            this.panel2.Controls.Add(this.lblMesAno);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 8);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(188, 48);
            this.panel2.TabIndex = 3;
            // 
            // lblSemana
            // 
            this.lblSemana.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblSemana.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.lblSemana.ForeColor = System.Drawing.Color.DarkGray;
            this.lblSemana.Location = new System.Drawing.Point(0, 0);
            this.lblSemana.Margin = new System.Windows.Forms.Padding(0);
            this.lblSemana.Name = "lblSemana";
            this.lblSemana.Size = new System.Drawing.Size(188, 23);
            this.lblSemana.TabIndex = 1;
            this.lblSemana.Text = "...";
            this.lblSemana.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
            // 
            // lblMesAno
            // 
            this.lblMesAno.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.lblMesAno.Font = new System.Drawing.Font("Tahoma", 12.75F, System.Drawing.FontStyle.Bold);
            this.lblMesAno.ForeColor = System.Drawing.Color.DimGray;
            this.lblMesAno.Location = new System.Drawing.Point(0, 23);
            this.lblMesAno.Margin = new System.Windows.Forms.Padding(0);
            this.lblMesAno.Name = "lblMesAno";
            this.lblMesAno.Size = new System.Drawing.Size(188, 25);
            this.lblMesAno.TabIndex = 0;
            this.lblMesAno.Text = "...";
            // 
            // lblDia
            // 
            this.lblDia.AutoSize = true;
            this.lblDia.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDia.Font = new System.Drawing.Font("Tahoma", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            this.lblDia.Location = new System.Drawing.Point(8, 0);
            this.lblDia.Margin = new System.Windows.Forms.Padding(0);
            this.lblDia.Name = "lblDia";
            this.lblDia.Size = new System.Drawing.Size(70, 58);
            this.lblDia.TabIndex = 7;
            this.lblDia.Text = "...";
            this.lblDia.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // frmPrincipal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1283, 690);
            this.Controls.Add(this.pnFormularios);
            this.Controls.Add(this.pn1AvisoCertificado);
            this.Controls.Add(this.pnLicenca);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.pnCabecalho);
            this.Controls.Add(this.pnDivisorLateral);
            this.Controls.Add(this.pnPrincipalMenuLateral);
            this.DoubleBuffered = true;
            this.ForeColor = System.Drawing.SystemColors.ControlText;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmPrincipal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "SELTAVAN ERP 2021";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmPrincipal_HelpButtonClicked);
            this.Activated += new System.EventHandler(this.frmPrincipal_Activated);
            this.Load += new System.EventHandler(this.frmPrincipal_Load);
            this.Shown += new System.EventHandler(this.frmPrincipal_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPrincipal_KeyDown);
            this.pnUsuario.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbDadosLoginTopo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsuarioTopo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbPerfilUsuarioTopo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbFoto)).EndInit();
            this.mnuStripUsuario.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.painelAvisoXML.ResumeLayout(false);
            this.pnNenhumXML.ResumeLayout(false);
            this.pnNenhumXML.PerformLayout();
            this.pcStatus.ResumeLayout(false);
            this.pcStatus.PerformLayout();
            this.painelErroXML.ResumeLayout(false);
            this.pnErroXML.ResumeLayout(false);
            this.pnErroXML.PerformLayout();
            this.painelCotacoes.ResumeLayout(false);
            this.pnCotacaoAguardando.ResumeLayout(false);
            this.pnCotacaoAguardando.PerformLayout();
            this.painelPendente.ResumeLayout(false);
            this.pnSolicPendente.ResumeLayout(false);
            this.pnSolicPendente.PerformLayout();
            this.painelAutorizada.ResumeLayout(false);
            this.pnSolicAutorizada.ResumeLayout(false);
            this.pnSolicAutorizada.PerformLayout();
            this.gpUsuario.ResumeLayout(false);
            this.gpUsuario.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbPerfilUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbUsuario)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pbDadosLogin)).EndInit();
            this.gpServer.ResumeLayout(false);
            this.gpServer.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbServer)).EndInit();
            this.painelTempoUso.ResumeLayout(false);
            this.gpTempoUso.ResumeLayout(false);
            this.gpTempoUso.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcbTempo)).EndInit();
            this.pnVersao.ResumeLayout(false);
            this.pnVersao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pbInstagram)).EndInit();
            this.pn1AvisoCertificado.ResumeLayout(false);
            this.pn2AvisoCertificado.ResumeLayout(false);
            this.pn2AvisoCertificado.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ptbImagemCertificado)).EndInit();
            this.pnLicenca.ResumeLayout(false);
            this.zpnLicenca.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbChave)).EndInit();
            this.panel10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbCadeado)).EndInit();
            this.pnPrincipalMenuLateral.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pbAtendimentoOnline)).EndInit();
            this.pnPesquisarMenu1.ResumeLayout(false);
            this.pnPesquisarMenu2.ResumeLayout(false);
            this.pnPesquisarMenu2.PerformLayout();
            this.mnuStripFavoritosAdd.ResumeLayout(false);
            this.mnuStripFavoritosRemove.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnCabecalho.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnData.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }

    }
}
