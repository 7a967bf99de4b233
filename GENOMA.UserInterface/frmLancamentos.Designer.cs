namespace GENOMA.UserInterface
{
    partial class frmLancamentos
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
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmLancamentos));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabLancamentos = new DevExpress.XtraTab.XtraTabControl();
            this.tabDadosLancamentos = new DevExpress.XtraTab.XtraTabPage();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.cboCentro = new zFerramentas.zCaixaCombo();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGerenciarCentro = new System.Windows.Forms.ToolStripMenuItem();
            this.label8 = new System.Windows.Forms.Label();
            this.cboPessoa = new zFerramentas.zCaixaCombo();
            this.lblPessoa = new System.Windows.Forms.Label();
            this.btCadeadoEmissao = new zFerramentas.zBotao();
            this.cboTransferecia = new zFerramentas.zCaixaCombo();
            this.chkTransferencia = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtNominal = new zFerramentas.zCaixaTexto();
            this.label6 = new System.Windows.Forms.Label();
            this.txtHistorico = new zFerramentas.zCaixaTexto();
            this.label5 = new System.Windows.Forms.Label();
            this.txtOcorrencia = new zFerramentas.zCaixaDatas();
            this.label4 = new System.Windows.Forms.Label();
            this.txtVencimento = new zFerramentas.zCaixaDatas();
            this.label3 = new System.Windows.Forms.Label();
            this.txtCompensado = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.txtDataLancamento = new zFerramentas.zCaixaDatas();
            this.label1 = new System.Windows.Forms.Label();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.gpGrupoFinanceiros = new DevExpress.XtraEditors.GroupControl();
            this.lblNrControle = new System.Windows.Forms.Label();
            this.txtNrControle = new zFerramentas.zCaixaTexto();
            this.cboContaBancaria = new zFerramentas.zCaixaCombo();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.txtDocumento = new zFerramentas.zCaixaTexto();
            this.lblCliente = new System.Windows.Forms.Label();
            this.tabObs = new DevExpress.XtraTab.XtraTabPage();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.tpUnificados = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new System.Windows.Forms.ListView();
            this.lvColidLancamento = new System.Windows.Forms.ColumnHeader();
            this.lvColEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvColDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvColHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvColValor = new System.Windows.Forms.ColumnHeader();
            this.lvColGrupo = new System.Windows.Forms.ColumnHeader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btRecibo = new DevExpress.XtraEditors.SimpleButton();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.pnNavegacao = new System.Windows.Forms.Panel();
            this.lblRegistro = new System.Windows.Forms.Label();
            this.btAnterior = new zFerramentas.zBotao();
            this.btPrimeiro = new zFerramentas.zBotao();
            this.btProximo = new zFerramentas.zBotao();
            this.btUltimo = new zFerramentas.zBotao();
            this.zBotao1 = new zFerramentas.zBotao();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.btExcluir = new DevExpress.XtraEditors.SimpleButton();
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.pnCadastro = new System.Windows.Forms.Panel();
            this.lblCadastro2 = new System.Windows.Forms.Label();
            this.lblCadastro1 = new System.Windows.Forms.Label();
            this.pnAtualizacao = new System.Windows.Forms.Panel();
            this.lblAtualizacao2 = new System.Windows.Forms.Label();
            this.lblAtualizacao1 = new System.Windows.Forms.Label();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTipController1 = new DevExpress.Utils.ToolTipController(this.components);
            this.lblInfoTransf = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabLancamentos)).BeginInit();
            this.tabLancamentos.SuspendLayout();
            this.tabDadosLancamentos.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).BeginInit();
            this.tabObs.SuspendLayout();
            this.tpUnificados.SuspendLayout();
            this.panel1.SuspendLayout();
            this.pnNavegacao.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.pnCadastro.SuspendLayout();
            this.pnAtualizacao.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabLancamentos);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(744, 449);
            this.panelControl1.TabIndex = 12;
            // 
            // tabLancamentos
            // 
            this.tabLancamentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLancamentos.Location = new System.Drawing.Point(5, 5);
            this.tabLancamentos.Name = "tabLancamentos";
            this.tabLancamentos.SelectedTabPage = this.tabDadosLancamentos;
            this.tabLancamentos.Size = new System.Drawing.Size(737, 400);
            this.tabLancamentos.TabIndex = 603;
            this.tabLancamentos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabDadosLancamentos,
            this.tabObs,
            this.tpUnificados});
            this.tabLancamentos.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabLancamentos_SelectedPageChanged);
            // 
            // tabDadosLancamentos
            // 
            this.tabDadosLancamentos.Controls.Add(this.btLocalizarPessoa);
            this.tabDadosLancamentos.Controls.Add(this.cboCentro);
            this.tabDadosLancamentos.Controls.Add(this.label8);
            this.tabDadosLancamentos.Controls.Add(this.cboPessoa);
            this.tabDadosLancamentos.Controls.Add(this.lblPessoa);
            this.tabDadosLancamentos.Controls.Add(this.btCadeadoEmissao);
            this.tabDadosLancamentos.Controls.Add(this.cboTransferecia);
            this.tabDadosLancamentos.Controls.Add(this.chkTransferencia);
            this.tabDadosLancamentos.Controls.Add(this.label7);
            this.tabDadosLancamentos.Controls.Add(this.txtNominal);
            this.tabDadosLancamentos.Controls.Add(this.label6);
            this.tabDadosLancamentos.Controls.Add(this.txtHistorico);
            this.tabDadosLancamentos.Controls.Add(this.label5);
            this.tabDadosLancamentos.Controls.Add(this.txtOcorrencia);
            this.tabDadosLancamentos.Controls.Add(this.label4);
            this.tabDadosLancamentos.Controls.Add(this.txtVencimento);
            this.tabDadosLancamentos.Controls.Add(this.label3);
            this.tabDadosLancamentos.Controls.Add(this.txtCompensado);
            this.tabDadosLancamentos.Controls.Add(this.label2);
            this.tabDadosLancamentos.Controls.Add(this.txtDataLancamento);
            this.tabDadosLancamentos.Controls.Add(this.label1);
            this.tabDadosLancamentos.Controls.Add(this.txtValor);
            this.tabDadosLancamentos.Controls.Add(this.gpGrupoFinanceiros);
            this.tabDadosLancamentos.Controls.Add(this.lblNrControle);
            this.tabDadosLancamentos.Controls.Add(this.txtNrControle);
            this.tabDadosLancamentos.Controls.Add(this.cboContaBancaria);
            this.tabDadosLancamentos.Controls.Add(this.lblDocumento);
            this.tabDadosLancamentos.Controls.Add(this.txtDocumento);
            this.tabDadosLancamentos.Controls.Add(this.lblCliente);
            this.tabDadosLancamentos.Controls.Add(this.lblInfoTransf);
            this.tabDadosLancamentos.Name = "tabDadosLancamentos";
            this.tabDadosLancamentos.Padding = new System.Windows.Forms.Padding(5);
            this.tabDadosLancamentos.Size = new System.Drawing.Size(731, 374);
            this.tabDadosLancamentos.Text = "Dados principais";
            // 
            // btLocalizarPessoa
            // 
            this.btLocalizarPessoa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btLocalizarPessoa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarPessoa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarPessoa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarPessoa.FlatAppearance.BorderSize = 0;
            this.btLocalizarPessoa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarPessoa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarPessoa.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarPessoa.ImagemClique = null;
            this.btLocalizarPessoa.ImagemFundo = null;
            this.btLocalizarPessoa.ImagemInativo = null;
            this.btLocalizarPessoa.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(434, 59);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem1.Text = "Localizar pessoa...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para buscar pessoas com mais detalhes.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTipController1.SetSuperTip(this.btLocalizarPessoa, superToolTip1);
            this.btLocalizarPessoa.TabIndex = 638;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // cboCentro
            // 
            this.cboCentro.AceitarIndiceZero = true;
            this.cboCentro.AceitarVazio = false;
            this.cboCentro.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCentro.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCentro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCentro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCentro.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCentro.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCentro.ContextMenuStrip = this.ctxMenu;
            this.cboCentro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentro.EnterToTab = true;
            this.cboCentro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCentro.FormattingEnabled = true;
            this.cboCentro.Location = new System.Drawing.Point(120, 113);
            this.cboCentro.Name = "cboCentro";
            this.cboCentro.Size = new System.Drawing.Size(335, 21);
            this.cboCentro.TabIndex = 3;
            // 
            // ctxMenu
            // 
            this.ctxMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGerenciarCentro});
            this.ctxMenu.Name = "ctxMenu";
            this.ctxMenu.Size = new System.Drawing.Size(233, 26);
            // 
            // mnuGerenciarCentro
            // 
            this.mnuGerenciarCentro.Image = global::GENOMA.UserInterface.Properties.Resources.alterar_varios;
            this.mnuGerenciarCentro.Name = "mnuGerenciarCentro";
            this.mnuGerenciarCentro.Size = new System.Drawing.Size(232, 22);
            this.mnuGerenciarCentro.Text = "Gerenciar Centros de Custos...";
            this.mnuGerenciarCentro.Click += new System.EventHandler(this.mnuGerenciarCentro_Click);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(28, 116);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(86, 13);
            this.label8.TabIndex = 637;
            this.label8.Text = "Centro de Custo:";
            // 
            // cboPessoa
            // 
            this.cboPessoa.AceitarIndiceZero = true;
            this.cboPessoa.AceitarVazio = true;
            this.cboPessoa.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboPessoa.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboPessoa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboPessoa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboPessoa.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboPessoa.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboPessoa.DropDownWidth = 606;
            this.cboPessoa.EnterToTab = true;
            this.cboPessoa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboPessoa.FormattingEnabled = true;
            this.cboPessoa.Location = new System.Drawing.Point(120, 59);
            this.cboPessoa.Name = "cboPessoa";
            this.cboPessoa.Size = new System.Drawing.Size(311, 21);
            this.cboPessoa.TabIndex = 1;
            this.cboPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboPessoa_KeyDown);
            // 
            // lblPessoa
            // 
            this.lblPessoa.AutoSize = true;
            this.lblPessoa.Location = new System.Drawing.Point(24, 62);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(90, 13);
            this.lblPessoa.TabIndex = 635;
            this.lblPessoa.Text = "Nome da pessoa:";
            this.lblPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btCadeadoEmissao
            // 
            this.btCadeadoEmissao.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoEmissao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoEmissao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoEmissao.FlatAppearance.BorderSize = 0;
            this.btCadeadoEmissao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoEmissao.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoEmissao.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            this.btCadeadoEmissao.ImagemClique = null;
            this.btCadeadoEmissao.ImagemFundo = null;
            this.btCadeadoEmissao.ImagemInativo = null;
            this.btCadeadoEmissao.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btCadeadoEmissao.Location = new System.Drawing.Point(193, 140);
            this.btCadeadoEmissao.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCadeadoEmissao.Name = "btCadeadoEmissao";
            this.btCadeadoEmissao.Size = new System.Drawing.Size(21, 21);
            this.btCadeadoEmissao.TabIndex = 632;
            this.btCadeadoEmissao.UseVisualStyleBackColor = false;
            this.btCadeadoEmissao.Click += new System.EventHandler(this.btCadeadoEmissao_Click);
            // 
            // cboTransferecia
            // 
            this.cboTransferecia.AceitarIndiceZero = false;
            this.cboTransferecia.AceitarVazio = false;
            this.cboTransferecia.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboTransferecia.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboTransferecia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTransferecia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTransferecia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTransferecia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboTransferecia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTransferecia.EnterToTab = true;
            this.cboTransferecia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTransferecia.FormattingEnabled = true;
            this.cboTransferecia.ItemHeight = 13;
            this.cboTransferecia.Location = new System.Drawing.Point(120, 319);
            this.cboTransferecia.Name = "cboTransferecia";
            this.cboTransferecia.Size = new System.Drawing.Size(335, 21);
            this.cboTransferecia.TabIndex = 13;
            // 
            // chkTransferencia
            // 
            this.chkTransferencia.AutoSize = true;
            this.chkTransferencia.Location = new System.Drawing.Point(120, 296);
            this.chkTransferencia.Name = "chkTransferencia";
            this.chkTransferencia.Size = new System.Drawing.Size(292, 17);
            this.chkTransferencia.TabIndex = 12;
            this.chkTransferencia.Text = "Este lançamento é uma transferência para conta abaixo:";
            this.chkTransferencia.UseVisualStyleBackColor = true;
            this.chkTransferencia.Click += new System.EventHandler(this.chkTransferencia_Click);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(57, 272);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(57, 13);
            this.label7.TabIndex = 631;
            this.label7.Text = "Nominal à:";
            // 
            // txtNominal
            // 
            this.txtNominal.AceitarEditar = true;
            this.txtNominal.AceitarVazio = true;
            this.txtNominal.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNominal.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNominal.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNominal.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNominal.DisableCaret = false;
            this.txtNominal.DisableSelection = false;
            this.txtNominal.EnterToTab = true;
            this.txtNominal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNominal.Location = new System.Drawing.Point(120, 269);
            this.txtNominal.MaxLength = 100;
            this.txtNominal.Name = "txtNominal";
            this.txtNominal.Size = new System.Drawing.Size(335, 21);
            this.txtNominal.TabIndex = 11;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(63, 224);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(51, 13);
            this.label6.TabIndex = 629;
            this.label6.Text = "Histórico:";
            // 
            // txtHistorico
            // 
            this.txtHistorico.AceitarEditar = true;
            this.txtHistorico.AceitarVazio = false;
            this.txtHistorico.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHistorico.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHistorico.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHistorico.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtHistorico.DisableCaret = false;
            this.txtHistorico.DisableSelection = false;
            this.txtHistorico.EnterToTab = true;
            this.txtHistorico.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHistorico.Location = new System.Drawing.Point(120, 221);
            this.txtHistorico.MaxLength = 200;
            this.txtHistorico.Multiline = true;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(335, 42);
            this.txtHistorico.TabIndex = 10;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(276, 170);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(101, 13);
            this.label5.TabIndex = 625;
            this.label5.Text = "Data de ocorrência:";
            // 
            // txtOcorrencia
            // 
            this.txtOcorrencia.AceitarEditar = true;
            this.txtOcorrencia.AceitarVazio = true;
            this.txtOcorrencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtOcorrencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtOcorrencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtOcorrencia.EnterToTab = true;
            this.txtOcorrencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtOcorrencia.Location = new System.Drawing.Point(383, 167);
            this.txtOcorrencia.MaxLength = 10;
            this.txtOcorrencia.Name = "txtOcorrencia";
            this.txtOcorrencia.Size = new System.Drawing.Size(72, 21);
            this.txtOcorrencia.TabIndex = 7;
            this.txtOcorrencia.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtOcorrencia.Valor = new System.DateTime(((long)(0)));
            this.txtOcorrencia.ValorNullable = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(311, 143);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(66, 13);
            this.label4.TabIndex = 623;
            this.label4.Text = "Vencimento:";
            // 
            // txtVencimento
            // 
            this.txtVencimento.AceitarEditar = true;
            this.txtVencimento.AceitarVazio = false;
            this.txtVencimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVencimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVencimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVencimento.EnterToTab = true;
            this.txtVencimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVencimento.Location = new System.Drawing.Point(383, 140);
            this.txtVencimento.MaxLength = 10;
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Size = new System.Drawing.Size(72, 21);
            this.txtVencimento.TabIndex = 5;
            this.txtVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVencimento.Valor = new System.DateTime(((long)(0)));
            this.txtVencimento.ValorNullable = null;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(25, 170);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(89, 13);
            this.label3.TabIndex = 621;
            this.label3.Text = "Compensado dia:";
            // 
            // txtCompensado
            // 
            this.txtCompensado.AceitarEditar = true;
            this.txtCompensado.AceitarVazio = false;
            this.txtCompensado.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCompensado.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtCompensado.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtCompensado.EnterToTab = true;
            this.txtCompensado.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtCompensado.Location = new System.Drawing.Point(120, 167);
            this.txtCompensado.MaxLength = 10;
            this.txtCompensado.Name = "txtCompensado";
            this.txtCompensado.Size = new System.Drawing.Size(72, 21);
            this.txtCompensado.TabIndex = 6;
            this.txtCompensado.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtCompensado.Valor = new System.DateTime(((long)(0)));
            this.txtCompensado.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(23, 144);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(91, 13);
            this.label2.TabIndex = 619;
            this.label2.Text = "Data lançamento:";
            // 
            // txtDataLancamento
            // 
            this.txtDataLancamento.AceitarEditar = false;
            this.txtDataLancamento.AceitarVazio = false;
            this.txtDataLancamento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataLancamento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataLancamento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataLancamento.EnterToTab = true;
            this.txtDataLancamento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataLancamento.Location = new System.Drawing.Point(120, 140);
            this.txtDataLancamento.Margin = new System.Windows.Forms.Padding(3, 3, 0, 3);
            this.txtDataLancamento.MaxLength = 10;
            this.txtDataLancamento.Name = "txtDataLancamento";
            this.txtDataLancamento.Size = new System.Drawing.Size(72, 21);
            this.txtDataLancamento.TabIndex = 4;
            this.txtDataLancamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataLancamento.Valor = new System.DateTime(((long)(0)));
            this.txtDataLancamento.ValorNullable = null;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(315, 196);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 13);
            this.label1.TabIndex = 617;
            this.label1.Text = "Valor:";
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = true;
            this.txtValor.AceitarNegativo = false;
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(355, 194);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(100, 21);
            this.txtValor.TabIndex = 9;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            // 
            // gpGrupoFinanceiros
            // 
            this.gpGrupoFinanceiros.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpGrupoFinanceiros.Location = new System.Drawing.Point(480, 5);
            this.gpGrupoFinanceiros.Name = "gpGrupoFinanceiros";
            this.gpGrupoFinanceiros.Size = new System.Drawing.Size(246, 364);
            this.gpGrupoFinanceiros.TabIndex = 14;
            this.gpGrupoFinanceiros.Text = "Grupo Financeiro:";
            // 
            // lblNrControle
            // 
            this.lblNrControle.AutoSize = true;
            this.lblNrControle.Location = new System.Drawing.Point(35, 197);
            this.lblNrControle.Name = "lblNrControle";
            this.lblNrControle.Size = new System.Drawing.Size(79, 13);
            this.lblNrControle.TabIndex = 615;
            this.lblNrControle.Text = "Nº de Controle:";
            // 
            // txtNrControle
            // 
            this.txtNrControle.AceitarEditar = true;
            this.txtNrControle.AceitarVazio = true;
            this.txtNrControle.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtNrControle.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtNrControle.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtNrControle.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtNrControle.DisableCaret = false;
            this.txtNrControle.DisableSelection = false;
            this.txtNrControle.EnterToTab = true;
            this.txtNrControle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNrControle.Location = new System.Drawing.Point(120, 194);
            this.txtNrControle.MaxLength = 25;
            this.txtNrControle.Name = "txtNrControle";
            this.txtNrControle.Size = new System.Drawing.Size(128, 21);
            this.txtNrControle.TabIndex = 8;
            // 
            // cboContaBancaria
            // 
            this.cboContaBancaria.AceitarIndiceZero = false;
            this.cboContaBancaria.AceitarVazio = false;
            this.cboContaBancaria.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboContaBancaria.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboContaBancaria.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboContaBancaria.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboContaBancaria.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboContaBancaria.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboContaBancaria.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboContaBancaria.EnterToTab = true;
            this.cboContaBancaria.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboContaBancaria.FormattingEnabled = true;
            this.cboContaBancaria.Location = new System.Drawing.Point(120, 32);
            this.cboContaBancaria.Name = "cboContaBancaria";
            this.cboContaBancaria.Size = new System.Drawing.Size(335, 21);
            this.cboContaBancaria.TabIndex = 0;
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.Location = new System.Drawing.Point(49, 89);
            this.lblDocumento.Name = "lblDocumento";
            this.lblDocumento.Size = new System.Drawing.Size(65, 13);
            this.lblDocumento.TabIndex = 609;
            this.lblDocumento.Text = "Documento:";
            // 
            // txtDocumento
            // 
            this.txtDocumento.AceitarEditar = true;
            this.txtDocumento.AceitarVazio = false;
            this.txtDocumento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDocumento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDocumento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDocumento.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtDocumento.DisableCaret = false;
            this.txtDocumento.DisableSelection = false;
            this.txtDocumento.EnterToTab = true;
            this.txtDocumento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocumento.Location = new System.Drawing.Point(120, 86);
            this.txtDocumento.MaxLength = 100;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(335, 21);
            this.txtDocumento.TabIndex = 2;
            // 
            // lblCliente
            // 
            this.lblCliente.AutoSize = true;
            this.lblCliente.Location = new System.Drawing.Point(76, 35);
            this.lblCliente.Name = "lblCliente";
            this.lblCliente.Size = new System.Drawing.Size(38, 13);
            this.lblCliente.TabIndex = 604;
            this.lblCliente.Text = "Conta:";
            // 
            // tabObs
            // 
            this.tabObs.Controls.Add(this.txtObs);
            this.tabObs.Name = "tabObs";
            this.tabObs.Padding = new System.Windows.Forms.Padding(5);
            this.tabObs.Size = new System.Drawing.Size(731, 374);
            this.tabObs.Text = "Observações";
            // 
            // txtObs
            // 
            this.txtObs.AceitarEditar = true;
            this.txtObs.AceitarVazio = false;
            this.txtObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.DisableCaret = false;
            this.txtObs.DisableSelection = false;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnterToTab = true;
            this.txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(5, 5);
            this.txtObs.MaxLength = 3500;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtObs.Size = new System.Drawing.Size(721, 364);
            this.txtObs.TabIndex = 629;
            // 
            // tpUnificados
            // 
            this.tpUnificados.Controls.Add(this.lvVinculados);
            this.tpUnificados.Name = "tpUnificados";
            this.tpUnificados.PageVisible = false;
            this.tpUnificados.Size = new System.Drawing.Size(731, 374);
            this.tpUnificados.Text = "Lançamentos Unificados";
            // 
            // lvVinculados
            // 
            this.lvVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvColidLancamento,
            this.lvColEmissao,
            this.lvColDocumento,
            this.lvColHistorico,
            this.lvColValor,
            this.lvColGrupo});
            this.lvVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVinculados.FullRowSelect = true;
            this.lvVinculados.GridLines = true;
            this.lvVinculados.HideSelection = false;
            this.lvVinculados.Location = new System.Drawing.Point(0, 0);
            this.lvVinculados.Name = "lvVinculados";
            this.lvVinculados.Size = new System.Drawing.Size(731, 374);
            this.lvVinculados.TabIndex = 1;
            this.lvVinculados.UseCompatibleStateImageBehavior = false;
            this.lvVinculados.View = System.Windows.Forms.View.Details;
            // 
            // lvColidLancamento
            // 
            this.lvColidLancamento.Text = "Código";
            this.lvColidLancamento.Width = 100;
            // 
            // lvColEmissao
            // 
            this.lvColEmissao.DisplayIndex = 4;
            this.lvColEmissao.Text = "Emissão";
            this.lvColEmissao.Width = 90;
            // 
            // lvColDocumento
            // 
            this.lvColDocumento.DisplayIndex = 1;
            this.lvColDocumento.Text = "Documento";
            this.lvColDocumento.Width = 120;
            // 
            // lvColHistorico
            // 
            this.lvColHistorico.DisplayIndex = 2;
            this.lvColHistorico.Text = "Histórico";
            this.lvColHistorico.Width = 300;
            // 
            // lvColValor
            // 
            this.lvColValor.DisplayIndex = 3;
            this.lvColValor.Text = "Valor";
            this.lvColValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvColValor.Width = 90;
            // 
            // lvColGrupo
            // 
            this.lvColGrupo.Text = "Grupo Financeiro";
            this.lvColGrupo.Width = 300;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btRecibo);
            this.panel1.Controls.Add(this.btSair);
            this.panel1.Controls.Add(this.pnNavegacao);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Controls.Add(this.btExcluir);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 405);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(737, 42);
            this.panel1.TabIndex = 13;
            // 
            // btRecibo
            // 
            this.btRecibo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRecibo.Enabled = false;
            this.btRecibo.Location = new System.Drawing.Point(571, 9);
            this.btRecibo.Name = "btRecibo";
            this.btRecibo.Size = new System.Drawing.Size(75, 23);
            this.btRecibo.TabIndex = 604;
            this.btRecibo.Text = "&Recibo";
            this.btRecibo.Click += new System.EventHandler(this.btRecibo_Click);
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(652, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 603;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // pnNavegacao
            // 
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
            this.pnNavegacao.TabIndex = 603;
            this.pnNavegacao.Visible = false;
            // 
            // lblRegistro
            // 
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
            this.btAnterior.TabIndex = 42;
            this.btAnterior.UseVisualStyleBackColor = false;
            this.btAnterior.Click += new System.EventHandler(this.btAnterior_Click);
            // 
            // btPrimeiro
            // 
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
            this.btPrimeiro.TabIndex = 43;
            this.btPrimeiro.UseVisualStyleBackColor = false;
            this.btPrimeiro.Click += new System.EventHandler(this.btPrimeiro_Click);
            // 
            // btProximo
            // 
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
            this.btProximo.TabIndex = 41;
            this.btProximo.UseVisualStyleBackColor = false;
            this.btProximo.Click += new System.EventHandler(this.btProximo_Click);
            // 
            // btUltimo
            // 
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
            this.btUltimo.TabIndex = 40;
            this.btUltimo.UseVisualStyleBackColor = false;
            this.btUltimo.Click += new System.EventHandler(this.btUltimo_Click);
            // 
            // zBotao1
            // 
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
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(328, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 600;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(409, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 601;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // btExcluir
            // 
            this.btExcluir.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluir.Location = new System.Drawing.Point(490, 9);
            this.btExcluir.Name = "btExcluir";
            this.btExcluir.Size = new System.Drawing.Size(75, 23);
            this.btExcluir.TabIndex = 602;
            this.btExcluir.Text = "&Excluir";
            this.btExcluir.Click += new System.EventHandler(this.btExcluir_Click);
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.pnCadastro);
            this.pnCabecalho.Controls.Add(this.pnAtualizacao);
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(744, 42);
            this.pnCabecalho.TabIndex = 13;
            // 
            // pnCadastro
            // 
            this.pnCadastro.Controls.Add(this.lblCadastro2);
            this.pnCadastro.Controls.Add(this.lblCadastro1);
            this.pnCadastro.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnCadastro.Location = new System.Drawing.Point(464, 0);
            this.pnCadastro.Name = "pnCadastro";
            this.pnCadastro.Size = new System.Drawing.Size(140, 42);
            this.pnCadastro.TabIndex = 4;
            this.pnCadastro.Visible = false;
            // 
            // lblCadastro2
            // 
            this.lblCadastro2.BackColor = System.Drawing.Color.White;
            this.lblCadastro2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblCadastro2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastro2.Location = new System.Drawing.Point(0, 21);
            this.lblCadastro2.Name = "lblCadastro2";
            this.lblCadastro2.Size = new System.Drawing.Size(140, 21);
            this.lblCadastro2.TabIndex = 1;
            this.lblCadastro2.Text = "...";
            this.lblCadastro2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblCadastro1
            // 
            this.lblCadastro1.BackColor = System.Drawing.Color.White;
            this.lblCadastro1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblCadastro1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCadastro1.Location = new System.Drawing.Point(0, 0);
            this.lblCadastro1.Name = "lblCadastro1";
            this.lblCadastro1.Size = new System.Drawing.Size(140, 21);
            this.lblCadastro1.TabIndex = 0;
            this.lblCadastro1.Text = "Data de Cadastro";
            this.lblCadastro1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // pnAtualizacao
            // 
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao2);
            this.pnAtualizacao.Controls.Add(this.lblAtualizacao1);
            this.pnAtualizacao.Dock = System.Windows.Forms.DockStyle.Right;
            this.pnAtualizacao.Location = new System.Drawing.Point(604, 0);
            this.pnAtualizacao.Name = "pnAtualizacao";
            this.pnAtualizacao.Size = new System.Drawing.Size(140, 42);
            this.pnAtualizacao.TabIndex = 3;
            this.pnAtualizacao.Visible = false;
            // 
            // lblAtualizacao2
            // 
            this.lblAtualizacao2.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblAtualizacao2.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao2.Location = new System.Drawing.Point(0, 21);
            this.lblAtualizacao2.Name = "lblAtualizacao2";
            this.lblAtualizacao2.Size = new System.Drawing.Size(140, 21);
            this.lblAtualizacao2.TabIndex = 1;
            this.lblAtualizacao2.Text = "...";
            this.lblAtualizacao2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // lblAtualizacao1
            // 
            this.lblAtualizacao1.BackColor = System.Drawing.Color.White;
            this.lblAtualizacao1.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblAtualizacao1.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAtualizacao1.Location = new System.Drawing.Point(0, 0);
            this.lblAtualizacao1.Name = "lblAtualizacao1";
            this.lblAtualizacao1.Size = new System.Drawing.Size(140, 21);
            this.lblAtualizacao1.TabIndex = 0;
            this.lblAtualizacao1.Text = "Última Atualização";
            this.lblAtualizacao1.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(744, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Cadastro de Lançamentos Financeiros";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblInfoTransf
            // 
            this.lblInfoTransf.BackColor = System.Drawing.Color.White;
            this.lblInfoTransf.Font = new System.Drawing.Font("Segoe UI", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoTransf.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.lblInfoTransf.Location = new System.Drawing.Point(25, 297);
            this.lblInfoTransf.Name = "lblInfoTransf";
            this.lblInfoTransf.Size = new System.Drawing.Size(430, 43);
            this.lblInfoTransf.TabIndex = 633;
            this.lblInfoTransf.Text = "...";
            this.lblInfoTransf.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.lblInfoTransf.Visible = false;
            // 
            // frmLancamentos
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(744, 491);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmLancamentos";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmLancamentos_HelpButtonClicked);
            this.Shown += new System.EventHandler(this.frmLancamentos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabLancamentos)).EndInit();
            this.tabLancamentos.ResumeLayout(false);
            this.tabDadosLancamentos.ResumeLayout(false);
            this.tabDadosLancamentos.PerformLayout();
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).EndInit();
            this.tabObs.ResumeLayout(false);
            this.tabObs.PerformLayout();
            this.tpUnificados.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.pnNavegacao.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.pnCadastro.ResumeLayout(false);
            this.pnAtualizacao.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabLancamentos;
        private DevExpress.XtraTab.XtraTabPage tabDadosLancamentos;
        private DevExpress.XtraEditors.GroupControl gpGrupoFinanceiros;
        private System.Windows.Forms.Label lblNrControle;
        private zFerramentas.zCaixaTexto txtNrControle;
        private zFerramentas.zCaixaCombo cboContaBancaria;
        private System.Windows.Forms.Label lblDocumento;
        private zFerramentas.zCaixaTexto txtDocumento;
        private System.Windows.Forms.Label lblCliente;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaDatas txtOcorrencia;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaDatas txtVencimento;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaDatas txtCompensado;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaDatas txtDataLancamento;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaValores txtValor;
        private zFerramentas.zCaixaCombo cboTransferecia;
        private System.Windows.Forms.CheckBox chkTransferencia;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaTexto txtNominal;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaTexto txtHistorico;
        private DevExpress.XtraTab.XtraTabPage tabObs;
        private zFerramentas.zCaixaTexto txtObs;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label lblCadastro2;
        private System.Windows.Forms.Label lblCadastro1;
        private DevExpress.Utils.ToolTipController toolTipController1;
        private zFerramentas.zBotao btCadeadoEmissao;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblRegistro;
        private zFerramentas.zBotao btAnterior;
        private zFerramentas.zBotao btPrimeiro;
        private zFerramentas.zBotao btProximo;
        private zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao zBotao1;
        private DevExpress.XtraTab.XtraTabPage tpUnificados;
        private System.Windows.Forms.ListView lvVinculados;
        private System.Windows.Forms.ColumnHeader lvColidLancamento;
        private System.Windows.Forms.ColumnHeader lvColEmissao;
        private System.Windows.Forms.ColumnHeader lvColDocumento;
        private System.Windows.Forms.ColumnHeader lvColHistorico;
        private System.Windows.Forms.ColumnHeader lvColValor;
        private System.Windows.Forms.ColumnHeader lvColGrupo;
        private zFerramentas.zCaixaCombo cboPessoa;
        private System.Windows.Forms.Label lblPessoa;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private zFerramentas.zCaixaCombo cboCentro;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarCentro;
        private zFerramentas.zBotao btLocalizarPessoa;
        private DevExpress.XtraEditors.SimpleButton btRecibo;
        private System.Windows.Forms.Label lblInfoTransf;
    }
}
