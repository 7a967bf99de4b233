namespace GENOMA.UserInterface
{
    partial class ctrRelatCartoes
    {
        /// <summary> 
        /// Variável de designer necessária.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Limpar os recursos que estão sendo usados.
        /// </summary>
        /// <param name="disposing">true se for necessário descartar os recursos gerenciados; caso contrário, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Código gerado pelo Designer de Componentes

        /// <summary> 
        /// Método necessário para suporte ao Designer - não modifique 
        /// o conteúdo deste método com o editor de código.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatCartoes));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatCartoes = new zFerramentas.zGrade();
            this.colIDTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDGFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodigoFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolDescricaoFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescFullFinanceiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumControle = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPortador = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRGIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmail = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefone = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTarifaCartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colInativo = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colObs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDEmitente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOrigem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidContrato = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidObjeto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colContaFinanceira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCentro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescCartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescBandeira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOperacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tabContas = new DevExpress.XtraTab.XtraTabPage();
            this.lvTitulosPorPessoa = new System.Windows.Forms.ListView();
            this.lvcImagem = new System.Windows.Forms.ColumnHeader();
            this.lvcidTitulo = new System.Windows.Forms.ColumnHeader();
            this.lvcDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvcValor = new System.Windows.Forms.ColumnHeader();
            this.lvcJuros = new System.Windows.Forms.ColumnHeader();
            this.lvcMulta = new System.Windows.Forms.ColumnHeader();
            this.lvcTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvcTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.tpHistorico = new DevExpress.XtraTab.XtraTabPage();
            this.lvHistorico = new System.Windows.Forms.ListView();
            this.lvHidHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvHTipo = new System.Windows.Forms.ColumnHeader();
            this.lvHDataHora = new System.Windows.Forms.ColumnHeader();
            this.lvHidPessoa = new System.Windows.Forms.ColumnHeader();
            this.lvHNomeP = new System.Windows.Forms.ColumnHeader();
            this.lvHidUsuario = new System.Windows.Forms.ColumnHeader();
            this.lvHNomeU = new System.Windows.Forms.ColumnHeader();
            this.lvHDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvHVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvHDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.lvHHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvHValor = new System.Windows.Forms.ColumnHeader();
            this.lvHJuros = new System.Windows.Forms.ColumnHeader();
            this.lvHMulta = new System.Windows.Forms.ColumnHeader();
            this.lvHDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvHTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvHTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvHTotal = new System.Windows.Forms.ColumnHeader();
            this.lvHTotalPago = new System.Windows.Forms.ColumnHeader();
            this.tpOrigem = new DevExpress.XtraTab.XtraTabPage();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lvItens = new System.Windows.Forms.ListView();
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValorUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcTotalFinal = new System.Windows.Forms.ColumnHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblNumero = new System.Windows.Forms.LinkLabel();
            this.label3 = new System.Windows.Forms.Label();
            this.lblTotalItens = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.lblDataCancelamento = new System.Windows.Forms.Label();
            this.lblAcrescimos = new System.Windows.Forms.Label();
            this.lblDataCadastro = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDescontos = new System.Windows.Forms.Label();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.lblDestEmit = new System.Windows.Forms.Label();
            this.lblTotalProd = new System.Windows.Forms.Label();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.label13 = new System.Windows.Forms.Label();
            this.lblTotalServ = new System.Windows.Forms.Label();
            this.lblChave = new System.Windows.Forms.Label();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.lblTotalDoc = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.lblDestinatario = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaixar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesfazerBaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoABaixar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoBaixados = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAVencer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencendoHoje = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencendoHojeAVencer = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoVencendoHojeVencidos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoAtivos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAtivosInativos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCartoes = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCartoes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tabContas.SuspendLayout();
            this.tpHistorico.SuspendLayout();
            this.tpOrigem.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(523, 505);
            this.xtraTabControl1.TabIndex = 26;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(517, 499);
            this.xtraTabPage1.Text = "Lista de Títulos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatCartoes);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(513, 495);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatCartoes
            // 
            this.dgvRelatCartoes.AllowUserToAddRows = false;
            this.dgvRelatCartoes.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatCartoes.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatCartoes.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatCartoes.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatCartoes.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatCartoes.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatCartoes.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDTitulo,
            this.colEmissao,
            this.colDocumento,
            this.xcolIDGFinanceiro,
            this.colCodigoFinanceiro,
            this.xcolDescricaoFinanceiro,
            this.colDescFullFinanceiro,
            this.colVencimento,
            this.colNumControle,
            this.colPortador,
            this.colHistorico,
            this.colIDPessoa,
            this.colNome,
            this.colidAuxiliar,
            this.colCPFCNPJ,
            this.colRGIE,
            this.colEmail,
            this.colTelefone,
            this.colValor,
            this.colTarifaCartao,
            this.colTotal,
            this.colTotalPago,
            this.colDataBaixa,
            this.colAtendente,
            this.colInativo,
            this.colObs,
            this.xcolIDDFiscal,
            this.xcolidAtendimento,
            this.xcolIDEmitente,
            this.colOrigem,
            this.colCadastro,
            this.colAtualizacao,
            this.xcolidContrato,
            this.xcolidObjeto,
            this.colContaFinanceira,
            this.xcolidCentro,
            this.colCodCentro,
            this.colCentro,
            this.colDescCartao,
            this.colDescBandeira,
            this.colOperacao});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(32, 31, 53);
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatCartoes.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatCartoes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatCartoes.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatCartoes.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatCartoes.Name = "dgvRelatCartoes";
            this.dgvRelatCartoes.ReadOnly = true;
            this.dgvRelatCartoes.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(88, 88, 88);
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatCartoes.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatCartoes.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatCartoes.Size = new System.Drawing.Size(513, 476);
            this.dgvRelatCartoes.TabIndex = 1;
            this.dgvRelatCartoes.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatCartoes_CellClick);
            this.dgvRelatCartoes.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatCartoes_CellFormatting);
            this.dgvRelatCartoes.SelectionChanged += new System.EventHandler(this.dgvRelatCartoes_SelectionChanged);
            this.dgvRelatCartoes.DoubleClick += new System.EventHandler(this.dgvRelatCartoes_DoubleClick);
            // 
            // colIDTitulo
            // 
            this.colIDTitulo.DataPropertyName = "idTitulo";
            this.colIDTitulo.HeaderText = "Código do título";
            this.colIDTitulo.Name = "colIDTitulo";
            this.colIDTitulo.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "emissao";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "d";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle5;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            // 
            // xcolIDGFinanceiro
            // 
            this.xcolIDGFinanceiro.DataPropertyName = "idgfinanceiro";
            this.xcolIDGFinanceiro.HeaderText = "IDGFinanceiro";
            this.xcolIDGFinanceiro.Name = "xcolIDGFinanceiro";
            this.xcolIDGFinanceiro.ReadOnly = true;
            this.xcolIDGFinanceiro.Visible = false;
            // 
            // colCodigoFinanceiro
            // 
            this.colCodigoFinanceiro.DataPropertyName = "codigo";
            this.colCodigoFinanceiro.HeaderText = "Código do G. Financeiro";
            this.colCodigoFinanceiro.Name = "colCodigoFinanceiro";
            this.colCodigoFinanceiro.ReadOnly = true;
            // 
            // xcolDescricaoFinanceiro
            // 
            this.xcolDescricaoFinanceiro.DataPropertyName = "descricao";
            this.xcolDescricaoFinanceiro.HeaderText = "GFinanceiro";
            this.xcolDescricaoFinanceiro.Name = "xcolDescricaoFinanceiro";
            this.xcolDescricaoFinanceiro.ReadOnly = true;
            this.xcolDescricaoFinanceiro.Visible = false;
            // 
            // colDescFullFinanceiro
            // 
            this.colDescFullFinanceiro.DataPropertyName = "descfull";
            this.colDescFullFinanceiro.HeaderText = "Descrição do G. Financeiro completa";
            this.colDescFullFinanceiro.Name = "colDescFullFinanceiro";
            this.colDescFullFinanceiro.ReadOnly = true;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "vencimento";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "d";
            dataGridViewCellStyle6.NullValue = null;
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle6;
            this.colVencimento.HeaderText = "Vencimento atual";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            // 
            // colNumControle
            // 
            this.colNumControle.DataPropertyName = "numcontrole";
            this.colNumControle.HeaderText = "Nº de Controle";
            this.colNumControle.Name = "colNumControle";
            this.colNumControle.ReadOnly = true;
            // 
            // colPortador
            // 
            this.colPortador.DataPropertyName = "portador";
            this.colPortador.HeaderText = "Portador";
            this.colPortador.Name = "colPortador";
            this.colPortador.ReadOnly = true;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            // 
            // colIDPessoa
            // 
            this.colIDPessoa.DataPropertyName = "idpessoa";
            this.colIDPessoa.HeaderText = "Código da Pessoa";
            this.colIDPessoa.Name = "colIDPessoa";
            this.colIDPessoa.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nome";
            this.colNome.HeaderText = "Nome da Pessoa";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colidAuxiliar
            // 
            this.colidAuxiliar.DataPropertyName = "idAuxiliar";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "0000000000";
            this.colidAuxiliar.DefaultCellStyle = dataGridViewCellStyle7;
            this.colidAuxiliar.HeaderText = "Identificação";
            this.colidAuxiliar.Name = "colidAuxiliar";
            this.colidAuxiliar.ReadOnly = true;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF/CNPJ";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            // 
            // colRGIE
            // 
            this.colRGIE.DataPropertyName = "IE";
            this.colRGIE.HeaderText = "RG/IE";
            this.colRGIE.Name = "colRGIE";
            this.colRGIE.ReadOnly = true;
            // 
            // colEmail
            // 
            this.colEmail.DataPropertyName = "Email";
            this.colEmail.HeaderText = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.ReadOnly = true;
            // 
            // colTelefone
            // 
            this.colTelefone.DataPropertyName = "Telefone";
            this.colTelefone.HeaderText = "Telefone(s)";
            this.colTelefone.Name = "colTelefone";
            this.colTelefone.ReadOnly = true;
            // 
            // colValor
            // 
            this.colValor.DataPropertyName = "valor";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N2";
            this.colValor.DefaultCellStyle = dataGridViewCellStyle8;
            this.colValor.HeaderText = "Valor";
            this.colValor.Name = "colValor";
            this.colValor.ReadOnly = true;
            // 
            // colTarifaCartao
            // 
            this.colTarifaCartao.DataPropertyName = "TarifaCartao";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N2";
            this.colTarifaCartao.DefaultCellStyle = dataGridViewCellStyle9;
            this.colTarifaCartao.HeaderText = "Tarifa cartão";
            this.colTarifaCartao.Name = "colTarifaCartao";
            this.colTarifaCartao.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "total";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle10;
            this.colTotal.HeaderText = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // colTotalPago
            // 
            this.colTotalPago.DataPropertyName = "totalpago";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N2";
            this.colTotalPago.DefaultCellStyle = dataGridViewCellStyle11;
            this.colTotalPago.HeaderText = "Total pago";
            this.colTotalPago.Name = "colTotalPago";
            this.colTotalPago.ReadOnly = true;
            // 
            // colDataBaixa
            // 
            this.colDataBaixa.DataPropertyName = "databaixa";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "G";
            dataGridViewCellStyle12.NullValue = null;
            this.colDataBaixa.DefaultCellStyle = dataGridViewCellStyle12;
            this.colDataBaixa.HeaderText = "Data da baixa";
            this.colDataBaixa.Name = "colDataBaixa";
            this.colDataBaixa.ReadOnly = true;
            // 
            // colAtendente
            // 
            this.colAtendente.DataPropertyName = "Atendente";
            this.colAtendente.HeaderText = "Nome do atendente";
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            // 
            // colInativo
            // 
            this.colInativo.DataPropertyName = "inativo";
            this.colInativo.HeaderText = "Inativo";
            this.colInativo.Name = "colInativo";
            this.colInativo.ReadOnly = true;
            // 
            // colObs
            // 
            this.colObs.DataPropertyName = "obs";
            this.colObs.HeaderText = "Observações";
            this.colObs.Name = "colObs";
            this.colObs.ReadOnly = true;
            // 
            // xcolIDDFiscal
            // 
            this.xcolIDDFiscal.DataPropertyName = "iddfiscal";
            this.xcolIDDFiscal.HeaderText = "idDFiscal";
            this.xcolIDDFiscal.Name = "xcolIDDFiscal";
            this.xcolIDDFiscal.ReadOnly = true;
            this.xcolIDDFiscal.Visible = false;
            // 
            // xcolidAtendimento
            // 
            this.xcolidAtendimento.DataPropertyName = "idAtendimento";
            this.xcolidAtendimento.HeaderText = "idAtendimento";
            this.xcolidAtendimento.Name = "xcolidAtendimento";
            this.xcolidAtendimento.ReadOnly = true;
            this.xcolidAtendimento.Visible = false;
            // 
            // xcolIDEmitente
            // 
            this.xcolIDEmitente.DataPropertyName = "idemitente";
            this.xcolIDEmitente.HeaderText = "idEmitente";
            this.xcolIDEmitente.Name = "xcolIDEmitente";
            this.xcolIDEmitente.ReadOnly = true;
            this.xcolIDEmitente.Visible = false;
            // 
            // colOrigem
            // 
            this.colOrigem.DataPropertyName = "Origem";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOrigem.DefaultCellStyle = dataGridViewCellStyle13;
            this.colOrigem.HeaderText = "Origem";
            this.colOrigem.Name = "colOrigem";
            this.colOrigem.ReadOnly = true;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "cadastro";
            dataGridViewCellStyle14.Format = "G";
            dataGridViewCellStyle14.NullValue = null;
            this.colCadastro.DefaultCellStyle = dataGridViewCellStyle14;
            this.colCadastro.HeaderText = "Data do Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "atualizacao";
            dataGridViewCellStyle15.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle15;
            this.colAtualizacao.HeaderText = "Data de Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // xcolidContrato
            // 
            this.xcolidContrato.DataPropertyName = "idContrato";
            this.xcolidContrato.HeaderText = "idContrato";
            this.xcolidContrato.Name = "xcolidContrato";
            this.xcolidContrato.ReadOnly = true;
            this.xcolidContrato.Visible = false;
            // 
            // xcolidObjeto
            // 
            this.xcolidObjeto.DataPropertyName = "idObjeto";
            this.xcolidObjeto.HeaderText = "idObjeto";
            this.xcolidObjeto.Name = "xcolidObjeto";
            this.xcolidObjeto.ReadOnly = true;
            this.xcolidObjeto.Visible = false;
            // 
            // colContaFinanceira
            // 
            this.colContaFinanceira.DataPropertyName = "ContaFinanceira";
            this.colContaFinanceira.HeaderText = "Conta financeira";
            this.colContaFinanceira.Name = "colContaFinanceira";
            this.colContaFinanceira.ReadOnly = true;
            // 
            // xcolidCentro
            // 
            this.xcolidCentro.DataPropertyName = "idCentro";
            this.xcolidCentro.HeaderText = "idCentro";
            this.xcolidCentro.Name = "xcolidCentro";
            this.xcolidCentro.ReadOnly = true;
            this.xcolidCentro.Visible = false;
            // 
            // colCodCentro
            // 
            this.colCodCentro.DataPropertyName = "CodCentro";
            this.colCodCentro.HeaderText = "Cód. Centro Custo";
            this.colCodCentro.Name = "colCodCentro";
            this.colCodCentro.ReadOnly = true;
            // 
            // colCentro
            // 
            this.colCentro.DataPropertyName = "Centro";
            this.colCentro.HeaderText = "Centro de Custo";
            this.colCentro.Name = "colCentro";
            this.colCentro.ReadOnly = true;
            // 
            // colDescCartao
            // 
            this.colDescCartao.DataPropertyName = "DescCartao";
            this.colDescCartao.HeaderText = "Descrição do cartão";
            this.colDescCartao.Name = "colDescCartao";
            this.colDescCartao.ReadOnly = true;
            // 
            // colDescBandeira
            // 
            this.colDescBandeira.DataPropertyName = "DescBandeira";
            this.colDescBandeira.HeaderText = "Bandeira";
            this.colDescBandeira.Name = "colDescBandeira";
            this.colDescBandeira.ReadOnly = true;
            // 
            // colOperacao
            // 
            this.colOperacao.DataPropertyName = "Operacao";
            this.colOperacao.HeaderText = "Operação";
            this.colOperacao.Name = "colOperacao";
            this.colOperacao.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 476);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(513, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 481);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(513, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(0, 505);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(805, 5);
            this.splitterControl1.TabIndex = 30;
            this.splitterControl1.TabStop = false;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tabContas;
            this.tabDetalhes.Size = new System.Drawing.Size(805, 228);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabContas,
            this.tpHistorico,
            this.tpOrigem});
            // 
            // tabContas
            // 
            this.tabContas.Controls.Add(this.lvTitulosPorPessoa);
            this.tabContas.Name = "tabContas";
            this.tabContas.Size = new System.Drawing.Size(799, 202);
            this.tabContas.Text = "Títulos não baixados vinculados a mesma pessoa";
            // 
            // lvTitulosPorPessoa
            // 
            this.lvTitulosPorPessoa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTitulosPorPessoa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcImagem,
            this.lvcidTitulo,
            this.lvcDocumento,
            this.lvcEmissao,
            this.lvcVencimento,
            this.lvcHistorico,
            this.lvcValor,
            this.lvcJuros,
            this.lvcMulta,
            this.lvcTxCartorio,
            this.lvcTxOutras,
            this.lvcTotal});
            this.lvTitulosPorPessoa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTitulosPorPessoa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTitulosPorPessoa.FullRowSelect = true;
            this.lvTitulosPorPessoa.GridLines = true;
            this.lvTitulosPorPessoa.HideSelection = false;
            this.lvTitulosPorPessoa.Location = new System.Drawing.Point(0, 0);
            this.lvTitulosPorPessoa.Name = "lvTitulosPorPessoa";
            this.lvTitulosPorPessoa.Size = new System.Drawing.Size(799, 202);
            this.lvTitulosPorPessoa.SmallImageList = this.imagens;
            this.lvTitulosPorPessoa.TabIndex = 2;
            this.lvTitulosPorPessoa.UseCompatibleStateImageBehavior = false;
            this.lvTitulosPorPessoa.View = System.Windows.Forms.View.Details;
            // 
            // lvcImagem
            // 
            this.lvcImagem.Text = "";
            this.lvcImagem.Width = 24;
            // 
            // lvcidTitulo
            // 
            this.lvcidTitulo.Text = "Código";
            this.lvcidTitulo.Width = 100;
            // 
            // lvcDocumento
            // 
            this.lvcDocumento.Text = "Documento";
            this.lvcDocumento.Width = 120;
            // 
            // lvcEmissao
            // 
            this.lvcEmissao.Text = "Emissão";
            this.lvcEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcEmissao.Width = 115;
            // 
            // lvcVencimento
            // 
            this.lvcVencimento.Text = "Vencimento";
            this.lvcVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcVencimento.Width = 75;
            // 
            // lvcHistorico
            // 
            this.lvcHistorico.Text = "Histórico";
            this.lvcHistorico.Width = 320;
            // 
            // lvcValor
            // 
            this.lvcValor.Text = "Valor";
            this.lvcValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValor.Width = 85;
            // 
            // lvcJuros
            // 
            this.lvcJuros.Text = "Juros";
            this.lvcJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcJuros.Width = 70;
            // 
            // lvcMulta
            // 
            this.lvcMulta.Text = "Multa";
            this.lvcMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcMulta.Width = 70;
            // 
            // lvcTxCartorio
            // 
            this.lvcTxCartorio.Text = "Taxas de cartório";
            this.lvcTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTxCartorio.Width = 70;
            // 
            // lvcTxOutras
            // 
            this.lvcTxOutras.Text = "Outras despesas";
            this.lvcTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTxOutras.Width = 70;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 85;
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "setaReceber.png");
            this.imagens.Images.SetKeyName(1, "setaPagar.png");
            this.imagens.Images.SetKeyName(2, "assinatura.png");
            this.imagens.Images.SetKeyName(3, "creditcards.png");
            // 
            // tpHistorico
            // 
            this.tpHistorico.Controls.Add(this.lvHistorico);
            this.tpHistorico.Name = "tpHistorico";
            this.tpHistorico.Size = new System.Drawing.Size(799, 202);
            this.tpHistorico.Text = "Histórico de alterações do título selecionado";
            // 
            // lvHistorico
            // 
            this.lvHistorico.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvHistorico.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvHidHistorico,
            this.lvHTipo,
            this.lvHDataHora,
            this.lvHidPessoa,
            this.lvHNomeP,
            this.lvHidUsuario,
            this.lvHNomeU,
            this.lvHDocumento,
            this.lvHVencimento,
            this.lvHDataBaixa,
            this.lvHHistorico,
            this.lvHValor,
            this.lvHJuros,
            this.lvHMulta,
            this.lvHDesconto,
            this.lvHTxCartorio,
            this.lvHTxOutras,
            this.lvHTotal,
            this.lvHTotalPago});
            this.lvHistorico.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvHistorico.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvHistorico.FullRowSelect = true;
            this.lvHistorico.GridLines = true;
            this.lvHistorico.HideSelection = false;
            this.lvHistorico.Location = new System.Drawing.Point(0, 0);
            this.lvHistorico.Name = "lvHistorico";
            this.lvHistorico.Size = new System.Drawing.Size(799, 202);
            this.lvHistorico.TabIndex = 4;
            this.lvHistorico.UseCompatibleStateImageBehavior = false;
            this.lvHistorico.View = System.Windows.Forms.View.Details;
            // 
            // lvHidHistorico
            // 
            this.lvHidHistorico.Text = "Nº";
            this.lvHidHistorico.Width = 35;
            // 
            // lvHTipo
            // 
            this.lvHTipo.Text = "Ação";
            this.lvHTipo.Width = 75;
            // 
            // lvHDataHora
            // 
            this.lvHDataHora.Text = "Ocorrência";
            this.lvHDataHora.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHDataHora.Width = 120;
            // 
            // lvHidPessoa
            // 
            this.lvHidPessoa.Text = "Cód. Pessoa";
            this.lvHidPessoa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHidPessoa.Width = 95;
            // 
            // lvHNomeP
            // 
            this.lvHNomeP.Text = "Nome atual do titular";
            this.lvHNomeP.Width = 200;
            // 
            // lvHidUsuario
            // 
            this.lvHidUsuario.Text = "Cód. Usuário";
            this.lvHidUsuario.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHidUsuario.Width = 95;
            // 
            // lvHNomeU
            // 
            this.lvHNomeU.Text = "Usuário que realizou a ação";
            this.lvHNomeU.Width = 200;
            // 
            // lvHDocumento
            // 
            this.lvHDocumento.Text = "Documento";
            this.lvHDocumento.Width = 125;
            // 
            // lvHVencimento
            // 
            this.lvHVencimento.Text = "Vencimento";
            this.lvHVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHVencimento.Width = 75;
            // 
            // lvHDataBaixa
            // 
            this.lvHDataBaixa.Text = "Data da baixa";
            this.lvHDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvHDataBaixa.Width = 120;
            // 
            // lvHHistorico
            // 
            this.lvHHistorico.Text = "Histórico";
            this.lvHHistorico.Width = 300;
            // 
            // lvHValor
            // 
            this.lvHValor.Text = "Valor";
            this.lvHValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvHValor.Width = 75;
            // 
            // lvHJuros
            // 
            this.lvHJuros.Text = "Juros";
            this.lvHJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHMulta
            // 
            this.lvHMulta.Text = "Multa";
            this.lvHMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHDesconto
            // 
            this.lvHDesconto.Text = "Desconto";
            this.lvHDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHTxCartorio
            // 
            this.lvHTxCartorio.Text = "Taxas de cartório";
            this.lvHTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHTxOutras
            // 
            this.lvHTxOutras.Text = "Outras despesas";
            this.lvHTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvHTotal
            // 
            this.lvHTotal.Text = "Total";
            this.lvHTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvHTotal.Width = 75;
            // 
            // lvHTotalPago
            // 
            this.lvHTotalPago.Text = "Total pago";
            this.lvHTotalPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvHTotalPago.Width = 75;
            // 
            // tpOrigem
            // 
            this.tpOrigem.Controls.Add(this.panel7);
            this.tpOrigem.Controls.Add(this.panel6);
            this.tpOrigem.Name = "tpOrigem";
            this.tpOrigem.Size = new System.Drawing.Size(799, 202);
            this.tpOrigem.Text = "Detalhes do Documento Fiscal / Atendimento";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.lvItens);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(0, 182);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(4);
            this.panel7.Size = new System.Drawing.Size(799, 20);
            this.panel7.TabIndex = 75;
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIDItem,
            this.lvcDescricao,
            this.lvcQuantidade,
            this.lvcValorUnitario,
            this.lvcDesconto,
            this.lvcAcrescimo,
            this.lvcTotalFinal});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(4, 4);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(791, 12);
            this.lvItens.TabIndex = 74;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.Width = 110;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQuantidade.Width = 100;
            // 
            // lvcValorUnitario
            // 
            this.lvcValorUnitario.Text = "Valor unitário";
            this.lvcValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorUnitario.Width = 110;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto total";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcDesconto.Width = 100;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo total";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAcrescimo.Width = 100;
            // 
            // lvcTotalFinal
            // 
            this.lvcTotalFinal.Text = "Total";
            this.lvcTotalFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotalFinal.Width = 110;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblNumero);
            this.panel6.Controls.Add(this.label3);
            this.panel6.Controls.Add(this.lblTotalItens);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Controls.Add(this.lblDataCancelamento);
            this.panel6.Controls.Add(this.lblAcrescimos);
            this.panel6.Controls.Add(this.lblDataCadastro);
            this.panel6.Controls.Add(this.label5);
            this.panel6.Controls.Add(this.labelControl3);
            this.panel6.Controls.Add(this.lblDescontos);
            this.panel6.Controls.Add(this.lblDataEmissao);
            this.panel6.Controls.Add(this.label20);
            this.panel6.Controls.Add(this.label17);
            this.panel6.Controls.Add(this.label9);
            this.panel6.Controls.Add(this.lblModelo);
            this.panel6.Controls.Add(this.label19);
            this.panel6.Controls.Add(this.label21);
            this.panel6.Controls.Add(this.label10);
            this.panel6.Controls.Add(this.lblSerie);
            this.panel6.Controls.Add(this.label18);
            this.panel6.Controls.Add(this.label22);
            this.panel6.Controls.Add(this.label11);
            this.panel6.Controls.Add(this.lblDestEmit);
            this.panel6.Controls.Add(this.lblTotalProd);
            this.panel6.Controls.Add(this.lblResponsavel);
            this.panel6.Controls.Add(this.labelControl2);
            this.panel6.Controls.Add(this.label13);
            this.panel6.Controls.Add(this.lblTotalServ);
            this.panel6.Controls.Add(this.lblChave);
            this.panel6.Controls.Add(this.lblTelefone);
            this.panel6.Controls.Add(this.label12);
            this.panel6.Controls.Add(this.lblTotalDoc);
            this.panel6.Controls.Add(this.label8);
            this.panel6.Controls.Add(this.lblEndereco);
            this.panel6.Controls.Add(this.lblDestinatario);
            this.panel6.Controls.Add(this.label15);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(799, 182);
            this.panel6.TabIndex = 73;
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.LinkBehavior = System.Windows.Forms.LinkBehavior.HoverUnderline;
            this.lblNumero.Location = new System.Drawing.Point(78, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Size = new System.Drawing.Size(16, 13);
            this.lblNumero.TabIndex = 72;
            this.lblNumero.TabStop = true;
            this.lblNumero.Text = "...";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 16);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.TabIndex = 36;
            this.label3.Text = "Número:";
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Location = new System.Drawing.Point(375, 112);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalItens.Size = new System.Drawing.Size(70, 17);
            this.lblTotalItens.TabIndex = 71;
            this.lblTotalItens.Text = "...";
            this.lblTotalItens.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 33);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label4.Size = new System.Drawing.Size(51, 17);
            this.label4.TabIndex = 37;
            this.label4.Text = "Modelo:";
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.AutoSize = true;
            this.lblDataCancelamento.Location = new System.Drawing.Point(153, 112);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCancelamento.Size = new System.Drawing.Size(16, 17);
            this.lblDataCancelamento.TabIndex = 54;
            this.lblDataCancelamento.Text = "...";
            // 
            // lblAcrescimos
            // 
            this.lblAcrescimos.Location = new System.Drawing.Point(598, 95);
            this.lblAcrescimos.Name = "lblAcrescimos";
            this.lblAcrescimos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblAcrescimos.Size = new System.Drawing.Size(70, 17);
            this.lblAcrescimos.TabIndex = 70;
            this.lblAcrescimos.Text = "...";
            this.lblAcrescimos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDataCadastro
            // 
            this.lblDataCadastro.AutoSize = true;
            this.lblDataCadastro.Location = new System.Drawing.Point(153, 95);
            this.lblDataCadastro.Name = "lblDataCadastro";
            this.lblDataCadastro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCadastro.Size = new System.Drawing.Size(16, 17);
            this.lblDataCadastro.TabIndex = 53;
            this.lblDataCadastro.Text = "...";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(37, 50);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 38;
            this.label5.Text = "Série:";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(5, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl3.Size = new System.Drawing.Size(777, 5);
            this.labelControl3.TabIndex = 55;
            // 
            // lblDescontos
            // 
            this.lblDescontos.Location = new System.Drawing.Point(598, 78);
            this.lblDescontos.Name = "lblDescontos";
            this.lblDescontos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDescontos.Size = new System.Drawing.Size(70, 17);
            this.lblDescontos.TabIndex = 69;
            this.lblDescontos.Text = "...";
            this.lblDescontos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(153, 78);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataEmissao.Size = new System.Drawing.Size(16, 17);
            this.lblDataEmissao.TabIndex = 52;
            this.lblDataEmissao.Text = "...";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(311, 78);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label20.Size = new System.Drawing.Size(58, 17);
            this.label20.TabIndex = 56;
            this.label20.Text = "Produtos:";
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(475, 112);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label17.Size = new System.Drawing.Size(116, 17);
            this.label17.TabIndex = 68;
            this.label17.Text = "Total do Documento:";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 112);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label9.Size = new System.Drawing.Size(128, 17);
            this.label9.TabIndex = 51;
            this.label9.Text = "Data do Cancelamento:";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(78, 33);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblModelo.Size = new System.Drawing.Size(16, 17);
            this.lblModelo.TabIndex = 40;
            this.lblModelo.Text = "...";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(317, 95);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label19.Size = new System.Drawing.Size(52, 17);
            this.label19.TabIndex = 57;
            this.label19.Text = "Serviços:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(524, 95);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label21.Size = new System.Drawing.Size(68, 17);
            this.label21.TabIndex = 67;
            this.label21.Text = "Acréscimos:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(47, 95);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 50;
            this.label10.Text = "Data do Cadastro:";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(78, 50);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblSerie.Size = new System.Drawing.Size(16, 17);
            this.lblSerie.TabIndex = 41;
            this.lblSerie.Text = "...";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(283, 112);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label18.Size = new System.Drawing.Size(85, 17);
            this.label18.TabIndex = 58;
            this.label18.Text = "Total dos Itens:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(528, 78);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label22.Size = new System.Drawing.Size(64, 17);
            this.label22.TabIndex = 66;
            this.label22.Text = "Descontos:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(52, 78);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label11.Size = new System.Drawing.Size(95, 17);
            this.label11.TabIndex = 49;
            this.label11.Text = "Data de Emissão:";
            // 
            // lblDestEmit
            // 
            this.lblDestEmit.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDestEmit.Location = new System.Drawing.Point(160, 16);
            this.lblDestEmit.Name = "lblDestEmit";
            this.lblDestEmit.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDestEmit.Size = new System.Drawing.Size(80, 17);
            this.lblDestEmit.TabIndex = 42;
            this.lblDestEmit.Text = "Destinatário:";
            this.lblDestEmit.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalProd
            // 
            this.lblTotalProd.Location = new System.Drawing.Point(375, 78);
            this.lblTotalProd.Name = "lblTotalProd";
            this.lblTotalProd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalProd.Size = new System.Drawing.Size(70, 17);
            this.lblTotalProd.TabIndex = 59;
            this.lblTotalProd.Text = "...";
            this.lblTotalProd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Location = new System.Drawing.Point(251, 157);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblResponsavel.Size = new System.Drawing.Size(16, 17);
            this.lblResponsavel.TabIndex = 65;
            this.lblResponsavel.Text = "...";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(5, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl2.Size = new System.Drawing.Size(777, 5);
            this.labelControl2.TabIndex = 48;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(182, 33);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label13.Size = new System.Drawing.Size(58, 17);
            this.label13.TabIndex = 43;
            this.label13.Text = "Endereço:";
            // 
            // lblTotalServ
            // 
            this.lblTotalServ.Location = new System.Drawing.Point(375, 95);
            this.lblTotalServ.Name = "lblTotalServ";
            this.lblTotalServ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalServ.Size = new System.Drawing.Size(70, 17);
            this.lblTotalServ.TabIndex = 60;
            this.lblTotalServ.Text = "...";
            this.lblTotalServ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(251, 140);
            this.lblChave.Name = "lblChave";
            this.lblChave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblChave.Size = new System.Drawing.Size(16, 17);
            this.lblChave.TabIndex = 64;
            this.lblChave.Text = "...";
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(246, 50);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTelefone.Size = new System.Drawing.Size(16, 17);
            this.lblTelefone.TabIndex = 47;
            this.lblTelefone.Text = "...";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(185, 50);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label12.Size = new System.Drawing.Size(54, 17);
            this.label12.TabIndex = 44;
            this.label12.Text = "Telefone:";
            // 
            // lblTotalDoc
            // 
            this.lblTotalDoc.Location = new System.Drawing.Point(598, 112);
            this.lblTotalDoc.Name = "lblTotalDoc";
            this.lblTotalDoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalDoc.Size = new System.Drawing.Size(70, 17);
            this.lblTotalDoc.TabIndex = 61;
            this.lblTotalDoc.Text = "...";
            this.lblTotalDoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 157);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label8.Size = new System.Drawing.Size(226, 17);
            this.label8.TabIndex = 63;
            this.label8.Text = "Responsável pela emissão do Documento:";
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(246, 33);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblEndereco.Size = new System.Drawing.Size(16, 17);
            this.lblEndereco.TabIndex = 46;
            this.lblEndereco.Text = "...";
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Location = new System.Drawing.Point(246, 16);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDestinatario.Size = new System.Drawing.Size(16, 17);
            this.lblDestinatario.TabIndex = 45;
            this.lblDestinatario.Text = "...";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(50, 140);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label15.Size = new System.Drawing.Size(195, 17);
            this.label15.TabIndex = 62;
            this.label15.Text = "Chave de Acesso / Número de Série:";
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 798);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1110, 26);
            this.pnDivisor2.TabIndex = 29;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1107, 24);
            this.pcStatus.TabIndex = 20;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblQtdRegistros.Location = new System.Drawing.Point(22, 2);
            this.lblQtdRegistros.Name = "lblQtdRegistros";
            this.lblQtdRegistros.Padding = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.lblQtdRegistros.Size = new System.Drawing.Size(300, 20);
            this.lblQtdRegistros.TabIndex = 1;
            this.lblQtdRegistros.Text = "...";
            this.lblQtdRegistros.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btAtualizar
            // 
            this.btAtualizar.BackColor = System.Drawing.Color.Transparent;
            this.btAtualizar.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAtualizar.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAtualizar.Dock = System.Windows.Forms.DockStyle.Left;
            this.btAtualizar.FlatAppearance.BorderSize = 0;
            this.btAtualizar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAtualizar.ForeColor = System.Drawing.Color.Navy;
            this.btAtualizar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.btAtualizar.ImagemClique = null;
            this.btAtualizar.ImagemFundo = null;
            this.btAtualizar.ImagemInativo = null;
            this.btAtualizar.ImagemMouse = null;
            this.btAtualizar.Location = new System.Drawing.Point(2, 2);
            this.btAtualizar.Name = "btAtualizar";
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Atualizar lista...";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip1);
            this.btAtualizar.TabIndex = 6;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1110, 30);
            this.pnFerramentas.TabIndex = 27;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(300, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos,
            this.mnuCartoes});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(300, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAlterar,
            this.mnuExcluir,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuBaixar,
            this.mnuDesfazerBaixa,
            this.toolStripSeparator2,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGF,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(230, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuExcluir
            // 
            this.mnuExcluir.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.mnuExcluir.Name = "mnuExcluir";
            this.mnuExcluir.ShortcutKeys = ((System.Windows.Forms.Keys)(((((System.Windows.Forms.Keys.RButton | System.Windows.Forms.Keys.MButton)
                        | System.Windows.Forms.Keys.Back)
                        | System.Windows.Forms.Keys.Space)
                        | System.Windows.Forms.Keys.Shift)));
            this.mnuExcluir.Size = new System.Drawing.Size(230, 22);
            this.mnuExcluir.Text = "Excluir";
            this.mnuExcluir.Click += new System.EventHandler(this.mnuExcluir_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.P | System.Windows.Forms.Keys.Control)));
            this.mnuImprimir.Size = new System.Drawing.Size(230, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(230, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.T | System.Windows.Forms.Keys.Control)));
            this.mnuTotais.Size = new System.Drawing.Size(230, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuBaixar
            // 
            this.mnuBaixar.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.mnuBaixar.Name = "mnuBaixar";
            this.mnuBaixar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuBaixar.Size = new System.Drawing.Size(230, 22);
            this.mnuBaixar.Text = "Baixar...";
            this.mnuBaixar.Click += new System.EventHandler(this.mnuBaixar_Click);
            // 
            // mnuDesfazerBaixa
            // 
            this.mnuDesfazerBaixa.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16x;
            this.mnuDesfazerBaixa.Name = "mnuDesfazerBaixa";
            this.mnuDesfazerBaixa.Size = new System.Drawing.Size(230, 22);
            this.mnuDesfazerBaixa.Text = "Desfazer a baixa...";
            this.mnuDesfazerBaixa.Click += new System.EventHandler(this.mnuDesfazerBaixa_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(230, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control)));
            this.mnuFiltrar.Size = new System.Drawing.Size(230, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(230, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(230, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGF
            // 
            this.mnuExibirGF.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGF.Name = "mnuExibirGF";
            this.mnuExibirGF.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGF.Size = new System.Drawing.Size(230, 22);
            this.mnuExibirGF.Text = "Exibir Grupo Financeiro...";
            this.mnuExibirGF.Click += new System.EventHandler(this.mnuExibirGF_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(227, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.F4 | System.Windows.Forms.Keys.Control)));
            this.mnuFechar.Size = new System.Drawing.Size(230, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator5,
            this.mnuTipoABaixar,
            this.mnuTipoBaixados,
            this.toolStripSeparator4,
            this.mnuTipoAVencer,
            this.mnuTipoVencidos,
            this.mnuTipoVencendoHoje,
            this.mnuTipoVencendoHojeAVencer,
            this.mnuTipoVencendoHojeVencidos,
            this.toolStripSeparator6,
            this.mnuTipoAtivos,
            this.mnuTipoInativos,
            this.mnuTipoAtivosInativos});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(48, 22);
            this.mnuTipos.Text = "Tipos";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuTipoABaixar
            // 
            this.mnuTipoABaixar.Name = "mnuTipoABaixar";
            this.mnuTipoABaixar.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoABaixar.Text = "a Baixar";
            this.mnuTipoABaixar.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoBaixados
            // 
            this.mnuTipoBaixados.Name = "mnuTipoBaixados";
            this.mnuTipoBaixados.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoBaixados.Text = "Baixados";
            this.mnuTipoBaixados.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuTipoAVencer
            // 
            this.mnuTipoAVencer.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuTipoAVencer.Name = "mnuTipoAVencer";
            this.mnuTipoAVencer.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoAVencer.Text = "a Vencer";
            this.mnuTipoAVencer.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencidos
            // 
            this.mnuTipoVencidos.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
            this.mnuTipoVencidos.Name = "mnuTipoVencidos";
            this.mnuTipoVencidos.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoVencidos.Text = "Vencidos";
            this.mnuTipoVencidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencendoHoje
            // 
            this.mnuTipoVencendoHoje.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuTipoVencendoHoje.Name = "mnuTipoVencendoHoje";
            this.mnuTipoVencendoHoje.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoVencendoHoje.Text = "Vencendo hoje";
            this.mnuTipoVencendoHoje.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencendoHojeAVencer
            // 
            this.mnuTipoVencendoHojeAVencer.Name = "mnuTipoVencendoHojeAVencer";
            this.mnuTipoVencendoHojeAVencer.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoVencendoHojeAVencer.Text = "Vencendo hoje e a vencer";
            this.mnuTipoVencendoHojeAVencer.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoVencendoHojeVencidos
            // 
            this.mnuTipoVencendoHojeVencidos.Name = "mnuTipoVencendoHojeVencidos";
            this.mnuTipoVencendoHojeVencidos.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoVencendoHojeVencidos.Text = "Vencendo hoje e vencidos";
            this.mnuTipoVencendoHojeVencidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(208, 6);
            // 
            // mnuTipoAtivos
            // 
            this.mnuTipoAtivos.Checked = true;
            this.mnuTipoAtivos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoAtivos.Name = "mnuTipoAtivos";
            this.mnuTipoAtivos.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoAtivos.Text = "Ativos";
            this.mnuTipoAtivos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoInativos
            // 
            this.mnuTipoInativos.Name = "mnuTipoInativos";
            this.mnuTipoInativos.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoInativos.Text = "Inativos";
            this.mnuTipoInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuTipoAtivosInativos
            // 
            this.mnuTipoAtivosInativos.Name = "mnuTipoAtivosInativos";
            this.mnuTipoAtivosInativos.Size = new System.Drawing.Size(211, 22);
            this.mnuTipoAtivosInativos.Text = "Ativos e Inativos";
            this.mnuTipoAtivosInativos.Click += new System.EventHandler(this.Ativos_Click);
            // 
            // mnuCartoes
            // 
            this.mnuCartoes.Name = "mnuCartoes";
            this.mnuCartoes.Size = new System.Drawing.Size(59, 22);
            this.mnuCartoes.Text = "Cartões";
            // 
            // lblTitulo
            // 
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(255, 128, 0);
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1110, 30);
            this.lblTitulo.TabIndex = 28;
            this.lblTitulo.Text = "Relação de Recebimentos em Cartão";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.xtraTabControl1);
            this.panel2.Controls.Add(this.divisorTotais);
            this.panel2.Controls.Add(this.tabTotais);
            this.panel2.Controls.Add(this.splitterControl1);
            this.panel2.Controls.Add(this.panel5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(310, 60);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(805, 738);
            this.panel2.TabIndex = 31;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(523, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 505);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(528, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(277, 505);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(271, 479);
            this.tpTotais.Text = "Totais";
            // 
            // lvTotais
            // 
            this.lvTotais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisDescricao,
            this.lvcTotaisValor});
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTotais.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvTotais.FullRowSelect = true;
            this.lvTotais.GridLines = true;
            this.lvTotais.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTotais.HideSelection = false;
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(271, 479);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 170;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.tabDetalhes);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 510);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(805, 228);
            this.panel5.TabIndex = 31;
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(300, 738);
            this.pnTreeView.TabIndex = 32;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 0);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(300, 735);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos Financeiros";
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(305, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 738);
            this.scDivisor.TabIndex = 33;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 102);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 0;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
            this.gpPeriodo.VisibleChanged += new System.EventHandler(this.gpPeriodo_VisibleChanged);
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtDataFim);
            this.panel3.Controls.Add(this.txtDataIni);
            this.panel3.Controls.Add(this.label2);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel3.Location = new System.Drawing.Point(18, 81);
            this.panel3.Name = "panel3";
            this.panel3.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel3.Size = new System.Drawing.Size(144, 43);
            this.panel3.TabIndex = 1;
            // 
            // txtDataFim
            // 
            this.txtDataFim.AceitarEditar = true;
            this.txtDataFim.AceitarVazio = true;
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataFim.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFim.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataFim.EnterToTab = true;
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(0);
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.txtDataIni.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIni.Dock = System.Windows.Forms.DockStyle.Left;
            this.txtDataIni.EnterToTab = true;
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(0);
            this.txtDataIni.ValorNullable = null;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(0, 0);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label2.Size = new System.Drawing.Size(125, 16);
            this.label2.TabIndex = 1;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 0;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColor = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(255, 255, 192);
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(240, 240, 240);
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Data da baixa",
            "Emissão",
            "Vencimento",
            "Data do cadastro",
            "Data de atualização"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 0;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 0;
            this.label1.Text = "Filtrar por:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 3;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // ctrRelatCartoes
            // 
            this.AccessibleName = "Relação de Cartões";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatCartoes";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1117, 824);
            this.Load += new System.EventHandler(this.ctrRelatCartoes_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatCartoes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabContas.ResumeLayout(false);
            this.tpHistorico.ResumeLayout(false);
            this.tpOrigem.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatCartoes;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.SplitterControl splitterControl1;
        private DevExpress.XtraTab.XtraTabControl tabDetalhes;
        private DevExpress.XtraTab.XtraTabPage tabContas;
        private System.Windows.Forms.Panel pnDivisor2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuExcluir;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor1;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuBaixar;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuExibirGF;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Panel pnTreeView;
        private DevExpress.XtraEditors.SplitterControl scDivisor;
        private DevExpress.XtraEditors.GroupControl gcGrupos;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuDesfazerBaixa;
        private System.Windows.Forms.ToolStripMenuItem mnuTipos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoTodos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoABaixar;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoBaixados;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAVencer;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencidos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencendoHoje;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoInativos;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoAtivosInativos;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ListView lvTitulosPorPessoa;
        private System.Windows.Forms.ColumnHeader lvcImagem;
        private System.Windows.Forms.ColumnHeader lvcidTitulo;
        private System.Windows.Forms.ColumnHeader lvcDocumento;
        private System.Windows.Forms.ColumnHeader lvcEmissao;
        private System.Windows.Forms.ColumnHeader lvcVencimento;
        private System.Windows.Forms.ColumnHeader lvcHistorico;
        private System.Windows.Forms.ColumnHeader lvcValor;
        private System.Windows.Forms.ColumnHeader lvcJuros;
        private System.Windows.Forms.ColumnHeader lvcMulta;
        private System.Windows.Forms.ColumnHeader lvcTotal;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zBotao btAtualizar;
        private DevExpress.XtraTab.XtraTabPage tpHistorico;
        private System.Windows.Forms.ListView lvHistorico;
        private System.Windows.Forms.ColumnHeader lvHidHistorico;
        private System.Windows.Forms.ColumnHeader lvHTipo;
        private System.Windows.Forms.ColumnHeader lvHDataHora;
        private System.Windows.Forms.ColumnHeader lvHidPessoa;
        private System.Windows.Forms.ColumnHeader lvHNomeP;
        private System.Windows.Forms.ColumnHeader lvHidUsuario;
        private System.Windows.Forms.ColumnHeader lvHNomeU;
        private System.Windows.Forms.ColumnHeader lvHDocumento;
        private System.Windows.Forms.ColumnHeader lvHVencimento;
        private System.Windows.Forms.ColumnHeader lvHDataBaixa;
        private System.Windows.Forms.ColumnHeader lvHHistorico;
        private System.Windows.Forms.ColumnHeader lvHValor;
        private System.Windows.Forms.ColumnHeader lvHJuros;
        private System.Windows.Forms.ColumnHeader lvHMulta;
        private System.Windows.Forms.ColumnHeader lvHDesconto;
        private System.Windows.Forms.ColumnHeader lvHTotal;
        private System.Windows.Forms.ColumnHeader lvHTotalPago;
        private System.Windows.Forms.ColumnHeader lvcTxCartorio;
        private System.Windows.Forms.ColumnHeader lvcTxOutras;
        private System.Windows.Forms.ColumnHeader lvHTxCartorio;
        private System.Windows.Forms.ColumnHeader lvHTxOutras;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencendoHojeAVencer;
        private System.Windows.Forms.ToolStripMenuItem mnuTipoVencendoHojeVencidos;
        private DevExpress.XtraTab.XtraTabPage tpOrigem;
        private System.Windows.Forms.Label lblTotalItens;
        private System.Windows.Forms.Label lblAcrescimos;
        private System.Windows.Forms.Label lblDescontos;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label lblResponsavel;
        private System.Windows.Forms.Label lblChave;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label lblTotalDoc;
        private System.Windows.Forms.Label lblTotalServ;
        private System.Windows.Forms.Label lblTotalProd;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Label lblDataCancelamento;
        private System.Windows.Forms.Label lblDataCadastro;
        private System.Windows.Forms.Label lblDataEmissao;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Label lblTelefone;
        private System.Windows.Forms.Label lblEndereco;
        private System.Windows.Forms.Label lblDestinatario;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label lblDestEmit;
        private System.Windows.Forms.Label lblSerie;
        private System.Windows.Forms.Label lblModelo;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.LinkLabel lblNumero;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.ListView lvItens;
        private System.Windows.Forms.ColumnHeader lvcIDItem;
        private System.Windows.Forms.ColumnHeader lvcDescricao;
        private System.Windows.Forms.ColumnHeader lvcQuantidade;
        private System.Windows.Forms.ColumnHeader lvcValorUnitario;
        private System.Windows.Forms.ColumnHeader lvcDesconto;
        private System.Windows.Forms.ColumnHeader lvcAcrescimo;
        private System.Windows.Forms.ColumnHeader lvcTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDGFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolDescricaoFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescFullFinanceiro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRGIE;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmail;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTelefone;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTarifaCartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataBaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtendente;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObs;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDDFiscal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidAtendimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDEmitente;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrigem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidContrato;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidObjeto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colContaFinanceira;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCentro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescCartao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescBandeira;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOperacao;
        private System.Windows.Forms.ToolStripMenuItem mnuCartoes;
    }
}
