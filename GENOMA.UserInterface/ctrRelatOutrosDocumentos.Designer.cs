namespace GENOMA.UserInterface
{
    partial class ctrRelatOutrosDocumentos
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatOutrosDocumentos));
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.gpPeriodo = new DevExpress.XtraEditors.GroupControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtDataFim = new zFerramentas.zCaixaDatas();
            this.txtDataIni = new zFerramentas.zCaixaDatas();
            this.label2 = new System.Windows.Forms.Label();
            this.btOkPeriodo = new DevExpress.XtraEditors.SimpleButton();
            this.panel4 = new System.Windows.Forms.Panel();
            this.cboFiltrarPor = new zFerramentas.zCaixaCombo();
            this.label1 = new System.Windows.Forms.Label();
            this.pnListaAtendimentos = new System.Windows.Forms.Panel();
            this.tabPrincipal = new DevExpress.XtraTab.XtraTabControl();
            this.tpAtendimentos = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatOutrosDocumentos = new zFerramentas.zGrade();
            this.colIDAtendimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDAV = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDAVVinculado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colClasse = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbertura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCondicData = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFechamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntregaPrev = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEntrega = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataEntregaDif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataCancelamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataFatura = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidAuxiliar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolIDEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFantasia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCPFCNPJ = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEndereco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefoneRes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTelefoneCom = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCelular = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colObservacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificador5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRenavam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colChassi = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrisma = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalProdutos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalServicos = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalVendido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalDevolvido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrete = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPIX = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDinheiro = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCheque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCartao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCarteira = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValeCompra = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAtualizacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolFinalizado = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAnotacoes = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolParcial = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colFrota = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel5 = new System.Windows.Forms.Panel();
            this.txtLocalizar = new zFerramentas.zCaixaTexto();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.chkAbertos = new System.Windows.Forms.CheckBox();
            this.chkCancelados = new System.Windows.Forms.CheckBox();
            this.chkFechados = new System.Windows.Forms.CheckBox();
            this.chkParcial = new System.Windows.Forms.CheckBox();
            this.chkFaturados = new System.Windows.Forms.CheckBox();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.chkApenasSelecionados = new System.Windows.Forms.CheckBox();
            this.tpAnalise = new DevExpress.XtraTab.XtraTabPage();
            this.lvAnalise = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.columnHeader2 = new System.Windows.Forms.ColumnHeader();
            this.pnAnalise = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.btCadeadoAnalise = new zFerramentas.zBotao();
            this.tpCaixa = new DevExpress.XtraTab.XtraTabPage();
            this.listCaixa = new System.Windows.Forms.ListView();
            this.lvcNumero = new System.Windows.Forms.ColumnHeader();
            this.lvcAbertura = new System.Windows.Forms.ColumnHeader();
            this.lvcFechamento = new System.Windows.Forms.ColumnHeader();
            this.panel6 = new System.Windows.Forms.Panel();
            this.btImprimirAberturaFechamento = new zFerramentas.zBotao();
            this.btLocalizarCaixa = new zFerramentas.zBotao();
            this.txtDataFimCaixa = new zFerramentas.zCaixaDatas();
            this.txtDataIniCaixa = new zFerramentas.zCaixaDatas();
            this.label4 = new System.Windows.Forms.Label();
            this.divDetalhes = new DevExpress.XtraEditors.SplitterControl();
            this.pnDetalhes = new System.Windows.Forms.Panel();
            this.tabDetalhes = new DevExpress.XtraTab.XtraTabControl();
            this.tpListaItens = new DevExpress.XtraTab.XtraTabPage();
            this.lvItens = new System.Windows.Forms.ListView();
            this.lvcIcone = new System.Windows.Forms.ColumnHeader();
            this.lvcIDItem = new System.Windows.Forms.ColumnHeader();
            this.lvcNCM = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcIDMedida = new System.Windows.Forms.ColumnHeader();
            this.lvcInfoAdicional = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidade = new System.Windows.Forms.ColumnHeader();
            this.lvcValorUnitario = new System.Windows.Forms.ColumnHeader();
            this.lvcDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcAcrescimo = new System.Windows.Forms.ColumnHeader();
            this.lvcTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendente = new System.Windows.Forms.ColumnHeader();
            this.lvcTecnico = new System.Windows.Forms.ColumnHeader();
            this.lvcLote = new System.Windows.Forms.ColumnHeader();
            this.lvcFabricacao = new System.Windows.Forms.ColumnHeader();
            this.lvcValidade = new System.Windows.Forms.ColumnHeader();
            this.imagemItens = new System.Windows.Forms.ImageList(this.components);
            this.tpItensDevolvidos = new DevExpress.XtraTab.XtraTabPage();
            this.lvItensDev = new System.Windows.Forms.ListView();
            this.lvcidAtendimentoD = new System.Windows.Forms.ColumnHeader();
            this.lvcAberturaD = new System.Windows.Forms.ColumnHeader();
            this.lvcidItemD = new System.Windows.Forms.ColumnHeader();
            this.lvcNCMD = new System.Windows.Forms.ColumnHeader();
            this.lvcDescricaoD = new System.Windows.Forms.ColumnHeader();
            this.lvcQuantidadeD = new System.Windows.Forms.ColumnHeader();
            this.lvcValorUnitarioD = new System.Windows.Forms.ColumnHeader();
            this.lvcTotalD = new System.Windows.Forms.ColumnHeader();
            this.lvcAtendenteD = new System.Windows.Forms.ColumnHeader();
            this.tpMesclados = new DevExpress.XtraTab.XtraTabPage();
            this.lvMesclados = new System.Windows.Forms.ListView();
            this.lvcIDAtendimento = new System.Windows.Forms.ColumnHeader();
            this.lvcTipo = new System.Windows.Forms.ColumnHeader();
            this.lvcData = new System.Windows.Forms.ColumnHeader();
            this.lvcDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvcProdutos = new System.Windows.Forms.ColumnHeader();
            this.lvcServicos = new System.Windows.Forms.ColumnHeader();
            this.lvcProdServ = new System.Windows.Forms.ColumnHeader();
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
            this.lvcFDeducao = new System.Windows.Forms.ColumnHeader();
            this.lvcFDesconto = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotal = new System.Windows.Forms.ColumnHeader();
            this.lvcFTotalPago = new System.Windows.Forms.ColumnHeader();
            this.lvcFDataBaixa = new System.Windows.Forms.ColumnHeader();
            this.tpDFiscais = new DevExpress.XtraTab.XtraTabPage();
            this.listaDFs = new System.Windows.Forms.ListView();
            this.lvDFTipo = new System.Windows.Forms.ColumnHeader();
            this.lvDFNumero = new System.Windows.Forms.ColumnHeader();
            this.lvDFModelo = new System.Windows.Forms.ColumnHeader();
            this.lvDFSerie = new System.Windows.Forms.ColumnHeader();
            this.lvDFEmissao = new System.Windows.Forms.ColumnHeader();
            this.lvDFDestinatario = new System.Windows.Forms.ColumnHeader();
            this.lvDFCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.lvDFTotal = new System.Windows.Forms.ColumnHeader();
            this.lvDFChave = new System.Windows.Forms.ColumnHeader();
            this.lvDFStatus = new System.Windows.Forms.ColumnHeader();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.pnDivisor2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClonar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterarAtend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterarTipoAnotacoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConfItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDescancelar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirNota = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportarPDF = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExibirDetalhes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuRelatAtend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirUnificado = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuListaEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.fluxoDeAtendimentoToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLocalizaPorItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBloquear = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuConcluir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesfazerFaturamento = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDevolucao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuControleProducao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerarOP = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuResumoCliente = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuResumoItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator10 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuGerarPC = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSeparar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuMesclar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrarPorCaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoCondicionais = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoGarantias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoOrcamentos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoOrdemServicos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoPedidos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoLocacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoBonificacao = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoValeCompra = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoDAVs = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoAtendimentos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoDAVsAtendimentos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuClasse = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClasseTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuClasseDivisao = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoComEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoComEntregaPendente = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoComEntregaEfetuada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoComEntregaPendenteEfetuada = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoSemEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoComSemEntrega = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTipoPessoaFisica = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTipoPessoaJuridica = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendentes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAtendentesTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuTecnicos = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTecnicosTodos = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.pnTitulo = new System.Windows.Forms.Panel();
            this.pnlFiltroPessoa = new System.Windows.Forms.Panel();
            this.lblFiltroPessoa = new System.Windows.Forms.Label();
            this.lblDivisorPessoa = new DevExpress.XtraEditors.LabelControl();
            this.lblStatus = new System.Windows.Forms.Label();
            this.lblDivisorStatus = new DevExpress.XtraEditors.LabelControl();
            this.lblTipos = new System.Windows.Forms.Label();
            this.lblDivisorTipos = new DevExpress.XtraEditors.LabelControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.gpConfCarga = new DevExpress.XtraEditors.GroupControl();
            this.btConfCargaCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.btConfCargaOk = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtConfCargaFator = new zFerramentas.zCaixaNumeros();
            this.label5 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.cboConfCargaMedida = new zFerramentas.zCaixaCombo();
            this.label6 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnListaAtendimentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).BeginInit();
            this.tabPrincipal.SuspendLayout();
            this.tpAtendimentos.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatOutrosDocumentos)).BeginInit();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            this.tpAnalise.SuspendLayout();
            this.pnAnalise.SuspendLayout();
            this.tpCaixa.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnDetalhes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).BeginInit();
            this.tabDetalhes.SuspendLayout();
            this.tpListaItens.SuspendLayout();
            this.tpItensDevolvidos.SuspendLayout();
            this.tpMesclados.SuspendLayout();
            this.tpFinanceiro.SuspendLayout();
            this.tpDFiscais.SuspendLayout();
            this.pnDivisor2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.pnTitulo.SuspendLayout();
            this.pnlFiltroPessoa.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpConfCarga)).BeginInit();
            this.gpConfCarga.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel7.SuspendLayout();
            this.SuspendLayout();
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Location = new System.Drawing.Point(272, 145);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16, 16, 16, 16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 34;
            this.gpPeriodo.Text = "Período:";
            this.gpPeriodo.Visible = false;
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
            this.panel3.TabIndex = 35;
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
            this.txtDataFim.TabIndex = 36;
            this.txtDataFim.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFim.Valor = new System.DateTime(((long)(0)));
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
            this.txtDataIni.TabIndex = 35;
            this.txtDataIni.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIni.Valor = new System.DateTime(((long)(0)));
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
            this.label2.TabIndex = 35;
            this.label2.Text = "Data inicial:     Data final:";
            // 
            // btOkPeriodo
            // 
            this.btOkPeriodo.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.btOkPeriodo.Location = new System.Drawing.Point(18, 130);
            this.btOkPeriodo.Name = "btOkPeriodo";
            this.btOkPeriodo.Size = new System.Drawing.Size(144, 23);
            this.btOkPeriodo.TabIndex = 37;
            this.btOkPeriodo.Text = "&Ok";
            this.btOkPeriodo.Click += new System.EventHandler(this.btOkPeriodo_Click);
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.cboFiltrarPor);
            this.panel4.Controls.Add(this.label1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel4.Location = new System.Drawing.Point(18, 38);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(144, 43);
            this.panel4.TabIndex = 34;
            // 
            // cboFiltrarPor
            // 
            this.cboFiltrarPor.AceitarIndiceZero = false;
            this.cboFiltrarPor.AceitarVazio = false;
            this.cboFiltrarPor.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboFiltrarPor.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboFiltrarPor.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboFiltrarPor.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboFiltrarPor.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboFiltrarPor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboFiltrarPor.EnterToTab = true;
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Abertura",
            "Cancelamento",
            "Data condicional",
            "Previsão de entrega",
            "Entrega efetuada",
            "Fechamento",
            "Faturamento",
            "Fechamento ou Faturamento",
            "Ocorrência",
            "Faturamento simples",
            "Atualização",
            "Comissão"});
            this.cboFiltrarPor.Location = new System.Drawing.Point(0, 16);
            this.cboFiltrarPor.Name = "cboFiltrarPor";
            this.cboFiltrarPor.Size = new System.Drawing.Size(144, 21);
            this.cboFiltrarPor.TabIndex = 34;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(0, 0);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label1.Size = new System.Drawing.Size(53, 16);
            this.label1.TabIndex = 34;
            this.label1.Text = "Filtrar por:";
            // 
            // pnListaAtendimentos
            // 
            this.pnListaAtendimentos.BackColor = System.Drawing.Color.Transparent;
            this.pnListaAtendimentos.Controls.Add(this.tabPrincipal);
            this.pnListaAtendimentos.Controls.Add(this.divisorTotais);
            this.pnListaAtendimentos.Controls.Add(this.tabTotais);
            this.pnListaAtendimentos.Controls.Add(this.divDetalhes);
            this.pnListaAtendimentos.Controls.Add(this.pnDetalhes);
            this.pnListaAtendimentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnListaAtendimentos.Location = new System.Drawing.Point(5, 60);
            this.pnListaAtendimentos.Name = "pnListaAtendimentos";
            this.pnListaAtendimentos.Size = new System.Drawing.Size(1017, 682);
            this.pnListaAtendimentos.TabIndex = 38;
            // 
            // tabPrincipal
            // 
            this.tabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabPrincipal.Location = new System.Drawing.Point(0, 0);
            this.tabPrincipal.Name = "tabPrincipal";
            this.tabPrincipal.SelectedTabPage = this.tpAtendimentos;
            this.tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabPrincipal.Size = new System.Drawing.Size(745, 419);
            this.tabPrincipal.TabIndex = 26;
            this.tabPrincipal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpAtendimentos});
            // 
            // tpAtendimentos
            // 
            this.tpAtendimentos.Controls.Add(this.pcGrid);
            this.tpAtendimentos.Name = "tpAtendimentos";
            this.tpAtendimentos.Padding = new System.Windows.Forms.Padding(2);
            this.tpAtendimentos.Size = new System.Drawing.Size(739, 413);
            this.tpAtendimentos.Text = "Atendimentos";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatOutrosDocumentos);
            this.pcGrid.Controls.Add(this.panel5);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(735, 409);
            this.pcGrid.TabIndex = 21;
            // 
            // dgvRelatOutrosDocumentos
            // 
            this.dgvRelatOutrosDocumentos.AccessibleName = "";
            this.dgvRelatOutrosDocumentos.AllowUserToAddRows = false;
            this.dgvRelatOutrosDocumentos.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatOutrosDocumentos.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatOutrosDocumentos.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatOutrosDocumentos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatOutrosDocumentos.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatOutrosDocumentos.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatOutrosDocumentos.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colIDAtendimento,
            this.colDAV,
            this.colDAVVinculado,
            this.colTipo,
            this.colClasse,
            this.colAbertura,
            this.colOcorrencia,
            this.colCondicData,
            this.colFechamento,
            this.colEntregaPrev,
            this.colEntrega,
            this.colDataEntregaDif,
            this.colDataCancelamento,
            this.colDataFatura,
            this.colidAuxiliar,
            this.xcolIDPessoa,
            this.xcolIDEndereco,
            this.colNome,
            this.colFantasia,
            this.colCPFCNPJ,
            this.colEndereco,
            this.colTelefoneRes,
            this.colTelefoneCom,
            this.colCelular,
            this.colObservacoes,
            this.colIdentificador1,
            this.colIdentificador2,
            this.colIdentificador3,
            this.colIdentificador4,
            this.colIdentificador5,
            this.colRenavam,
            this.colChassi,
            this.colPrisma,
            this.colTotalProdutos,
            this.colTotalServicos,
            this.colTotalVendido,
            this.colTotalDevolvido,
            this.colFrete,
            this.colTotal,
            this.colPIX,
            this.colDinheiro,
            this.colCheque,
            this.colCartao,
            this.colCarteira,
            this.colValeCompra,
            this.colAtualizacao,
            this.xcolFinalizado,
            this.colAnotacoes,
            this.xcolParcial,
            this.colPessoa,
            this.colCor,
            this.colFrota});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatOutrosDocumentos.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatOutrosDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatOutrosDocumentos.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatOutrosDocumentos.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatOutrosDocumentos.Name = "dgvRelatOutrosDocumentos";
            this.dgvRelatOutrosDocumentos.ReadOnly = true;
            this.dgvRelatOutrosDocumentos.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatOutrosDocumentos.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatOutrosDocumentos.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatOutrosDocumentos.Size = new System.Drawing.Size(735, 390);
            this.dgvRelatOutrosDocumentos.TabIndex = 1;
            this.dgvRelatOutrosDocumentos.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatOutrosDocumentos_CellClick);
            this.dgvRelatOutrosDocumentos.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvRelatOutrosDocumentos_CellDoubleClick);
            this.dgvRelatOutrosDocumentos.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatOutrosDocumentos_CellFormatting);
            this.dgvRelatOutrosDocumentos.ColumnWidthChanged += new System.Windows.Forms.DataGridViewColumnEventHandler(this.dgvRelatOutrosDocumentos_ColumnWidthChanged);
            this.dgvRelatOutrosDocumentos.RowsRemoved += new System.Windows.Forms.DataGridViewRowsRemovedEventHandler(this.dgvRelatOutrosDocumentos_RowsRemoved);
            this.dgvRelatOutrosDocumentos.SelectionChanged += new System.EventHandler(this.dgvRelatOutrosDocumentos_SelectionChanged);
            // 
            // colIDAtendimento
            // 
            this.colIDAtendimento.DataPropertyName = "idAtendimento";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "000000000000000";
            this.colIDAtendimento.DefaultCellStyle = dataGridViewCellStyle5;
            this.colIDAtendimento.HeaderText = "Nº do Atendimento";
            this.colIDAtendimento.Name = "colIDAtendimento";
            this.colIDAtendimento.ReadOnly = true;
            // 
            // colDAV
            // 
            this.colDAV.DataPropertyName = "DAV";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDAV.DefaultCellStyle = dataGridViewCellStyle6;
            this.colDAV.HeaderText = "Nº do DAV";
            this.colDAV.Name = "colDAV";
            this.colDAV.ReadOnly = true;
            // 
            // colDAVVinculado
            // 
            this.colDAVVinculado.DataPropertyName = "DAVVinculado";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colDAVVinculado.DefaultCellStyle = dataGridViewCellStyle7;
            this.colDAVVinculado.HeaderText = "Nº DAV Int.";
            this.colDAVVinculado.Name = "colDAVVinculado";
            this.colDAVVinculado.ReadOnly = true;
            // 
            // colTipo
            // 
            this.colTipo.DataPropertyName = "Tipo";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colTipo.DefaultCellStyle = dataGridViewCellStyle8;
            this.colTipo.HeaderText = "Tipo";
            this.colTipo.Name = "colTipo";
            this.colTipo.ReadOnly = true;
            // 
            // colClasse
            // 
            this.colClasse.DataPropertyName = "Classe";
            this.colClasse.HeaderText = "Classificação";
            this.colClasse.Name = "colClasse";
            this.colClasse.ReadOnly = true;
            // 
            // colAbertura
            // 
            this.colAbertura.DataPropertyName = "Abertura";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "G";
            this.colAbertura.DefaultCellStyle = dataGridViewCellStyle9;
            this.colAbertura.HeaderText = "Data de abertura";
            this.colAbertura.Name = "colAbertura";
            this.colAbertura.ReadOnly = true;
            // 
            // colOcorrencia
            // 
            this.colOcorrencia.DataPropertyName = "Ocorrencia";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "d";
            dataGridViewCellStyle10.NullValue = null;
            this.colOcorrencia.DefaultCellStyle = dataGridViewCellStyle10;
            this.colOcorrencia.HeaderText = "Data da ocorrência";
            this.colOcorrencia.Name = "colOcorrencia";
            this.colOcorrencia.ReadOnly = true;
            // 
            // colCondicData
            // 
            this.colCondicData.DataPropertyName = "CondicData";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.Format = "d";
            this.colCondicData.DefaultCellStyle = dataGridViewCellStyle11;
            this.colCondicData.HeaderText = "Data condicional";
            this.colCondicData.Name = "colCondicData";
            this.colCondicData.ReadOnly = true;
            // 
            // colFechamento
            // 
            this.colFechamento.DataPropertyName = "Fechamento";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle12.Format = "G";
            this.colFechamento.DefaultCellStyle = dataGridViewCellStyle12;
            this.colFechamento.HeaderText = "Data de fechamento";
            this.colFechamento.Name = "colFechamento";
            this.colFechamento.ReadOnly = true;
            // 
            // colEntregaPrev
            // 
            this.colEntregaPrev.DataPropertyName = "DataEntregaPrev";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "g";
            dataGridViewCellStyle13.NullValue = null;
            this.colEntregaPrev.DefaultCellStyle = dataGridViewCellStyle13;
            this.colEntregaPrev.HeaderText = "Previsão de entrega";
            this.colEntregaPrev.Name = "colEntregaPrev";
            this.colEntregaPrev.ReadOnly = true;
            // 
            // colEntrega
            // 
            this.colEntrega.DataPropertyName = "DataEntrega";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "g";
            dataGridViewCellStyle14.NullValue = null;
            this.colEntrega.DefaultCellStyle = dataGridViewCellStyle14;
            this.colEntrega.HeaderText = "Data da entrega";
            this.colEntrega.Name = "colEntrega";
            this.colEntrega.ReadOnly = true;
            // 
            // colDataEntregaDif
            // 
            this.colDataEntregaDif.DataPropertyName = "DataEntregaDif";
            this.colDataEntregaDif.HeaderText = "Diferença na entrega (data/hora)";
            this.colDataEntregaDif.Name = "colDataEntregaDif";
            this.colDataEntregaDif.ReadOnly = true;
            // 
            // colDataCancelamento
            // 
            this.colDataCancelamento.DataPropertyName = "DataCancelamento";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.Format = "G";
            this.colDataCancelamento.DefaultCellStyle = dataGridViewCellStyle15;
            this.colDataCancelamento.HeaderText = "Data de cancelamento";
            this.colDataCancelamento.Name = "colDataCancelamento";
            this.colDataCancelamento.ReadOnly = true;
            // 
            // colDataFatura
            // 
            this.colDataFatura.DataPropertyName = "DataFatura";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle16.Format = "G";
            dataGridViewCellStyle16.NullValue = null;
            this.colDataFatura.DefaultCellStyle = dataGridViewCellStyle16;
            this.colDataFatura.HeaderText = "Data do faturamento";
            this.colDataFatura.Name = "colDataFatura";
            this.colDataFatura.ReadOnly = true;
            // 
            // colidAuxiliar
            // 
            this.colidAuxiliar.DataPropertyName = "idAuxiliar";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.Format = "0000000000";
            this.colidAuxiliar.DefaultCellStyle = dataGridViewCellStyle17;
            this.colidAuxiliar.HeaderText = "Identificação";
            this.colidAuxiliar.Name = "colidAuxiliar";
            this.colidAuxiliar.ReadOnly = true;
            // 
            // xcolIDPessoa
            // 
            this.xcolIDPessoa.DataPropertyName = "idPessoa";
            this.xcolIDPessoa.HeaderText = "idPessoa";
            this.xcolIDPessoa.Name = "xcolIDPessoa";
            this.xcolIDPessoa.ReadOnly = true;
            this.xcolIDPessoa.Visible = false;
            // 
            // xcolIDEndereco
            // 
            this.xcolIDEndereco.DataPropertyName = "idEndereco";
            this.xcolIDEndereco.HeaderText = "idEndereco";
            this.xcolIDEndereco.Name = "xcolIDEndereco";
            this.xcolIDEndereco.ReadOnly = true;
            this.xcolIDEndereco.Visible = false;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome/Razão Social";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colFantasia
            // 
            this.colFantasia.DataPropertyName = "Fantasia";
            this.colFantasia.HeaderText = "Nome Fantasia";
            this.colFantasia.Name = "colFantasia";
            this.colFantasia.ReadOnly = true;
            // 
            // colCPFCNPJ
            // 
            this.colCPFCNPJ.DataPropertyName = "CPFCNPJ";
            this.colCPFCNPJ.HeaderText = "CPF/CNPJ";
            this.colCPFCNPJ.Name = "colCPFCNPJ";
            this.colCPFCNPJ.ReadOnly = true;
            // 
            // colEndereco
            // 
            this.colEndereco.DataPropertyName = "Endereco";
            this.colEndereco.HeaderText = "Endereço";
            this.colEndereco.Name = "colEndereco";
            this.colEndereco.ReadOnly = true;
            // 
            // colTelefoneRes
            // 
            this.colTelefoneRes.DataPropertyName = "TelefoneRes";
            this.colTelefoneRes.HeaderText = "Telefone residencial";
            this.colTelefoneRes.Name = "colTelefoneRes";
            this.colTelefoneRes.ReadOnly = true;
            // 
            // colTelefoneCom
            // 
            this.colTelefoneCom.DataPropertyName = "TelefoneCom";
            this.colTelefoneCom.HeaderText = "Telefone comercial";
            this.colTelefoneCom.Name = "colTelefoneCom";
            this.colTelefoneCom.ReadOnly = true;
            // 
            // colCelular
            // 
            this.colCelular.DataPropertyName = "Celular";
            this.colCelular.HeaderText = "Celular";
            this.colCelular.Name = "colCelular";
            this.colCelular.ReadOnly = true;
            // 
            // colObservacoes
            // 
            this.colObservacoes.DataPropertyName = "Observacoes";
            this.colObservacoes.HeaderText = "Observações";
            this.colObservacoes.Name = "colObservacoes";
            this.colObservacoes.ReadOnly = true;
            // 
            // colIdentificador1
            // 
            this.colIdentificador1.DataPropertyName = "Identificador1";
            this.colIdentificador1.HeaderText = "Identificador1";
            this.colIdentificador1.Name = "colIdentificador1";
            this.colIdentificador1.ReadOnly = true;
            // 
            // colIdentificador2
            // 
            this.colIdentificador2.DataPropertyName = "Identificador2";
            this.colIdentificador2.HeaderText = "Identificador2";
            this.colIdentificador2.Name = "colIdentificador2";
            this.colIdentificador2.ReadOnly = true;
            // 
            // colIdentificador3
            // 
            this.colIdentificador3.DataPropertyName = "Identificador3";
            this.colIdentificador3.HeaderText = "Identificador3";
            this.colIdentificador3.Name = "colIdentificador3";
            this.colIdentificador3.ReadOnly = true;
            // 
            // colIdentificador4
            // 
            this.colIdentificador4.DataPropertyName = "Identificador4";
            this.colIdentificador4.HeaderText = "Identificador4";
            this.colIdentificador4.Name = "colIdentificador4";
            this.colIdentificador4.ReadOnly = true;
            // 
            // colIdentificador5
            // 
            this.colIdentificador5.DataPropertyName = "Identificador5";
            this.colIdentificador5.HeaderText = "Identificador5";
            this.colIdentificador5.Name = "colIdentificador5";
            this.colIdentificador5.ReadOnly = true;
            // 
            // colRenavam
            // 
            this.colRenavam.DataPropertyName = "RENAVAM";
            this.colRenavam.HeaderText = "RENAVAM";
            this.colRenavam.Name = "colRenavam";
            this.colRenavam.ReadOnly = true;
            // 
            // colChassi
            // 
            this.colChassi.DataPropertyName = "Chassi";
            this.colChassi.HeaderText = "Chassi";
            this.colChassi.Name = "colChassi";
            this.colChassi.ReadOnly = true;
            // 
            // colPrisma
            // 
            this.colPrisma.DataPropertyName = "Prisma";
            this.colPrisma.HeaderText = "Prisma";
            this.colPrisma.Name = "colPrisma";
            this.colPrisma.ReadOnly = true;
            // 
            // colTotalProdutos
            // 
            this.colTotalProdutos.DataPropertyName = "TotalProdutos";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colTotalProdutos.DefaultCellStyle = dataGridViewCellStyle18;
            this.colTotalProdutos.HeaderText = "Total de produtos";
            this.colTotalProdutos.Name = "colTotalProdutos";
            this.colTotalProdutos.ReadOnly = true;
            // 
            // colTotalServicos
            // 
            this.colTotalServicos.DataPropertyName = "TotalServicos";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.colTotalServicos.DefaultCellStyle = dataGridViewCellStyle19;
            this.colTotalServicos.HeaderText = "Total de serviços";
            this.colTotalServicos.Name = "colTotalServicos";
            this.colTotalServicos.ReadOnly = true;
            // 
            // colTotalVendido
            // 
            this.colTotalVendido.DataPropertyName = "TotalVendido";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colTotalVendido.DefaultCellStyle = dataGridViewCellStyle20;
            this.colTotalVendido.HeaderText = "Produtos + Serviços";
            this.colTotalVendido.Name = "colTotalVendido";
            this.colTotalVendido.ReadOnly = true;
            // 
            // colTotalDevolvido
            // 
            this.colTotalDevolvido.DataPropertyName = "TotalDevolvido";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.colTotalDevolvido.DefaultCellStyle = dataGridViewCellStyle21;
            this.colTotalDevolvido.HeaderText = "Total devolvido";
            this.colTotalDevolvido.Name = "colTotalDevolvido";
            this.colTotalDevolvido.ReadOnly = true;
            // 
            // colFrete
            // 
            this.colFrete.DataPropertyName = "Frete";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.colFrete.DefaultCellStyle = dataGridViewCellStyle22;
            this.colFrete.HeaderText = "Frete";
            this.colFrete.Name = "colFrete";
            this.colFrete.ReadOnly = true;
            // 
            // colTotal
            // 
            this.colTotal.DataPropertyName = "Total";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.colTotal.DefaultCellStyle = dataGridViewCellStyle23;
            this.colTotal.HeaderText = "Total Final";
            this.colTotal.Name = "colTotal";
            this.colTotal.ReadOnly = true;
            // 
            // colPIX
            // 
            this.colPIX.DataPropertyName = "PIX";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.colPIX.DefaultCellStyle = dataGridViewCellStyle24;
            this.colPIX.HeaderText = "PIX";
            this.colPIX.Name = "colPIX";
            this.colPIX.ReadOnly = true;
            // 
            // colDinheiro
            // 
            this.colDinheiro.DataPropertyName = "Dinheiro";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle25.Format = "N2";
            this.colDinheiro.DefaultCellStyle = dataGridViewCellStyle25;
            this.colDinheiro.HeaderText = "Dinheiro";
            this.colDinheiro.Name = "colDinheiro";
            this.colDinheiro.ReadOnly = true;
            // 
            // colCheque
            // 
            this.colCheque.DataPropertyName = "Cheque";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle26.Format = "N2";
            this.colCheque.DefaultCellStyle = dataGridViewCellStyle26;
            this.colCheque.HeaderText = "Cheque";
            this.colCheque.Name = "colCheque";
            this.colCheque.ReadOnly = true;
            // 
            // colCartao
            // 
            this.colCartao.DataPropertyName = "Cartao";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle27.Format = "N2";
            this.colCartao.DefaultCellStyle = dataGridViewCellStyle27;
            this.colCartao.HeaderText = "Cartão";
            this.colCartao.Name = "colCartao";
            this.colCartao.ReadOnly = true;
            // 
            // colCarteira
            // 
            this.colCarteira.DataPropertyName = "Carteira";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle28.Format = "N2";
            this.colCarteira.DefaultCellStyle = dataGridViewCellStyle28;
            this.colCarteira.HeaderText = "Carteira";
            this.colCarteira.Name = "colCarteira";
            this.colCarteira.ReadOnly = true;
            // 
            // colValeCompra
            // 
            this.colValeCompra.DataPropertyName = "ValeCompra";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle29.Format = "N2";
            this.colValeCompra.DefaultCellStyle = dataGridViewCellStyle29;
            this.colValeCompra.HeaderText = "Vale Compra";
            this.colValeCompra.Name = "colValeCompra";
            this.colValeCompra.ReadOnly = true;
            // 
            // colAtualizacao
            // 
            this.colAtualizacao.DataPropertyName = "Atualizacao";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "G";
            this.colAtualizacao.DefaultCellStyle = dataGridViewCellStyle30;
            this.colAtualizacao.HeaderText = "Atualização";
            this.colAtualizacao.Name = "colAtualizacao";
            this.colAtualizacao.ReadOnly = true;
            // 
            // xcolFinalizado
            // 
            this.xcolFinalizado.DataPropertyName = "Finalizado";
            this.xcolFinalizado.HeaderText = "Finalizado";
            this.xcolFinalizado.Name = "xcolFinalizado";
            this.xcolFinalizado.ReadOnly = true;
            this.xcolFinalizado.Visible = false;
            // 
            // colAnotacoes
            // 
            this.colAnotacoes.DataPropertyName = "Anotacoes";
            this.colAnotacoes.HeaderText = "Anotações";
            this.colAnotacoes.Name = "colAnotacoes";
            this.colAnotacoes.ReadOnly = true;
            // 
            // xcolParcial
            // 
            this.xcolParcial.DataPropertyName = "Parcial";
            this.xcolParcial.HeaderText = "Parcial";
            this.xcolParcial.Name = "xcolParcial";
            this.xcolParcial.ReadOnly = true;
            this.xcolParcial.Visible = false;
            // 
            // colPessoa
            // 
            this.colPessoa.DataPropertyName = "Pessoa";
            this.colPessoa.HeaderText = "Pessoa";
            this.colPessoa.Name = "colPessoa";
            this.colPessoa.ReadOnly = true;
            this.colPessoa.Visible = false;
            // 
            // colCor
            // 
            this.colCor.DataPropertyName = "Cor";
            this.colCor.HeaderText = "Cor";
            this.colCor.Name = "colCor";
            this.colCor.ReadOnly = true;
            // 
            // colFrota
            // 
            this.colFrota.DataPropertyName = "Frota";
            this.colFrota.HeaderText = "Frota";
            this.colFrota.Name = "colFrota";
            this.colFrota.ReadOnly = true;
            // 
            // panel5
            // 
            this.panel5.Controls.Add(this.txtLocalizar);
            this.panel5.Controls.Add(this.labelControl1);
            this.panel5.Controls.Add(this.chkAbertos);
            this.panel5.Controls.Add(this.chkCancelados);
            this.panel5.Controls.Add(this.chkFechados);
            this.panel5.Controls.Add(this.chkParcial);
            this.panel5.Controls.Add(this.chkFaturados);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel5.Location = new System.Drawing.Point(0, 390);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(735, 19);
            this.panel5.TabIndex = 5;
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
            this.txtLocalizar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.txtLocalizar.EnterToTab = true;
            this.txtLocalizar.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtLocalizar.Location = new System.Drawing.Point(0, 5);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(314, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 0);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(314, 5);
            this.labelControl1.TabIndex = 3;
            // 
            // chkAbertos
            // 
            this.chkAbertos.AutoSize = true;
            this.chkAbertos.Checked = true;
            this.chkAbertos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkAbertos.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkAbertos.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkAbertos.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkAbertos.ForeColor = System.Drawing.Color.Green;
            this.chkAbertos.Location = new System.Drawing.Point(314, 0);
            this.chkAbertos.Name = "chkAbertos";
            this.chkAbertos.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.chkAbertos.Size = new System.Drawing.Size(69, 19);
            this.chkAbertos.TabIndex = 4;
            this.chkAbertos.Text = "Abertos";
            this.chkAbertos.UseVisualStyleBackColor = true;
            this.chkAbertos.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkCancelados
            // 
            this.chkCancelados.AutoSize = true;
            this.chkCancelados.Checked = true;
            this.chkCancelados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkCancelados.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkCancelados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkCancelados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkCancelados.ForeColor = System.Drawing.Color.Red;
            this.chkCancelados.Location = new System.Drawing.Point(383, 0);
            this.chkCancelados.Name = "chkCancelados";
            this.chkCancelados.Size = new System.Drawing.Size(78, 19);
            this.chkCancelados.TabIndex = 5;
            this.chkCancelados.Text = "Cancelados";
            this.chkCancelados.UseVisualStyleBackColor = true;
            // 
            // chkFechados
            // 
            this.chkFechados.AutoSize = true;
            this.chkFechados.Checked = true;
            this.chkFechados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFechados.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFechados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFechados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFechados.ForeColor = System.Drawing.Color.Blue;
            this.chkFechados.Location = new System.Drawing.Point(461, 0);
            this.chkFechados.Name = "chkFechados";
            this.chkFechados.Size = new System.Drawing.Size(69, 19);
            this.chkFechados.TabIndex = 6;
            this.chkFechados.Text = "Fechados";
            this.chkFechados.UseVisualStyleBackColor = true;
            // 
            // chkParcial
            // 
            this.chkParcial.AutoSize = true;
            this.chkParcial.Checked = true;
            this.chkParcial.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkParcial.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkParcial.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkParcial.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkParcial.ForeColor = System.Drawing.Color.DodgerBlue;
            this.chkParcial.Location = new System.Drawing.Point(530, 0);
            this.chkParcial.Name = "chkParcial";
            this.chkParcial.Size = new System.Drawing.Size(133, 19);
            this.chkParcial.TabIndex = 7;
            this.chkParcial.Text = "Fechados parcialmente";
            this.chkParcial.UseVisualStyleBackColor = true;
            this.chkParcial.CheckedChanged += new System.EventHandler(this.Status_CheckedChanged);
            // 
            // chkFaturados
            // 
            this.chkFaturados.AutoSize = true;
            this.chkFaturados.Checked = true;
            this.chkFaturados.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkFaturados.Dock = System.Windows.Forms.DockStyle.Right;
            this.chkFaturados.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkFaturados.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkFaturados.ForeColor = System.Drawing.Color.Purple;
            this.chkFaturados.Location = new System.Drawing.Point(663, 0);
            this.chkFaturados.Name = "chkFaturados";
            this.chkFaturados.Size = new System.Drawing.Size(72, 19);
            this.chkFaturados.TabIndex = 8;
            this.chkFaturados.Text = "Faturados";
            this.chkFaturados.UseVisualStyleBackColor = true;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(745, 0);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 419);
            this.divisorTotais.TabIndex = 43;
            this.divisorTotais.TabStop = false;
            this.divisorTotais.Visible = false;
            // 
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(750, 0);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(267, 419);
            this.tabTotais.TabIndex = 44;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais,
            this.tpAnalise,
            this.tpCaixa});
            this.tabTotais.Visible = false;
            this.tabTotais.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabTotais_SelectedPageChanged);
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Controls.Add(this.chkApenasSelecionados);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(261, 393);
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
            this.lvTotais.Size = new System.Drawing.Size(261, 360);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 138;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 100;
            // 
            // chkApenasSelecionados
            // 
            this.chkApenasSelecionados.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.chkApenasSelecionados.Location = new System.Drawing.Point(0, 360);
            this.chkApenasSelecionados.Name = "chkApenasSelecionados";
            this.chkApenasSelecionados.Padding = new System.Windows.Forms.Padding(8, 8, 8, 8);
            this.chkApenasSelecionados.Size = new System.Drawing.Size(261, 33);
            this.chkApenasSelecionados.TabIndex = 2;
            this.chkApenasSelecionados.Text = "Apenas atendimentos selecionados";
            this.chkApenasSelecionados.UseVisualStyleBackColor = true;
            this.chkApenasSelecionados.CheckedChanged += new System.EventHandler(this.chkApenasSelecionados_CheckedChanged);
            // 
            // tpAnalise
            // 
            this.tpAnalise.Controls.Add(this.lvAnalise);
            this.tpAnalise.Controls.Add(this.pnAnalise);
            this.tpAnalise.Name = "tpAnalise";
            this.tpAnalise.Size = new System.Drawing.Size(261, 393);
            this.tpAnalise.Text = "Análise";
            // 
            // lvAnalise
            // 
            this.lvAnalise.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvAnalise.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1,
            this.columnHeader2});
            this.lvAnalise.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvAnalise.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvAnalise.FullRowSelect = true;
            this.lvAnalise.GridLines = true;
            this.lvAnalise.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvAnalise.HideSelection = false;
            this.lvAnalise.Location = new System.Drawing.Point(0, 24);
            this.lvAnalise.Name = "lvAnalise";
            this.lvAnalise.Size = new System.Drawing.Size(261, 369);
            this.lvAnalise.TabIndex = 19;
            this.lvAnalise.UseCompatibleStateImageBehavior = false;
            this.lvAnalise.View = System.Windows.Forms.View.Details;
            // 
            // columnHeader1
            // 
            this.columnHeader1.Text = "Descrição";
            this.columnHeader1.Width = 170;
            // 
            // columnHeader2
            // 
            this.columnHeader2.Text = "Valor";
            this.columnHeader2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.columnHeader2.Width = 90;
            // 
            // pnAnalise
            // 
            this.pnAnalise.Controls.Add(this.label3);
            this.pnAnalise.Controls.Add(this.btCadeadoAnalise);
            this.pnAnalise.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnAnalise.Location = new System.Drawing.Point(0, 0);
            this.pnAnalise.Name = "pnAnalise";
            this.pnAnalise.Padding = new System.Windows.Forms.Padding(3, 3, 3, 3);
            this.pnAnalise.Size = new System.Drawing.Size(261, 24);
            this.pnAnalise.TabIndex = 20;
            // 
            // label3
            // 
            this.label3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label3.Location = new System.Drawing.Point(24, 3);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(234, 18);
            this.label3.TabIndex = 18;
            this.label3.Text = "Clique aqui para visualizar mais informações";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btCadeadoAnalise
            // 
            this.btCadeadoAnalise.BackColor = System.Drawing.Color.Transparent;
            this.btCadeadoAnalise.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btCadeadoAnalise.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btCadeadoAnalise.Dock = System.Windows.Forms.DockStyle.Left;
            this.btCadeadoAnalise.FlatAppearance.BorderSize = 0;
            this.btCadeadoAnalise.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btCadeadoAnalise.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btCadeadoAnalise.ForeColor = System.Drawing.Color.Navy;
            this.btCadeadoAnalise.Image = ((System.Drawing.Image)(resources.GetObject("btCadeadoAnalise.Image")));
            this.btCadeadoAnalise.ImagemClique = null;
            this.btCadeadoAnalise.ImagemFundo = null;
            this.btCadeadoAnalise.ImagemInativo = null;
            this.btCadeadoAnalise.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btCadeadoAnalise.ImagemMouse")));
            this.btCadeadoAnalise.Location = new System.Drawing.Point(3, 3);
            this.btCadeadoAnalise.Margin = new System.Windows.Forms.Padding(1, 3, 3, 3);
            this.btCadeadoAnalise.Name = "btCadeadoAnalise";
            this.btCadeadoAnalise.Size = new System.Drawing.Size(21, 18);
            toolTipTitleItem7.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem7.Appearance.Options.UseImage = true;
            toolTipTitleItem7.Image = global::GENOMA.UserInterface.Properties.Resources.Cadeado;
            toolTipTitleItem7.Text = "Análise";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Clique aqui para visualizar mais informações";
            superToolTip5.Items.Add(toolTipTitleItem7);
            superToolTip5.Items.Add(toolTipItem7);
            this.toolTip.SetSuperTip(this.btCadeadoAnalise, superToolTip5);
            this.btCadeadoAnalise.TabIndex = 17;
            this.btCadeadoAnalise.UseVisualStyleBackColor = false;
            this.btCadeadoAnalise.Click += new System.EventHandler(this.btCadeadoAnalise_Click);
            // 
            // tpCaixa
            // 
            this.tpCaixa.Controls.Add(this.listCaixa);
            this.tpCaixa.Controls.Add(this.panel6);
            this.tpCaixa.Name = "tpCaixa";
            this.tpCaixa.PageVisible = false;
            this.tpCaixa.Size = new System.Drawing.Size(261, 393);
            this.tpCaixa.Text = "Caixa";
            // 
            // listCaixa
            // 
            this.listCaixa.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listCaixa.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcNumero,
            this.lvcAbertura,
            this.lvcFechamento});
            this.listCaixa.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listCaixa.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listCaixa.FullRowSelect = true;
            this.listCaixa.GridLines = true;
            this.listCaixa.HideSelection = false;
            this.listCaixa.Location = new System.Drawing.Point(0, 58);
            this.listCaixa.MultiSelect = false;
            this.listCaixa.Name = "listCaixa";
            this.listCaixa.Size = new System.Drawing.Size(261, 335);
            this.listCaixa.TabIndex = 4;
            this.listCaixa.UseCompatibleStateImageBehavior = false;
            this.listCaixa.View = System.Windows.Forms.View.Details;
            this.listCaixa.Click += new System.EventHandler(this.listCaixa_Click);
            // 
            // lvcNumero
            // 
            this.lvcNumero.Text = "Número";
            this.lvcNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNumero.Width = 80;
            // 
            // lvcAbertura
            // 
            this.lvcAbertura.Text = "Abertura";
            this.lvcAbertura.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcAbertura.Width = 120;
            // 
            // lvcFechamento
            // 
            this.lvcFechamento.Text = "Fechamento";
            this.lvcFechamento.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFechamento.Width = 120;
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.btImprimirAberturaFechamento);
            this.panel6.Controls.Add(this.btLocalizarCaixa);
            this.panel6.Controls.Add(this.txtDataFimCaixa);
            this.panel6.Controls.Add(this.txtDataIniCaixa);
            this.panel6.Controls.Add(this.label4);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel6.Location = new System.Drawing.Point(0, 0);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(261, 58);
            this.panel6.TabIndex = 5;
            // 
            // btImprimirAberturaFechamento
            // 
            this.btImprimirAberturaFechamento.BackColor = System.Drawing.Color.Transparent;
            this.btImprimirAberturaFechamento.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btImprimirAberturaFechamento.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImprimirAberturaFechamento.FlatAppearance.BorderSize = 0;
            this.btImprimirAberturaFechamento.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImprimirAberturaFechamento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btImprimirAberturaFechamento.ForeColor = System.Drawing.Color.Navy;
            this.btImprimirAberturaFechamento.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.btImprimirAberturaFechamento.ImagemClique = null;
            this.btImprimirAberturaFechamento.ImagemFundo = null;
            this.btImprimirAberturaFechamento.ImagemInativo = null;
            this.btImprimirAberturaFechamento.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btImprimirAberturaFechamento.Location = new System.Drawing.Point(191, 26);
            this.btImprimirAberturaFechamento.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btImprimirAberturaFechamento.Name = "btImprimirAberturaFechamento";
            this.btImprimirAberturaFechamento.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem8.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            toolTipTitleItem8.Appearance.Options.UseImage = true;
            toolTipTitleItem8.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            toolTipTitleItem8.Text = "Imprimir";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Abertura e/ou Fechamento";
            superToolTip6.Items.Add(toolTipTitleItem8);
            superToolTip6.Items.Add(toolTipItem8);
            this.toolTip.SetSuperTip(this.btImprimirAberturaFechamento, superToolTip6);
            this.btImprimirAberturaFechamento.TabIndex = 5;
            this.btImprimirAberturaFechamento.UseVisualStyleBackColor = false;
            this.btImprimirAberturaFechamento.Click += new System.EventHandler(this.btImprimirAberturaFechamento_Click);
            // 
            // btLocalizarCaixa
            // 
            this.btLocalizarCaixa.BackColor = System.Drawing.Color.Transparent;
            this.btLocalizarCaixa.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btLocalizarCaixa.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btLocalizarCaixa.FlatAppearance.BorderSize = 0;
            this.btLocalizarCaixa.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btLocalizarCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btLocalizarCaixa.ForeColor = System.Drawing.Color.Navy;
            this.btLocalizarCaixa.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.btLocalizarCaixa.ImagemClique = null;
            this.btLocalizarCaixa.ImagemFundo = null;
            this.btLocalizarCaixa.ImagemInativo = null;
            this.btLocalizarCaixa.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarCaixa.Location = new System.Drawing.Point(167, 26);
            this.btLocalizarCaixa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarCaixa.Name = "btLocalizarCaixa";
            this.btLocalizarCaixa.Size = new System.Drawing.Size(21, 21);
            this.btLocalizarCaixa.TabIndex = 2;
            this.btLocalizarCaixa.UseVisualStyleBackColor = false;
            this.btLocalizarCaixa.Click += new System.EventHandler(this.btLocalizarCaixa_Click);
            // 
            // txtDataFimCaixa
            // 
            this.txtDataFimCaixa.AceitarEditar = true;
            this.txtDataFimCaixa.AceitarVazio = true;
            this.txtDataFimCaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataFimCaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataFimCaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataFimCaixa.EnterToTab = true;
            this.txtDataFimCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataFimCaixa.Location = new System.Drawing.Point(92, 26);
            this.txtDataFimCaixa.MaxLength = 10;
            this.txtDataFimCaixa.Name = "txtDataFimCaixa";
            this.txtDataFimCaixa.Size = new System.Drawing.Size(72, 21);
            this.txtDataFimCaixa.TabIndex = 1;
            this.txtDataFimCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataFimCaixa.Valor = new System.DateTime(((long)(0)));
            this.txtDataFimCaixa.ValorNullable = null;
            // 
            // txtDataIniCaixa
            // 
            this.txtDataIniCaixa.AceitarEditar = true;
            this.txtDataIniCaixa.AceitarVazio = true;
            this.txtDataIniCaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataIniCaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataIniCaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataIniCaixa.EnterToTab = true;
            this.txtDataIniCaixa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataIniCaixa.Location = new System.Drawing.Point(14, 26);
            this.txtDataIniCaixa.MaxLength = 10;
            this.txtDataIniCaixa.Name = "txtDataIniCaixa";
            this.txtDataIniCaixa.Size = new System.Drawing.Size(72, 21);
            this.txtDataIniCaixa.TabIndex = 0;
            this.txtDataIniCaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataIniCaixa.Valor = new System.DateTime(((long)(0)));
            this.txtDataIniCaixa.ValorNullable = null;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.label4.Location = new System.Drawing.Point(11, 10);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(144, 13);
            this.label4.TabIndex = 4;
            this.label4.Text = "Informe o período desejado:";
            // 
            // divDetalhes
            // 
            this.divDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.divDetalhes.Location = new System.Drawing.Point(0, 419);
            this.divDetalhes.Name = "divDetalhes";
            this.divDetalhes.Size = new System.Drawing.Size(1017, 5);
            this.divDetalhes.TabIndex = 30;
            this.divDetalhes.TabStop = false;
            this.divDetalhes.Visible = false;
            // 
            // pnDetalhes
            // 
            this.pnDetalhes.BackColor = System.Drawing.Color.Transparent;
            this.pnDetalhes.Controls.Add(this.tabDetalhes);
            this.pnDetalhes.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDetalhes.Location = new System.Drawing.Point(0, 424);
            this.pnDetalhes.Name = "pnDetalhes";
            this.pnDetalhes.Size = new System.Drawing.Size(1017, 258);
            this.pnDetalhes.TabIndex = 31;
            this.pnDetalhes.Visible = false;
            // 
            // tabDetalhes
            // 
            this.tabDetalhes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabDetalhes.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Location = new System.Drawing.Point(0, 0);
            this.tabDetalhes.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabDetalhes.Name = "tabDetalhes";
            this.tabDetalhes.SelectedTabPage = this.tpListaItens;
            this.tabDetalhes.Size = new System.Drawing.Size(1017, 258);
            this.tabDetalhes.TabIndex = 25;
            this.tabDetalhes.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpListaItens,
            this.tpItensDevolvidos,
            this.tpMesclados,
            this.tpFinanceiro,
            this.tpDFiscais});
            this.tabDetalhes.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tabDetalhes_SelectedPageChanged);
            this.tabDetalhes.VisibleChanged += new System.EventHandler(this.tabDetalhes_VisibleChanged);
            // 
            // tpListaItens
            // 
            this.tpListaItens.Controls.Add(this.lvItens);
            this.tpListaItens.Name = "tpListaItens";
            this.tpListaItens.Size = new System.Drawing.Size(1011, 212);
            this.tpListaItens.Text = "Itens inseridos no Atendimento selecionado:";
            // 
            // lvItens
            // 
            this.lvItens.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItens.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIcone,
            this.lvcIDItem,
            this.lvcNCM,
            this.lvcDescricao,
            this.lvcIDMedida,
            this.lvcInfoAdicional,
            this.lvcQuantidade,
            this.lvcValorUnitario,
            this.lvcDesconto,
            this.lvcAcrescimo,
            this.lvcTotal,
            this.lvcAtendente,
            this.lvcTecnico,
            this.lvcLote,
            this.lvcFabricacao,
            this.lvcValidade});
            this.lvItens.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItens.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItens.FullRowSelect = true;
            this.lvItens.GridLines = true;
            this.lvItens.HideSelection = false;
            this.lvItens.Location = new System.Drawing.Point(0, 0);
            this.lvItens.Name = "lvItens";
            this.lvItens.Size = new System.Drawing.Size(1011, 212);
            this.lvItens.SmallImageList = this.imagemItens;
            this.lvItens.TabIndex = 0;
            this.lvItens.UseCompatibleStateImageBehavior = false;
            this.lvItens.View = System.Windows.Forms.View.Details;
            // 
            // lvcIcone
            // 
            this.lvcIcone.Text = "";
            this.lvcIcone.Width = 25;
            // 
            // lvcIDItem
            // 
            this.lvcIDItem.Text = "Código do Item";
            this.lvcIDItem.Width = 100;
            // 
            // lvcNCM
            // 
            this.lvcNCM.Text = "NCM";
            this.lvcNCM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNCM.Width = 70;
            // 
            // lvcDescricao
            // 
            this.lvcDescricao.Text = "Descrição do Item";
            this.lvcDescricao.Width = 250;
            // 
            // lvcIDMedida
            // 
            this.lvcIDMedida.Text = "U.M.";
            this.lvcIDMedida.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcIDMedida.Width = 50;
            // 
            // lvcInfoAdicional
            // 
            this.lvcInfoAdicional.Text = "Informações adicionais";
            this.lvcInfoAdicional.Width = 250;
            // 
            // lvcQuantidade
            // 
            this.lvcQuantidade.Text = "Quantidade";
            this.lvcQuantidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcValorUnitario
            // 
            this.lvcValorUnitario.Text = "Valor unitário";
            this.lvcValorUnitario.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorUnitario.Width = 75;
            // 
            // lvcDesconto
            // 
            this.lvcDesconto.Text = "Desconto total";
            this.lvcDesconto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcAcrescimo
            // 
            this.lvcAcrescimo.Text = "Acréscimo total";
            this.lvcAcrescimo.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcTotal
            // 
            this.lvcTotal.Text = "Total";
            this.lvcTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotal.Width = 75;
            // 
            // lvcAtendente
            // 
            this.lvcAtendente.Text = "Atendente";
            this.lvcAtendente.Width = 250;
            // 
            // lvcTecnico
            // 
            this.lvcTecnico.Text = "Técnico";
            this.lvcTecnico.Width = 250;
            // 
            // lvcLote
            // 
            this.lvcLote.Text = "Lote";
            this.lvcLote.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcLote.Width = 50;
            // 
            // lvcFabricacao
            // 
            this.lvcFabricacao.Text = "Fabricação";
            this.lvcFabricacao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcFabricacao.Width = 75;
            // 
            // lvcValidade
            // 
            this.lvcValidade.Text = "Validade";
            this.lvcValidade.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcValidade.Width = 75;
            // 
            // imagemItens
            // 
            this.imagemItens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagemItens.ImageStream")));
            this.imagemItens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagemItens.Images.SetKeyName(0, "zCinza.png");
            this.imagemItens.Images.SetKeyName(1, "zAzul.png");
            this.imagemItens.Images.SetKeyName(2, "zAmarelo.png");
            this.imagemItens.Images.SetKeyName(3, "zRoxo.png");
            // 
            // tpItensDevolvidos
            // 
            this.tpItensDevolvidos.Controls.Add(this.lvItensDev);
            this.tpItensDevolvidos.Name = "tpItensDevolvidos";
            this.tpItensDevolvidos.Size = new System.Drawing.Size(1011, 212);
            this.tpItensDevolvidos.Text = "Itens devolvidos do Atendimento selecionado:";
            // 
            // lvItensDev
            // 
            this.lvItensDev.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvItensDev.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcidAtendimentoD,
            this.lvcAberturaD,
            this.lvcidItemD,
            this.lvcNCMD,
            this.lvcDescricaoD,
            this.lvcQuantidadeD,
            this.lvcValorUnitarioD,
            this.lvcTotalD,
            this.lvcAtendenteD});
            this.lvItensDev.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvItensDev.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvItensDev.FullRowSelect = true;
            this.lvItensDev.GridLines = true;
            this.lvItensDev.HideSelection = false;
            this.lvItensDev.Location = new System.Drawing.Point(0, 0);
            this.lvItensDev.Name = "lvItensDev";
            this.lvItensDev.Size = new System.Drawing.Size(1011, 212);
            this.lvItensDev.TabIndex = 1;
            this.lvItensDev.UseCompatibleStateImageBehavior = false;
            this.lvItensDev.View = System.Windows.Forms.View.Details;
            // 
            // lvcidAtendimentoD
            // 
            this.lvcidAtendimentoD.Text = "Nº Devolução";
            this.lvcidAtendimentoD.Width = 100;
            // 
            // lvcAberturaD
            // 
            this.lvcAberturaD.Text = "Abertura";
            this.lvcAberturaD.Width = 120;
            // 
            // lvcidItemD
            // 
            this.lvcidItemD.Text = "Código do Item";
            this.lvcidItemD.Width = 100;
            // 
            // lvcNCMD
            // 
            this.lvcNCMD.Text = "NCM";
            this.lvcNCMD.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcNCMD.Width = 70;
            // 
            // lvcDescricaoD
            // 
            this.lvcDescricaoD.Text = "Descrição do Item";
            this.lvcDescricaoD.Width = 250;
            // 
            // lvcQuantidadeD
            // 
            this.lvcQuantidadeD.Text = "Quantidade";
            this.lvcQuantidadeD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lvcValorUnitarioD
            // 
            this.lvcValorUnitarioD.Text = "Valor unitário";
            this.lvcValorUnitarioD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcValorUnitarioD.Width = 75;
            // 
            // lvcTotalD
            // 
            this.lvcTotalD.Text = "Total";
            this.lvcTotalD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotalD.Width = 75;
            // 
            // lvcAtendenteD
            // 
            this.lvcAtendenteD.Text = "Atendente";
            this.lvcAtendenteD.Width = 250;
            // 
            // tpMesclados
            // 
            this.tpMesclados.Controls.Add(this.lvMesclados);
            this.tpMesclados.Name = "tpMesclados";
            this.tpMesclados.Size = new System.Drawing.Size(1011, 212);
            this.tpMesclados.Text = "Mesclados no atendimento selecionado:";
            // 
            // lvMesclados
            // 
            this.lvMesclados.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvMesclados.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcIDAtendimento,
            this.lvcTipo,
            this.lvcData,
            this.lvcDestinatario,
            this.lvcProdutos,
            this.lvcServicos,
            this.lvcProdServ});
            this.lvMesclados.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvMesclados.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lvMesclados.FullRowSelect = true;
            this.lvMesclados.GridLines = true;
            this.lvMesclados.HideSelection = false;
            this.lvMesclados.Location = new System.Drawing.Point(0, 0);
            this.lvMesclados.Name = "lvMesclados";
            this.lvMesclados.Size = new System.Drawing.Size(1011, 212);
            this.lvMesclados.TabIndex = 1;
            this.lvMesclados.UseCompatibleStateImageBehavior = false;
            this.lvMesclados.View = System.Windows.Forms.View.Details;
            this.lvMesclados.DoubleClick += new System.EventHandler(this.lvMesclados_DoubleClick);
            // 
            // lvcIDAtendimento
            // 
            this.lvcIDAtendimento.Text = "Código";
            this.lvcIDAtendimento.Width = 100;
            // 
            // lvcTipo
            // 
            this.lvcTipo.Text = "Tipo";
            this.lvcTipo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcTipo.Width = 120;
            // 
            // lvcData
            // 
            this.lvcData.Text = "Abertura";
            this.lvcData.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvcData.Width = 120;
            // 
            // lvcDestinatario
            // 
            this.lvcDestinatario.Text = "Nome do destinatário";
            this.lvcDestinatario.Width = 300;
            // 
            // lvcProdutos
            // 
            this.lvcProdutos.Text = "Produtos";
            this.lvcProdutos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcProdutos.Width = 90;
            // 
            // lvcServicos
            // 
            this.lvcServicos.Text = "Serviços";
            this.lvcServicos.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcServicos.Width = 90;
            // 
            // lvcProdServ
            // 
            this.lvcProdServ.Text = "Total";
            this.lvcProdServ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcProdServ.Width = 90;
            // 
            // tpFinanceiro
            // 
            this.tpFinanceiro.Controls.Add(this.listFinanceiro);
            this.tpFinanceiro.Name = "tpFinanceiro";
            this.tpFinanceiro.Size = new System.Drawing.Size(1011, 212);
            this.tpFinanceiro.Text = "Títulos e/ou Lançamentos Financeiros vinculados ao Atendimento selecionado:";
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
            this.lvcFDeducao,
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
            this.listFinanceiro.Size = new System.Drawing.Size(1011, 212);
            this.listFinanceiro.TabIndex = 2;
            this.listFinanceiro.UseCompatibleStateImageBehavior = false;
            this.listFinanceiro.View = System.Windows.Forms.View.Details;
            this.listFinanceiro.DoubleClick += new System.EventHandler(this.listFinanceiro_DoubleClick);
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
            // lvcFDeducao
            // 
            this.lvcFDeducao.Text = "Dedução";
            this.lvcFDeducao.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcFDeducao.Width = 70;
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
            // tpDFiscais
            // 
            this.tpDFiscais.Controls.Add(this.listaDFs);
            this.tpDFiscais.Name = "tpDFiscais";
            this.tpDFiscais.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.tpDFiscais.Size = new System.Drawing.Size(1011, 212);
            this.tpDFiscais.Text = "Documentos Fiscais vinculados ao Atendimento selecionado:";
            // 
            // listaDFs
            // 
            this.listaDFs.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listaDFs.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvDFTipo,
            this.lvDFNumero,
            this.lvDFModelo,
            this.lvDFSerie,
            this.lvDFEmissao,
            this.lvDFDestinatario,
            this.lvDFCPFCNPJ,
            this.lvDFTotal,
            this.lvDFChave,
            this.lvDFStatus});
            this.listaDFs.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listaDFs.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.listaDFs.FullRowSelect = true;
            this.listaDFs.GridLines = true;
            this.listaDFs.HideSelection = false;
            this.listaDFs.Location = new System.Drawing.Point(3, 3);
            this.listaDFs.Name = "listaDFs";
            this.listaDFs.Size = new System.Drawing.Size(1008, 209);
            this.listaDFs.TabIndex = 3;
            this.listaDFs.UseCompatibleStateImageBehavior = false;
            this.listaDFs.View = System.Windows.Forms.View.Details;
            this.listaDFs.DoubleClick += new System.EventHandler(this.listaDFs_DoubleClick);
            // 
            // lvDFTipo
            // 
            this.lvDFTipo.Text = "Tipo";
            // 
            // lvDFNumero
            // 
            this.lvDFNumero.Text = "Nº do DF";
            this.lvDFNumero.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvDFNumero.Width = 75;
            // 
            // lvDFModelo
            // 
            this.lvDFModelo.Text = "Modelo";
            this.lvDFModelo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvDFModelo.Width = 30;
            // 
            // lvDFSerie
            // 
            this.lvDFSerie.Text = "Série";
            this.lvDFSerie.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvDFSerie.Width = 30;
            // 
            // lvDFEmissao
            // 
            this.lvDFEmissao.Text = "Emissão";
            this.lvDFEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvDFEmissao.Width = 120;
            // 
            // lvDFDestinatario
            // 
            this.lvDFDestinatario.Text = "Destinatário";
            this.lvDFDestinatario.Width = 350;
            // 
            // lvDFCPFCNPJ
            // 
            this.lvDFCPFCNPJ.Text = "CPF ou CNPJ";
            this.lvDFCPFCNPJ.Width = 120;
            // 
            // lvDFTotal
            // 
            this.lvDFTotal.Text = "Total";
            this.lvDFTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvDFTotal.Width = 90;
            // 
            // lvDFChave
            // 
            this.lvDFChave.Text = "Chave de acesso da Nota Fiscal Eletrônica";
            this.lvDFChave.Width = 300;
            // 
            // lvDFStatus
            // 
            this.lvDFStatus.Text = "Status";
            this.lvDFStatus.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.lvDFStatus.Width = 40;
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "Folder_16x16.png");
            this.imagens.Images.SetKeyName(1, "btCinza.png");
            this.imagens.Images.SetKeyName(2, "btVerde.png");
            // 
            // pnDivisor2
            // 
            this.pnDivisor2.Controls.Add(this.pcStatus);
            this.pnDivisor2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnDivisor2.Location = new System.Drawing.Point(5, 742);
            this.pnDivisor2.Name = "pnDivisor2";
            this.pnDivisor2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.pnDivisor2.Size = new System.Drawing.Size(1017, 26);
            this.pnDivisor2.TabIndex = 37;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1014, 24);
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
            toolTipTitleItem9.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem9.Appearance.Options.UseImage = true;
            toolTipTitleItem9.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem9.Text = "Atualizar lista...";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Clique aqui para fazer uma nova leitura na base de dados e recarregar a lista aci" +
    "ma.";
            superToolTip7.Items.Add(toolTipTitleItem9);
            superToolTip7.Items.Add(toolTipItem9);
            this.toolTip.SetSuperTip(this.btAtualizar, superToolTip7);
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
            this.pnFerramentas.Size = new System.Drawing.Size(1017, 30);
            this.pnFerramentas.TabIndex = 35;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(371, 26);
            this.panel1.TabIndex = 26;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuTipos,
            this.mnuAtendentes,
            this.mnuTecnicos});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(371, 26);
            this.msMenu.TabIndex = 18;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovo,
            this.mnuClonar,
            this.mnuAlterar,
            this.mnuAlterarAtend,
            this.mnuAlterarTipoAnotacoes,
            this.mnuConfItem,
            this.mnuCancelar,
            this.mnuDescancelar,
            this.mnuOpcoesDivisor1,
            this.mnuImprimir,
            this.mnuImprimirNota,
            this.mnuExportarPDF,
            this.mnuExibirDetalhes,
            this.mnuRelatAtend,
            this.mnuImprimirUnificado,
            this.mnuListaEntrega,
            this.fluxoDeAtendimentoToolStripMenuItem,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.mnuLocalizaPorItem,
            this.toolStripSeparator1,
            this.mnuBloquear,
            this.mnuConcluir,
            this.mnuDesfazerFaturamento,
            this.mnuDevolucao,
            this.mnuControleProducao,
            this.mnuSeparar,
            this.mnuMesclar,
            this.toolStripSeparator5,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuFiltrarPorCaixa,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "&Opções";
            // 
            // mnuNovo
            // 
            this.mnuNovo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovo.Name = "mnuNovo";
            this.mnuNovo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovo.Size = new System.Drawing.Size(295, 22);
            this.mnuNovo.Text = "Novo...";
            this.mnuNovo.Click += new System.EventHandler(this.mnuNovo_Click);
            // 
            // mnuClonar
            // 
            this.mnuClonar.Image = global::GENOMA.UserInterface.Properties.Resources.Import;
            this.mnuClonar.Name = "mnuClonar";
            this.mnuClonar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.D)));
            this.mnuClonar.Size = new System.Drawing.Size(295, 22);
            this.mnuClonar.Text = "Clonar...";
            this.mnuClonar.Click += new System.EventHandler(this.mnuClonar_Click);
            // 
            // mnuAlterar
            // 
            this.mnuAlterar.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterar.Name = "mnuAlterar";
            this.mnuAlterar.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterar.Size = new System.Drawing.Size(295, 22);
            this.mnuAlterar.Text = "Alterar...";
            this.mnuAlterar.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // mnuAlterarAtend
            // 
            this.mnuAlterarAtend.AccessibleName = "x";
            this.mnuAlterarAtend.Image = global::GENOMA.UserInterface.Properties.Resources.table_edit;
            this.mnuAlterarAtend.Name = "mnuAlterarAtend";
            this.mnuAlterarAtend.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F2)));
            this.mnuAlterarAtend.Size = new System.Drawing.Size(295, 22);
            this.mnuAlterarAtend.Text = "Alterar atendente e/ou técnico...";
            this.mnuAlterarAtend.Click += new System.EventHandler(this.mnuAlterarAtend_Click);
            // 
            // mnuAlterarTipoAnotacoes
            // 
            this.mnuAlterarTipoAnotacoes.Image = global::GENOMA.UserInterface.Properties.Resources.dav_16;
            this.mnuAlterarTipoAnotacoes.Name = "mnuAlterarTipoAnotacoes";
            this.mnuAlterarTipoAnotacoes.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F2)));
            this.mnuAlterarTipoAnotacoes.Size = new System.Drawing.Size(295, 22);
            this.mnuAlterarTipoAnotacoes.Text = "Alterar tipo e/ou anotações...";
            this.mnuAlterarTipoAnotacoes.Click += new System.EventHandler(this.mnuAlterarTipoAnotacoes_Click);
            // 
            // mnuConfItem
            // 
            this.mnuConfItem.AccessibleName = "x";
            this.mnuConfItem.Image = global::GENOMA.UserInterface.Properties.Resources.v;
            this.mnuConfItem.Name = "mnuConfItem";
            this.mnuConfItem.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuConfItem.Size = new System.Drawing.Size(295, 22);
            this.mnuConfItem.Text = "Conferir item para retirada...";
            this.mnuConfItem.Click += new System.EventHandler(this.mnuConfItem_Click);
            // 
            // mnuCancelar
            // 
            this.mnuCancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVermelho;
            this.mnuCancelar.Name = "mnuCancelar";
            this.mnuCancelar.ShortcutKeys = System.Windows.Forms.Keys.F11;
            this.mnuCancelar.Size = new System.Drawing.Size(295, 22);
            this.mnuCancelar.Text = "Cancelar...";
            this.mnuCancelar.Click += new System.EventHandler(this.mnuCancelar_Click);
            // 
            // mnuDescancelar
            // 
            this.mnuDescancelar.AccessibleName = "x";
            this.mnuDescancelar.Image = global::GENOMA.UserInterface.Properties.Resources.zVerde;
            this.mnuDescancelar.Name = "mnuDescancelar";
            this.mnuDescancelar.ShortcutKeys = System.Windows.Forms.Keys.F12;
            this.mnuDescancelar.Size = new System.Drawing.Size(295, 22);
            this.mnuDescancelar.Text = "Desfazer cancelamento...";
            this.mnuDescancelar.Click += new System.EventHandler(this.mnuDescancelar_Click);
            // 
            // mnuOpcoesDivisor1
            // 
            this.mnuOpcoesDivisor1.Name = "mnuOpcoesDivisor1";
            this.mnuOpcoesDivisor1.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(295, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirNota
            // 
            this.mnuImprimirNota.AccessibleName = "x";
            this.mnuImprimirNota.Image = global::GENOMA.UserInterface.Properties.Resources.Aggregates;
            this.mnuImprimirNota.Name = "mnuImprimirNota";
            this.mnuImprimirNota.Size = new System.Drawing.Size(295, 22);
            this.mnuImprimirNota.Text = "Imprimir Nota...";
            this.mnuImprimirNota.Click += new System.EventHandler(this.mnuImprimirNota_Click);
            // 
            // mnuExportarPDF
            // 
            this.mnuExportarPDF.AccessibleName = "";
            this.mnuExportarPDF.Image = global::GENOMA.UserInterface.Properties.Resources.pdf_16;
            this.mnuExportarPDF.Name = "mnuExportarPDF";
            this.mnuExportarPDF.Size = new System.Drawing.Size(295, 22);
            this.mnuExportarPDF.Text = "Exportar PDF...";
            this.mnuExportarPDF.Click += new System.EventHandler(this.mnuExportarPDF_Click);
            // 
            // mnuExibirDetalhes
            // 
            this.mnuExibirDetalhes.AccessibleName = "x";
            this.mnuExibirDetalhes.Image = global::GENOMA.UserInterface.Properties.Resources.e_synch_nav;
            this.mnuExibirDetalhes.Name = "mnuExibirDetalhes";
            this.mnuExibirDetalhes.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.mnuExibirDetalhes.Size = new System.Drawing.Size(295, 22);
            this.mnuExibirDetalhes.Text = "Exibir/Ocultar Detalhes...";
            this.mnuExibirDetalhes.Click += new System.EventHandler(this.mnuExibirDetalhes_Click);
            // 
            // mnuRelatAtend
            // 
            this.mnuRelatAtend.AccessibleName = "x";
            this.mnuRelatAtend.Image = global::GENOMA.UserInterface.Properties.Resources.papel;
            this.mnuRelatAtend.Name = "mnuRelatAtend";
            this.mnuRelatAtend.Size = new System.Drawing.Size(295, 22);
            this.mnuRelatAtend.Text = "Relatório de Atendimentos...";
            this.mnuRelatAtend.Click += new System.EventHandler(this.mnuRelatAtend_Click);
            // 
            // mnuImprimirUnificado
            // 
            this.mnuImprimirUnificado.AccessibleName = "x";
            this.mnuImprimirUnificado.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimirUnificado.Name = "mnuImprimirUnificado";
            this.mnuImprimirUnificado.Size = new System.Drawing.Size(295, 22);
            this.mnuImprimirUnificado.Text = "Imprimir unificado por cliente...";
            this.mnuImprimirUnificado.Click += new System.EventHandler(this.mnuImprimirUnificado_Click);
            // 
            // mnuListaEntrega
            // 
            this.mnuListaEntrega.AccessibleName = "x";
            this.mnuListaEntrega.Enabled = false;
            this.mnuListaEntrega.Image = global::GENOMA.UserInterface.Properties.Resources.caminhao5;
            this.mnuListaEntrega.Name = "mnuListaEntrega";
            this.mnuListaEntrega.Size = new System.Drawing.Size(295, 22);
            this.mnuListaEntrega.Text = "Imprimir lista para entrega...";
            this.mnuListaEntrega.Click += new System.EventHandler(this.mnuListaEntrega_Click);
            // 
            // fluxoDeAtendimentoToolStripMenuItem
            // 
            this.fluxoDeAtendimentoToolStripMenuItem.AccessibleName = "x";
            this.fluxoDeAtendimentoToolStripMenuItem.Image = global::GENOMA.UserInterface.Properties.Resources.grafico;
            this.fluxoDeAtendimentoToolStripMenuItem.Name = "fluxoDeAtendimentoToolStripMenuItem";
            this.fluxoDeAtendimentoToolStripMenuItem.Size = new System.Drawing.Size(295, 22);
            this.fluxoDeAtendimentoToolStripMenuItem.Text = "Fluxo de Atendimento";
            this.fluxoDeAtendimentoToolStripMenuItem.Visible = false;
            this.fluxoDeAtendimentoToolStripMenuItem.Click += new System.EventHandler(this.fluxoDeAtendimentoToolStripMenuItem_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(295, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportaExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(295, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // mnuLocalizaPorItem
            // 
            this.mnuLocalizaPorItem.AccessibleName = "x";
            this.mnuLocalizaPorItem.Image = global::GENOMA.UserInterface.Properties.Resources.magnifier;
            this.mnuLocalizaPorItem.Name = "mnuLocalizaPorItem";
            this.mnuLocalizaPorItem.Size = new System.Drawing.Size(295, 22);
            this.mnuLocalizaPorItem.Text = "Localizar atendimentos por item...";
            this.mnuLocalizaPorItem.Click += new System.EventHandler(this.mnuLocalizaPorItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuBloquear
            // 
            this.mnuBloquear.AccessibleName = "x";
            this.mnuBloquear.Image = global::GENOMA.UserInterface.Properties.Resources.x;
            this.mnuBloquear.Name = "mnuBloquear";
            this.mnuBloquear.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.F3)));
            this.mnuBloquear.Size = new System.Drawing.Size(295, 22);
            this.mnuBloquear.Text = "Bloquear";
            this.mnuBloquear.Click += new System.EventHandler(this.mnuBloquear_Click);
            // 
            // mnuConcluir
            // 
            this.mnuConcluir.Image = global::GENOMA.UserInterface.Properties.Resources.zAzul;
            this.mnuConcluir.Name = "mnuConcluir";
            this.mnuConcluir.ShortcutKeys = System.Windows.Forms.Keys.F10;
            this.mnuConcluir.Size = new System.Drawing.Size(295, 22);
            this.mnuConcluir.Text = "Concluir...";
            this.mnuConcluir.Click += new System.EventHandler(this.mnuConcluir_Click);
            // 
            // mnuDesfazerFaturamento
            // 
            this.mnuDesfazerFaturamento.Image = global::GENOMA.UserInterface.Properties.Resources.desfazfatura;
            this.mnuDesfazerFaturamento.Name = "mnuDesfazerFaturamento";
            this.mnuDesfazerFaturamento.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F10)));
            this.mnuDesfazerFaturamento.Size = new System.Drawing.Size(295, 22);
            this.mnuDesfazerFaturamento.Text = "Desfazer faturamento";
            this.mnuDesfazerFaturamento.Click += new System.EventHandler(this.mnuDesfazerFaturamento_Click);
            // 
            // mnuDevolucao
            // 
            this.mnuDevolucao.Image = global::GENOMA.UserInterface.Properties.Resources.devolucao;
            this.mnuDevolucao.Name = "mnuDevolucao";
            this.mnuDevolucao.Size = new System.Drawing.Size(295, 22);
            this.mnuDevolucao.Text = "Realizar Devolução...";
            this.mnuDevolucao.Click += new System.EventHandler(this.mnuDevolucao_Click);
            // 
            // mnuControleProducao
            // 
            this.mnuControleProducao.AccessibleName = "x";
            this.mnuControleProducao.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuGerarOP,
            this.toolStripSeparator9,
            this.mnuResumoCliente,
            this.mnuResumoItem,
            this.toolStripSeparator10,
            this.mnuGerarPC});
            this.mnuControleProducao.Image = global::GENOMA.UserInterface.Properties.Resources.fabrica;
            this.mnuControleProducao.Name = "mnuControleProducao";
            this.mnuControleProducao.Size = new System.Drawing.Size(295, 22);
            this.mnuControleProducao.Text = "Controle de Produção";
            // 
            // mnuGerarOP
            // 
            this.mnuGerarOP.Name = "mnuGerarOP";
            this.mnuGerarOP.ShortcutKeys = System.Windows.Forms.Keys.F7;
            this.mnuGerarOP.Size = new System.Drawing.Size(240, 22);
            this.mnuGerarOP.Text = "Gerar Ordem de Produção...";
            this.mnuGerarOP.Click += new System.EventHandler(this.mnuGerarOP_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(237, 6);
            // 
            // mnuResumoCliente
            // 
            this.mnuResumoCliente.Name = "mnuResumoCliente";
            this.mnuResumoCliente.Size = new System.Drawing.Size(240, 22);
            this.mnuResumoCliente.Text = "Resumo por Cliente...";
            this.mnuResumoCliente.Click += new System.EventHandler(this.mnuResumoCliente_Click);
            // 
            // mnuResumoItem
            // 
            this.mnuResumoItem.Name = "mnuResumoItem";
            this.mnuResumoItem.Size = new System.Drawing.Size(240, 22);
            this.mnuResumoItem.Text = "Resumo por Item...";
            this.mnuResumoItem.Click += new System.EventHandler(this.mnuResumoItem_Click);
            // 
            // toolStripSeparator10
            // 
            this.toolStripSeparator10.Name = "toolStripSeparator10";
            this.toolStripSeparator10.Size = new System.Drawing.Size(237, 6);
            // 
            // mnuGerarPC
            // 
            this.mnuGerarPC.Name = "mnuGerarPC";
            this.mnuGerarPC.ShortcutKeys = System.Windows.Forms.Keys.F8;
            this.mnuGerarPC.Size = new System.Drawing.Size(240, 22);
            this.mnuGerarPC.Text = "Gerar Pedido de Compra...";
            this.mnuGerarPC.Click += new System.EventHandler(this.mnuGerarPC_Click);
            // 
            // mnuSeparar
            // 
            this.mnuSeparar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_out;
            this.mnuSeparar.Name = "mnuSeparar";
            this.mnuSeparar.Size = new System.Drawing.Size(295, 22);
            this.mnuSeparar.Text = "Separar produtos e serviços...";
            this.mnuSeparar.Click += new System.EventHandler(this.mnuSeparar_Click);
            // 
            // mnuMesclar
            // 
            this.mnuMesclar.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_in;
            this.mnuMesclar.Name = "mnuMesclar";
            this.mnuMesclar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.M)));
            this.mnuMesclar.Size = new System.Drawing.Size(295, 22);
            this.mnuMesclar.Text = "Mesclar...";
            this.mnuMesclar.Click += new System.EventHandler(this.mnuMesclar_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(295, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(295, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuFiltrarPorCaixa
            // 
            this.mnuFiltrarPorCaixa.AccessibleName = "x";
            this.mnuFiltrarPorCaixa.Image = global::GENOMA.UserInterface.Properties.Resources.filtroMais;
            this.mnuFiltrarPorCaixa.Name = "mnuFiltrarPorCaixa";
            this.mnuFiltrarPorCaixa.Size = new System.Drawing.Size(295, 22);
            this.mnuFiltrarPorCaixa.Text = "Filtrar por Caixa...";
            this.mnuFiltrarPorCaixa.Click += new System.EventHandler(this.mnuFiltrarPorCaixa_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(295, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(292, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(295, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuTipos
            // 
            this.mnuTipos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoTodos,
            this.toolStripSeparator2,
            this.mnuTipoCondicionais,
            this.mnuTipoGarantias,
            this.mnuTipoOrcamentos,
            this.mnuTipoOrdemServicos,
            this.mnuTipoPedidos,
            this.mnuTipoLocacao,
            this.mnuTipoBonificacao,
            this.mnuTipoValeCompra,
            this.toolStripSeparator4,
            this.mnuTipoDAVs,
            this.mnuTipoAtendimentos,
            this.mnuTipoDAVsAtendimentos,
            this.toolStripSeparator3,
            this.mnuClasse,
            this.toolStripSeparator7,
            this.mnuTipoComEntrega,
            this.mnuTipoSemEntrega,
            this.mnuTipoComSemEntrega,
            this.toolStripSeparator8,
            this.mnuTipoPessoaFisica,
            this.mnuTipoPessoaJuridica});
            this.mnuTipos.Name = "mnuTipos";
            this.mnuTipos.Size = new System.Drawing.Size(48, 22);
            this.mnuTipos.Text = "&Tipos";
            // 
            // mnuTipoTodos
            // 
            this.mnuTipoTodos.Checked = true;
            this.mnuTipoTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoTodos.Name = "mnuTipoTodos";
            this.mnuTipoTodos.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoTodos.Text = "(Todos)";
            this.mnuTipoTodos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuTipoCondicionais
            // 
            this.mnuTipoCondicionais.Name = "mnuTipoCondicionais";
            this.mnuTipoCondicionais.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoCondicionais.Text = "Condicionais";
            this.mnuTipoCondicionais.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoGarantias
            // 
            this.mnuTipoGarantias.Name = "mnuTipoGarantias";
            this.mnuTipoGarantias.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoGarantias.Text = "Garantias";
            this.mnuTipoGarantias.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoOrcamentos
            // 
            this.mnuTipoOrcamentos.Name = "mnuTipoOrcamentos";
            this.mnuTipoOrcamentos.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoOrcamentos.Text = "Orçamentos";
            this.mnuTipoOrcamentos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoOrdemServicos
            // 
            this.mnuTipoOrdemServicos.Name = "mnuTipoOrdemServicos";
            this.mnuTipoOrdemServicos.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoOrdemServicos.Text = "Ordem de serviços";
            this.mnuTipoOrdemServicos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoPedidos
            // 
            this.mnuTipoPedidos.Name = "mnuTipoPedidos";
            this.mnuTipoPedidos.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoPedidos.Text = "Pedidos";
            this.mnuTipoPedidos.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoLocacao
            // 
            this.mnuTipoLocacao.Name = "mnuTipoLocacao";
            this.mnuTipoLocacao.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoLocacao.Text = "Locações";
            this.mnuTipoLocacao.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoBonificacao
            // 
            this.mnuTipoBonificacao.Name = "mnuTipoBonificacao";
            this.mnuTipoBonificacao.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoBonificacao.Text = "Bonificações";
            this.mnuTipoBonificacao.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // mnuTipoValeCompra
            // 
            this.mnuTipoValeCompra.Name = "mnuTipoValeCompra";
            this.mnuTipoValeCompra.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoValeCompra.Text = "Vales Compras";
            this.mnuTipoValeCompra.Click += new System.EventHandler(this.ClickTipos_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuTipoDAVs
            // 
            this.mnuTipoDAVs.Name = "mnuTipoDAVs";
            this.mnuTipoDAVs.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoDAVs.Text = "Somente DAV\'s";
            this.mnuTipoDAVs.Click += new System.EventHandler(this.DAVsAtendimentos_Click);
            // 
            // mnuTipoAtendimentos
            // 
            this.mnuTipoAtendimentos.Name = "mnuTipoAtendimentos";
            this.mnuTipoAtendimentos.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoAtendimentos.Text = "Somente Atendimentos";
            this.mnuTipoAtendimentos.Click += new System.EventHandler(this.DAVsAtendimentos_Click);
            // 
            // mnuTipoDAVsAtendimentos
            // 
            this.mnuTipoDAVsAtendimentos.Checked = true;
            this.mnuTipoDAVsAtendimentos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoDAVsAtendimentos.Name = "mnuTipoDAVsAtendimentos";
            this.mnuTipoDAVsAtendimentos.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoDAVsAtendimentos.Text = "DAV\'s e Atendimentos";
            this.mnuTipoDAVsAtendimentos.Click += new System.EventHandler(this.DAVsAtendimentos_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuClasse
            // 
            this.mnuClasse.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuClasseTodas,
            this.mnuClasseDivisao});
            this.mnuClasse.Name = "mnuClasse";
            this.mnuClasse.Size = new System.Drawing.Size(220, 22);
            this.mnuClasse.Text = "Classificação";
            // 
            // mnuClasseTodas
            // 
            this.mnuClasseTodas.Checked = true;
            this.mnuClasseTodas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuClasseTodas.Name = "mnuClasseTodas";
            this.mnuClasseTodas.Size = new System.Drawing.Size(113, 22);
            this.mnuClasseTodas.Tag = "0";
            this.mnuClasseTodas.Text = "(Todas)";
            this.mnuClasseTodas.Click += new System.EventHandler(this.ClickClasse_Click);
            // 
            // mnuClasseDivisao
            // 
            this.mnuClasseDivisao.Name = "mnuClasseDivisao";
            this.mnuClasseDivisao.Size = new System.Drawing.Size(110, 6);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuTipoComEntrega
            // 
            this.mnuTipoComEntrega.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTipoComEntregaPendente,
            this.mnuTipoComEntregaEfetuada,
            this.mnuTipoComEntregaPendenteEfetuada});
            this.mnuTipoComEntrega.Name = "mnuTipoComEntrega";
            this.mnuTipoComEntrega.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoComEntrega.Text = "Com entrega";
            // 
            // mnuTipoComEntregaPendente
            // 
            this.mnuTipoComEntregaPendente.Name = "mnuTipoComEntregaPendente";
            this.mnuTipoComEntregaPendente.Size = new System.Drawing.Size(182, 22);
            this.mnuTipoComEntregaPendente.Text = "Pendente";
            this.mnuTipoComEntregaPendente.Click += new System.EventHandler(this.Entrega_Click);
            // 
            // mnuTipoComEntregaEfetuada
            // 
            this.mnuTipoComEntregaEfetuada.Name = "mnuTipoComEntregaEfetuada";
            this.mnuTipoComEntregaEfetuada.Size = new System.Drawing.Size(182, 22);
            this.mnuTipoComEntregaEfetuada.Text = "Efetuada";
            this.mnuTipoComEntregaEfetuada.Click += new System.EventHandler(this.Entrega_Click);
            // 
            // mnuTipoComEntregaPendenteEfetuada
            // 
            this.mnuTipoComEntregaPendenteEfetuada.Name = "mnuTipoComEntregaPendenteEfetuada";
            this.mnuTipoComEntregaPendenteEfetuada.Size = new System.Drawing.Size(182, 22);
            this.mnuTipoComEntregaPendenteEfetuada.Text = "Pendente e efetuada";
            this.mnuTipoComEntregaPendenteEfetuada.Click += new System.EventHandler(this.Entrega_Click);
            // 
            // mnuTipoSemEntrega
            // 
            this.mnuTipoSemEntrega.Name = "mnuTipoSemEntrega";
            this.mnuTipoSemEntrega.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoSemEntrega.Text = "Sem entrega";
            this.mnuTipoSemEntrega.Click += new System.EventHandler(this.Entrega_Click);
            // 
            // mnuTipoComSemEntrega
            // 
            this.mnuTipoComSemEntrega.Checked = true;
            this.mnuTipoComSemEntrega.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTipoComSemEntrega.Name = "mnuTipoComSemEntrega";
            this.mnuTipoComSemEntrega.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoComSemEntrega.Text = "Com entrega e sem entrega";
            this.mnuTipoComSemEntrega.Click += new System.EventHandler(this.Entrega_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(217, 6);
            // 
            // mnuTipoPessoaFisica
            // 
            this.mnuTipoPessoaFisica.Name = "mnuTipoPessoaFisica";
            this.mnuTipoPessoaFisica.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoPessoaFisica.Text = "Pessoa Física";
            this.mnuTipoPessoaFisica.Click += new System.EventHandler(this.mnuTipoPessoaFisicaOuJuridica_Click);
            // 
            // mnuTipoPessoaJuridica
            // 
            this.mnuTipoPessoaJuridica.Name = "mnuTipoPessoaJuridica";
            this.mnuTipoPessoaJuridica.Size = new System.Drawing.Size(220, 22);
            this.mnuTipoPessoaJuridica.Text = "Pessoa Jurídica";
            this.mnuTipoPessoaJuridica.Click += new System.EventHandler(this.mnuTipoPessoaFisicaOuJuridica_Click);
            // 
            // mnuAtendentes
            // 
            this.mnuAtendentes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuAtendentesTodos,
            this.toolStripSeparator6});
            this.mnuAtendentes.Name = "mnuAtendentes";
            this.mnuAtendentes.Size = new System.Drawing.Size(79, 22);
            this.mnuAtendentes.Text = "&Atendentes";
            // 
            // mnuAtendentesTodos
            // 
            this.mnuAtendentesTodos.Checked = true;
            this.mnuAtendentesTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuAtendentesTodos.Name = "mnuAtendentesTodos";
            this.mnuAtendentesTodos.Size = new System.Drawing.Size(114, 22);
            this.mnuAtendentesTodos.Tag = "-1";
            this.mnuAtendentesTodos.Text = "(Todos)";
            this.mnuAtendentesTodos.Click += new System.EventHandler(this.ClickAtendentes_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(111, 6);
            // 
            // mnuTecnicos
            // 
            this.mnuTecnicos.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuTecnicosTodos});
            this.mnuTecnicos.Name = "mnuTecnicos";
            this.mnuTecnicos.Size = new System.Drawing.Size(65, 22);
            this.mnuTecnicos.Text = "Técnicos";
            // 
            // mnuTecnicosTodos
            // 
            this.mnuTecnicosTodos.Checked = true;
            this.mnuTecnicosTodos.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuTecnicosTodos.Name = "mnuTecnicosTodos";
            this.mnuTecnicosTodos.Size = new System.Drawing.Size(114, 22);
            this.mnuTecnicosTodos.Text = "(Todos)";
            this.mnuTecnicosTodos.Click += new System.EventHandler(this.ClickTecnicos_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.AutoSize = true;
            this.lblTitulo.BackColor = System.Drawing.Color.Transparent;
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(0, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 3, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(233, 28);
            this.lblTitulo.TabIndex = 36;
            this.lblTitulo.Text = "Relação de Atendimentos";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pnTitulo
            // 
            this.pnTitulo.Controls.Add(this.pnlFiltroPessoa);
            this.pnTitulo.Controls.Add(this.lblStatus);
            this.pnTitulo.Controls.Add(this.lblDivisorStatus);
            this.pnTitulo.Controls.Add(this.lblTipos);
            this.pnTitulo.Controls.Add(this.lblDivisorTipos);
            this.pnTitulo.Controls.Add(this.lblTitulo);
            this.pnTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnTitulo.Location = new System.Drawing.Point(5, 0);
            this.pnTitulo.Name = "pnTitulo";
            this.pnTitulo.Size = new System.Drawing.Size(1017, 30);
            this.pnTitulo.TabIndex = 27;
            // 
            // pnlFiltroPessoa
            // 
            this.pnlFiltroPessoa.Controls.Add(this.lblFiltroPessoa);
            this.pnlFiltroPessoa.Controls.Add(this.lblDivisorPessoa);
            this.pnlFiltroPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnlFiltroPessoa.Location = new System.Drawing.Point(371, 0);
            this.pnlFiltroPessoa.Name = "pnlFiltroPessoa";
            this.pnlFiltroPessoa.Size = new System.Drawing.Size(146, 30);
            this.pnlFiltroPessoa.TabIndex = 43;
            this.pnlFiltroPessoa.Visible = false;
            // 
            // lblFiltroPessoa
            // 
            this.lblFiltroPessoa.AutoSize = true;
            this.lblFiltroPessoa.BackColor = System.Drawing.Color.Transparent;
            this.lblFiltroPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblFiltroPessoa.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblFiltroPessoa.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblFiltroPessoa.Location = new System.Drawing.Point(8, 0);
            this.lblFiltroPessoa.Name = "lblFiltroPessoa";
            this.lblFiltroPessoa.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblFiltroPessoa.Size = new System.Drawing.Size(139, 28);
            this.lblFiltroPessoa.TabIndex = 43;
            this.lblFiltroPessoa.Text = "Pessoa Jurídica";
            this.lblFiltroPessoa.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblDivisorPessoa
            // 
            this.lblDivisorPessoa.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDivisorPessoa.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorPessoa.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorPessoa.LineVisible = true;
            this.lblDivisorPessoa.Location = new System.Drawing.Point(0, 0);
            this.lblDivisorPessoa.Name = "lblDivisorPessoa";
            this.lblDivisorPessoa.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorPessoa.TabIndex = 42;
            // 
            // lblStatus
            // 
            this.lblStatus.AutoSize = true;
            this.lblStatus.BackColor = System.Drawing.Color.Transparent;
            this.lblStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblStatus.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblStatus.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblStatus.Location = new System.Drawing.Point(310, 0);
            this.lblStatus.Name = "lblStatus";
            this.lblStatus.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblStatus.Size = new System.Drawing.Size(61, 28);
            this.lblStatus.TabIndex = 37;
            this.lblStatus.Text = "Todos";
            this.lblStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblStatus.Visible = false;
            // 
            // lblDivisorStatus
            // 
            this.lblDivisorStatus.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDivisorStatus.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorStatus.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorStatus.LineVisible = true;
            this.lblDivisorStatus.Location = new System.Drawing.Point(302, 0);
            this.lblDivisorStatus.Name = "lblDivisorStatus";
            this.lblDivisorStatus.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorStatus.TabIndex = 38;
            this.lblDivisorStatus.Visible = false;
            // 
            // lblTipos
            // 
            this.lblTipos.AutoSize = true;
            this.lblTipos.BackColor = System.Drawing.Color.Transparent;
            this.lblTipos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblTipos.Font = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTipos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTipos.Location = new System.Drawing.Point(241, 0);
            this.lblTipos.Name = "lblTipos";
            this.lblTipos.Padding = new System.Windows.Forms.Padding(0, 3, 0, 0);
            this.lblTipos.Size = new System.Drawing.Size(61, 28);
            this.lblTipos.TabIndex = 39;
            this.lblTipos.Text = "Todos";
            this.lblTipos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblTipos.Visible = false;
            // 
            // lblDivisorTipos
            // 
            this.lblDivisorTipos.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.lblDivisorTipos.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDivisorTipos.LineOrientation = DevExpress.XtraEditors.LabelLineOrientation.Vertical;
            this.lblDivisorTipos.LineVisible = true;
            this.lblDivisorTipos.Location = new System.Drawing.Point(233, 0);
            this.lblDivisorTipos.Name = "lblDivisorTipos";
            this.lblDivisorTipos.Size = new System.Drawing.Size(8, 30);
            this.lblDivisorTipos.TabIndex = 40;
            this.lblDivisorTipos.Visible = false;
            // 
            // gpConfCarga
            // 
            this.gpConfCarga.Controls.Add(this.btConfCargaCancelar);
            this.gpConfCarga.Controls.Add(this.btConfCargaOk);
            this.gpConfCarga.Controls.Add(this.panel2);
            this.gpConfCarga.Controls.Add(this.panel7);
            this.gpConfCarga.Location = new System.Drawing.Point(480, 246);
            this.gpConfCarga.Name = "gpConfCarga";
            this.gpConfCarga.Padding = new System.Windows.Forms.Padding(16, 16, 16, 16);
            this.gpConfCarga.Size = new System.Drawing.Size(192, 148);
            this.gpConfCarga.TabIndex = 39;
            this.gpConfCarga.Text = "Fator:";
            this.gpConfCarga.Visible = false;
            // 
            // btConfCargaCancelar
            // 
            this.btConfCargaCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btConfCargaCancelar.Location = new System.Drawing.Point(99, 107);
            this.btConfCargaCancelar.Name = "btConfCargaCancelar";
            this.btConfCargaCancelar.Size = new System.Drawing.Size(75, 23);
            this.btConfCargaCancelar.TabIndex = 38;
            this.btConfCargaCancelar.Text = "&Cancelar";
            this.btConfCargaCancelar.Click += new System.EventHandler(this.btConfCargaCancelar_Click);
            // 
            // btConfCargaOk
            // 
            this.btConfCargaOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btConfCargaOk.Location = new System.Drawing.Point(18, 107);
            this.btConfCargaOk.Name = "btConfCargaOk";
            this.btConfCargaOk.Size = new System.Drawing.Size(75, 23);
            this.btConfCargaOk.TabIndex = 37;
            this.btConfCargaOk.Text = "&Ok";
            this.btConfCargaOk.Click += new System.EventHandler(this.btConfCargaOk_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.txtConfCargaFator);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel2.Location = new System.Drawing.Point(18, 81);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 0, 104, 0);
            this.panel2.Size = new System.Drawing.Size(156, 26);
            this.panel2.TabIndex = 35;
            // 
            // txtConfCargaFator
            // 
            this.txtConfCargaFator.AceitarVazio = true;
            this.txtConfCargaFator.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtConfCargaFator.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtConfCargaFator.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtConfCargaFator.EnterToTab = true;
            this.txtConfCargaFator.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfCargaFator.Location = new System.Drawing.Point(71, 0);
            this.txtConfCargaFator.MaxLength = 10;
            this.txtConfCargaFator.Name = "txtConfCargaFator";
            this.txtConfCargaFator.Size = new System.Drawing.Size(84, 21);
            this.txtConfCargaFator.TabIndex = 36;
            this.txtConfCargaFator.Text = "1";
            this.txtConfCargaFator.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(0, 3);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label5.Size = new System.Drawing.Size(65, 16);
            this.label5.TabIndex = 35;
            this.label5.Text = "Quantidade:";
            // 
            // panel7
            // 
            this.panel7.Controls.Add(this.cboConfCargaMedida);
            this.panel7.Controls.Add(this.label6);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel7.Location = new System.Drawing.Point(18, 38);
            this.panel7.Name = "panel7";
            this.panel7.Size = new System.Drawing.Size(156, 43);
            this.panel7.TabIndex = 34;
            // 
            // cboConfCargaMedida
            // 
            this.cboConfCargaMedida.AceitarIndiceZero = false;
            this.cboConfCargaMedida.AceitarVazio = false;
            this.cboConfCargaMedida.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboConfCargaMedida.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboConfCargaMedida.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboConfCargaMedida.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboConfCargaMedida.Dock = System.Windows.Forms.DockStyle.Top;
            this.cboConfCargaMedida.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboConfCargaMedida.EnterToTab = true;
            this.cboConfCargaMedida.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboConfCargaMedida.FormattingEnabled = true;
            this.cboConfCargaMedida.Location = new System.Drawing.Point(0, 16);
            this.cboConfCargaMedida.Name = "cboConfCargaMedida";
            this.cboConfCargaMedida.Size = new System.Drawing.Size(156, 21);
            this.cboConfCargaMedida.TabIndex = 34;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Dock = System.Windows.Forms.DockStyle.Top;
            this.label6.Location = new System.Drawing.Point(0, 0);
            this.label6.Name = "label6";
            this.label6.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.label6.Size = new System.Drawing.Size(102, 16);
            this.label6.TabIndex = 34;
            this.label6.Text = "Unidade de medida:";
            // 
            // ctrRelatOutrosDocumentos
            // 
            this.AccessibleName = "Relação de Atendimentos";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpConfCarga);
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.pnListaAtendimentos);
            this.Controls.Add(this.pnDivisor2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.pnTitulo);
            this.Name = "ctrRelatOutrosDocumentos";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1024, 768);
            this.Load += new System.EventHandler(this.ctrRelatOutrosDocumentos_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnListaAtendimentos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabPrincipal)).EndInit();
            this.tabPrincipal.ResumeLayout(false);
            this.tpAtendimentos.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatOutrosDocumentos)).EndInit();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            this.tpAnalise.ResumeLayout(false);
            this.pnAnalise.ResumeLayout(false);
            this.tpCaixa.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panel6.PerformLayout();
            this.pnDetalhes.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabDetalhes)).EndInit();
            this.tabDetalhes.ResumeLayout(false);
            this.tpListaItens.ResumeLayout(false);
            this.tpItensDevolvidos.ResumeLayout(false);
            this.tpMesclados.ResumeLayout(false);
            this.tpFinanceiro.ResumeLayout(false);
            this.tpDFiscais.ResumeLayout(false);
            this.pnDivisor2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.pnTitulo.ResumeLayout(false);
            this.pnTitulo.PerformLayout();
            this.pnlFiltroPessoa.ResumeLayout(false);
            this.pnlFiltroPessoa.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpConfCarga)).EndInit();
            this.gpConfCarga.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
