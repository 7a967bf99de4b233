namespace GENOMA.UserInterface
{
	public partial class ctrRelatItensRetirados : System.Windows.Forms.UserControl
	{
        #region Código gerado pelo Windows Form Designer

        #region "Declarações"

        private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatItensRetirados));
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle21 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle23 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle24 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle25 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle26 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle29 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle30 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle31 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle32 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle33 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle34 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle35 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle36 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle37 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle38 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle39 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle40 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle41 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle42 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle43 = new System.Windows.Forms.DataGridViewCellStyle();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirGrupo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRequisicao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirGGS = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipo00 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo01 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo02 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo03 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo04 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo05 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo06 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo07 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo08 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo09 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo10 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipo99 = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemCupomFiscal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemNotaFiscal = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemCupomNota = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOrigemRefenciado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemNaoReferenciado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemRefNaoRef = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOrigemFaturado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemNaoFaturado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOrigemFaturadoNaoFaturado = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuOrigemVendas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatusAutorizados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusCancelados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusProcessamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusDenegados = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusOutros = new System.Windows.Forms.ToolStripMenuItem();
            this.pnTreeView = new System.Windows.Forms.Panel();
            this.gcGrupos = new DevExpress.XtraEditors.GroupControl();
            this.tvGrupos = new System.Windows.Forms.TreeView();
            this.scDivisor2 = new DevExpress.XtraEditors.SplitterControl();
            this.gcGeneros = new DevExpress.XtraEditors.GroupControl();
            this.tvGeneros = new System.Windows.Forms.TreeView();
            this.panel5 = new System.Windows.Forms.Panel();
            this.gpCFOPs = new DevExpress.XtraEditors.GroupControl();
            this.panel6 = new System.Windows.Forms.Panel();
            this.listCFOP = new System.Windows.Forms.CheckedListBox();
            this.btAplicaFiltroCFOP = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tabVinculados = new DevExpress.XtraTab.XtraTabPage();
            this.lvVinculados = new System.Windows.Forms.ListView();
            this.lvcidDFiscalItem = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcidItem = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcDescricao = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcQuantidade = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcValUnitario = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcSubTotal = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcAcrescimo = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcDesconto = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcValUnitarioFinal = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcValTotalFinal = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.lvcCFOP = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.tpFinanceiro = new DevExpress.XtraTab.XtraTabPage();
            this.listFinanceiro = new System.Windows.Forms.ListView();
            this.lvcFTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcFDescConta = new System.Windows.Forms.ColumnHeader();
            this.lvcFEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvcFDocumento = new System.Windows.Forms.ColumnHeader();
            this.lvcFHistorico = new System.Windows.Forms.ColumnHeader();
            this.lvcFVencimento = new System.Windows.Forms.ColumnHeader();
            this.lvcFValor = new System.Windows.Forms.ColumnHeader();
            this.lvcFJuros = new System.Windows.Forms.ColumnHeader();
            this.lvcFMulta = new System.Windows.Forms.ColumnHeader();
            this.lvcFTxCartorio = new System.Windows.Forms.ColumnHeader();
            this.lvcFTxOutras = new System.Windows.Forms.ColumnHeader();
            this.lvcFDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotalPago = new System.Windows.Forms.ColumnHeader();
            this.lvcFDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.tpDocFiscal = new DevExpress.XtraTab.XtraTabPage();
            this.lblTotalItens = new System.Windows.Forms.Label();
            this.lblAcrescimos = new System.Windows.Forms.Label();
            this.lblDescontos = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.lblResponsavel = new System.Windows.Forms.Label();
            this.lblChave = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.lblTotalDoc = new System.Windows.Forms.Label();
            this.lblTotalServ = new System.Windows.Forms.Label();
            this.lblTotalProd = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.lblDataCancelamento = new System.Windows.Forms.Label();
            this.lblDataCadastro = new System.Windows.Forms.Label();
            this.lblDataEmissao = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.lblTelefone = new System.Windows.Forms.Label();
            this.lblEndereco = new System.Windows.Forms.Label();
            this.lblDestinatario = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.lblSerie = new System.Windows.Forms.Label();
            this.lblModelo = new System.Windows.Forms.Label();
            this.lblNumero = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.scDivisor = new DevExpress.XtraEditors.SplitterControl();
            this.splitterControl1 = new DevExpress.XtraEditors.SplitterControl();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatItensRetirados = new zFerramentas.zGrade();
            this.colTipoDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colReferencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescMarca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedioTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValUnitarioFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValTotalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalProduto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalServico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMargemCusto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMargemCustoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeguro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOutras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colICMSST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPercAcrescimo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoRealUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoRealTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdDFiscal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidDFiscalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPedCompraItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraSaida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHoraEntrada = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIdResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeResponsavel = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colModelo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSerie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChaveNFe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colStatus = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipoDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCFOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFoneRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFoneCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCelular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescCFOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNatureza = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTIPI = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCodGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescGrupo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtendente = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTecnico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolCancelado = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colNFRef = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLocalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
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
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTreeView.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).BeginInit();
            this.gcGrupos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).BeginInit();
            this.gcGeneros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCFOPs)).BeginInit();
            this.gpCFOPs.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tabVinculados.SuspendLayout();
            this.tpFinanceiro.SuspendLayout();
            this.tpDocFiscal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensRetirados)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Empty;
            this.imageList1.Images.SetKeyName(0, "btCinza.png");
            this.imageList1.Images.SetKeyName(1, "btVerde.png");
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1033, 30);
            this.lblTitulo.TabIndex = 23;
            this.lblTitulo.Text = "Relação de Itens Retirados";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1033, 30);
            this.pnFerramentas.TabIndex = 24;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(475, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos,
            this.mnuOrigem,
            this.mnuStatus});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(475, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuImprimir,
            this.mnuImprimirGrupo,
            this.mnuExportaExcel,
            this.mnuRequisicao,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuExibirGGS,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(339, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirGrupo
            // 
            this.mnuImprimirGrupo.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimirGrupo.Name = "mnuImprimirGrupo";
            this.mnuImprimirGrupo.Size = new System.Drawing.Size(339, 22);
            this.mnuImprimirGrupo.Text = "Imprimir por Grupo e Subgrupo...";
            this.mnuImprimirGrupo.Click += new System.EventHandler(this.mnuImprimirGrupo_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(339, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuRequisicao
            // 
            this.mnuRequisicao.Image = global::GENOMA.UserInterface.Properties.Resources.Atendimento;
            this.mnuRequisicao.Name = "mnuRequisicao";
            this.mnuRequisicao.Size = new System.Drawing.Size(339, 22);
            this.mnuRequisicao.Text = "Requisição de Compra...";
            this.mnuRequisicao.Click += new System.EventHandler(this.mnuRequisicao_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(339, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(336, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(339, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(339, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(339, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(339, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuExibirGGS
            // 
            this.mnuExibirGGS.Image = global::GENOMA.UserInterface.Properties.Resources.treeView;
            this.mnuExibirGGS.Name = "mnuExibirGGS";
            this.mnuExibirGGS.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuExibirGGS.Size = new System.Drawing.Size(339, 22);
            this.mnuExibirGGS.Text = "Exibir Gêneros, CFOP\'s, Grupos e Subgrupos...";
            this.mnuExibirGGS.Click += new System.EventHandler(this.mnuExibirGGS_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(336, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(339, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipo00,
            this.mnuTipo01,
            this.mnuTipo02,
            this.mnuTipo03,
            this.mnuTipo04,
            this.mnuTipo05,
            this.mnuTipo06,
            this.mnuTipo07,
            this.mnuTipo08,
            this.mnuTipo09,
            this.mnuTipo10,
            this.mnuTipo99});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(43, 22);
            this.mnuTipos.Text = "&Tipo";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(241, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(238, 6);
            // 
            // mnuTipo00
            // 
            this.mnuTipo00.Name = "mnuTipo00";
            this.mnuTipo00.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo00.Text = "00 – Mercadoria para revenda";
            this.mnuTipo00.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo01
            // 
            this.mnuTipo01.Name = "mnuTipo01";
            this.mnuTipo01.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo01.Text = "01 – Matéria-prima";
            this.mnuTipo01.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo02
            // 
            this.mnuTipo02.Name = "mnuTipo02";
            this.mnuTipo02.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo02.Text = "02 – Embalagem";
            this.mnuTipo02.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo03
            // 
            this.mnuTipo03.Name = "mnuTipo03";
            this.mnuTipo03.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo03.Text = "03 – Produto em processo";
            this.mnuTipo03.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo04
            // 
            this.mnuTipo04.Name = "mnuTipo04";
            this.mnuTipo04.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo04.Text = "04 – Produto acabado";
            this.mnuTipo04.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo05
            // 
            this.mnuTipo05.Name = "mnuTipo05";
            this.mnuTipo05.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo05.Text = "05 – Subproduto";
            this.mnuTipo05.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo06
            // 
            this.mnuTipo06.Name = "mnuTipo06";
            this.mnuTipo06.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo06.Text = "06 – Produto intermediário";
            this.mnuTipo06.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo07
            // 
            this.mnuTipo07.Name = "mnuTipo07";
            this.mnuTipo07.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo07.Text = "07 – Material de uso e consumo";
            this.mnuTipo07.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo08
            // 
            this.mnuTipo08.Name = "mnuTipo08";
            this.mnuTipo08.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo08.Text = "08 – Ativo imobilizado";
            this.mnuTipo08.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo09
            // 
            this.mnuTipo09.Name = "mnuTipo09";
            this.mnuTipo09.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo09.Text = "09 – Serviços";
            this.mnuTipo09.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo10
            // 
            this.mnuTipo10.Name = "mnuTipo10";
            this.mnuTipo10.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo10.Text = "10 – Outros insumos";
            this.mnuTipo10.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipo99
            // 
            this.mnuTipo99.Name = "mnuTipo99";
            this.mnuTipo99.Size = new System.Drawing.Size(241, 22);
            this.mnuTipo99.Text = "99 – Outras";
            this.mnuTipo99.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuOrigem
            // 
            this.mnuOrigem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOrigemCupomFiscal,
            this.mnuOrigemNotaFiscal,
            this.mnuOrigemCupomNota,
            this.toolStripSeparator4,
            this.mnuOrigemRefenciado,
            this.mnuOrigemNaoReferenciado,
            this.mnuOrigemRefNaoRef,
            this.toolStripSeparator5,
            this.mnuOrigemFaturado,
            this.mnuOrigemNaoFaturado,
            this.mnuOrigemFaturadoNaoFaturado,
            this.toolStripSeparator6,
            this.mnuOrigemVendas});
            this.mnuOrigem.Name = "mnuOrigem";
            this.mnuOrigem.Size = new System.Drawing.Size(59, 22);
            this.mnuOrigem.Text = "Orige&m";
            // 
            // mnuOrigemCupomFiscal
            // 
            this.mnuOrigemCupomFiscal.Name = "mnuOrigemCupomFiscal";
            this.mnuOrigemCupomFiscal.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemCupomFiscal.Text = "Cupom Fiscal/NFC-e";
            this.mnuOrigemCupomFiscal.Click += new System.EventHandler(this.Origem_Click);
            // 
            // mnuOrigemNotaFiscal
            // 
            this.mnuOrigemNotaFiscal.Name = "mnuOrigemNotaFiscal";
            this.mnuOrigemNotaFiscal.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemNotaFiscal.Text = "Nota Fiscal";
            this.mnuOrigemNotaFiscal.Click += new System.EventHandler(this.Origem_Click);
            // 
            // mnuOrigemCupomNota
            // 
            this.mnuOrigemCupomNota.Checked = true;
            this.mnuOrigemCupomNota.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuOrigemCupomNota.Name = "mnuOrigemCupomNota";
            this.mnuOrigemCupomNota.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemCupomNota.Text = "Cupom e Nota Fiscal";
            this.mnuOrigemCupomNota.Click += new System.EventHandler(this.Origem_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuOrigemRefenciado
            // 
            this.mnuOrigemRefenciado.Name = "mnuOrigemRefenciado";
            this.mnuOrigemRefenciado.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemRefenciado.Text = "Referenciado";
            this.mnuOrigemRefenciado.Click += new System.EventHandler(this.Origem_Click);
            // 
            // mnuOrigemNaoReferenciado
            // 
            this.mnuOrigemNaoReferenciado.Name = "mnuOrigemNaoReferenciado";
            this.mnuOrigemNaoReferenciado.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemNaoReferenciado.Text = "Não referenciado";
            this.mnuOrigemNaoReferenciado.Click += new System.EventHandler(this.Origem_Click);
            // 
            // mnuOrigemRefNaoRef
            // 
            this.mnuOrigemRefNaoRef.Checked = true;
            this.mnuOrigemRefNaoRef.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuOrigemRefNaoRef.Name = "mnuOrigemRefNaoRef";
            this.mnuOrigemRefNaoRef.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemRefNaoRef.Text = "Referenciado e não referenciado";
            this.mnuOrigemRefNaoRef.Click += new System.EventHandler(this.Origem_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuOrigemFaturado
            // 
            this.mnuOrigemFaturado.Name = "mnuOrigemFaturado";
            this.mnuOrigemFaturado.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemFaturado.Text = "Faturados";
            this.mnuOrigemFaturado.Click += new System.EventHandler(this.Origem_Click);
            // 
            // mnuOrigemNaoFaturado
            // 
            this.mnuOrigemNaoFaturado.Name = "mnuOrigemNaoFaturado";
            this.mnuOrigemNaoFaturado.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemNaoFaturado.Text = "Não faturados";
            this.mnuOrigemNaoFaturado.Click += new System.EventHandler(this.Origem_Click);
            // 
            // mnuOrigemFaturadoNaoFaturado
            // 
            this.mnuOrigemFaturadoNaoFaturado.Checked = true;
            this.mnuOrigemFaturadoNaoFaturado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuOrigemFaturadoNaoFaturado.Name = "mnuOrigemFaturadoNaoFaturado";
            this.mnuOrigemFaturadoNaoFaturado.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemFaturadoNaoFaturado.Text = "Faturados e não faturados";
            this.mnuOrigemFaturadoNaoFaturado.Click += new System.EventHandler(this.Origem_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(241, 6);
            // 
            // mnuOrigemVendas
            // 
            this.mnuOrigemVendas.Name = "mnuOrigemVendas";
            this.mnuOrigemVendas.Size = new System.Drawing.Size(244, 22);
            this.mnuOrigemVendas.Text = "Vendas";
            this.mnuOrigemVendas.Click += new System.EventHandler(this.Origem_Click);
            // 
            // mnuStatus
            // 
            this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusTodos,
            this.toolStripSeparator3,
            this.mnuStatusAutorizados,
            this.mnuStatusCancelados,
            this.mnuStatusProcessamento,
            this.mnuStatusDenegados,
            this.mnuStatusOutros});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "&Status";
            // 
            // mnuStatusTodos
            // 
            this.mnuStatusTodos.Checked = true;
            this.mnuStatusTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusTodos.Name = "mnuStatusTodos";
            this.mnuStatusTodos.Size = new System.Drawing.Size(175, 22);
            this.mnuStatusTodos.Text = "(Todos)";
            this.mnuStatusTodos.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(172, 6);
            // 
            // mnuStatusAutorizados
            // 
            this.mnuStatusAutorizados.Image = global::GENOMA.UserInterface.Properties.Resources.btVerde;
            this.mnuStatusAutorizados.Name = "mnuStatusAutorizados";
            this.mnuStatusAutorizados.Size = new System.Drawing.Size(175, 22);
            this.mnuStatusAutorizados.Text = "Autorizados";
            this.mnuStatusAutorizados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusCancelados
            // 
            this.mnuStatusCancelados.Image = global::GENOMA.UserInterface.Properties.Resources.btVermelho;
            this.mnuStatusCancelados.Name = "mnuStatusCancelados";
            this.mnuStatusCancelados.Size = new System.Drawing.Size(175, 22);
            this.mnuStatusCancelados.Text = "Cancelados";
            this.mnuStatusCancelados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusProcessamento
            // 
            this.mnuStatusProcessamento.Image = global::GENOMA.UserInterface.Properties.Resources.btAzul;
            this.mnuStatusProcessamento.Name = "mnuStatusProcessamento";
            this.mnuStatusProcessamento.Size = new System.Drawing.Size(175, 22);
            this.mnuStatusProcessamento.Text = "Em Processamento";
            this.mnuStatusProcessamento.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusDenegados
            // 
            this.mnuStatusDenegados.Image = global::GENOMA.UserInterface.Properties.Resources.btRoxo;
            this.mnuStatusDenegados.Name = "mnuStatusDenegados";
            this.mnuStatusDenegados.Size = new System.Drawing.Size(175, 22);
            this.mnuStatusDenegados.Text = "Denegados";
            this.mnuStatusDenegados.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // mnuStatusOutros
            // 
            this.mnuStatusOutros.Name = "mnuStatusOutros";
            this.mnuStatusOutros.Size = new System.Drawing.Size(175, 22);
            this.mnuStatusOutros.Text = "Outros";
            this.mnuStatusOutros.Click += new System.EventHandler(this.ClickStatus_Click);
            // 
            // pnTreeView
            // 
            this.pnTreeView.Controls.Add(this.gcGrupos);
            this.pnTreeView.Controls.Add(this.scDivisor2);
            this.pnTreeView.Controls.Add(this.gcGeneros);
            this.pnTreeView.Controls.Add(this.panel5);
            this.pnTreeView.Controls.Add(this.gpCFOPs);
            this.pnTreeView.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnTreeView.Location = new System.Drawing.Point(5, 60);
            this.pnTreeView.Name = "pnTreeView";
            this.pnTreeView.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnTreeView.Size = new System.Drawing.Size(247, 514);
            this.pnTreeView.TabIndex = 25;
            this.pnTreeView.Visible = false;
            // 
            // gcGrupos
            // 
            this.gcGrupos.Controls.Add(this.tvGrupos);
            this.gcGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGrupos.Location = new System.Drawing.Point(0, 179);
            this.gcGrupos.Name = "gcGrupos";
            this.gcGrupos.Size = new System.Drawing.Size(170, 332);
            this.gcGrupos.TabIndex = 16;
            this.gcGrupos.Text = "Grupos e Subgrupos";
            // 
            // tvGrupos
            // 
            this.tvGrupos.BackColor = System.Drawing.Color.White;
            this.tvGrupos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGrupos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGrupos.ImageIndex = 0;
            this.tvGrupos.ImageList = this.imageList1;
            this.tvGrupos.Location = new System.Drawing.Point(2, 22);
            this.tvGrupos.Name = "tvGrupos";
            this.tvGrupos.SelectedImageIndex = 1;
            this.tvGrupos.Size = new System.Drawing.Size(166, 308);
            this.tvGrupos.TabIndex = 0;
            this.tvGrupos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGrupos_AfterSelect);
            // 
            // scDivisor2
            // 
            this.scDivisor2.Dock = System.Windows.Forms.DockStyle.Top;
            this.scDivisor2.Location = new System.Drawing.Point(0, 174);
            this.scDivisor2.Name = "scDivisor2";
            this.scDivisor2.Size = new System.Drawing.Size(170, 5);
            this.scDivisor2.TabIndex = 18;
            this.scDivisor2.TabStop = false;
            // 
            // gcGeneros
            // 
            this.gcGeneros.Controls.Add(this.tvGeneros);
            this.gcGeneros.Dock = System.Windows.Forms.DockStyle.Top;
            this.gcGeneros.Location = new System.Drawing.Point(0, 0);
            this.gcGeneros.Name = "gcGeneros";
            this.gcGeneros.Size = new System.Drawing.Size(170, 174);
            this.gcGeneros.TabIndex = 17;
            this.gcGeneros.Text = "Gêneros";
            // 
            // tvGeneros
            // 
            this.tvGeneros.BackColor = System.Drawing.Color.White;
            this.tvGeneros.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvGeneros.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvGeneros.ImageIndex = 0;
            this.tvGeneros.ImageList = this.imageList1;
            this.tvGeneros.Location = new System.Drawing.Point(2, 22);
            this.tvGeneros.Name = "tvGeneros";
            this.tvGeneros.SelectedImageIndex = 1;
            this.tvGeneros.Size = new System.Drawing.Size(166, 150);
            this.tvGeneros.TabIndex = 0;
            this.tvGeneros.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvGeneros_AfterSelect);
            // 
            // panel5
            // 
            this.panel5.Dock = System.Windows.Forms.DockStyle.Right;
            this.panel5.Location = new System.Drawing.Point(170, 0);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(5, 511);
            this.panel5.TabIndex = 20;
            // 
            // gpCFOPs
            // 
            this.gpCFOPs.Appearance.BackColor = System.Drawing.Color.White;
            this.gpCFOPs.Appearance.Options.UseBackColor = true;
            this.gpCFOPs.Controls.Add(this.panel6);
            this.gpCFOPs.Controls.Add(this.btAplicaFiltroCFOP);
            this.gpCFOPs.Dock = System.Windows.Forms.DockStyle.Right;
            this.gpCFOPs.Location = new System.Drawing.Point(175, 0);
            this.gpCFOPs.Name = "gpCFOPs";
            this.gpCFOPs.Size = new System.Drawing.Size(72, 511);
            this.gpCFOPs.TabIndex = 19;
            this.gpCFOPs.Text = "CFOP\'s";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.listCFOP);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel6.Location = new System.Drawing.Point(2, 22);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(68, 464);
            this.panel6.TabIndex = 1;
            // 
            // listCFOP
            // 
            this.listCFOP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listCFOP.CheckOnClick = true;
            this.listCFOP.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCFOP.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCFOP.FormattingEnabled = true;
            this.listCFOP.Location = new System.Drawing.Point(0, 0);
            this.listCFOP.Name = "listCFOP";
            this.listCFOP.Size = new System.Drawing.Size(68, 464);
            this.listCFOP.TabIndex = 0;
            this.listCFOP.ItemCheck += new System.Windows.Forms.ItemCheckEventHandler(this.listCFOP_ItemCheck);
            // 
            // btAplicaFiltroCFOP
            // 
            this.btAplicaFiltroCFOP.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btAplicaFiltroCFOP.Image = global::GENOMA.UserInterface.Properties.Resources.Verificado;
            this.btAplicaFiltroCFOP.Location = new System.Drawing.Point(2, 486);
            this.btAplicaFiltroCFOP.Name = "btAplicaFiltroCFOP";
            this.btAplicaFiltroCFOP.Size = new System.Drawing.Size(68, 23);
            this.btAplicaFiltroCFOP.TabIndex = 10;
            this.btAplicaFiltroCFOP.Text = "Aplicar";
            this.btAplicaFiltroCFOP.Click += new System.EventHandler(this.btAplicaFiltroCFOP_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 574);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1033, 26);
            this.panel2.TabIndex = 27;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1030, 24);
            this.pcStatus.TabIndex = 11;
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
            this.btAtualizar.Size = new System.Drawing.Size(20, 20);
            this.btAtualizar.TabIndex = 6;
            this.btAtualizar.UseVisualStyleBackColor = false;
            this.btAtualizar.Click += new System.EventHandler(this.btAtualizar_Click);
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(257, 356);
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tabVinculados;
            this.tabDetalhes.Size = new System.Drawing.Size(781, 218);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tabVinculados,
            this.tpFinanceiro,
            this.tpDocFiscal});
            // 
            // tabVinculados
            // 
            this.tabVinculados.Controls.Add(this.lvVinculados);
            this.tabVinculados.Name = "tabVinculados";
            this.tabVinculados.Size = new System.Drawing.Size(775, 192);
            this.tabVinculados.Text = "Relação de itens no mesmo Documento Fiscal/Fatura";
            // 
            // lvVinculados
            // 
            this.lvVinculados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvVinculados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidDFiscalItem,
            this.lvcidItem,
            this.lvcDescricao,
            this.lvcQuantidade,
            this.lvcValUnitario,
            this.lvcSubTotal,
            this.lvcAcrescimo,
            this.lvcDesconto,
            this.lvcValUnitarioFinal,
            this.lvcValTotalFinal,
            this.lvcCFOP});
            this.lvVinculados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvVinculados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvVinculados.FullRowSelect = true;
            this.lvVinculados.GridLines = true;
            this.lvVinculados.HideSelection = false;
            this.lvVinculados.Location = new System.Drawing.Point(0, 0);
            this.lvVinculados.Name = "lvVinculados";
            this.lvVinculados.Size = new System.Drawing.Size(775, 192);
            this.lvVinculados.TabIndex = 0;
            this.lvVinculados.UseCompatibleStateImageBehavior = false;
            this.lvVinculados.View = System.Windows.Forms.View.Details;
            // 
            // lvcidDFiscalItem
            // 
            this.lvcidDFiscalItem.Text = "Nº";
            this.lvcidDFiscalItem.Width = 40;
            // 
            // lvcidItem
            // 
            this.lvcidItem.Text = "Código";
            this.lvcidItem.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcidItem.Width = 100;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do item";
            this.lvcDescricao.Width = 300;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcQuantidade.Width = 90;
            // 
            // lvcValUnitario
            // 
            this.lvcValUnitario.Text = "Val. Unit.";
            this.lvcValUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValUnitario.Width = 90;
            // 
            // lvcSubTotal
            // 
            this.lvcSubTotal.Text = "Subtotal";
            this.lvcSubTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcSubTotal.Width = 90;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcAcrescimo.Width = 90;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcDesconto.Width = 90;
            // 
            // lvcValUnitarioFinal
            // 
            this.lvcValUnitarioFinal.Text = "Val. Unit. Final";
            this.lvcValUnitarioFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValUnitarioFinal.Width = 90;
            // 
            // lvcValTotalFinal
            // 
            this.lvcValTotalFinal.Text = "Val. Total Final";
            this.lvcValTotalFinal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValTotalFinal.Width = 90;
            // 
            // lvcCFOP
            // 
            this.lvcCFOP.Text = "CFOP";
            this.lvcCFOP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcCFOP.Width = 40;
            // 
            // tpFinanceiro
            // 
            this.tpFinanceiro.Controls.Add(this.listFinanceiro);
            this.tpFinanceiro.Name = "tpFinanceiro";
            this.tpFinanceiro.Size = new System.Drawing.Size(775, 192);
            this.tpFinanceiro.Text = "Títulos e/ou Lançamentos Financeiros vinculados ao Doc. Fiscal selecionado";
            // 
            // listFinanceiro
            // 
            this.listFinanceiro.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listFinanceiro.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcFTipo,
            this.lvcFDescConta,
            this.lvcFEmissao,
            this.lvcFDocumento,
            this.lvcFHistorico,
            this.lvcFVencimento,
            this.lvcFValor,
            this.lvcFJuros,
            this.lvcFMulta,
            this.lvcFTxCartorio,
            this.lvcFTxOutras,
            this.lvcFDesconto,
            this.lvcFTotal,
            this.lvcFTotalPago,
            this.lvcFDataBaixa});
            this.listFinanceiro.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listFinanceiro.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listFinanceiro.FullRowSelect = true;
            this.listFinanceiro.GridLines = true;
            this.listFinanceiro.HideSelection = false;
            this.listFinanceiro.Location = new System.Drawing.Point(0, 0);
            this.listFinanceiro.Name = "listFinanceiro";
            this.listFinanceiro.Size = new System.Drawing.Size(775, 192);
            this.listFinanceiro.TabIndex = 2;
            this.listFinanceiro.UseCompatibleStateImageBehavior = false;
            this.listFinanceiro.View = System.Windows.Forms.View.Details;
            // 
            // lvcFTipo
            // 
            this.lvcFTipo.Text = "Tipo";
            this.lvcFTipo.Width = 70;
            // 
            // lvcFDescConta
            // 
            this.lvcFDescConta.Text = "Conta";
            this.lvcFDescConta.Width = 100;
            // 
            // lvcFEmissao
            // 
            this.lvcFEmissao.Text = "Emissão";
            this.lvcFEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFEmissao.Width = 75;
            // 
            // lvcFDocumento
            // 
            this.lvcFDocumento.Text = "Documento";
            this.lvcFDocumento.Width = 100;
            // 
            // lvcFHistorico
            // 
            this.lvcFHistorico.Text = "Histórico";
            this.lvcFHistorico.Width = 300;
            // 
            // lvcFVencimento
            // 
            this.lvcFVencimento.Text = "Vencimento";
            this.lvcFVencimento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFVencimento.Width = 75;
            // 
            // lvcFValor
            // 
            this.lvcFValor.Text = "Valor";
            this.lvcFValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFValor.Width = 70;
            // 
            // lvcFJuros
            // 
            this.lvcFJuros.Text = "Juros";
            this.lvcFJuros.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFJuros.Width = 70;
            // 
            // lvcFMulta
            // 
            this.lvcFMulta.Text = "Multa";
            this.lvcFMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFMulta.Width = 70;
            // 
            // lvcFTxCartorio
            // 
            this.lvcFTxCartorio.Text = "Taxas de cartório";
            this.lvcFTxCartorio.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTxCartorio.Width = 70;
            // 
            // lvcFTxOutras
            // 
            this.lvcFTxOutras.Text = "Outras despesas";
            this.lvcFTxOutras.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTxOutras.Width = 70;
            // 
            // lvcFDesconto
            // 
            this.lvcFDesconto.Text = "Desconto";
            this.lvcFDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFDesconto.Width = 70;
            // 
            // lvcFTotal
            // 
            this.lvcFTotal.Text = "Total";
            this.lvcFTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTotal.Width = 70;
            // 
            // lvcFTotalPago
            // 
            this.lvcFTotalPago.Text = "Total pago";
            this.lvcFTotalPago.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFTotalPago.Width = 70;
            // 
            // lvcFDataBaixa
            // 
            this.lvcFDataBaixa.Text = "Data da baixa";
            this.lvcFDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFDataBaixa.Width = 75;
            // 
            // tpDocFiscal
            // 
            this.tpDocFiscal.Controls.Add(this.lblTotalItens);
            this.tpDocFiscal.Controls.Add(this.lblAcrescimos);
            this.tpDocFiscal.Controls.Add(this.lblDescontos);
            this.tpDocFiscal.Controls.Add(this.label17);
            this.tpDocFiscal.Controls.Add(this.label21);
            this.tpDocFiscal.Controls.Add(this.label22);
            this.tpDocFiscal.Controls.Add(this.lblResponsavel);
            this.tpDocFiscal.Controls.Add(this.lblChave);
            this.tpDocFiscal.Controls.Add(this.label8);
            this.tpDocFiscal.Controls.Add(this.label15);
            this.tpDocFiscal.Controls.Add(this.lblTotalDoc);
            this.tpDocFiscal.Controls.Add(this.lblTotalServ);
            this.tpDocFiscal.Controls.Add(this.lblTotalProd);
            this.tpDocFiscal.Controls.Add(this.label18);
            this.tpDocFiscal.Controls.Add(this.label19);
            this.tpDocFiscal.Controls.Add(this.label20);
            this.tpDocFiscal.Controls.Add(this.labelControl3);
            this.tpDocFiscal.Controls.Add(this.lblDataCancelamento);
            this.tpDocFiscal.Controls.Add(this.lblDataCadastro);
            this.tpDocFiscal.Controls.Add(this.lblDataEmissao);
            this.tpDocFiscal.Controls.Add(this.label9);
            this.tpDocFiscal.Controls.Add(this.label10);
            this.tpDocFiscal.Controls.Add(this.label11);
            this.tpDocFiscal.Controls.Add(this.labelControl2);
            this.tpDocFiscal.Controls.Add(this.lblTelefone);
            this.tpDocFiscal.Controls.Add(this.lblEndereco);
            this.tpDocFiscal.Controls.Add(this.lblDestinatario);
            this.tpDocFiscal.Controls.Add(this.label12);
            this.tpDocFiscal.Controls.Add(this.label13);
            this.tpDocFiscal.Controls.Add(this.label14);
            this.tpDocFiscal.Controls.Add(this.lblSerie);
            this.tpDocFiscal.Controls.Add(this.lblModelo);
            this.tpDocFiscal.Controls.Add(this.lblNumero);
            this.tpDocFiscal.Controls.Add(this.label5);
            this.tpDocFiscal.Controls.Add(this.label4);
            this.tpDocFiscal.Controls.Add(this.label3);
            this.tpDocFiscal.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tpDocFiscal.Name = "tpDocFiscal";
            this.tpDocFiscal.Padding = new System.Windows.Forms.Padding(16);
            this.tpDocFiscal.Size = new System.Drawing.Size(775, 192);
            this.tpDocFiscal.Text = "Detalhes do Documento Fiscal";
            // 
            // lblTotalItens
            // 
            this.lblTotalItens.Location = new System.Drawing.Point(375, 112);
            this.lblTotalItens.Name = "lblTotalItens";
            this.lblTotalItens.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalItens.Size = new System.Drawing.Size(70, 17);
            this.lblTotalItens.TabIndex = 35;
            this.lblTotalItens.Text = "...";
            this.lblTotalItens.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblAcrescimos
            // 
            this.lblAcrescimos.Location = new System.Drawing.Point(598, 95);
            this.lblAcrescimos.Name = "lblAcrescimos";
            this.lblAcrescimos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblAcrescimos.Size = new System.Drawing.Size(70, 17);
            this.lblAcrescimos.TabIndex = 34;
            this.lblAcrescimos.Text = "...";
            this.lblAcrescimos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblDescontos
            // 
            this.lblDescontos.Location = new System.Drawing.Point(598, 78);
            this.lblDescontos.Name = "lblDescontos";
            this.lblDescontos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDescontos.Size = new System.Drawing.Size(70, 17);
            this.lblDescontos.TabIndex = 33;
            this.lblDescontos.Text = "...";
            this.lblDescontos.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label17.Location = new System.Drawing.Point(475, 112);
            this.label17.Name = "label17";
            this.label17.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label17.Size = new System.Drawing.Size(116, 17);
            this.label17.TabIndex = 32;
            this.label17.Text = "Total do Documento:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label21.Location = new System.Drawing.Point(524, 95);
            this.label21.Name = "label21";
            this.label21.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label21.Size = new System.Drawing.Size(68, 17);
            this.label21.TabIndex = 31;
            this.label21.Text = "Acréscimos:";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label22.Location = new System.Drawing.Point(528, 78);
            this.label22.Name = "label22";
            this.label22.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label22.Size = new System.Drawing.Size(64, 17);
            this.label22.TabIndex = 30;
            this.label22.Text = "Descontos:";
            // 
            // lblResponsavel
            // 
            this.lblResponsavel.AutoSize = true;
            this.lblResponsavel.Location = new System.Drawing.Point(251, 157);
            this.lblResponsavel.Name = "lblResponsavel";
            this.lblResponsavel.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblResponsavel.Size = new System.Drawing.Size(16, 17);
            this.lblResponsavel.TabIndex = 29;
            this.lblResponsavel.Text = "...";
            // 
            // lblChave
            // 
            this.lblChave.AutoSize = true;
            this.lblChave.Location = new System.Drawing.Point(251, 140);
            this.lblChave.Name = "lblChave";
            this.lblChave.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblChave.Size = new System.Drawing.Size(16, 17);
            this.lblChave.TabIndex = 28;
            this.lblChave.Text = "...";
            this.lblChave.DoubleClick += new System.EventHandler(this.lblChave_DoubleClick);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label8.Location = new System.Drawing.Point(19, 157);
            this.label8.Name = "label8";
            this.label8.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label8.Size = new System.Drawing.Size(226, 17);
            this.label8.TabIndex = 27;
            this.label8.Text = "Responsável pela emissão do Documento:";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label15.Location = new System.Drawing.Point(50, 140);
            this.label15.Name = "label15";
            this.label15.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label15.Size = new System.Drawing.Size(195, 17);
            this.label15.TabIndex = 26;
            this.label15.Text = "Chave de Acesso / Número de Série:";
            // 
            // lblTotalDoc
            // 
            this.lblTotalDoc.Location = new System.Drawing.Point(598, 112);
            this.lblTotalDoc.Name = "lblTotalDoc";
            this.lblTotalDoc.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalDoc.Size = new System.Drawing.Size(70, 17);
            this.lblTotalDoc.TabIndex = 25;
            this.lblTotalDoc.Text = "...";
            this.lblTotalDoc.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalServ
            // 
            this.lblTotalServ.Location = new System.Drawing.Point(375, 95);
            this.lblTotalServ.Name = "lblTotalServ";
            this.lblTotalServ.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalServ.Size = new System.Drawing.Size(70, 17);
            this.lblTotalServ.TabIndex = 24;
            this.lblTotalServ.Text = "...";
            this.lblTotalServ.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // lblTotalProd
            // 
            this.lblTotalProd.Location = new System.Drawing.Point(375, 78);
            this.lblTotalProd.Name = "lblTotalProd";
            this.lblTotalProd.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTotalProd.Size = new System.Drawing.Size(70, 17);
            this.lblTotalProd.TabIndex = 23;
            this.lblTotalProd.Text = "...";
            this.lblTotalProd.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label18.Location = new System.Drawing.Point(283, 112);
            this.label18.Name = "label18";
            this.label18.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label18.Size = new System.Drawing.Size(85, 17);
            this.label18.TabIndex = 22;
            this.label18.Text = "Total dos Itens:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label19.Location = new System.Drawing.Point(317, 95);
            this.label19.Name = "label19";
            this.label19.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label19.Size = new System.Drawing.Size(52, 17);
            this.label19.TabIndex = 21;
            this.label19.Text = "Serviços:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label20.Location = new System.Drawing.Point(311, 78);
            this.label20.Name = "label20";
            this.label20.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label20.Size = new System.Drawing.Size(58, 17);
            this.label20.TabIndex = 20;
            this.label20.Text = "Produtos:";
            // 
            // labelControl3
            // 
            this.labelControl3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl3.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl3.LineVisible = true;
            this.labelControl3.Location = new System.Drawing.Point(16, 132);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl3.Size = new System.Drawing.Size(810, 5);
            this.labelControl3.TabIndex = 19;
            // 
            // lblDataCancelamento
            // 
            this.lblDataCancelamento.AutoSize = true;
            this.lblDataCancelamento.Location = new System.Drawing.Point(153, 112);
            this.lblDataCancelamento.Name = "lblDataCancelamento";
            this.lblDataCancelamento.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCancelamento.Size = new System.Drawing.Size(16, 17);
            this.lblDataCancelamento.TabIndex = 18;
            this.lblDataCancelamento.Text = "...";
            // 
            // lblDataCadastro
            // 
            this.lblDataCadastro.AutoSize = true;
            this.lblDataCadastro.Location = new System.Drawing.Point(153, 95);
            this.lblDataCadastro.Name = "lblDataCadastro";
            this.lblDataCadastro.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataCadastro.Size = new System.Drawing.Size(16, 17);
            this.lblDataCadastro.TabIndex = 17;
            this.lblDataCadastro.Text = "...";
            // 
            // lblDataEmissao
            // 
            this.lblDataEmissao.AutoSize = true;
            this.lblDataEmissao.Location = new System.Drawing.Point(153, 78);
            this.lblDataEmissao.Name = "lblDataEmissao";
            this.lblDataEmissao.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDataEmissao.Size = new System.Drawing.Size(16, 17);
            this.lblDataEmissao.TabIndex = 16;
            this.lblDataEmissao.Text = "...";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label9.Location = new System.Drawing.Point(19, 112);
            this.label9.Name = "label9";
            this.label9.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label9.Size = new System.Drawing.Size(128, 17);
            this.label9.TabIndex = 15;
            this.label9.Text = "Data do Cancelamento:";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label10.Location = new System.Drawing.Point(47, 95);
            this.label10.Name = "label10";
            this.label10.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label10.Size = new System.Drawing.Size(100, 17);
            this.label10.TabIndex = 14;
            this.label10.Text = "Data do Cadastro:";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label11.Location = new System.Drawing.Point(52, 78);
            this.label11.Name = "label11";
            this.label11.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label11.Size = new System.Drawing.Size(95, 17);
            this.label11.TabIndex = 13;
            this.label11.Text = "Data de Emissão:";
            // 
            // labelControl2
            // 
            this.labelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl2.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Horizontal;
            this.labelControl2.LineVisible = true;
            this.labelControl2.Location = new System.Drawing.Point(16, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(0, 0, 0, 2);
            this.labelControl2.Size = new System.Drawing.Size(810, 5);
            this.labelControl2.TabIndex = 12;
            // 
            // lblTelefone
            // 
            this.lblTelefone.AutoSize = true;
            this.lblTelefone.Location = new System.Drawing.Point(246, 50);
            this.lblTelefone.Name = "lblTelefone";
            this.lblTelefone.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblTelefone.Size = new System.Drawing.Size(16, 17);
            this.lblTelefone.TabIndex = 11;
            this.lblTelefone.Text = "...";
            // 
            // lblEndereco
            // 
            this.lblEndereco.AutoSize = true;
            this.lblEndereco.Location = new System.Drawing.Point(246, 33);
            this.lblEndereco.Name = "lblEndereco";
            this.lblEndereco.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblEndereco.Size = new System.Drawing.Size(16, 17);
            this.lblEndereco.TabIndex = 10;
            this.lblEndereco.Text = "...";
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Location = new System.Drawing.Point(246, 16);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblDestinatario.Size = new System.Drawing.Size(16, 17);
            this.lblDestinatario.TabIndex = 9;
            this.lblDestinatario.Text = "...";
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label12.Location = new System.Drawing.Point(185, 50);
            this.label12.Name = "label12";
            this.label12.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label12.Size = new System.Drawing.Size(54, 17);
            this.label12.TabIndex = 8;
            this.label12.Text = "Telefone:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label13.Location = new System.Drawing.Point(182, 33);
            this.label13.Name = "label13";
            this.label13.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label13.Size = new System.Drawing.Size(58, 17);
            this.label13.TabIndex = 7;
            this.label13.Text = "Endereço:";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label14.Location = new System.Drawing.Point(167, 16);
            this.label14.Name = "label14";
            this.label14.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label14.Size = new System.Drawing.Size(73, 17);
            this.label14.TabIndex = 6;
            this.label14.Text = "Destinatário:";
            // 
            // lblSerie
            // 
            this.lblSerie.AutoSize = true;
            this.lblSerie.Location = new System.Drawing.Point(78, 50);
            this.lblSerie.Name = "lblSerie";
            this.lblSerie.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblSerie.Size = new System.Drawing.Size(16, 17);
            this.lblSerie.TabIndex = 5;
            this.lblSerie.Text = "...";
            // 
            // lblModelo
            // 
            this.lblModelo.AutoSize = true;
            this.lblModelo.Location = new System.Drawing.Point(78, 33);
            this.lblModelo.Name = "lblModelo";
            this.lblModelo.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblModelo.Size = new System.Drawing.Size(16, 17);
            this.lblModelo.TabIndex = 4;
            this.lblModelo.Text = "...";
            // 
            // lblNumero
            // 
            this.lblNumero.AutoSize = true;
            this.lblNumero.Location = new System.Drawing.Point(78, 16);
            this.lblNumero.Name = "lblNumero";
            this.lblNumero.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.lblNumero.Size = new System.Drawing.Size(16, 17);
            this.lblNumero.TabIndex = 3;
            this.lblNumero.Text = "...";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.Location = new System.Drawing.Point(37, 50);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label5.Size = new System.Drawing.Size(35, 17);
            this.label5.TabIndex = 2;
            this.label5.Text = "Série:";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(21, 33);
            this.label4.Name = "label4";
            this.label4.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label4.Size = new System.Drawing.Size(51, 17);
            this.label4.TabIndex = 1;
            this.label4.Text = "Modelo:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(19, 16);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(0, 0, 0, 4);
            this.label3.Size = new System.Drawing.Size(53, 17);
            this.label3.TabIndex = 0;
            this.label3.Text = "Número:";
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(753, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 291);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(758, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(280, 291);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(274, 265);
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
            this.lvTotais.Size = new System.Drawing.Size(274, 265);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 152;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // scDivisor
            // 
            this.scDivisor.Location = new System.Drawing.Point(252, 60);
            this.scDivisor.Name = "scDivisor";
            this.scDivisor.Size = new System.Drawing.Size(5, 514);
            this.scDivisor.TabIndex = 36;
            this.scDivisor.TabStop = false;
            this.scDivisor.Visible = false;
            // 
            // splitterControl1
            // 
            this.splitterControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.splitterControl1.Location = new System.Drawing.Point(257, 351);
            this.splitterControl1.Name = "splitterControl1";
            this.splitterControl1.Size = new System.Drawing.Size(781, 5);
            this.splitterControl1.TabIndex = 37;
            this.splitterControl1.TabStop = false;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(257, 60);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(496, 291);
            this.xtraTabControl1.TabIndex = 38;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(490, 285);
            this.xtraTabPage1.Text = "Lista de Itens Retirados";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatItensRetirados);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(486, 281);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatItensRetirados
            // 
            this.dgvRelatItensRetirados.AllowUserToAddRows = false;
            this.dgvRelatItensRetirados.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(235, 236, 239);
            this.dgvRelatItensRetirados.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatItensRetirados.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatItensRetirados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatItensRetirados.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatItensRetirados.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatItensRetirados.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colTipoDescricao,
            this.xcolTipo,
            this.colidItem,
            this.colReferencia,
            this.colNCM,
            this.xcolIdCodBarras,
            this.colDescricao,
            this.colDescMarca,
            this.colQuantidade,
            this.colCustoUnitario,
            this.colCustoTotal,
            this.colCustoMedio,
            this.colCustoMedioTotal,
            this.colValUnitario,
            this.colValTotal,
            this.colValUnitarioFinal,
            this.colValTotalFinal,
            this.colTotalProduto,
            this.colTotalServico,
            this.colFrete,
            this.colMargemCusto,
            this.colMargemCustoMedio,
            this.colSeguro,
            this.colOutras,
            this.colIPI,
            this.colICMSST,
            this.colDesconto,
            this.colPercDesconto,
            this.colAcrescimo,
            this.colPercAcrescimo,
            this.colCustoRealUnitario,
            this.colCustoRealTotal,
            this.xcolIdDFiscal,
            this.xcolidDFiscalItem,
            this.colPedCompra,
            this.colPedCompraItem,
            this.colEmissao,
            this.colDataSaida,
            this.colHoraSaida,
            this.colDataEntrada,
            this.colHoraEntrada,
            this.colDataCadastro,
            this.xcolIdResponsavel,
            this.colNomeResponsavel,
            this.colNumero,
            this.colModelo,
            this.colSerie,
            this.colChaveNFe,
            this.colStatus,
            this.colTipoDocumento,
            this.colNome,
            this.colCPFCNPJ,
            this.colIE,
            this.colidPessoa,
            this.colCFOP,
            this.colFoneRes,
            this.colFoneCom,
            this.colCelular,
            this.colDescCFOP,
            this.colNatureza,
            this.colCSTPIS,
            this.colCSTCOFINS,
            this.colCSTIPI,
            this.xcolidGrupo,
            this.colCodGrupo,
            this.colDescGrupo,
            this.colAtendente,
            this.colTecnico,
            this.xcolCancelado,
            this.colNFRef,
            this.colLocalItem});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatItensRetirados.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatItensRetirados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatItensRetirados.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatItensRetirados.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatItensRetirados.Name = "dgvRelatItensRetirados";
            this.dgvRelatItensRetirados.ReadOnly = true;
            this.dgvRelatItensRetirados.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatItensRetirados.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatItensRetirados.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatItensRetirados.Size = new System.Drawing.Size(486, 262);
            this.dgvRelatItensRetirados.TabIndex = 1;
            this.dgvRelatItensRetirados.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatItensRetirados_CellClick);
            this.dgvRelatItensRetirados.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatItensRetirados_CellFormatting);
            this.dgvRelatItensRetirados.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatItensRetirados_ColumnWidthChanged);
            this.dgvRelatItensRetirados.SelectionChanged += new System.EventHandler(this.dgvRelatItensRetirados_SelectionChanged);
            // 
            // colTipoDescricao
            // 
            this.colTipoDescricao.DataPropertyName = "tipoDescricao";
            this.colTipoDescricao.HeaderText = "Descrição do tipo";
            this.colTipoDescricao.Name = "colTipoDescricao";
            this.colTipoDescricao.ReadOnly = true;
            // 
            // xcolTipo
            // 
            this.xcolTipo.DataPropertyName = "tipoItem";
            this.xcolTipo.HeaderText = "Tipo";
            this.xcolTipo.Name = "xcolTipo";
            this.xcolTipo.ReadOnly = true;
            this.xcolTipo.Visible = false;
            // 
            // colidItem
            // 
            this.colidItem.DataPropertyName = "idItem";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidItem.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidItem.HeaderText = "Código";
            this.colidItem.Name = "colidItem";
            this.colidItem.ReadOnly = true;
            // 
            // colReferencia
            // 
            this.colReferencia.DataPropertyName = "Referencia";
            this.colReferencia.HeaderText = "Referência";
            this.colReferencia.Name = "colReferencia";
            this.colReferencia.ReadOnly = true;
            // 
            // colNCM
            // 
            this.colNCM.DataPropertyName = "NCM";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "00000000";
            this.colNCM.DefaultCellStyle = dataGridViewCellStyle6;
            this.colNCM.HeaderText = "NCM/NBS";
            this.colNCM.Name = "colNCM";
            this.colNCM.ReadOnly = true;
            // 
            // xcolIdCodBarras
            // 
            this.xcolIdCodBarras.DataPropertyName = "idCodBarras";
            this.xcolIdCodBarras.HeaderText = "idCodBarras";
            this.xcolIdCodBarras.Name = "xcolIdCodBarras";
            this.xcolIdCodBarras.ReadOnly = true;
            this.xcolIdCodBarras.Visible = false;
            // 
            // colDescricao
            // 
            this.colDescricao.DataPropertyName = "Descricao";
            this.colDescricao.HeaderText = "Descrição do item";
            this.colDescricao.Name = "colDescricao";
            this.colDescricao.ReadOnly = true;
            // 
            // colDescMarca
            // 
            this.colDescMarca.DataPropertyName = "DescMarca";
            this.colDescMarca.HeaderText = "Marca";
            this.colDescMarca.Name = "colDescMarca";
            this.colDescMarca.ReadOnly = true;
            // 
            // colQuantidade
            // 
            this.colQuantidade.DataPropertyName = "QtdeComercial";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle7.Format = "N3";
            this.colQuantidade.DefaultCellStyle = dataGridViewCellStyle7;
            this.colQuantidade.HeaderText = "Quantidade";
            this.colQuantidade.Name = "colQuantidade";
            this.colQuantidade.ReadOnly = true;
            // 
            // colCustoUnitario
            // 
            this.colCustoUnitario.DataPropertyName = "custo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle8.Format = "N4";
            this.colCustoUnitario.DefaultCellStyle = dataGridViewCellStyle8;
            this.colCustoUnitario.HeaderText = "Custo unitário";
            this.colCustoUnitario.Name = "colCustoUnitario";
            this.colCustoUnitario.ReadOnly = true;
            // 
            // colCustoTotal
            // 
            this.colCustoTotal.DataPropertyName = "custoTotal";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle9.Format = "N4";
            this.colCustoTotal.DefaultCellStyle = dataGridViewCellStyle9;
            this.colCustoTotal.HeaderText = "Custo total";
            this.colCustoTotal.Name = "colCustoTotal";
            this.colCustoTotal.ReadOnly = true;
            // 
            // colCustoMedio
            // 
            this.colCustoMedio.DataPropertyName = "customedio";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle10.Format = "N4";
            this.colCustoMedio.DefaultCellStyle = dataGridViewCellStyle10;
            this.colCustoMedio.HeaderText = "Custo médio";
            this.colCustoMedio.Name = "colCustoMedio";
            this.colCustoMedio.ReadOnly = true;
            // 
            // colCustoMedioTotal
            // 
            this.colCustoMedioTotal.DataPropertyName = "customediototal";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle11.Format = "N4";
            this.colCustoMedioTotal.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCustoMedioTotal.HeaderText = "Custo médio total";
            this.colCustoMedioTotal.Name = "colCustoMedioTotal";
            this.colCustoMedioTotal.ReadOnly = true;
            // 
            // colValUnitario
            // 
            this.colValUnitario.DataPropertyName = "valUnitario";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle12.Format = "N2";
            this.colValUnitario.DefaultCellStyle = dataGridViewCellStyle12;
            this.colValUnitario.HeaderText = "Valor unitário";
            this.colValUnitario.Name = "colValUnitario";
            this.colValUnitario.ReadOnly = true;
            // 
            // colValTotal
            // 
            this.colValTotal.DataPropertyName = "valTotal";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle13.Format = "N2";
            this.colValTotal.DefaultCellStyle = dataGridViewCellStyle13;
            this.colValTotal.HeaderText = "Valor total";
            this.colValTotal.Name = "colValTotal";
            this.colValTotal.ReadOnly = true;
            // 
            // colValUnitarioFinal
            // 
            this.colValUnitarioFinal.DataPropertyName = "unitarioFinal";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle14.Format = "N2";
            this.colValUnitarioFinal.DefaultCellStyle = dataGridViewCellStyle14;
            this.colValUnitarioFinal.HeaderText = "Valor unitário final";
            this.colValUnitarioFinal.Name = "colValUnitarioFinal";
            this.colValUnitarioFinal.ReadOnly = true;
            // 
            // colValTotalFinal
            // 
            this.colValTotalFinal.DataPropertyName = "TotalFinal";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colValTotalFinal.DefaultCellStyle = dataGridViewCellStyle15;
            this.colValTotalFinal.HeaderText = "Valor total final";
            this.colValTotalFinal.Name = "colValTotalFinal";
            this.colValTotalFinal.ReadOnly = true;
            // 
            // colTotalProduto
            // 
            this.colTotalProduto.DataPropertyName = "TotalProduto";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colTotalProduto.DefaultCellStyle = dataGridViewCellStyle16;
            this.colTotalProduto.HeaderText = "Total produto";
            this.colTotalProduto.Name = "colTotalProduto";
            this.colTotalProduto.ReadOnly = true;
            // 
            // colTotalServico
            // 
            this.colTotalServico.DataPropertyName = "TotalServico";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle17.Format = "N2";
            this.colTotalServico.DefaultCellStyle = dataGridViewCellStyle17;
            this.colTotalServico.HeaderText = "Total serviço";
            this.colTotalServico.Name = "colTotalServico";
            this.colTotalServico.ReadOnly = true;
            // 
            // colFrete
            // 
            this.colFrete.DataPropertyName = "Frete";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colFrete.DefaultCellStyle = dataGridViewCellStyle18;
            this.colFrete.HeaderText = "Frete";
            this.colFrete.Name = "colFrete";
            this.colFrete.ReadOnly = true;
            // 
            // colMargemCusto
            // 
            this.colMargemCusto.DataPropertyName = "MargemCusto";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "P4";
            this.colMargemCusto.DefaultCellStyle = dataGridViewCellStyle19;
            this.colMargemCusto.HeaderText = "Margem (custo)";
            this.colMargemCusto.Name = "colMargemCusto";
            this.colMargemCusto.ReadOnly = true;
            // 
            // colMargemCustoMedio
            // 
            this.colMargemCustoMedio.DataPropertyName = "MargemCustoMedio";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "P4";
            this.colMargemCustoMedio.DefaultCellStyle = dataGridViewCellStyle20;
            this.colMargemCustoMedio.HeaderText = "Margem (custo médio)";
            this.colMargemCustoMedio.Name = "colMargemCustoMedio";
            this.colMargemCustoMedio.ReadOnly = true;
            // 
            // colSeguro
            // 
            this.colSeguro.DataPropertyName = "Seguro";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.colSeguro.DefaultCellStyle = dataGridViewCellStyle21;
            this.colSeguro.HeaderText = "Seguro";
            this.colSeguro.Name = "colSeguro";
            this.colSeguro.ReadOnly = true;
            // 
            // colOutras
            // 
            this.colOutras.DataPropertyName = "Outros";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.colOutras.DefaultCellStyle = dataGridViewCellStyle22;
            this.colOutras.HeaderText = "Outras despesas";
            this.colOutras.Name = "colOutras";
            this.colOutras.ReadOnly = true;
            // 
            // colIPI
            // 
            this.colIPI.DataPropertyName = "IPI";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.colIPI.DefaultCellStyle = dataGridViewCellStyle23;
            this.colIPI.HeaderText = "IPI";
            this.colIPI.Name = "colIPI";
            this.colIPI.ReadOnly = true;
            // 
            // colICMSST
            // 
            this.colICMSST.DataPropertyName = "ICMS_ST";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.colICMSST.DefaultCellStyle = dataGridViewCellStyle24;
            this.colICMSST.HeaderText = "ICMS ST";
            this.colICMSST.Name = "colICMSST";
            this.colICMSST.ReadOnly = true;
            // 
            // colDesconto
            // 
            this.colDesconto.DataPropertyName = "DescontoTotal";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.colDesconto.DefaultCellStyle = dataGridViewCellStyle25;
            this.colDesconto.HeaderText = "Desconto total";
            this.colDesconto.Name = "colDesconto";
            this.colDesconto.ReadOnly = true;
            // 
            // colPercDesconto
            // 
            this.colPercDesconto.DataPropertyName = "PercDesc";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "P2";
            this.colPercDesconto.DefaultCellStyle = dataGridViewCellStyle26;
            this.colPercDesconto.HeaderText = "Percentual de desconto";
            this.colPercDesconto.Name = "colPercDesconto";
            this.colPercDesconto.ReadOnly = true;
            // 
            // colAcrescimo
            // 
            this.colAcrescimo.DataPropertyName = "AcrescimoTotal";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.colAcrescimo.DefaultCellStyle = dataGridViewCellStyle27;
            this.colAcrescimo.HeaderText = "Acréscimo total";
            this.colAcrescimo.Name = "colAcrescimo";
            this.colAcrescimo.ReadOnly = true;
            // 
            // colPercAcrescimo
            // 
            this.colPercAcrescimo.DataPropertyName = "PercAcre";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "P2";
            this.colPercAcrescimo.DefaultCellStyle = dataGridViewCellStyle28;
            this.colPercAcrescimo.HeaderText = "Percentual de acréscimo";
            this.colPercAcrescimo.Name = "colPercAcrescimo";
            this.colPercAcrescimo.ReadOnly = true;
            // 
            // colCustoRealUnitario
            // 
            this.colCustoRealUnitario.DataPropertyName = "Custo";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N4";
            this.colCustoRealUnitario.DefaultCellStyle = dataGridViewCellStyle29;
            this.colCustoRealUnitario.HeaderText = "Custo final unitário";
            this.colCustoRealUnitario.Name = "colCustoRealUnitario";
            this.colCustoRealUnitario.ReadOnly = true;
            // 
            // colCustoRealTotal
            // 
            this.colCustoRealTotal.DataPropertyName = "custoTotal";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle30.Format = "N4";
            this.colCustoRealTotal.DefaultCellStyle = dataGridViewCellStyle30;
            this.colCustoRealTotal.HeaderText = "Custo final total";
            this.colCustoRealTotal.Name = "colCustoRealTotal";
            this.colCustoRealTotal.ReadOnly = true;
            // 
            // xcolIdDFiscal
            // 
            this.xcolIdDFiscal.DataPropertyName = "idDFiscal";
            this.xcolIdDFiscal.HeaderText = "idDFiscal";
            this.xcolIdDFiscal.Name = "xcolIdDFiscal";
            this.xcolIdDFiscal.ReadOnly = true;
            this.xcolIdDFiscal.Visible = false;
            // 
            // xcolidDFiscalItem
            // 
            this.xcolidDFiscalItem.DataPropertyName = "idDFiscalItem";
            this.xcolidDFiscalItem.HeaderText = "idDFiscalItem";
            this.xcolidDFiscalItem.Name = "xcolidDFiscalItem";
            this.xcolidDFiscalItem.ReadOnly = true;
            this.xcolidDFiscalItem.Visible = false;
            // 
            // colPedCompra
            // 
            this.colPedCompra.DataPropertyName = "PedidoCompra";
            this.colPedCompra.HeaderText = "Pedido de compra";
            this.colPedCompra.Name = "colPedCompra";
            this.colPedCompra.ReadOnly = true;
            // 
            // colPedCompraItem
            // 
            this.colPedCompraItem.DataPropertyName = "NumItemPedidoCompra";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colPedCompraItem.DefaultCellStyle = dataGridViewCellStyle31;
            this.colPedCompraItem.HeaderText = "Nº do item no ped. compra";
            this.colPedCompraItem.Name = "colPedCompraItem";
            this.colPedCompraItem.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle32.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle32.Format = "d";
            dataGridViewCellStyle32.NullValue = null;
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle32;
            this.colEmissao.HeaderText = "Data de emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colDataSaida
            // 
            this.colDataSaida.DataPropertyName = "DataSaida";
            dataGridViewCellStyle33.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle33.Format = "d";
            this.colDataSaida.DefaultCellStyle = dataGridViewCellStyle33;
            this.colDataSaida.HeaderText = "Data da saída";
            this.colDataSaida.Name = "colDataSaida";
            this.colDataSaida.ReadOnly = true;
            // 
            // colHoraSaida
            // 
            this.colHoraSaida.DataPropertyName = "HoraSaida";
            dataGridViewCellStyle34.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle34.Format = "T";
            dataGridViewCellStyle34.NullValue = null;
            this.colHoraSaida.DefaultCellStyle = dataGridViewCellStyle34;
            this.colHoraSaida.HeaderText = "Hora da saída";
            this.colHoraSaida.Name = "colHoraSaida";
            this.colHoraSaida.ReadOnly = true;
            // 
            // colDataEntrada
            // 
            this.colDataEntrada.DataPropertyName = "DataEntrada";
            dataGridViewCellStyle35.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle35.Format = "d";
            this.colDataEntrada.DefaultCellStyle = dataGridViewCellStyle35;
            this.colDataEntrada.HeaderText = "Data da entrada";
            this.colDataEntrada.Name = "colDataEntrada";
            this.colDataEntrada.ReadOnly = true;
            // 
            // colHoraEntrada
            // 
            this.colHoraEntrada.DataPropertyName = "HoraEntrada";
            dataGridViewCellStyle36.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle36.Format = "T";
            this.colHoraEntrada.DefaultCellStyle = dataGridViewCellStyle36;
            this.colHoraEntrada.HeaderText = "Hora da entrada";
            this.colHoraEntrada.Name = "colHoraEntrada";
            this.colHoraEntrada.ReadOnly = true;
            // 
            // colDataCadastro
            // 
            this.colDataCadastro.DataPropertyName = "Cadastro";
            dataGridViewCellStyle37.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle37.Format = "d";
            this.colDataCadastro.DefaultCellStyle = dataGridViewCellStyle37;
            this.colDataCadastro.HeaderText = "Data do cadastro";
            this.colDataCadastro.Name = "colDataCadastro";
            this.colDataCadastro.ReadOnly = true;
            // 
            // xcolIdResponsavel
            // 
            this.xcolIdResponsavel.DataPropertyName = "idResponsavel";
            this.xcolIdResponsavel.HeaderText = "idResponsavel";
            this.xcolIdResponsavel.Name = "xcolIdResponsavel";
            this.xcolIdResponsavel.ReadOnly = true;
            this.xcolIdResponsavel.Visible = false;
            // 
            // colNomeResponsavel
            // 
            this.colNomeResponsavel.DataPropertyName = "Nome";
            this.colNomeResponsavel.HeaderText = "Nome do responsável";
            this.colNomeResponsavel.Name = "colNomeResponsavel";
            this.colNomeResponsavel.ReadOnly = true;
            // 
            // colNumero
            // 
            this.colNumero.DataPropertyName = "Numero";
            this.colNumero.HeaderText = "Nº do Documento";
            this.colNumero.Name = "colNumero";
            this.colNumero.ReadOnly = true;
            // 
            // colModelo
            // 
            this.colModelo.DataPropertyName = "Modelo";
            this.colModelo.HeaderText = "Modelo";
            this.colModelo.Name = "colModelo";
            this.colModelo.ReadOnly = true;
            // 
            // colSerie
            // 
            this.colSerie.DataPropertyName = "Serie";
            this.colSerie.HeaderText = "Série";
            this.colSerie.Name = "colSerie";
            this.colSerie.ReadOnly = true;
            // 
            // colChaveNFe
            // 
            this.colChaveNFe.DataPropertyName = "ChaveNFe";
            this.colChaveNFe.HeaderText = "Chave do Documento Fiscal";
            this.colChaveNFe.Name = "colChaveNFe";
            this.colChaveNFe.ReadOnly = true;
            // 
            // colStatus
            // 
            this.colStatus.DataPropertyName = "Status";
            dataGridViewCellStyle38.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colStatus.DefaultCellStyle = dataGridViewCellStyle38;
            this.colStatus.HeaderText = "Status";
            this.colStatus.Name = "colStatus";
            this.colStatus.ReadOnly = true;
            // 
            // colTipoDocumento
            // 
            this.colTipoDocumento.DataPropertyName = "Tipo";
            this.colTipoDocumento.HeaderText = "Tipo do documento";
            this.colTipoDocumento.Name = "colTipoDocumento";
            this.colTipoDocumento.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "nomeDestinatario";
            this.colNome.HeaderText = "Nome do destinatário";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF e/ou CNPJ";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            // 
            // colIE
            // 
            this.colIE.DataPropertyName = "IE";
            this.colIE.HeaderText = "Insc. Estadual";
            this.colIE.Name = "colIE";
            this.colIE.ReadOnly = true;
            // 
            // colidPessoa
            // 
            this.colidPessoa.DataPropertyName = "idPessoa";
            dataGridViewCellStyle39.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle39.Format = "0000000000000";
            this.colidPessoa.DefaultCellStyle = dataGridViewCellStyle39;
            this.colidPessoa.HeaderText = "Código da pessoa";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            // 
            // colCFOP
            // 
            this.colCFOP.DataPropertyName = "CFOP";
            dataGridViewCellStyle40.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCFOP.DefaultCellStyle = dataGridViewCellStyle40;
            this.colCFOP.HeaderText = "CFOP";
            this.colCFOP.Name = "colCFOP";
            this.colCFOP.ReadOnly = true;
            // 
            // colFoneRes
            // 
            this.colFoneRes.DataPropertyName = "TelefoneRes";
            this.colFoneRes.HeaderText = "Telefone residencial";
            this.colFoneRes.Name = "colFoneRes";
            this.colFoneRes.ReadOnly = true;
            // 
            // colFoneCom
            // 
            this.colFoneCom.DataPropertyName = "TelefoneCom";
            this.colFoneCom.HeaderText = "Telefone comercial";
            this.colFoneCom.Name = "colFoneCom";
            this.colFoneCom.ReadOnly = true;
            // 
            // colCelular
            // 
            this.colCelular.DataPropertyName = "Celular";
            this.colCelular.HeaderText = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.ReadOnly = true;
            // 
            // colDescCFOP
            // 
            this.colDescCFOP.DataPropertyName = "descricaoCFOP";
            this.colDescCFOP.HeaderText = "Descrição do CFOP";
            this.colDescCFOP.Name = "colDescCFOP";
            this.colDescCFOP.ReadOnly = true;
            // 
            // colNatureza
            // 
            this.colNatureza.DataPropertyName = "Natureza";
            this.colNatureza.HeaderText = "Natureza da Operação";
            this.colNatureza.Name = "colNatureza";
            this.colNatureza.ReadOnly = true;
            // 
            // colCSTPIS
            // 
            this.colCSTPIS.DataPropertyName = "SitTribPIS";
            dataGridViewCellStyle41.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTPIS.DefaultCellStyle = dataGridViewCellStyle41;
            this.colCSTPIS.HeaderText = "CST do PIS";
            this.colCSTPIS.Name = "colCSTPIS";
            this.colCSTPIS.ReadOnly = true;
            // 
            // colCSTCOFINS
            // 
            this.colCSTCOFINS.DataPropertyName = "SitTribCOFINS";
            dataGridViewCellStyle42.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTCOFINS.DefaultCellStyle = dataGridViewCellStyle42;
            this.colCSTCOFINS.HeaderText = "CST do COFINS";
            this.colCSTCOFINS.Name = "colCSTCOFINS";
            this.colCSTCOFINS.ReadOnly = true;
            // 
            // colCSTIPI
            // 
            this.colCSTIPI.DataPropertyName = "SitTribIPI";
            dataGridViewCellStyle43.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colCSTIPI.DefaultCellStyle = dataGridViewCellStyle43;
            this.colCSTIPI.HeaderText = "CST do IPI";
            this.colCSTIPI.Name = "colCSTIPI";
            this.colCSTIPI.ReadOnly = true;
            // 
            // xcolidGrupo
            // 
            this.xcolidGrupo.DataPropertyName = "idGrupo";
            this.xcolidGrupo.HeaderText = "idGrupo";
            this.xcolidGrupo.Name = "xcolidGrupo";
            this.xcolidGrupo.ReadOnly = true;
            this.xcolidGrupo.Visible = false;
            // 
            // colCodGrupo
            // 
            this.colCodGrupo.DataPropertyName = "Codigo";
            this.colCodGrupo.HeaderText = "Código do Grupo";
            this.colCodGrupo.Name = "colCodGrupo";
            this.colCodGrupo.ReadOnly = true;
            // 
            // colDescGrupo
            // 
            this.colDescGrupo.DataPropertyName = "DescFull";
            this.colDescGrupo.HeaderText = "Descrição do grupo";
            this.colDescGrupo.Name = "colDescGrupo";
            this.colDescGrupo.ReadOnly = true;
            // 
            // colAtendente
            // 
            this.colAtendente.DataPropertyName = "atendente";
            this.colAtendente.HeaderText = "Atendente";
            this.colAtendente.Name = "colAtendente";
            this.colAtendente.ReadOnly = true;
            // 
            // colTecnico
            // 
            this.colTecnico.DataPropertyName = "tecnico";
            this.colTecnico.HeaderText = "Técnico(s)";
            this.colTecnico.Name = "colTecnico";
            this.colTecnico.ReadOnly = true;
            // 
            // xcolCancelado
            // 
            this.xcolCancelado.DataPropertyName = "Cancelado";
            this.xcolCancelado.HeaderText = "Cancelado";
            this.xcolCancelado.Name = "xcolCancelado";
            this.xcolCancelado.ReadOnly = true;
            this.xcolCancelado.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.xcolCancelado.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.xcolCancelado.Visible = false;
            // 
            // colNFRef
            // 
            this.colNFRef.DataPropertyName = "Ref";
            this.colNFRef.HeaderText = "Referenciado";
            this.colNFRef.Name = "colNFRef";
            this.colNFRef.ReadOnly = true;
            // 
            // colLocalItem
            // 
            this.colLocalItem.DataPropertyName = "LocalItem";
            this.colLocalItem.HeaderText = "Localização do item";
            this.colLocalItem.Name = "colLocalItem";
            this.colLocalItem.ReadOnly = true;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 262);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(486, 5);
            this.labelControl1.TabIndex = 4;
            // 
            // txtLocalizar
            // 
            this.txtLocalizar.AceitarEditar = true;
            this.txtLocalizar.AceitarVazio = true;
            this.txtLocalizar.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtLocalizar.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtLocalizar.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtLocalizar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtLocalizar.DisableCaret = false;
            this.txtLocalizar.DisableSelection = false;
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 267);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(486, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(310, 119);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 39;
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
            this.txtDataFim.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFim.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.txtDataFim.Valor = new System.DateTime(0L);
            this.txtDataFim.ValorNullable = null;
            // 
            // txtDataIni
            // 
            this.txtDataIni.AceitarEditar = true;
            this.txtDataIni.AceitarVazio = true;
            this.txtDataIni.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIni.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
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
            this.txtDataIni.Valor = new System.DateTime(0L);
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
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Normal;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Cadastro/Abertura",
            "Data da Saída",
            "Emissão/Faturamento"});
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
            // ctrRelatItensRetirados
            // 
            this.AccessibleName = "Itens Retirados";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.splitterControl1);
            this.Controls.Add(this.tabDetalhes);
            this.Controls.Add(this.scDivisor);
            this.Controls.Add(this.pnTreeView);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatItensRetirados";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1040, 600);
            this.Load += new System.EventHandler(this.ctrRelatItensRetirados_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTreeView.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGrupos)).EndInit();
            this.gcGrupos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGeneros)).EndInit();
            this.gcGeneros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpCFOPs)).EndInit();
            this.gpCFOPs.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tabVinculados.ResumeLayout(false);
            this.tpFinanceiro.ResumeLayout(false);
            this.tpDocFiscal.ResumeLayout(false);
            this.tpDocFiscal.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatItensRetirados)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion
	}
	#endregion
}
