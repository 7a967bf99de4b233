namespace GENOMA.UserInterface
{
    partial class frmChamados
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmChamados));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.toolTip = new DevExpress.Utils.DefaultToolTipController(this.components);
            this.pnPrincipal = new DevExpress.XtraEditors.PanelControl();
            this.tabCliente = new DevExpress.XtraTab.XtraTabControl();
            this.tpCliente = new DevExpress.XtraTab.XtraTabPage();
            this.lblContato = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.lblFinanceiro = new System.Windows.Forms.Label();
            this.gpObs = new System.Windows.Forms.GroupBox();
            this.txtObsCliente = new zFerramentas.zCaixaTexto();
            this.lblTelefones = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblFantasia = new System.Windows.Forms.Label();
            this.tabCotacao = new DevExpress.XtraTab.XtraTabControl();
            this.tpCotacao = new DevExpress.XtraTab.XtraTabPage();
            this.btnRemoverNotificacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnEditarNotificacao = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddNotificacao = new DevExpress.XtraEditors.SimpleButton();
            this.btAddAnexo = new DevExpress.XtraEditors.SimpleButton();
            this.lstViewAnexos = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.pnDestinatario = new zFerramentas.zPainel();
            this.label2 = new System.Windows.Forms.Label();
            this.txtEmail = new zFerramentas.zCaixaTexto();
            this.txtPessoa = new zFerramentas.zCaixaTexto();
            this.label5 = new System.Windows.Forms.Label();
            this.txtContato = new zFerramentas.zCaixaTexto();
            this.lblDestinatario = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpAnotacoes = new DevExpress.XtraEditors.GroupControl();
            this.txtSolucao = new zFerramentas.zCaixaTexto();
            this.Divisor1 = new DevExpress.XtraEditors.SplitterControl();
            this.gpInfoInternas = new DevExpress.XtraEditors.GroupControl();
            this.txtProblema = new zFerramentas.zCaixaTexto();
            this.cboProduto = new zFerramentas.zCaixaCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.cboOrigem = new zFerramentas.zCaixaCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.cboCategoria = new zFerramentas.zCaixaCombo();
            this.label3 = new System.Windows.Forms.Label();
            this.cboProcesso = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.cboNotificacao = new zFerramentas.zCaixaCombo();
            this.cboAtendente = new zFerramentas.zCaixaCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblAtendente = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.btFechar = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.btAnterior = new zFerramentas.zBotao();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.zBotao1 = new zFerramentas.zBotao();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.cboStatus = new System.Windows.Forms.ComboBox();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnNumero = new zFerramentas.zPainel();
            this.lblNumero2 = new System.Windows.Forms.Label();
            this.lblNumero1 = new System.Windows.Forms.Label();
            this.pnAbertura = new System.Windows.Forms.Panel();
            this.lblAbertura2 = new System.Windows.Forms.Label();
            this.lblAbertura1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.erro = new System.Windows.Forms.ErrorProvider(this.components);
            this.dgvListarPessoas = new zFerramentas.zGrade();
            this.colInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFantasia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colLogradouro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEnderecoUF = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).BeginInit();
            this.pnPrincipal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCliente)).BeginInit();
            this.tabCliente.SuspendLayout();
            this.tpCliente.SuspendLayout();
            this.gpObs.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCotacao)).BeginInit();
            this.tabCotacao.SuspendLayout();
            this.tpCotacao.SuspendLayout();
            this.pnDestinatario.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAnotacoes)).BeginInit();
            this.gpAnotacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoInternas)).BeginInit();
            this.gpInfoInternas.SuspendLayout();
            this.panel2.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnNumero.SuspendLayout();
            this.pnAbertura.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.erro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListarPessoas)).BeginInit();
            this.SuspendLayout();
            // 
            // pnPrincipal
            // 
            this.toolTip.SetAllowHtmlText(this.pnPrincipal, DevExpress.Utils.DefaultBoolean.Default);
            this.pnPrincipal.Appearance.BackColor = System.Drawing.Color.White;
            this.pnPrincipal.Appearance.Options.UseBackColor = true;
            this.pnPrincipal.Controls.Add(this.tabCliente);
            this.pnPrincipal.Controls.Add(this.tabCotacao);
            this.pnPrincipal.Controls.Add(this.panel2);
            this.pnPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnPrincipal.Location = new System.Drawing.Point(0, 42);
            this.pnPrincipal.Name = "pnPrincipal";
            this.pnPrincipal.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pnPrincipal.Size = new System.Drawing.Size(1104, 609);
            this.pnPrincipal.TabIndex = 13;
            // 
            // tabCliente
            // 
            this.tabCliente.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabCliente.Appearance.Options.UseBackColor = true;
            this.tabCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabCliente.Location = new System.Drawing.Point(792, 5);
            this.tabCliente.Name = "tabCliente";
            this.tabCliente.SelectedTabPage = this.tpCliente;
            this.tabCliente.Size = new System.Drawing.Size(310, 560);
            this.tabCliente.TabIndex = 601;
            this.tabCliente.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCliente});
            // 
            // tpCliente
            // 
            this.tpCliente.Controls.Add(this.lblContato);
            this.tpCliente.Controls.Add(this.label6);
            this.tpCliente.Controls.Add(this.lblFinanceiro);
            this.tpCliente.Controls.Add(this.gpObs);
            this.tpCliente.Controls.Add(this.lblTelefones);
            this.tpCliente.Controls.Add(this.label20);
            this.tpCliente.Controls.Add(this.label22);
            this.tpCliente.Controls.Add(this.lblFantasia);
            this.tpCliente.Name = "tpCliente";
            this.tpCliente.Padding = new System.Windows.Forms.Padding(8, 16, 8, 8);
            this.tpCliente.Size = new System.Drawing.Size(304, 534);
            this.tpCliente.Text = "Informações do Cliente:";
            // 
            // lblContato
            // 
            this.toolTip.SetAllowHtmlText(this.lblContato, DevExpress.Utils.DefaultBoolean.Default);
            this.lblContato.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblContato.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblContato.Location = new System.Drawing.Point(81, 58);
            this.lblContato.Margin = new System.Windows.Forms.Padding(3);
            this.lblContato.Name = "lblContato";
            this.lblContato.Size = new System.Drawing.Size(212, 13);
            this.lblContato.TabIndex = 14;
            this.lblContato.Text = "...";
            // 
            // label6
            // 
            this.toolTip.SetAllowHtmlText(this.label6, DevExpress.Utils.DefaultBoolean.Default);
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label6.Location = new System.Drawing.Point(28, 58);
            this.label6.Margin = new System.Windows.Forms.Padding(3);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(47, 13);
            this.label6.TabIndex = 15;
            this.label6.Text = "Contato:";
            // 
            // lblFinanceiro
            // 
            this.toolTip.SetAllowHtmlText(this.lblFinanceiro, DevExpress.Utils.DefaultBoolean.Default);
            this.lblFinanceiro.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.lblFinanceiro.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFinanceiro.ForeColor = System.Drawing.Color.White;
            this.lblFinanceiro.Location = new System.Drawing.Point(11, 471);
            this.lblFinanceiro.Name = "lblFinanceiro";
            this.lblFinanceiro.Size = new System.Drawing.Size(282, 59);
            this.lblFinanceiro.TabIndex = 13;
            this.lblFinanceiro.Text = "...";
            this.lblFinanceiro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // gpObs
            // 
            this.toolTip.SetAllowHtmlText(this.gpObs, DevExpress.Utils.DefaultBoolean.Default);
            this.gpObs.Controls.Add(this.txtObsCliente);
            this.gpObs.Location = new System.Drawing.Point(11, 82);
            this.gpObs.Margin = new System.Windows.Forms.Padding(3, 8, 3, 3);
            this.gpObs.Name = "gpObs";
            this.gpObs.Size = new System.Drawing.Size(282, 386);
            this.gpObs.TabIndex = 12;
            this.gpObs.TabStop = false;
            this.gpObs.Text = "Observações no cadastro do cliente:";
            // 
            // txtObsCliente
            // 
            this.txtObsCliente.AceitarEditar = true;
            this.txtObsCliente.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtObsCliente, DevExpress.Utils.DefaultBoolean.Default);
            this.txtObsCliente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObsCliente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObsCliente.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObsCliente.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObsCliente.DisableCaret = false;
            this.txtObsCliente.DisableSelection = false;
            this.txtObsCliente.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObsCliente.EnterToTab = false;
            this.txtObsCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObsCliente.Location = new System.Drawing.Point(3, 16);
            this.txtObsCliente.MaxLength = 3500;
            this.txtObsCliente.Multiline = true;
            this.txtObsCliente.Name = "txtObsCliente";
            this.txtObsCliente.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObsCliente.Size = new System.Drawing.Size(276, 367);
            this.txtObsCliente.TabIndex = 10;
            // 
            // lblTelefones
            // 
            this.toolTip.SetAllowHtmlText(this.lblTelefones, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTelefones.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTelefones.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblTelefones.Location = new System.Drawing.Point(81, 38);
            this.lblTelefones.Margin = new System.Windows.Forms.Padding(3);
            this.lblTelefones.Name = "lblTelefones";
            this.lblTelefones.Size = new System.Drawing.Size(212, 13);
            this.lblTelefones.TabIndex = 5;
            this.lblTelefones.Text = "...";
            // 
            // label20
            // 
            this.toolTip.SetAllowHtmlText(this.label20, DevExpress.Utils.DefaultBoolean.Default);
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label20.Location = new System.Drawing.Point(18, 38);
            this.label20.Margin = new System.Windows.Forms.Padding(3);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(57, 13);
            this.label20.TabIndex = 6;
            this.label20.Text = "Telefones:";
            // 
            // label22
            // 
            this.toolTip.SetAllowHtmlText(this.label22, DevExpress.Utils.DefaultBoolean.Default);
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label22.Location = new System.Drawing.Point(25, 19);
            this.label22.Margin = new System.Windows.Forms.Padding(3);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(50, 13);
            this.label22.TabIndex = 4;
            this.label22.Text = "Fantasia:";
            // 
            // lblFantasia
            // 
            this.toolTip.SetAllowHtmlText(this.lblFantasia, DevExpress.Utils.DefaultBoolean.Default);
            this.lblFantasia.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFantasia.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblFantasia.Location = new System.Drawing.Point(81, 19);
            this.lblFantasia.Margin = new System.Windows.Forms.Padding(3);
            this.lblFantasia.Name = "lblFantasia";
            this.lblFantasia.Size = new System.Drawing.Size(212, 13);
            this.lblFantasia.TabIndex = 7;
            this.lblFantasia.Text = "...";
            // 
            // tabCotacao
            // 
            this.tabCotacao.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabCotacao.Appearance.Options.UseBackColor = true;
            this.tabCotacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.tabCotacao.Location = new System.Drawing.Point(5, 5);
            this.tabCotacao.Name = "tabCotacao";
            this.tabCotacao.SelectedTabPage = this.tpCotacao;
            this.tabCotacao.Size = new System.Drawing.Size(787, 560);
            this.tabCotacao.TabIndex = 0;
            this.tabCotacao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpCotacao});
            // 
            // tpCotacao
            // 
            this.tpCotacao.Controls.Add(this.btnRemoverNotificacao);
            this.tpCotacao.Controls.Add(this.btnEditarNotificacao);
            this.tpCotacao.Controls.Add(this.btnAddNotificacao);
            this.tpCotacao.Controls.Add(this.btAddAnexo);
            this.tpCotacao.Controls.Add(this.lstViewAnexos);
            this.tpCotacao.Controls.Add(this.pnDestinatario);
            this.tpCotacao.Controls.Add(this.panel1);
            this.tpCotacao.Controls.Add(this.cboProduto);
            this.tpCotacao.Controls.Add(this.label8);
            this.tpCotacao.Controls.Add(this.cboOrigem);
            this.tpCotacao.Controls.Add(this.label7);
            this.tpCotacao.Controls.Add(this.cboCategoria);
            this.tpCotacao.Controls.Add(this.label3);
            this.tpCotacao.Controls.Add(this.cboProcesso);
            this.tpCotacao.Controls.Add(this.label1);
            this.tpCotacao.Controls.Add(this.cboNotificacao);
            this.tpCotacao.Controls.Add(this.cboAtendente);
            this.tpCotacao.Controls.Add(this.label4);
            this.tpCotacao.Controls.Add(this.label9);
            this.tpCotacao.Controls.Add(this.lblAtendente);
            this.tpCotacao.Name = "tpCotacao";
            this.tpCotacao.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.tpCotacao.Size = new System.Drawing.Size(781, 534);
            this.tpCotacao.Text = "Detalhes do Chamado";
            // 
            // btnRemoverNotificacao
            // 
            this.btnRemoverNotificacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnRemoverNotificacao.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btnRemoverNotificacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnRemoverNotificacao.Location = new System.Drawing.Point(148, 501);
            this.btnRemoverNotificacao.Name = "btnRemoverNotificacao";
            this.btnRemoverNotificacao.Size = new System.Drawing.Size(29, 21);
            this.btnRemoverNotificacao.TabIndex = 646;
            this.btnRemoverNotificacao.Click += new System.EventHandler(this.btnRemoverNotificacao_Click);
            // 
            // btnEditarNotificacao
            // 
            this.btnEditarNotificacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnEditarNotificacao.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.btnEditarNotificacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnEditarNotificacao.Location = new System.Drawing.Point(113, 501);
            this.btnEditarNotificacao.Name = "btnEditarNotificacao";
            this.btnEditarNotificacao.Size = new System.Drawing.Size(29, 21);
            this.btnEditarNotificacao.TabIndex = 646;
            this.btnEditarNotificacao.Click += new System.EventHandler(this.btnEditarNotificacao_Click);
            // 
            // btnAddNotificacao
            // 
            this.btnAddNotificacao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnAddNotificacao.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btnAddNotificacao.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btnAddNotificacao.Location = new System.Drawing.Point(78, 501);
            this.btnAddNotificacao.Name = "btnAddNotificacao";
            this.btnAddNotificacao.Size = new System.Drawing.Size(29, 21);
            this.btnAddNotificacao.TabIndex = 646;
            this.btnAddNotificacao.Click += new System.EventHandler(this.btnAddNotificacao_Click);
            // 
            // btAddAnexo
            // 
            this.btAddAnexo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAddAnexo.Image = global::GENOMA.UserInterface.Properties.Resources.anexo;
            this.btAddAnexo.ImageLocation = DevExpress.XtraEditors.ImageLocation.MiddleCenter;
            this.btAddAnexo.Location = new System.Drawing.Point(78, 450);
            this.btAddAnexo.Name = "btAddAnexo";
            this.btAddAnexo.Size = new System.Drawing.Size(29, 42);
            this.btAddAnexo.TabIndex = 646;
            this.btAddAnexo.Click += new System.EventHandler(this.btAddAnexo_Click);
            this.btAddAnexo.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstViewAnexos_KeyDown);
            // 
            // lstViewAnexos
            // 
            this.lstViewAnexos.AllowDrop = true;
            this.toolTip.SetAllowHtmlText(this.lstViewAnexos, DevExpress.Utils.DefaultBoolean.Default);
            this.lstViewAnexos.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.lstViewAnexos.HideSelection = false;
            this.lstViewAnexos.Location = new System.Drawing.Point(113, 450);
            this.lstViewAnexos.Name = "lstViewAnexos";
            this.lstViewAnexos.Size = new System.Drawing.Size(650, 42);
            this.lstViewAnexos.TabIndex = 645;
            this.lstViewAnexos.UseCompatibleStateImageBehavior = false;
            this.lstViewAnexos.DoubleClick += new System.EventHandler(this.lstViewAnexos_DoubleClick);
            this.lstViewAnexos.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lstViewAnexos_KeyDown);
            // 
            // pnDestinatario
            // 
            this.toolTip.SetAllowHtmlText(this.pnDestinatario, DevExpress.Utils.DefaultBoolean.Default);
            this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251)))));
            this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestinatario.Controls.Add(this.dgvListarPessoas);
            this.pnDestinatario.Controls.Add(this.label2);
            this.pnDestinatario.Controls.Add(this.txtEmail);
            this.pnDestinatario.Controls.Add(this.txtPessoa);
            this.pnDestinatario.Controls.Add(this.label5);
            this.pnDestinatario.Controls.Add(this.txtContato);
            this.pnDestinatario.Controls.Add(this.lblDestinatario);
            this.pnDestinatario.Curvature = 4;
            this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnDestinatario.Location = new System.Drawing.Point(14, 16);
            this.pnDestinatario.Name = "pnDestinatario";
            this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            this.pnDestinatario.Size = new System.Drawing.Size(749, 63);
            this.pnDestinatario.TabIndex = 0;
            this.pnDestinatario.TextPanel = null;
            // 
            // label2
            // 
            this.toolTip.SetAllowHtmlText(this.label2, DevExpress.Utils.DefaultBoolean.Default);
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(394, 37);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 632;
            this.label2.Text = "Email:";
            // 
            // txtEmail
            // 
            this.txtEmail.AceitarEditar = true;
            this.txtEmail.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtEmail, DevExpress.Utils.DefaultBoolean.Default);
            this.txtEmail.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmail.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEmail.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEmail.CharacterCasing = System.Windows.Forms.CharacterCasing.Lower;
            this.txtEmail.DisableCaret = false;
            this.txtEmail.DisableSelection = false;
            this.txtEmail.EnterToTab = true;
            this.txtEmail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmail.Location = new System.Drawing.Point(435, 34);
            this.txtEmail.MaxLength = 100;
            this.txtEmail.Name = "txtEmail";
            this.txtEmail.Size = new System.Drawing.Size(295, 21);
            this.txtEmail.TabIndex = 2;
            // 
            // txtPessoa
            // 
            this.txtPessoa.AceitarEditar = true;
            this.txtPessoa.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtPessoa, DevExpress.Utils.DefaultBoolean.Default);
            this.txtPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtPessoa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPessoa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPessoa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPessoa.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPessoa.DisableCaret = false;
            this.txtPessoa.DisableSelection = false;
            this.txtPessoa.EnterToTab = false;
            this.txtPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPessoa.Location = new System.Drawing.Point(73, 9);
            this.txtPessoa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtPessoa.MaxLength = 200;
            this.txtPessoa.Name = "txtPessoa";
            this.txtPessoa.Size = new System.Drawing.Size(657, 21);
            this.txtPessoa.TabIndex = 0;
            this.txtPessoa.Click += new System.EventHandler(this.LocalizarPessoa_Click);
            this.txtPessoa.TextChanged += new System.EventHandler(this.txtPessoa_TextChanged);
            this.txtPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPessoa_KeyDown);
            this.txtPessoa.Leave += new System.EventHandler(this.txtPessoa_Leave);
            // 
            // label5
            // 
            this.toolTip.SetAllowHtmlText(this.label5, DevExpress.Utils.DefaultBoolean.Default);
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(21, 37);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(46, 13);
            this.label5.TabIndex = 53;
            this.label5.Text = "Usuário:";
            // 
            // txtContato
            // 
            this.txtContato.AceitarEditar = true;
            this.txtContato.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtContato, DevExpress.Utils.DefaultBoolean.Default);
            this.txtContato.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtContato.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtContato.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtContato.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtContato.DisableCaret = false;
            this.txtContato.DisableSelection = false;
            this.txtContato.EnterToTab = false;
            this.txtContato.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtContato.Location = new System.Drawing.Point(73, 34);
            this.txtContato.MaxLength = 100;
            this.txtContato.Name = "txtContato";
            this.txtContato.Size = new System.Drawing.Size(295, 21);
            this.txtContato.TabIndex = 1;
            this.txtContato.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtContato_KeyDown);
            this.txtContato.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtContato_KeyPress);
            // 
            // lblDestinatario
            // 
            this.toolTip.SetAllowHtmlText(this.lblDestinatario, DevExpress.Utils.DefaultBoolean.Default);
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Location = new System.Drawing.Point(25, 12);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Size = new System.Drawing.Size(42, 13);
            this.lblDestinatario.TabIndex = 47;
            this.lblDestinatario.Text = "Cliente:";
            // 
            // panel1
            // 
            this.toolTip.SetAllowHtmlText(this.panel1, DevExpress.Utils.DefaultBoolean.Default);
            this.panel1.Controls.Add(this.gpAnotacoes);
            this.panel1.Controls.Add(this.Divisor1);
            this.panel1.Controls.Add(this.gpInfoInternas);
            this.panel1.Location = new System.Drawing.Point(14, 139);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(749, 271);
            this.panel1.TabIndex = 7;
            // 
            // gpAnotacoes
            // 
            this.toolTip.SetAllowHtmlText(this.gpAnotacoes, DevExpress.Utils.DefaultBoolean.Default);
            this.gpAnotacoes.Appearance.Font = new System.Drawing.Font("Tahoma", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpAnotacoes.Appearance.Options.UseFont = true;
            this.gpAnotacoes.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpAnotacoes.AppearanceCaption.Options.UseFont = true;
            this.gpAnotacoes.Controls.Add(this.txtSolucao);
            this.gpAnotacoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpAnotacoes.Location = new System.Drawing.Point(377, 0);
            this.gpAnotacoes.Name = "gpAnotacoes";
            this.gpAnotacoes.Size = new System.Drawing.Size(372, 271);
            this.gpAnotacoes.TabIndex = 8;
            this.gpAnotacoes.Text = "Solução proposta:";
            // 
            // txtSolucao
            // 
            this.txtSolucao.AceitarEditar = true;
            this.txtSolucao.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtSolucao, DevExpress.Utils.DefaultBoolean.Default);
            this.txtSolucao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtSolucao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtSolucao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtSolucao.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtSolucao.DisableCaret = false;
            this.txtSolucao.DisableSelection = false;
            this.txtSolucao.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtSolucao.EnterToTab = false;
            this.txtSolucao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSolucao.Location = new System.Drawing.Point(2, 27);
            this.txtSolucao.MaxLength = 3500;
            this.txtSolucao.Multiline = true;
            this.txtSolucao.Name = "txtSolucao";
            this.txtSolucao.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtSolucao.Size = new System.Drawing.Size(368, 242);
            this.txtSolucao.TabIndex = 9;
            // 
            // Divisor1
            // 
            this.toolTip.SetAllowHtmlText(this.Divisor1, DevExpress.Utils.DefaultBoolean.Default);
            this.Divisor1.Appearance.BackColor = System.Drawing.Color.White;
            this.Divisor1.Appearance.Options.UseBackColor = true;
            this.Divisor1.Location = new System.Drawing.Point(372, 0);
            this.Divisor1.Name = "Divisor1";
            this.Divisor1.Size = new System.Drawing.Size(5, 271);
            this.Divisor1.TabIndex = 8;
            this.Divisor1.TabStop = false;
            // 
            // gpInfoInternas
            // 
            this.toolTip.SetAllowHtmlText(this.gpInfoInternas, DevExpress.Utils.DefaultBoolean.Default);
            this.gpInfoInternas.Appearance.Options.UseFont = true;
            this.gpInfoInternas.AppearanceCaption.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gpInfoInternas.AppearanceCaption.Options.UseFont = true;
            this.gpInfoInternas.Controls.Add(this.txtProblema);
            this.gpInfoInternas.Dock = System.Windows.Forms.DockStyle.Left;
            this.gpInfoInternas.Location = new System.Drawing.Point(0, 0);
            this.gpInfoInternas.Name = "gpInfoInternas";
            this.gpInfoInternas.Size = new System.Drawing.Size(372, 271);
            this.gpInfoInternas.TabIndex = 7;
            this.gpInfoInternas.Text = "Problema relatado:";
            // 
            // txtProblema
            // 
            this.txtProblema.AceitarEditar = true;
            this.txtProblema.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.txtProblema, DevExpress.Utils.DefaultBoolean.Default);
            this.txtProblema.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtProblema.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtProblema.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtProblema.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtProblema.DisableCaret = false;
            this.txtProblema.DisableSelection = false;
            this.txtProblema.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtProblema.EnterToTab = false;
            this.txtProblema.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtProblema.Location = new System.Drawing.Point(2, 27);
            this.txtProblema.MaxLength = 3500;
            this.txtProblema.Multiline = true;
            this.txtProblema.Name = "txtProblema";
            this.txtProblema.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtProblema.Size = new System.Drawing.Size(368, 242);
            this.txtProblema.TabIndex = 7;
            // 
            // cboProduto
            // 
            this.cboProduto.AceitarIndiceZero = true;
            this.cboProduto.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboProduto, DevExpress.Utils.DefaultBoolean.Default);
            this.cboProduto.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProduto.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProduto.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboProduto.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboProduto.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboProduto.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboProduto.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProduto.EnterToTab = true;
            this.cboProduto.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProduto.FormattingEnabled = true;
            this.cboProduto.Location = new System.Drawing.Point(87, 112);
            this.cboProduto.Name = "cboProduto";
            this.cboProduto.Size = new System.Drawing.Size(295, 21);
            this.cboProduto.TabIndex = 5;
            // 
            // label8
            // 
            this.toolTip.SetAllowHtmlText(this.label8, DevExpress.Utils.DefaultBoolean.Default);
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(389, 115);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(54, 13);
            this.label8.TabIndex = 643;
            this.label8.Text = "Processo:";
            // 
            // cboOrigem
            // 
            this.cboOrigem.AceitarIndiceZero = true;
            this.cboOrigem.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboOrigem, DevExpress.Utils.DefaultBoolean.Default);
            this.cboOrigem.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOrigem.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOrigem.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboOrigem.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboOrigem.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboOrigem.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboOrigem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOrigem.EnterToTab = true;
            this.cboOrigem.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboOrigem.FormattingEnabled = true;
            this.cboOrigem.Location = new System.Drawing.Point(87, 85);
            this.cboOrigem.Name = "cboOrigem";
            this.cboOrigem.Size = new System.Drawing.Size(295, 21);
            this.cboOrigem.TabIndex = 3;
            // 
            // label7
            // 
            this.toolTip.SetAllowHtmlText(this.label7, DevExpress.Utils.DefaultBoolean.Default);
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(38, 88);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 641;
            this.label7.Text = "Origem:";
            // 
            // cboCategoria
            // 
            this.cboCategoria.AceitarIndiceZero = true;
            this.cboCategoria.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboCategoria, DevExpress.Utils.DefaultBoolean.Default);
            this.cboCategoria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCategoria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCategoria.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCategoria.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCategoria.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCategoria.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCategoria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCategoria.EnterToTab = true;
            this.cboCategoria.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCategoria.FormattingEnabled = true;
            this.cboCategoria.Location = new System.Drawing.Point(449, 85);
            this.cboCategoria.Name = "cboCategoria";
            this.cboCategoria.Size = new System.Drawing.Size(295, 21);
            this.cboCategoria.TabIndex = 4;
            // 
            // label3
            // 
            this.toolTip.SetAllowHtmlText(this.label3, DevExpress.Utils.DefaultBoolean.Default);
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(388, 88);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(55, 13);
            this.label3.TabIndex = 639;
            this.label3.Text = "Categoria:";
            // 
            // cboProcesso
            // 
            this.cboProcesso.AceitarIndiceZero = true;
            this.cboProcesso.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboProcesso, DevExpress.Utils.DefaultBoolean.Default);
            this.cboProcesso.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboProcesso.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboProcesso.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboProcesso.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboProcesso.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboProcesso.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboProcesso.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboProcesso.EnterToTab = true;
            this.cboProcesso.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboProcesso.FormattingEnabled = true;
            this.cboProcesso.Location = new System.Drawing.Point(449, 112);
            this.cboProcesso.Name = "cboProcesso";
            this.cboProcesso.Size = new System.Drawing.Size(295, 21);
            this.cboProcesso.TabIndex = 6;
            // 
            // label1
            // 
            this.toolTip.SetAllowHtmlText(this.label1, DevExpress.Utils.DefaultBoolean.Default);
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(34, 115);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(47, 13);
            this.label1.TabIndex = 637;
            this.label1.Text = "Produto:";
            // 
            // cboNotificacao
            // 
            this.cboNotificacao.AceitarIndiceZero = true;
            this.cboNotificacao.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboNotificacao, DevExpress.Utils.DefaultBoolean.Default);
            this.cboNotificacao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboNotificacao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboNotificacao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboNotificacao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboNotificacao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboNotificacao.EnterToTab = true;
            this.cboNotificacao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboNotificacao.FormattingEnabled = true;
            this.cboNotificacao.Location = new System.Drawing.Point(185, 501);
            this.cboNotificacao.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboNotificacao.Name = "cboNotificacao";
            this.cboNotificacao.Size = new System.Drawing.Size(578, 21);
            this.cboNotificacao.TabIndex = 10;
            // 
            // cboAtendente
            // 
            this.cboAtendente.AceitarIndiceZero = true;
            this.cboAtendente.AceitarVazio = true;
            this.toolTip.SetAllowHtmlText(this.cboAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.cboAtendente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAtendente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAtendente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboAtendente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboAtendente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboAtendente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboAtendente.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboAtendente.EnterToTab = true;
            this.cboAtendente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboAtendente.FormattingEnabled = true;
            this.cboAtendente.Location = new System.Drawing.Point(78, 420);
            this.cboAtendente.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.cboAtendente.Name = "cboAtendente";
            this.cboAtendente.Size = new System.Drawing.Size(685, 21);
            this.cboAtendente.TabIndex = 10;
            // 
            // label4
            // 
            this.toolTip.SetAllowHtmlText(this.label4, DevExpress.Utils.DefaultBoolean.Default);
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(32, 465);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(40, 13);
            this.label4.TabIndex = 612;
            this.label4.Text = "Anexo:";
            // 
            // label9
            // 
            this.toolTip.SetAllowHtmlText(this.label9, DevExpress.Utils.DefaultBoolean.Default);
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(8, 504);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(64, 13);
            this.label9.TabIndex = 612;
            this.label9.Text = "Notificação:";
            // 
            // lblAtendente
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtendente, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtendente.AutoSize = true;
            this.lblAtendente.Location = new System.Drawing.Point(13, 423);
            this.lblAtendente.Name = "lblAtendente";
            this.lblAtendente.Size = new System.Drawing.Size(59, 13);
            this.lblAtendente.TabIndex = 612;
            this.lblAtendente.Text = "Atendente:";
            // 
            // panel2
            // 
            this.panel2.AllowDrop = true;
            this.toolTip.SetAllowHtmlText(this.panel2, DevExpress.Utils.DefaultBoolean.Default);
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.btFechar);
            this.panel2.Controls.Add(this.btNovo);
            this.panel2.Controls.Add(this.btGravar);
            this.panel2.Controls.Add(this.pnNavegacao);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 565);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel2.Size = new System.Drawing.Size(1097, 42);
            this.panel2.TabIndex = 600;
            // 
            // btFechar
            // 
            this.btFechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.btFechar.Location = new System.Drawing.Point(991, 9);
            this.btFechar.Name = "btFechar";
            this.btFechar.Size = new System.Drawing.Size(90, 23);
            this.btFechar.TabIndex = 602;
            this.btFechar.Text = "&Fechar";
            this.btFechar.Click += new System.EventHandler(this.btFechar_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.btNovo.Location = new System.Drawing.Point(799, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(90, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Image = global::GENOMA.UserInterface.Properties.Resources.disk;
            this.btGravar.Location = new System.Drawing.Point(895, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(90, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // pnNavegacao
            // 
            this.toolTip.SetAllowHtmlText(this.pnNavegacao, DevExpress.Utils.DefaultBoolean.Default);
            this.pnNavegacao.Controls.Add(this.lblRegistro);
            this.pnNavegacao.Controls.Add(this.btAnterior);
            this.pnNavegacao.Controls.Add(this.btPrimeiro);
            this.pnNavegacao.Controls.Add(this.btProximo);
            this.pnNavegacao.Controls.Add(this.btUltimo);
            this.pnNavegacao.Controls.Add(this.zBotao1);
            this.pnNavegacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnNavegacao.Location = new System.Drawing.Point(8, 0);
            this.pnNavegacao.Name = "pnNavegacao";
            this.pnNavegacao.Padding = new System.Windows.Forms.Padding(7);
            this.pnNavegacao.Size = new System.Drawing.Size(241, 42);
            this.pnNavegacao.TabIndex = 700;
            this.pnNavegacao.Visible = false;
            // 
            // lblRegistro
            // 
            this.toolTip.SetAllowHtmlText(this.lblRegistro, DevExpress.Utils.DefaultBoolean.Default);
            this.lblRegistro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblRegistro.Font = new System.Drawing.Font("Calibri", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblRegistro.ForeColor = System.Drawing.Color.DimGray;
            this.lblRegistro.Location = new System.Drawing.Point(63, 7);
            this.lblRegistro.Name = "lblRegistro";
            this.lblRegistro.Size = new System.Drawing.Size(115, 28);
            this.lblRegistro.TabIndex = 38;
            this.lblRegistro.Text = "registros";
            this.lblRegistro.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btAnterior
            // 
            this.toolTip.SetAllowHtmlText(this.btAnterior, DevExpress.Utils.DefaultBoolean.Default);
            this.btAnterior.BackColor = System.Drawing.Color.Transparent;
            this.btAnterior.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAnterior.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAnterior.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAnterior.FlatAppearance.BorderSize = 0;
            this.btAnterior.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAnterior.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAnterior.ForeColor = System.Drawing.Color.Navy;
            this.btAnterior.Image = global::GENOMA.UserInterface.Properties.Resources.control_rewind_blue;
            this.btAnterior.ImagemClique = null;
            this.btAnterior.ImagemFundo = null;
            this.btAnterior.ImagemInativo = null;
            this.btAnterior.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAnterior.ImagemMouse")));
            this.btAnterior.Location = new System.Drawing.Point(35, 7);
            this.btAnterior.Name = "btAnterior";
            this.btAnterior.Size = new System.Drawing.Size(28, 28);
            this.btAnterior.TabIndex = 701;
            this.btAnterior.UseVisualStyleBackColor = false;
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            // 
            // btPrimeiro
            // 
            this.toolTip.SetAllowHtmlText(this.btPrimeiro, DevExpress.Utils.DefaultBoolean.Default);
            this.btPrimeiro.BackColor = System.Drawing.Color.Transparent;
            this.btPrimeiro.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPrimeiro.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPrimeiro.Dock = System.Windows.Forms.DockStyle.Left;
            this.btPrimeiro.FlatAppearance.BorderSize = 0;
            this.btPrimeiro.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPrimeiro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPrimeiro.ForeColor = System.Drawing.Color.Navy;
            this.btPrimeiro.Image = global::GENOMA.UserInterface.Properties.Resources.control_start_blue;
            this.btPrimeiro.ImagemClique = null;
            this.btPrimeiro.ImagemFundo = null;
            this.btPrimeiro.ImagemInativo = null;
            this.btPrimeiro.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btPrimeiro.ImagemMouse")));
            this.btPrimeiro.Location = new System.Drawing.Point(7, 7);
            this.btPrimeiro.Name = "btPrimeiro";
            this.btPrimeiro.Size = new System.Drawing.Size(28, 28);
            this.btPrimeiro.TabIndex = 700;
            this.btPrimeiro.UseVisualStyleBackColor = false;
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            // 
            // btProximo
            // 
            this.toolTip.SetAllowHtmlText(this.btProximo, DevExpress.Utils.DefaultBoolean.Default);
            this.btProximo.BackColor = System.Drawing.Color.Transparent;
            this.btProximo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btProximo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btProximo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btProximo.FlatAppearance.BorderSize = 0;
            this.btProximo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btProximo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btProximo.ForeColor = System.Drawing.Color.Navy;
            this.btProximo.Image = global::GENOMA.UserInterface.Properties.Resources.control_fastforward_blue;
            this.btProximo.ImagemClique = null;
            this.btProximo.ImagemFundo = null;
            this.btProximo.ImagemInativo = null;
            this.btProximo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btProximo.ImagemMouse")));
            this.btProximo.Location = new System.Drawing.Point(178, 7);
            this.btProximo.Name = "btProximo";
            this.btProximo.Size = new System.Drawing.Size(28, 28);
            this.btProximo.TabIndex = 702;
            this.btProximo.UseVisualStyleBackColor = false;
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            // 
            // btUltimo
            // 
            this.toolTip.SetAllowHtmlText(this.btUltimo, DevExpress.Utils.DefaultBoolean.Default);
            this.btUltimo.BackColor = System.Drawing.Color.Transparent;
            this.btUltimo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btUltimo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btUltimo.Dock = System.Windows.Forms.DockStyle.Right;
            this.btUltimo.FlatAppearance.BorderSize = 0;
            this.btUltimo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btUltimo.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btUltimo.ForeColor = System.Drawing.Color.Navy;
            this.btUltimo.Image = global::GENOMA.UserInterface.Properties.Resources.control_end_blue;
            this.btUltimo.ImagemClique = null;
            this.btUltimo.ImagemFundo = null;
            this.btUltimo.ImagemInativo = null;
            this.btUltimo.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btUltimo.ImagemMouse")));
            this.btUltimo.Location = new System.Drawing.Point(206, 7);
            this.btUltimo.Name = "btUltimo";
            this.btUltimo.Size = new System.Drawing.Size(28, 28);
            this.btUltimo.TabIndex = 703;
            this.btUltimo.UseVisualStyleBackColor = false;
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // zBotao1
            // 
            this.toolTip.SetAllowHtmlText(this.zBotao1, DevExpress.Utils.DefaultBoolean.Default);
            this.zBotao1.BackColor = System.Drawing.Color.Transparent;
            this.zBotao1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.zBotao1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.zBotao1.FlatAppearance.BorderSize = 0;
            this.zBotao1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zBotao1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.zBotao1.ForeColor = System.Drawing.Color.Navy;
            this.zBotao1.ImagemClique = null;
            this.zBotao1.ImagemFundo = null;
            this.zBotao1.ImagemInativo = null;
            this.zBotao1.ImagemMouse = null;
            this.zBotao1.Location = new System.Drawing.Point(206, 9);
            this.zBotao1.Name = "zBotao1";
            this.zBotao1.Size = new System.Drawing.Size(23, 23);
            this.zBotao1.TabIndex = 39;
            this.zBotao1.UseVisualStyleBackColor = false;
            // 
            // pnCabecalho
            // 
            this.toolTip.SetAllowHtmlText(this.pnCabecalho, DevExpress.Utils.DefaultBoolean.Default);
            this.pnCabecalho.Controls.Add(this.panel3);
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Controls.Add(this.pnNumero);
            this.pnCabecalho.Controls.Add(this.pnAbertura);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Padding = new System.Windows.Forms.Padding(0, 1, 0, 1);
            this.pnCabecalho.Size = new System.Drawing.Size(1104, 42);
            this.pnCabecalho.TabIndex = 14;
            // 
            // panel3
            // 
            this.toolTip.SetAllowHtmlText(this.panel3, DevExpress.Utils.DefaultBoolean.Default);
            this.panel3.BackColor = System.Drawing.Color.White;
            this.panel3.Controls.Add(this.cboStatus);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(154, 1);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 3, 0, 3);
            this.panel3.Size = new System.Drawing.Size(590, 40);
            this.panel3.TabIndex = 704;
            // 
            // cboStatus
            // 
            this.toolTip.SetAllowHtmlText(this.cboStatus, DevExpress.Utils.DefaultBoolean.Default);
            this.cboStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cboStatus.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboStatus.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cboStatus.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboStatus.FormattingEnabled = true;
            this.cboStatus.Location = new System.Drawing.Point(0, 3);
            this.cboStatus.Name = "cboStatus";
            this.cboStatus.Size = new System.Drawing.Size(590, 34);
            this.cboStatus.TabIndex = 800;
            this.cboStatus.SelectionChangeCommitted += new System.EventHandler(this.cboStatus_SelectionChangeCommitted);
            // 
            // lblTitulo
            // 
            this.toolTip.SetAllowHtmlText(this.lblTitulo, DevExpress.Utils.DefaultBoolean.Default);
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F);
            this.lblTitulo.Location = new System.Drawing.Point(0, 1);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(154, 40);
            this.lblTitulo.TabIndex = 7;
            this.lblTitulo.Text = "Chamado";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnNumero
            // 
            this.toolTip.SetAllowHtmlText(this.pnNumero, DevExpress.Utils.DefaultBoolean.Default);
            this.pnNumero.BackColor = System.Drawing.Color.White;
            this.pnNumero.BackColor2 = System.Drawing.Color.White;
            this.pnNumero.Controls.Add(this.lblNumero2);
            this.pnNumero.Controls.Add(this.lblNumero1);
            this.pnNumero.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnNumero.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnNumero.Location = new System.Drawing.Point(744, 1);
            this.pnNumero.Name = "pnNumero";
            this.pnNumero.Size = new System.Drawing.Size(100, 40);
            this.pnNumero.TabIndex = 6;
            this.pnNumero.TextPanel = null;
            // 
            // lblNumero2
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero2.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblNumero2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero2.ForeColor = System.Drawing.Color.Black;
            this.lblNumero2.Location = new System.Drawing.Point(0, 21);
            this.lblNumero2.Name = "lblNumero2";
            this.lblNumero2.Size = new System.Drawing.Size(100, 19);
            this.lblNumero2.TabIndex = 1;
            this.lblNumero2.Text = "...";
            this.lblNumero2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblNumero1
            // 
            this.toolTip.SetAllowHtmlText(this.lblNumero1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblNumero1.BackColor = System.Drawing.Color.Transparent;
            this.lblNumero1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblNumero1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNumero1.Location = new System.Drawing.Point(0, 0);
            this.lblNumero1.Name = "lblNumero1";
            this.lblNumero1.Size = new System.Drawing.Size(100, 21);
            this.lblNumero1.TabIndex = 0;
            this.lblNumero1.Text = "Número";
            this.lblNumero1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAbertura
            // 
            this.toolTip.SetAllowHtmlText(this.pnAbertura, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAbertura.Controls.Add(this.lblAbertura2);
            this.pnAbertura.Controls.Add(this.lblAbertura1);
            this.pnAbertura.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAbertura.Location = new System.Drawing.Point(844, 1);
            this.pnAbertura.Name = "pnAbertura";
            this.pnAbertura.Size = new System.Drawing.Size(130, 40);
            this.pnAbertura.TabIndex = 3;
            // 
            // lblAbertura2
            // 
            this.toolTip.SetAllowHtmlText(this.lblAbertura2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAbertura2.BackColor = System.Drawing.Color.White;
            this.lblAbertura2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAbertura2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbertura2.Location = new System.Drawing.Point(0, 21);
            this.lblAbertura2.Name = "lblAbertura2";
            this.lblAbertura2.Size = new System.Drawing.Size(130, 19);
            this.lblAbertura2.TabIndex = 1;
            this.lblAbertura2.Text = "...";
            this.lblAbertura2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAbertura1
            // 
            this.toolTip.SetAllowHtmlText(this.lblAbertura1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAbertura1.BackColor = System.Drawing.Color.White;
            this.lblAbertura1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAbertura1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAbertura1.Location = new System.Drawing.Point(0, 0);
            this.lblAbertura1.Name = "lblAbertura1";
            this.lblAbertura1.Size = new System.Drawing.Size(130, 21);
            this.lblAbertura1.TabIndex = 0;
            this.lblAbertura1.Text = "Data de Abertura";
            this.lblAbertura1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAtualizacao
            // 
            this.toolTip.SetAllowHtmlText(this.pnAtualizacao, DevExpress.Utils.DefaultBoolean.Default);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(974, 1);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(130, 40);
            this.pnAtualizacao.TabIndex = 2;
            // 
            // lblAtualizacao2
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtualizacao2, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtualizacao2.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtualizacao2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao2.Location = new System.Drawing.Point(0, 21);
            this.lblAtualizacao2.Name = "lblAtualizacao2";
            this.lblAtualizacao2.Size = new System.Drawing.Size(130, 19);
            this.lblAtualizacao2.TabIndex = 1;
            this.lblAtualizacao2.Text = "...";
            this.lblAtualizacao2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAtualizacao1
            // 
            this.toolTip.SetAllowHtmlText(this.lblAtualizacao1, DevExpress.Utils.DefaultBoolean.Default);
            this.lblAtualizacao1.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAtualizacao1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao1.Location = new System.Drawing.Point(0, 0);
            this.lblAtualizacao1.Name = "lblAtualizacao1";
            this.lblAtualizacao1.Size = new System.Drawing.Size(130, 21);
            this.lblAtualizacao1.TabIndex = 0;
            this.lblAtualizacao1.Text = "Última Atualização";
            this.lblAtualizacao1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // erro
            // 
            this.erro.ContainerControl = this;
            // 
            // dgvListarPessoas
            // 
            this.toolTip.SetAllowHtmlText(this.dgvListarPessoas, DevExpress.Utils.DefaultBoolean.Default);
            this.dgvListarPessoas.AllowUserToAddRows = false;
            this.dgvListarPessoas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvListarPessoas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvListarPessoas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvListarPessoas.BackgroundColor = System.Drawing.Color.White;
            this.dgvListarPessoas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvListarPessoas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvListarPessoas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvListarPessoas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colInativo,
            this.colidPessoa,
            this.colIdAuxiliar,
            this.colNome,
            this.colFantasia,
            this.colCPFCNPJ,
            this.xcolidEndereco,
            this.colLogradouro,
            this.colNumero,
            this.colEnderecoUF});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListarPessoas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvListarPessoas.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvListarPessoas.Location = new System.Drawing.Point(8, 34);
            this.dgvListarPessoas.MultiSelect = false;
            this.dgvListarPessoas.Name = "dgvListarPessoas";
            this.dgvListarPessoas.ReadOnly = true;
            this.dgvListarPessoas.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvListarPessoas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvListarPessoas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListarPessoas.Size = new System.Drawing.Size(733, 24);
            this.dgvListarPessoas.TabIndex = 633;
            this.dgvListarPessoas.Visible = false;
            this.dgvListarPessoas.VisibleChanged += new System.EventHandler(this.dgvListarPessoas_VisibleChanged);
            this.dgvListarPessoas.DoubleClick += new System.EventHandler(this.dgvListarPessoas_DoubleClick);
            this.dgvListarPessoas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvListarPessoas_KeyDown);
            // 
            // colInativo
            // 
            this.colInativo.DataPropertyName = "Inativo";
            this.colInativo.HeaderText = "Inativo";
            this.colInativo.Name = "colInativo";
            this.colInativo.ReadOnly = true;
            this.colInativo.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.colInativo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            // 
            // colidPessoa
            // 
            this.colidPessoa.DataPropertyName = "idPessoa";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidPessoa.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidPessoa.HeaderText = "Código";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            // 
            // colIdAuxiliar
            // 
            this.colIdAuxiliar.DataPropertyName = "idAuxiliar";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "000000000";
            this.colIdAuxiliar.DefaultCellStyle = dataGridViewCellStyle6;
            this.colIdAuxiliar.HeaderText = "Identificação";
            this.colIdAuxiliar.Name = "colIdAuxiliar";
            this.colIdAuxiliar.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome e/ou Razão Social";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colFantasia
            // 
            this.colFantasia.DataPropertyName = "Fantasia";
            this.colFantasia.HeaderText = "Nome fantasia";
            this.colFantasia.Name = "colFantasia";
            this.colFantasia.ReadOnly = true;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF e/ou CNPJ";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            // 
            // xcolidEndereco
            // 
            this.xcolidEndereco.DataPropertyName = "idEndereco";
            this.xcolidEndereco.HeaderText = "idEndereco";
            this.xcolidEndereco.Name = "xcolidEndereco";
            this.xcolidEndereco.ReadOnly = true;
            this.xcolidEndereco.Visible = false;
            // 
            // colLogradouro
            // 
            this.colLogradouro.DataPropertyName = "Logradouro";
            this.colLogradouro.HeaderText = "Logradouro";
            this.colLogradouro.Name = "colLogradouro";
            this.colLogradouro.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Número";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colEnderecoUF
            // 
            this.colEnderecoUF.DataPropertyName = "idUF";
            this.colEnderecoUF.HeaderText = "UF";
            this.colEnderecoUF.Name = "colEnderecoUF";
            this.colEnderecoUF.ReadOnly = true;
            // 
            // frmChamados
            // 
            this.toolTip.SetAllowHtmlText(this, DevExpress.Utils.DefaultBoolean.Default);
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1104, 651);
            this.Controls.Add(this.pnPrincipal);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmChamados";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Chamado";
            this.Shown += new System.EventHandler(this.frmCotacao_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmChamados_KeyDown);
            ((System.ComponentModel.ISupportInitialize)(this.pnPrincipal)).EndInit();
            this.pnPrincipal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabCliente)).EndInit();
            this.tabCliente.ResumeLayout(false);
            this.tpCliente.ResumeLayout(false);
            this.tpCliente.PerformLayout();
            this.gpObs.ResumeLayout(false);
            this.gpObs.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabCotacao)).EndInit();
            this.tabCotacao.ResumeLayout(false);
            this.tpCotacao.ResumeLayout(false);
            this.tpCotacao.PerformLayout();
            this.pnDestinatario.ResumeLayout(false);
            this.pnDestinatario.PerformLayout();
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpAnotacoes)).EndInit();
            this.gpAnotacoes.ResumeLayout(false);
            this.gpAnotacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoInternas)).EndInit();
            this.gpInfoInternas.ResumeLayout(false);
            this.gpInfoInternas.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.pnNavegacao.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.pnNumero.ResumeLayout(false);
            this.pnAbertura.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.erro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListarPessoas)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.DefaultToolTipController toolTip;
        private System.Windows.Forms.ErrorProvider erro;
        private DevExpress.XtraEditors.PanelControl pnPrincipal;
        private DevExpress.XtraTab.XtraTabControl tabCotacao;
        private DevExpress.XtraTab.XtraTabPage tpCotacao;
        private zFerramentas.zCaixaCombo cboAtendente;
        public zFerramentas.zPainel pnDestinatario;
        private System.Windows.Forms.Label lblDestinatario;
        private System.Windows.Forms.Label lblAtendente;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        public DevExpress.XtraEditors.SimpleButton btGravar;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblRegistro;
        private zFerramentas.zBotao btAnterior;
        private zFerramentas.zBotao btPrimeiro;
        private zFerramentas.zBotao btProximo;
        private zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao zBotao1;
        private System.Windows.Forms.Panel pnCabecalho;
        public zFerramentas.zPainel pnNumero;
        public System.Windows.Forms.Label lblNumero2;
        private System.Windows.Forms.Label lblNumero1;
        public System.Windows.Forms.Panel pnAbertura;
        public System.Windows.Forms.Label lblAbertura2;
        private System.Windows.Forms.Label lblAbertura1;
        public System.Windows.Forms.Panel pnAtualizacao;
        public System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Label lblTitulo;
        private zFerramentas.zCaixaCombo cboProcesso;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaTexto txtContato;
        private zFerramentas.zCaixaCombo cboProduto;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaCombo cboOrigem;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaCombo cboCategoria;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpAnotacoes;
        private zFerramentas.zCaixaTexto txtSolucao;
        private DevExpress.XtraEditors.SplitterControl Divisor1;
        private DevExpress.XtraEditors.GroupControl gpInfoInternas;
        private zFerramentas.zCaixaTexto txtProblema;
        private System.Windows.Forms.ComboBox cboStatus;
        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.Label lblTelefones;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label lblFantasia;
        private System.Windows.Forms.Label label22;
        private zFerramentas.zCaixaTexto txtPessoa;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaTexto txtEmail;
        private DevExpress.XtraTab.XtraTabControl tabCliente;
        private DevExpress.XtraTab.XtraTabPage tpCliente;
        private System.Windows.Forms.GroupBox gpObs;
        private zFerramentas.zCaixaTexto txtObsCliente;
        private System.Windows.Forms.Label lblFinanceiro;
        private System.Windows.Forms.Label lblContato;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.SimpleButton btAddAnexo;
        private System.Windows.Forms.ListView lstViewAnexos;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private DevExpress.XtraEditors.SimpleButton btnRemoverNotificacao;
        private DevExpress.XtraEditors.SimpleButton btnEditarNotificacao;
        private DevExpress.XtraEditors.SimpleButton btnAddNotificacao;
        private zFerramentas.zCaixaCombo cboNotificacao;
        private System.Windows.Forms.Label label9;
        private zFerramentas.zGrade dgvListarPessoas;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFantasia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidEndereco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnderecoUF;
    }
}
