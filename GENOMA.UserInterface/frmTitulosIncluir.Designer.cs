namespace GENOMA.UserInterface
{
    partial class frmTitulosIncluir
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTitulosIncluir));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabTitulos = new DevExpress.XtraTab.XtraTabControl();
            this.tpDadosTitulos = new DevExpress.XtraTab.XtraTabPage();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.cboConta = new zFerramentas.zCaixaCombo();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.label1 = new System.Windows.Forms.Label();
            this.cboCentro = new zFerramentas.zCaixaCombo();
            this.ctxMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuGerenciarCentro = new System.Windows.Forms.ToolStripMenuItem();
            this.gpCartao = new DevExpress.XtraEditors.GroupControl();
            this.btAlterarCartao = new zFerramentas.zBotao();
            this.lblIgual = new System.Windows.Forms.Label();
            this.txtTarifaP = new zFerramentas.zCaixaValores();
            this.lblTarifa = new System.Windows.Forms.Label();
            this.lblCartao = new System.Windows.Forms.Label();
            this.txtTarifaV = new zFerramentas.zCaixaValores();
            this.cboCartao = new zFerramentas.zCaixaCombo();
            this.chkCartao = new System.Windows.Forms.CheckBox();
            this.gpObservacoes = new DevExpress.XtraEditors.GroupControl();
            this.txtObs = new zFerramentas.zCaixaTexto();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.btCadeadoEmissao = new zFerramentas.zBotao();
            this.lblFrequencia = new System.Windows.Forms.Label();
            this.cboFrequencia = new zFerramentas.zCaixaCombo();
            this.txtValorParcela = new zFerramentas.zCaixaValores();
            this.lblValorParcelas = new System.Windows.Forms.Label();
            this.txtQtdParcelas = new zFerramentas.zCaixaValores();
            this.lblEm = new System.Windows.Forms.Label();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtEmissao = new zFerramentas.zCaixaDatas();
            this.txtValor = new zFerramentas.zCaixaValores();
            this.lblValor = new System.Windows.Forms.Label();
            this.lblEmissao = new System.Windows.Forms.Label();
            this.gpGrupoFinanceiros = new DevExpress.XtraEditors.GroupControl();
            this.txtPortador = new zFerramentas.zCaixaTexto();
            this.label2 = new System.Windows.Forms.Label();
            this.lblNrControle = new System.Windows.Forms.Label();
            this.txtNrControle = new zFerramentas.zCaixaTexto();
            this.lblVencimento = new System.Windows.Forms.Label();
            this.txtVencimento = new zFerramentas.zCaixaDatas();
            this.cboCliente = new zFerramentas.zCaixaCombo();
            this.lblDocumento = new System.Windows.Forms.Label();
            this.txtDocumento = new zFerramentas.zCaixaTexto();
            this.lblPessoa = new System.Windows.Forms.Label();
            this.txtHistorico = new zFerramentas.zCaixaTexto();
            this.lblHistorico = new System.Windows.Forms.Label();
            this.tpDadosParcelas = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.dgvParcelas = new System.Windows.Forms.DataGridView();
            this.lblInfoComposicao = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btSair = new DevExpress.XtraEditors.SimpleButton();
            this.btNovo = new DevExpress.XtraEditors.SimpleButton();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.pnCabecalho = new System.Windows.Forms.Panel();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.colIDTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPortador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).BeginInit();
            this.tabTitulos.SuspendLayout();
            this.tpDadosTitulos.SuspendLayout();
            this.panel2.SuspendLayout();
            this.ctxMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCartao)).BeginInit();
            this.gpCartao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).BeginInit();
            this.gpObservacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).BeginInit();
            this.tpDadosParcelas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).BeginInit();
            this.panel1.SuspendLayout();
            this.pnCabecalho.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabTitulos);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Cursor = System.Windows.Forms.Cursors.Default;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(784, 523);
            this.panelControl1.TabIndex = 10;
            // 
            // tabTitulos
            // 
            this.tabTitulos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabTitulos.Location = new System.Drawing.Point(5, 5);
            this.tabTitulos.Name = "tabTitulos";
            this.tabTitulos.SelectedTabPage = this.tpDadosTitulos;
            this.tabTitulos.Size = new System.Drawing.Size(777, 474);
            this.tabTitulos.TabIndex = 603;
            this.tabTitulos.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpDadosTitulos,
            this.tpDadosParcelas});
            // 
            // tpDadosTitulos
            // 
            this.tpDadosTitulos.Controls.Add(this.panel2);
            this.tpDadosTitulos.Name = "tpDadosTitulos";
            this.tpDadosTitulos.Size = new System.Drawing.Size(771, 448);
            this.tpDadosTitulos.Text = "Dados principais";
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.label14);
            this.panel2.Controls.Add(this.cboConta);
            this.panel2.Controls.Add(this.btLocalizarPessoa);
            this.panel2.Controls.Add(this.label1);
            this.panel2.Controls.Add(this.cboCentro);
            this.panel2.Controls.Add(this.gpCartao);
            this.panel2.Controls.Add(this.gpObservacoes);
            this.panel2.Controls.Add(this.labelControl2);
            this.panel2.Controls.Add(this.btCadeadoEmissao);
            this.panel2.Controls.Add(this.lblFrequencia);
            this.panel2.Controls.Add(this.cboFrequencia);
            this.panel2.Controls.Add(this.txtValorParcela);
            this.panel2.Controls.Add(this.lblValorParcelas);
            this.panel2.Controls.Add(this.txtQtdParcelas);
            this.panel2.Controls.Add(this.lblEm);
            this.panel2.Controls.Add(this.labelControl1);
            this.panel2.Controls.Add(this.txtEmissao);
            this.panel2.Controls.Add(this.txtValor);
            this.panel2.Controls.Add(this.lblValor);
            this.panel2.Controls.Add(this.lblEmissao);
            this.panel2.Controls.Add(this.gpGrupoFinanceiros);
            this.panel2.Controls.Add(this.txtPortador);
            this.panel2.Controls.Add(this.label2);
            this.panel2.Controls.Add(this.lblNrControle);
            this.panel2.Controls.Add(this.txtNrControle);
            this.panel2.Controls.Add(this.lblVencimento);
            this.panel2.Controls.Add(this.txtVencimento);
            this.panel2.Controls.Add(this.cboCliente);
            this.panel2.Controls.Add(this.lblDocumento);
            this.panel2.Controls.Add(this.txtDocumento);
            this.panel2.Controls.Add(this.lblPessoa);
            this.panel2.Controls.Add(this.txtHistorico);
            this.panel2.Controls.Add(this.lblHistorico);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 0);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(5);
            this.panel2.Size = new System.Drawing.Size(771, 448);
            this.panel2.TabIndex = 638;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(36, 170);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(78, 13);
            this.label14.TabIndex = 659;
            this.label14.Text = "Conta prevista:";
            // 
            // cboConta
            // 
            this.cboConta.AceitarIndiceZero = true;
            this.cboConta.AceitarVazio = false;
            this.cboConta.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboConta.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboConta.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboConta.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboConta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConta.EnterToTab = true;
            this.cboConta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConta.FormattingEnabled = true;
            this.cboConta.Items.AddRange(new object[] {
            "Diária",
            "Semanal",
            "A cada 10 dias",
            "A cada 15 dias",
            "A cada 20 dias",
            "A cada 28 dias",
            "Mensal",
            "Bimestral",
            "Trimestral",
            "Quadrimestral",
            "Semestral",
            "Anual"});
            this.cboConta.Location = new System.Drawing.Point(120, 167);
            this.cboConta.Name = "cboConta";
            this.cboConta.Size = new System.Drawing.Size(392, 21);
            this.cboConta.TabIndex = 7;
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
            this.btLocalizarPessoa.Location = new System.Drawing.Point(491, 32);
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
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip1);
            this.btLocalizarPessoa.TabIndex = 641;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(28, 143);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(86, 13);
            this.label1.TabIndex = 640;
            this.label1.Text = "Centro de Custo:";
            // 
            // cboCentro
            // 
            this.cboCentro.AceitarIndiceZero = true;
            this.cboCentro.AceitarVazio = false;
            this.cboCentro.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCentro.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCentro.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCentro.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCentro.ContextMenuStrip = this.ctxMenu;
            this.cboCentro.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCentro.EnterToTab = true;
            this.cboCentro.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCentro.FormattingEnabled = true;
            this.cboCentro.Items.AddRange(new object[] {
            "Diária",
            "Semanal",
            "A cada 10 dias",
            "A cada 15 dias",
            "A cada 20 dias",
            "A cada 28 dias",
            "Mensal",
            "Bimestral",
            "Trimestral",
            "Quadrimestral",
            "Semestral",
            "Anual"});
            this.cboCentro.Location = new System.Drawing.Point(120, 140);
            this.cboCentro.Name = "cboCentro";
            this.cboCentro.Size = new System.Drawing.Size(392, 21);
            this.cboCentro.TabIndex = 6;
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
            // gpCartao
            // 
            this.gpCartao.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gpCartao.Controls.Add(this.btAlterarCartao);
            this.gpCartao.Controls.Add(this.lblIgual);
            this.gpCartao.Controls.Add(this.txtTarifaP);
            this.gpCartao.Controls.Add(this.lblTarifa);
            this.gpCartao.Controls.Add(this.lblCartao);
            this.gpCartao.Controls.Add(this.txtTarifaV);
            this.gpCartao.Controls.Add(this.cboCartao);
            this.gpCartao.Controls.Add(this.chkCartao);
            this.gpCartao.Location = new System.Drawing.Point(6, 270);
            this.gpCartao.Name = "gpCartao";
            this.gpCartao.Padding = new System.Windows.Forms.Padding(4);
            this.gpCartao.Size = new System.Drawing.Size(189, 173);
            this.gpCartao.TabIndex = 638;
            this.gpCartao.Text = "Cartão de Crédito e/ou Débito";
            // 
            // btAlterarCartao
            // 
            this.btAlterarCartao.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarCartao.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarCartao.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarCartao.Enabled = false;
            this.btAlterarCartao.FlatAppearance.BorderSize = 0;
            this.btAlterarCartao.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarCartao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarCartao.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCartao.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarCartao.ImagemClique = null;
            this.btAlterarCartao.ImagemFundo = null;
            this.btAlterarCartao.ImagemInativo = null;
            this.btAlterarCartao.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarCartao.ImagemMouse")));
            this.btAlterarCartao.Location = new System.Drawing.Point(159, 83);
            this.btAlterarCartao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarCartao.Name = "btAlterarCartao";
            this.btAlterarCartao.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem2.Text = "Cartões";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para alterar ou incluir cartões";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btAlterarCartao, superToolTip2);
            this.btAlterarCartao.TabIndex = 635;
            this.btAlterarCartao.UseVisualStyleBackColor = false;
            this.btAlterarCartao.Click += new System.EventHandler(this.btAlterarCartao_Click);
            // 
            // lblIgual
            // 
            this.lblIgual.AutoSize = true;
            this.lblIgual.Enabled = false;
            this.lblIgual.Location = new System.Drawing.Point(88, 133);
            this.lblIgual.Name = "lblIgual";
            this.lblIgual.Size = new System.Drawing.Size(13, 13);
            this.lblIgual.TabIndex = 634;
            this.lblIgual.Text = "=";
            // 
            // txtTarifaP
            // 
            this.txtTarifaP.AceitarEditar = false;
            this.txtTarifaP.AceitarNegativo = false;
            this.txtTarifaP.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTarifaP.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTarifaP.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTarifaP.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTarifaP.CasasDecimais = ((short)(4));
            this.txtTarifaP.Enabled = false;
            this.txtTarifaP.EnterToTab = true;
            this.txtTarifaP.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarifaP.ForeColor = System.Drawing.Color.Black;
            this.txtTarifaP.Location = new System.Drawing.Point(9, 130);
            this.txtTarifaP.Name = "txtTarifaP";
            this.txtTarifaP.Porcentagem = true;
            this.txtTarifaP.Size = new System.Drawing.Size(73, 21);
            this.txtTarifaP.TabIndex = 633;
            this.txtTarifaP.Text = "0,0000%";
            this.txtTarifaP.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTarifaP.UserAlterPercent = false;
            // 
            // lblTarifa
            // 
            this.lblTarifa.AutoSize = true;
            this.lblTarifa.Enabled = false;
            this.lblTarifa.Location = new System.Drawing.Point(9, 114);
            this.lblTarifa.Name = "lblTarifa";
            this.lblTarifa.Size = new System.Drawing.Size(160, 13);
            this.lblTarifa.TabIndex = 632;
            this.lblTarifa.Text = "Valor da tarifa a ser descontada:";
            // 
            // lblCartao
            // 
            this.lblCartao.AutoSize = true;
            this.lblCartao.Enabled = false;
            this.lblCartao.Location = new System.Drawing.Point(9, 67);
            this.lblCartao.Name = "lblCartao";
            this.lblCartao.Size = new System.Drawing.Size(41, 13);
            this.lblCartao.TabIndex = 631;
            this.lblCartao.Text = "Cartão:";
            // 
            // txtTarifaV
            // 
            this.txtTarifaV.AceitarEditar = false;
            this.txtTarifaV.AceitarNegativo = false;
            this.txtTarifaV.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtTarifaV.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTarifaV.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTarifaV.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTarifaV.CasasDecimais = ((short)(2));
            this.txtTarifaV.Enabled = false;
            this.txtTarifaV.EnterToTab = true;
            this.txtTarifaV.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTarifaV.ForeColor = System.Drawing.Color.Black;
            this.txtTarifaV.Location = new System.Drawing.Point(107, 130);
            this.txtTarifaV.Name = "txtTarifaV";
            this.txtTarifaV.Porcentagem = false;
            this.txtTarifaV.Size = new System.Drawing.Size(73, 21);
            this.txtTarifaV.TabIndex = 13;
            this.txtTarifaV.Text = "0,00";
            this.txtTarifaV.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTarifaV.UserAlterPercent = false;
            // 
            // cboCartao
            // 
            this.cboCartao.AceitarIndiceZero = true;
            this.cboCartao.AceitarVazio = false;
            this.cboCartao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCartao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCartao.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCartao.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboCartao.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboCartao.Enabled = false;
            this.cboCartao.EnterToTab = true;
            this.cboCartao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCartao.FormattingEnabled = true;
            this.cboCartao.Location = new System.Drawing.Point(9, 83);
            this.cboCartao.Name = "cboCartao";
            this.cboCartao.Size = new System.Drawing.Size(147, 21);
            this.cboCartao.TabIndex = 12;
            this.cboCartao.SelectionChangeCommitted += new System.EventHandler(this.cboCartao_SelectionChangeCommitted);
            // 
            // chkCartao
            // 
            this.chkCartao.AutoSize = true;
            this.chkCartao.Location = new System.Drawing.Point(9, 29);
            this.chkCartao.Name = "chkCartao";
            this.chkCartao.Size = new System.Drawing.Size(155, 30);
            this.chkCartao.TabIndex = 11;
            this.chkCartao.Text = "Considerar este título como\r\nproveniente de Cartão";
            this.chkCartao.UseVisualStyleBackColor = true;
            this.chkCartao.CheckedChanged += new System.EventHandler(this.chkCartao_CheckedChanged);
            // 
            // gpObservacoes
            // 
            this.gpObservacoes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.gpObservacoes.Controls.Add(this.txtObs);
            this.gpObservacoes.Location = new System.Drawing.Point(201, 270);
            this.gpObservacoes.Name = "gpObservacoes";
            this.gpObservacoes.Size = new System.Drawing.Size(321, 173);
            this.gpObservacoes.TabIndex = 13;
            this.gpObservacoes.Text = "Observações";
            // 
            // txtObs
            // 
            this.txtObs.AceitarEditar = true;
            this.txtObs.AceitarVazio = true;
            this.txtObs.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtObs.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtObs.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtObs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtObs.DisableCaret = false;
            this.txtObs.DisableSelection = false;
            this.txtObs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtObs.EnterToTab = false;
            this.txtObs.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtObs.Location = new System.Drawing.Point(2, 22);
            this.txtObs.MaxLength = 3500;
            this.txtObs.Multiline = true;
            this.txtObs.Name = "txtObs";
            this.txtObs.Size = new System.Drawing.Size(317, 149);
            this.txtObs.TabIndex = 13;
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(6, 259);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl2.Size = new System.Drawing.Size(516, 5);
            this.labelControl2.TabIndex = 637;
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
            this.btCadeadoEmissao.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoEmissao.Image")));
            this.btCadeadoEmissao.ImagemClique = null;
            this.btCadeadoEmissao.ImagemFundo = null;
            this.btCadeadoEmissao.ImagemInativo = null;
            this.btCadeadoEmissao.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoEmissao.ImagemMouse")));
            this.btCadeadoEmissao.Location = new System.Drawing.Point(379, 86);
            this.btCadeadoEmissao.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btCadeadoEmissao.Name = "btCadeadoEmissao";
            this.btCadeadoEmissao.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem3.Text = "Emissão";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para alterar a data de emissão.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btCadeadoEmissao, superToolTip3);
            this.btCadeadoEmissao.TabIndex = 13;
            this.btCadeadoEmissao.UseVisualStyleBackColor = false;
            this.btCadeadoEmissao.Click += new System.EventHandler(this.btCadeadoEmissao_Click);
            // 
            // lblFrequencia
            // 
            this.lblFrequencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblFrequencia.AutoSize = true;
            this.lblFrequencia.Location = new System.Drawing.Point(51, 235);
            this.lblFrequencia.Name = "lblFrequencia";
            this.lblFrequencia.Size = new System.Drawing.Size(63, 13);
            this.lblFrequencia.TabIndex = 633;
            this.lblFrequencia.Text = "Frequência:";
            // 
            // cboFrequencia
            // 
            this.cboFrequencia.AceitarIndiceZero = true;
            this.cboFrequencia.AceitarVazio = false;
            this.cboFrequencia.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.cboFrequencia.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFrequencia.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFrequencia.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFrequencia.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFrequencia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFrequencia.EnterToTab = true;
            this.cboFrequencia.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFrequencia.FormattingEnabled = true;
            this.cboFrequencia.Items.AddRange(new object[] {
            "Diária",
            "Semanal",
            "A cada 10 dias",
            "A cada 15 dias",
            "A cada 20 dias",
            "A cada 28 dias",
            "Mensal",
            "Bimestral",
            "Trimestral",
            "Quadrimestral",
            "Semestral",
            "Anual"});
            this.cboFrequencia.Location = new System.Drawing.Point(120, 232);
            this.cboFrequencia.Name = "cboFrequencia";
            this.cboFrequencia.Size = new System.Drawing.Size(152, 21);
            this.cboFrequencia.TabIndex = 11;
            // 
            // txtValorParcela
            // 
            this.txtValorParcela.AceitarEditar = true;
            this.txtValorParcela.AceitarNegativo = false;
            this.txtValorParcela.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtValorParcela.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorParcela.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorParcela.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorParcela.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorParcela.CasasDecimais = ((short)(2));
            this.txtValorParcela.EnterToTab = true;
            this.txtValorParcela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorParcela.ForeColor = System.Drawing.Color.Black;
            this.txtValorParcela.Location = new System.Drawing.Point(436, 205);
            this.txtValorParcela.Name = "txtValorParcela";
            this.txtValorParcela.Porcentagem = false;
            this.txtValorParcela.Size = new System.Drawing.Size(76, 21);
            this.txtValorParcela.TabIndex = 10;
            this.txtValorParcela.Text = "0,00";
            this.txtValorParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorParcela.UserAlterPercent = false;
            this.txtValorParcela.TextChanged += new System.EventHandler(this.CalcValores_TextChanged);
            // 
            // lblValorParcelas
            // 
            this.lblValorParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblValorParcelas.AutoSize = true;
            this.lblValorParcelas.Location = new System.Drawing.Point(316, 208);
            this.lblValorParcelas.Name = "lblValorParcelas";
            this.lblValorParcelas.Size = new System.Drawing.Size(114, 13);
            this.lblValorParcelas.TabIndex = 630;
            this.lblValorParcelas.Text = "Valor de cada parcela:";
            // 
            // txtQtdParcelas
            // 
            this.txtQtdParcelas.AceitarEditar = true;
            this.txtQtdParcelas.AceitarNegativo = false;
            this.txtQtdParcelas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtQtdParcelas.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdParcelas.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdParcelas.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdParcelas.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdParcelas.CasasDecimais = ((short)(0));
            this.txtQtdParcelas.EnterToTab = true;
            this.txtQtdParcelas.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdParcelas.ForeColor = System.Drawing.Color.Black;
            this.txtQtdParcelas.Location = new System.Drawing.Point(232, 205);
            this.txtQtdParcelas.Name = "txtQtdParcelas";
            this.txtQtdParcelas.Porcentagem = false;
            this.txtQtdParcelas.Size = new System.Drawing.Size(40, 21);
            this.txtQtdParcelas.TabIndex = 9;
            this.txtQtdParcelas.Text = "1";
            this.txtQtdParcelas.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdParcelas.UserAlterPercent = false;
            this.txtQtdParcelas.TextChanged += new System.EventHandler(this.CalcValores_TextChanged);
            // 
            // lblEm
            // 
            this.lblEm.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblEm.AutoSize = true;
            this.lblEm.Location = new System.Drawing.Point(202, 208);
            this.lblEm.Name = "lblEm";
            this.lblEm.Size = new System.Drawing.Size(24, 13);
            this.lblEm.TabIndex = 628;
            this.lblEm.Text = "em:";
            // 
            // labelControl1
            // 
            this.labelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.LineLocation = DevExpress.XtraEditors.LineLocation.Center;
            this.labelControl1.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(8, 194);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.labelControl1.Size = new System.Drawing.Size(516, 5);
            this.labelControl1.TabIndex = 627;
            // 
            // txtEmissao
            // 
            this.txtEmissao.AceitarEditar = false;
            this.txtEmissao.AceitarVazio = false;
            this.txtEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEmissao.EnterToTab = true;
            this.txtEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEmissao.Location = new System.Drawing.Point(298, 86);
            this.txtEmissao.MaxLength = 10;
            this.txtEmissao.Name = "txtEmissao";
            this.txtEmissao.Size = new System.Drawing.Size(76, 21);
            this.txtEmissao.TabIndex = 4;
            this.txtEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtEmissao.Valor = new System.DateTime(((long)(0)));
            this.txtEmissao.ValorNullable = null;
            // 
            // txtValor
            // 
            this.txtValor.AceitarEditar = true;
            this.txtValor.AceitarNegativo = false;
            this.txtValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtValor.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValor.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValor.CasasDecimais = ((short)(2));
            this.txtValor.EnterToTab = true;
            this.txtValor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValor.ForeColor = System.Drawing.Color.Black;
            this.txtValor.Location = new System.Drawing.Point(120, 205);
            this.txtValor.Name = "txtValor";
            this.txtValor.Porcentagem = false;
            this.txtValor.Size = new System.Drawing.Size(76, 21);
            this.txtValor.TabIndex = 8;
            this.txtValor.Text = "0,00";
            this.txtValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValor.UserAlterPercent = false;
            this.txtValor.TextChanged += new System.EventHandler(this.CalcValores_TextChanged);
            // 
            // lblValor
            // 
            this.lblValor.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblValor.AutoSize = true;
            this.lblValor.Location = new System.Drawing.Point(18, 208);
            this.lblValor.Name = "lblValor";
            this.lblValor.Size = new System.Drawing.Size(96, 13);
            this.lblValor.TabIndex = 618;
            this.lblValor.Text = "Parcelar o total de:";
            // 
            // lblEmissao
            // 
            this.lblEmissao.AutoSize = true;
            this.lblEmissao.Location = new System.Drawing.Point(243, 89);
            this.lblEmissao.Name = "lblEmissao";
            this.lblEmissao.Size = new System.Drawing.Size(49, 13);
            this.lblEmissao.TabIndex = 611;
            this.lblEmissao.Text = "Emissão:";
            // 
            // gpGrupoFinanceiros
            // 
            this.gpGrupoFinanceiros.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpGrupoFinanceiros.Location = new System.Drawing.Point(528, 5);
            this.gpGrupoFinanceiros.Name = "gpGrupoFinanceiros";
            this.gpGrupoFinanceiros.Size = new System.Drawing.Size(238, 438);
            this.gpGrupoFinanceiros.TabIndex = 0;
            this.gpGrupoFinanceiros.Text = "Grupo Financeiro:";
            // 
            // txtPortador
            // 
            this.txtPortador.AceitarEditar = true;
            this.txtPortador.AceitarVazio = true;
            this.txtPortador.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtPortador.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtPortador.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtPortador.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtPortador.DisableCaret = false;
            this.txtPortador.DisableSelection = false;
            this.txtPortador.EnterToTab = true;
            this.txtPortador.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtPortador.Location = new System.Drawing.Point(120, 86);
            this.txtPortador.MaxLength = 25;
            this.txtPortador.Name = "txtPortador";
            this.txtPortador.Size = new System.Drawing.Size(102, 21);
            this.txtPortador.TabIndex = 3;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(64, 89);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 617;
            this.label2.Text = "Portador:";
            // 
            // lblNrControle
            // 
            this.lblNrControle.AutoSize = true;
            this.lblNrControle.Location = new System.Drawing.Point(228, 62);
            this.lblNrControle.Name = "lblNrControle";
            this.lblNrControle.Size = new System.Drawing.Size(64, 13);
            this.lblNrControle.TabIndex = 615;
            this.lblNrControle.Text = "Nº Controle:";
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
            this.txtNrControle.Location = new System.Drawing.Point(298, 59);
            this.txtNrControle.MaxLength = 25;
            this.txtNrControle.Name = "txtNrControle";
            this.txtNrControle.Size = new System.Drawing.Size(214, 21);
            this.txtNrControle.TabIndex = 2;
            // 
            // lblVencimento
            // 
            this.lblVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblVencimento.AutoSize = true;
            this.lblVencimento.Location = new System.Drawing.Point(286, 235);
            this.lblVencimento.Name = "lblVencimento";
            this.lblVencimento.Size = new System.Drawing.Size(144, 13);
            this.lblVencimento.TabIndex = 613;
            this.lblVencimento.Text = "com primeiro vencimento em:";
            // 
            // txtVencimento
            // 
            this.txtVencimento.AceitarEditar = true;
            this.txtVencimento.AceitarVazio = false;
            this.txtVencimento.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.txtVencimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtVencimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtVencimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtVencimento.EnterToTab = true;
            this.txtVencimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtVencimento.Location = new System.Drawing.Point(436, 232);
            this.txtVencimento.MaxLength = 10;
            this.txtVencimento.Name = "txtVencimento";
            this.txtVencimento.Size = new System.Drawing.Size(76, 21);
            this.txtVencimento.TabIndex = 12;
            this.txtVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtVencimento.Valor = new System.DateTime(((long)(0)));
            this.txtVencimento.ValorNullable = null;
            // 
            // cboCliente
            // 
            this.cboCliente.AceitarIndiceZero = false;
            this.cboCliente.AceitarVazio = false;
            this.cboCliente.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCliente.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCliente.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboCliente.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboCliente.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboCliente.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboCliente.EnterToTab = true;
            this.cboCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboCliente.FormattingEnabled = true;
            this.cboCliente.Location = new System.Drawing.Point(120, 32);
            this.cboCliente.Name = "cboCliente";
            this.cboCliente.Size = new System.Drawing.Size(368, 21);
            this.cboCliente.TabIndex = 0;
            this.cboCliente.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cboCliente_KeyDown);
            // 
            // lblDocumento
            // 
            this.lblDocumento.AutoSize = true;
            this.lblDocumento.Location = new System.Drawing.Point(49, 62);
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
            this.txtDocumento.Location = new System.Drawing.Point(120, 59);
            this.txtDocumento.MaxLength = 100;
            this.txtDocumento.Name = "txtDocumento";
            this.txtDocumento.Size = new System.Drawing.Size(102, 21);
            this.txtDocumento.TabIndex = 1;
            // 
            // lblPessoa
            // 
            this.lblPessoa.Location = new System.Drawing.Point(17, 31);
            this.lblPessoa.Name = "lblPessoa";
            this.lblPessoa.Size = new System.Drawing.Size(97, 21);
            this.lblPessoa.TabIndex = 604;
            this.lblPessoa.Text = "Receber de:";
            this.lblPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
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
            this.txtHistorico.Location = new System.Drawing.Point(120, 113);
            this.txtHistorico.MaxLength = 100;
            this.txtHistorico.Name = "txtHistorico";
            this.txtHistorico.Size = new System.Drawing.Size(392, 21);
            this.txtHistorico.TabIndex = 5;
            // 
            // lblHistorico
            // 
            this.lblHistorico.AutoSize = true;
            this.lblHistorico.Location = new System.Drawing.Point(63, 116);
            this.lblHistorico.Name = "lblHistorico";
            this.lblHistorico.Size = new System.Drawing.Size(51, 13);
            this.lblHistorico.TabIndex = 602;
            this.lblHistorico.Text = "Histórico:";
            // 
            // tpDadosParcelas
            // 
            this.tpDadosParcelas.Controls.Add(this.panelControl2);
            this.tpDadosParcelas.Controls.Add(this.lblInfoComposicao);
            this.tpDadosParcelas.Name = "tpDadosParcelas";
            this.tpDadosParcelas.Padding = new System.Windows.Forms.Padding(24);
            this.tpDadosParcelas.PageVisible = false;
            this.tpDadosParcelas.Size = new System.Drawing.Size(771, 448);
            this.tpDadosParcelas.Text = "Detalhamento das parcelas";
            // 
            // panelControl2
            // 
            this.panelControl2.Controls.Add(this.dgvParcelas);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(24, 105);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(723, 319);
            this.panelControl2.TabIndex = 68;
            // 
            // dgvParcelas
            // 
            this.dgvParcelas.AllowUserToAddRows = false;
            this.dgvParcelas.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvParcelas.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvParcelas.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.AllCells;
            this.dgvParcelas.BackgroundColor = System.Drawing.Color.White;
            this.dgvParcelas.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvParcelas.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvParcelas.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvParcelas.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDTitulo,
            this.colDocumento,
            this.colNumControle,
            this.colPortador,
            this.colEmissao,
            this.colVencimento,
            this.colValor,
            this.colNumCheque,
            this.colTroco,
            this.xcolTipo});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvParcelas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvParcelas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvParcelas.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvParcelas.Location = new System.Drawing.Point(2, 2);
            this.dgvParcelas.Name = "dgvParcelas";
            this.dgvParcelas.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvParcelas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvParcelas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.dgvParcelas.Size = new System.Drawing.Size(719, 315);
            this.dgvParcelas.TabIndex = 0;
            this.dgvParcelas.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParcelas_CellDoubleClick);
            this.dgvParcelas.CellValidated += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvParcelas_CellValidated);
            this.dgvParcelas.CellValidating += new System.Windows.Forms.DataGridViewCellValidatingEventHandler(this.dgvParcelas_CellValidating);
            this.dgvParcelas.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dgvParcelas_EditingControlShowing);
            this.dgvParcelas.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dgvParcelas_KeyDown);
            this.dgvParcelas.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.dgvParcelas_KeyPress);
            // 
            // lblInfoComposicao
            // 
            this.lblInfoComposicao.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblInfoComposicao.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblInfoComposicao.ForeColor = System.Drawing.Color.DimGray;
            this.lblInfoComposicao.Location = new System.Drawing.Point(24, 24);
            this.lblInfoComposicao.Name = "lblInfoComposicao";
            this.lblInfoComposicao.Size = new System.Drawing.Size(723, 81);
            this.lblInfoComposicao.TabIndex = 69;
            this.lblInfoComposicao.Text = resources.GetString("lblInfoComposicao.Text");
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btSair);
            this.panel1.Controls.Add(this.btNovo);
            this.panel1.Controls.Add(this.btGravar);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(5, 479);
            this.panel1.Name = "panel1";
            this.panel1.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.panel1.Size = new System.Drawing.Size(777, 42);
            this.panel1.TabIndex = 600;
            // 
            // btSair
            // 
            this.btSair.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btSair.Location = new System.Drawing.Point(692, 9);
            this.btSair.Name = "btSair";
            this.btSair.Size = new System.Drawing.Size(75, 23);
            this.btSair.TabIndex = 603;
            this.btSair.Text = "&Sair";
            this.btSair.Click += new System.EventHandler(this.btSair_Click);
            // 
            // btNovo
            // 
            this.btNovo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btNovo.Location = new System.Drawing.Point(530, 9);
            this.btNovo.Name = "btNovo";
            this.btNovo.Size = new System.Drawing.Size(75, 23);
            this.btNovo.TabIndex = 601;
            this.btNovo.Text = "&Novo";
            this.btNovo.Click += new System.EventHandler(this.btNovo_Click);
            // 
            // btGravar
            // 
            this.btGravar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGravar.Location = new System.Drawing.Point(611, 9);
            this.btGravar.Name = "btGravar";
            this.btGravar.Size = new System.Drawing.Size(75, 23);
            this.btGravar.TabIndex = 602;
            this.btGravar.Text = "&Gravar";
            this.btGravar.Click += new System.EventHandler(this.btGravar_Click);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Magenta;
            this.imageList1.Images.SetKeyName(0, "Control_RadioButton_d.bmp");
            this.imageList1.Images.SetKeyName(1, "Control_RadioButton.bmp");
            this.imageList1.Images.SetKeyName(2, "Control_RadioButton.ico");
            // 
            // pnCabecalho
            // 
            this.pnCabecalho.Controls.Add(this.lblTitulo);
            this.pnCabecalho.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnCabecalho.Location = new System.Drawing.Point(0, 0);
            this.pnCabecalho.Name = "pnCabecalho";
            this.pnCabecalho.Size = new System.Drawing.Size(784, 42);
            this.pnCabecalho.TabIndex = 11;
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.White;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblTitulo.Font = new System.Drawing.Font("Calibri", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Size = new System.Drawing.Size(784, 42);
            this.lblTitulo.TabIndex = 1;
            this.lblTitulo.Text = "Cadastro de Título";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // colIDTitulo
            // 
            this.colIDTitulo.DataPropertyName = "idtitulo";
            this.colIDTitulo.HeaderText = "IDTitulo";
            this.colIDTitulo.Name = "colIDTitulo";
            this.colIDTitulo.ReadOnly = true;
            this.colIDTitulo.Visible = false;
            this.colIDTitulo.Width = 50;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            this.colDocumento.Width = 86;
            // 
            // colNumControle
            // 
            this.colNumControle.DataPropertyName = "numcontrole";
            this.colNumControle.HeaderText = "Nº de Controle";
            this.colNumControle.MaxInputLength = 25;
            this.colNumControle.Name = "colNumControle";
            this.colNumControle.Width = 95;
            // 
            // colPortador
            // 
            this.colPortador.DataPropertyName = "portador";
            this.colPortador.HeaderText = "Portador";
            this.colPortador.MaxInputLength = 25;
            this.colPortador.Name = "colPortador";
            this.colPortador.Width = 74;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.MaxInputLength = 10;
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.Width = 70;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.MaxInputLength = 10;
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.Width = 87;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle7;
            this.colValor.HeaderText = "Valor";
            this.colValor.MaxInputLength = 15;
            this.colValor.Name = "colValor";
            this.colValor.Width = 56;
            // 
            // colNumCheque
            // 
            this.colNumCheque.DataPropertyName = "ckNumero";
            this.colNumCheque.HeaderText = "Nº do Cheque";
            this.colNumCheque.MaxInputLength = 15;
            this.colNumCheque.Name = "colNumCheque";
            this.colNumCheque.Visible = false;
            this.colNumCheque.Width = 91;
            // 
            // colTroco
            // 
            this.colTroco.DataPropertyName = "ckTroco";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colTroco.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTroco.HeaderText = "Troco no Cheque";
            this.colTroco.MaxInputLength = 15;
            this.colTroco.Name = "colTroco";
            this.colTroco.Visible = false;
            this.colTroco.Width = 105;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "Tipo";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.Visible = false;
            this.xcolTipo.Width = 52;
            // 
            // frmTitulosIncluir
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 565);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.pnCabecalho);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.HelpButton = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmTitulosIncluir";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "GENOMA Empresarial";
            this.HelpButtonClicked += new System.ComponentModel.CancelEventHandler(this.frmTitulos_HelpButtonClicked);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmTitulos_FormClosed);
            this.Shown += new System.EventHandler(this.frmTitulos_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTitulos)).EndInit();
            this.tabTitulos.ResumeLayout(false);
            this.tpDadosTitulos.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ctxMenu.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCartao)).EndInit();
            this.gpCartao.ResumeLayout(false);
            this.gpCartao.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpObservacoes)).EndInit();
            this.gpObservacoes.ResumeLayout(false);
            this.gpObservacoes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpGrupoFinanceiros)).EndInit();
            this.tpDadosParcelas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvParcelas)).EndInit();
            this.panel1.ResumeLayout(false);
            this.pnCabecalho.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabTitulos;
        private DevExpress.XtraTab.XtraTabPage tpDadosTitulos;
        private zFerramentas.zCaixaCombo cboCliente;
        private System.Windows.Forms.Label lblDocumento;
        private zFerramentas.zCaixaTexto txtDocumento;
        private System.Windows.Forms.Label lblPessoa;
        private zFerramentas.zCaixaTexto txtHistorico;
        private System.Windows.Forms.Label lblHistorico;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private System.Windows.Forms.Label lblNrControle;
        private zFerramentas.zCaixaTexto txtNrControle;
        private System.Windows.Forms.Label lblVencimento;
        private zFerramentas.zCaixaDatas txtVencimento;
        private System.Windows.Forms.Label lblEmissao;
        private zFerramentas.zCaixaDatas txtEmissao;
        private zFerramentas.zCaixaValores txtValor;
        private System.Windows.Forms.Label lblValor;
        private zFerramentas.zCaixaTexto txtPortador;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraEditors.GroupControl gpGrupoFinanceiros;
        private DevExpress.XtraTab.XtraTabPage tpDadosParcelas;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Label lblFrequencia;
        private zFerramentas.zCaixaCombo cboFrequencia;
        private zFerramentas.zCaixaValores txtValorParcela;
        private System.Windows.Forms.Label lblValorParcelas;
        private zFerramentas.zCaixaValores txtQtdParcelas;
        private System.Windows.Forms.Label lblEm;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private System.Windows.Forms.DataGridView dgvParcelas;
        private System.Windows.Forms.Label lblInfoComposicao;
        private zFerramentas.zBotao btCadeadoEmissao;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.CheckBox chkCartao;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.GroupControl gpObservacoes;
        private zFerramentas.zCaixaTexto txtObs;
        private DevExpress.XtraEditors.SimpleButton btSair;
        private DevExpress.XtraEditors.GroupControl gpCartao;
        private System.Windows.Forms.Label lblTarifa;
        private System.Windows.Forms.Label lblCartao;
        private zFerramentas.zCaixaValores txtTarifaV;
        private zFerramentas.zCaixaCombo cboCartao;
        private System.Windows.Forms.Label lblIgual;
        private zFerramentas.zCaixaValores txtTarifaP;
        private zFerramentas.zBotao btAlterarCartao;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCombo cboCentro;
        private System.Windows.Forms.ContextMenuStrip ctxMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarCentro;
        private zFerramentas.zBotao btLocalizarPessoa;
        private System.Windows.Forms.Label label14;
        private zFerramentas.zCaixaCombo cboConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumCheque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTipo;
    }
}
