namespace GENOMA.UserInterface
{
    public partial class ctrRelatArquivoRetorno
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

        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuExportaExcel;
        private System.Windows.Forms.ToolStripMenuItem mnuTotais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuPeriodo;
        private System.Windows.Forms.ToolStripMenuItem mnuFiltrar;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.ToolStripMenuItem mnuOcorrencias;
        private System.Windows.Forms.ToolStripMenuItem mnuOcorrenciasTodas;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel panel2;
        private DevExpress.XtraEditors.PanelControl pcStatus;
        private System.Windows.Forms.Label lblQtdRegistros;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.ListView lvTotais;
        private System.Windows.Forms.ColumnHeader lvcTotaisDescricao;
        private System.Windows.Forms.ColumnHeader lvcTotaisValor;
        private DevExpress.XtraTab.XtraTabControl tabLista;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private System.Windows.Forms.Panel pcGrid;
        private zFerramentas.zGrade dgvRelatArqRetorno;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private zFerramentas.zCaixaTexto txtLocalizar;
        private DevExpress.XtraEditors.GroupControl gpPeriodo;
        private System.Windows.Forms.Panel panel3;
        private zFerramentas.zCaixaDatas txtDataFim;
        private zFerramentas.zCaixaDatas txtDataIni;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Panel panel4;
        private zFerramentas.zCaixaCombo cboFiltrarPor;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.SimpleButton btOkPeriodo;
        private System.Windows.Forms.Panel pnArquivos;
        private DevExpress.XtraEditors.GroupControl gpArquivos;
        private DevExpress.XtraEditors.SplitterControl divisorArquivo;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.ImageList imagens;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private DevExpress.XtraEditors.SplitterControl divisorTotais;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuStatus;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusIdent;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusNIdent;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusIdentNIdent;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusBaix;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusNBaix;
        private System.Windows.Forms.ToolStripMenuItem mnuStatusBaixNBaix;
        private DevExpress.XtraEditors.GroupControl gpProgresso;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblInfoProgresso;
        private System.Windows.Forms.ProgressBar pbProgresso;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.Label lblProgressoTitulo;
        private DevExpress.XtraEditors.GroupControl gpBaixaTitulos;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Panel panel9;
        private DevExpress.XtraEditors.SimpleButton btDataOk;
        private DevExpress.XtraEditors.SimpleButton btDataCancelar;
        private System.Windows.Forms.RadioButton rbDataOutra;
        private System.Windows.Forms.RadioButton rbDataLancamento;
        private System.Windows.Forms.RadioButton rbDataOcorrencia;
        private System.Windows.Forms.RadioButton rbDataArquivo;
        private zFerramentas.zCaixaDatas txtDataBaixa;
        private System.Windows.Forms.ToolStripMenuItem mnuBaixar;
        private System.Windows.Forms.ToolStripMenuItem mnuDesfazerBaixa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuLocalizar;
        private System.Windows.Forms.ToolStripMenuItem mnuNovoTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterarTitulo;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimirOcorrencia;
        private DevExpress.XtraEditors.GroupControl gpValorDiferente;
        private System.Windows.Forms.Panel panel10;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.RadioButton optValDifSistema;
        private System.Windows.Forms.RadioButton optValDifRetorno;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.SimpleButton btOkValDif;
        private DevExpress.XtraEditors.SimpleButton btCancelarValDif;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TreeView tvListaArquivos;
        private zFerramentas.zBotao btImportarArquivo;
        private zFerramentas.zBotao btExcluirArquivo;
        private zFerramentas.zBotao btAtualizar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidConta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdentificacao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataBaixa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colHistorico;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidArquivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumSequencial;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolOcorrenciaDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataOcorrencia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeuNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorSistema;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEspecie;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEspecieDetalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDespesasCobranca;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDespesasCustoProcesso;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAbatimentoConcedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescontoConcedido;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValorPago;
        private System.Windows.Forms.DataGridViewTextBoxColumn colJuros;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMulta;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo1Detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo2Detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo3;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo3Detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo4;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo4Detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo5;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMotivo5Detalhe;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataLancamento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDataArquivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidBanco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNomeArquivo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastro;
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ctrRelatArquivoRetorno));
            DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip5 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem5 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem5 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip6 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem6 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem6 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip7 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem7 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem7 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip8 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem8 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem8 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip9 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem9 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem9 = new DevExpress.Utils.ToolTipItem();
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovoTitulo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterarTitulo = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimirOcorrencia = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuExportaExcel = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuTotais = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuBaixar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDesfazerBaixa = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuLocalizar = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuPeriodo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuFiltrar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOcorrencias = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOcorrenciasTodas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatus = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusIdent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusNIdent = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusIdentNIdent = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuStatusBaix = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusNBaix = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuStatusBaixNBaix = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.pcStatus = new DevExpress.XtraEditors.PanelControl();
            this.lblQtdRegistros = new System.Windows.Forms.Label();
            this.btAtualizar = new zFerramentas.zBotao();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.lvTotais = new System.Windows.Forms.ListView();
            this.lvcTotaisDescricao = new System.Windows.Forms.ColumnHeader();
            this.lvcTotaisValor = new System.Windows.Forms.ColumnHeader();
            this.tabLista = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pcGrid = new System.Windows.Forms.Panel();
            this.dgvRelatArqRetorno = new zFerramentas.zGrade();
            this.xcolidConta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidPessoa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIdentificacao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNome = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEmissao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataBaixa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDocumento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colHistorico = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colidArquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNumSequencial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNossoNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolOcorrenciaDetalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataOcorrencia = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colSeuNumero = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colVencimento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorSistema = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorTitulo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEspecie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEspecieDetalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDespesasCobranca = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDespesasCustoProcesso = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAbatimentoConcedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescontoConcedido = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValorPago = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colJuros = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMulta = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo1Detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo2Detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo3Detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo4Detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo5 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMotivo5Detalhe = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataLancamento = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDataArquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolidBanco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNomeArquivo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCadastro = new System.Windows.Forms.DataGridViewTextBoxColumn();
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
            this.pnArquivos = new System.Windows.Forms.Panel();
            this.gpArquivos = new DevExpress.XtraEditors.GroupControl();
            this.btImportarArquivo = new zFerramentas.zBotao();
            this.btExcluirArquivo = new zFerramentas.zBotao();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tvListaArquivos = new System.Windows.Forms.TreeView();
            this.imagens = new System.Windows.Forms.ImageList(this.components);
            this.divisorArquivo = new DevExpress.XtraEditors.SplitterControl();
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.rbDataOutra = new System.Windows.Forms.RadioButton();
            this.rbDataLancamento = new System.Windows.Forms.RadioButton();
            this.rbDataOcorrencia = new System.Windows.Forms.RadioButton();
            this.rbDataArquivo = new System.Windows.Forms.RadioButton();
            this.optValDifSistema = new System.Windows.Forms.RadioButton();
            this.optValDifRetorno = new System.Windows.Forms.RadioButton();
            this.divisorTotais = new DevExpress.XtraEditors.SplitterControl();
            this.gpProgresso = new DevExpress.XtraEditors.GroupControl();
            this.panel7 = new System.Windows.Forms.Panel();
            this.lblProgressoTitulo = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblInfoProgresso = new System.Windows.Forms.Label();
            this.pbProgresso = new System.Windows.Forms.ProgressBar();
            this.gpBaixaTitulos = new DevExpress.XtraEditors.GroupControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.txtDataBaixa = new zFerramentas.zCaixaDatas();
            this.panel9 = new System.Windows.Forms.Panel();
            this.btDataOk = new DevExpress.XtraEditors.SimpleButton();
            this.btDataCancelar = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.gpValorDiferente = new DevExpress.XtraEditors.GroupControl();
            this.panel10 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.btOkValDif = new DevExpress.XtraEditors.SimpleButton();
            this.btCancelarValDif = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.pnFerramentas.SuspendLayout();
            this.panel1.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).BeginInit();
            this.pcStatus.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabLista)).BeginInit();
            this.tabLista.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.pcGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatArqRetorno)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).BeginInit();
            this.gpPeriodo.SuspendLayout();
            this.panel3.SuspendLayout();
            this.panel4.SuspendLayout();
            this.pnArquivos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpArquivos)).BeginInit();
            this.gpArquivos.SuspendLayout();
            this.panel5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).BeginInit();
            this.gpProgresso.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpBaixaTitulos)).BeginInit();
            this.gpBaixaTitulos.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpValorDiferente)).BeginInit();
            this.gpValorDiferente.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel11.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnFerramentas
            // 
            this.pnFerramentas.BackColor = System.Drawing.Color.Transparent;
            this.pnFerramentas.Controls.Add(this.panel1);
            this.pnFerramentas.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnFerramentas.Location = new System.Drawing.Point(5, 30);
            this.pnFerramentas.Name = "pnFerramentas";
            this.pnFerramentas.Padding = new System.Windows.Forms.Padding(0, 2, 14, 2);
            this.pnFerramentas.Size = new System.Drawing.Size(1204, 30);
            this.pnFerramentas.TabIndex = 26;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.msMenu);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Left;
            this.panel1.Location = new System.Drawing.Point(0, 2);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(219, 26);
            this.panel1.TabIndex = 3;
            // 
            // msMenu
            // 
            this.msMenu.BackColor = System.Drawing.Color.Transparent;
            this.msMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.msMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOpcoes,
            this.mnuOcorrencias,
            this.mnuStatus});
            this.msMenu.Location = new System.Drawing.Point(0, 0);
            this.msMenu.Name = "msMenu";
            this.msMenu.Size = new System.Drawing.Size(219, 26);
            this.msMenu.TabIndex = 2;
            this.msMenu.Text = "menuStrip1";
            // 
            // mnuOpcoes
            // 
            this.mnuOpcoes.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNovoTitulo,
            this.mnuAlterarTitulo,
            this.toolStripSeparator4,
            this.mnuImprimir,
            this.mnuImprimirOcorrencia,
            this.mnuExportaExcel,
            this.mnuTotais,
            this.toolStripSeparator1,
            this.mnuBaixar,
            this.mnuDesfazerBaixa,
            this.mnuLocalizar,
            this.toolStripSeparator3,
            this.mnuPeriodo,
            this.mnuFiltrar,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.mnuOpcoesDivisor2,
            this.mnuFechar});
            this.mnuOpcoes.Name = "mnuOpcoes";
            this.mnuOpcoes.Size = new System.Drawing.Size(59, 22);
            this.mnuOpcoes.Text = "Opções";
            // 
            // mnuNovoTitulo
            // 
            this.mnuNovoTitulo.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNovoTitulo.Name = "mnuNovoTitulo";
            this.mnuNovoTitulo.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.mnuNovoTitulo.Size = new System.Drawing.Size(234, 22);
            this.mnuNovoTitulo.Text = "Novo título...";
            this.mnuNovoTitulo.Click += new System.EventHandler(this.mnuNovoTitulo_Click);
            // 
            // mnuAlterarTitulo
            // 
            this.mnuAlterarTitulo.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterarTitulo.Name = "mnuAlterarTitulo";
            this.mnuAlterarTitulo.ShortcutKeys = System.Windows.Forms.Keys.F2;
            this.mnuAlterarTitulo.Size = new System.Drawing.Size(234, 22);
            this.mnuAlterarTitulo.Text = "Alterar título selecionado...";
            this.mnuAlterarTitulo.Click += new System.EventHandler(this.mnuAlterarTitulo_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(231, 6);
            // 
            // mnuImprimir
            // 
            this.mnuImprimir.Image = global::GENOMA.UserInterface.Properties.Resources.printer;
            this.mnuImprimir.Name = "mnuImprimir";
            this.mnuImprimir.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.mnuImprimir.Size = new System.Drawing.Size(234, 22);
            this.mnuImprimir.Text = "Imprimir...";
            this.mnuImprimir.Click += new System.EventHandler(this.mnuImprimir_Click);
            // 
            // mnuImprimirOcorrencia
            // 
            this.mnuImprimirOcorrencia.Image = global::GENOMA.UserInterface.Properties.Resources.printerCobranca;
            this.mnuImprimirOcorrencia.Name = "mnuImprimirOcorrencia";
            this.mnuImprimirOcorrencia.Size = new System.Drawing.Size(234, 22);
            this.mnuImprimirOcorrencia.Text = "Imprimir por Ocorrências...";
            this.mnuImprimirOcorrencia.Click += new System.EventHandler(this.mnuImprimirOcorrencia_Click);
            // 
            // mnuExportaExcel
            // 
            this.mnuExportaExcel.Image = global::GENOMA.UserInterface.Properties.Resources.Excel2;
            this.mnuExportaExcel.Name = "mnuExportaExcel";
            this.mnuExportaExcel.Size = new System.Drawing.Size(234, 22);
            this.mnuExportaExcel.Text = "Exportar para Excel...";
            this.mnuExportaExcel.Click += new System.EventHandler(this.mnuExportarExcel_Click);
            // 
            // mnuTotais
            // 
            this.mnuTotais.Image = global::GENOMA.UserInterface.Properties.Resources.Calculadora;
            this.mnuTotais.Name = "mnuTotais";
            this.mnuTotais.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.T)));
            this.mnuTotais.Size = new System.Drawing.Size(234, 22);
            this.mnuTotais.Text = "Totais...";
            this.mnuTotais.Click += new System.EventHandler(this.mnuTotais_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(231, 6);
            // 
            // mnuBaixar
            // 
            this.mnuBaixar.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16;
            this.mnuBaixar.Name = "mnuBaixar";
            this.mnuBaixar.ShortcutKeys = System.Windows.Forms.Keys.F3;
            this.mnuBaixar.Size = new System.Drawing.Size(234, 22);
            this.mnuBaixar.Text = "Baixar título...";
            this.mnuBaixar.Click += new System.EventHandler(this.mnuBaixar_Click);
            // 
            // mnuDesfazerBaixa
            // 
            this.mnuDesfazerBaixa.Image = global::GENOMA.UserInterface.Properties.Resources.Financeiro16x;
            this.mnuDesfazerBaixa.Name = "mnuDesfazerBaixa";
            this.mnuDesfazerBaixa.Size = new System.Drawing.Size(234, 22);
            this.mnuDesfazerBaixa.Text = "Desfazer a baixa...";
            this.mnuDesfazerBaixa.Click += new System.EventHandler(this.mnuDesfazerBaixa_Click);
            // 
            // mnuLocalizar
            // 
            this.mnuLocalizar.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            this.mnuLocalizar.Name = "mnuLocalizar";
            this.mnuLocalizar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.L)));
            this.mnuLocalizar.Size = new System.Drawing.Size(234, 22);
            this.mnuLocalizar.Text = "Localizar título...";
            this.mnuLocalizar.Click += new System.EventHandler(this.mnuLocalizar_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(231, 6);
            // 
            // mnuPeriodo
            // 
            this.mnuPeriodo.Image = global::GENOMA.UserInterface.Properties.Resources.calendar;
            this.mnuPeriodo.Name = "mnuPeriodo";
            this.mnuPeriodo.ShortcutKeys = System.Windows.Forms.Keys.F4;
            this.mnuPeriodo.Size = new System.Drawing.Size(234, 22);
            this.mnuPeriodo.Text = "Período...";
            this.mnuPeriodo.Click += new System.EventHandler(this.mnuPeriodo_Click);
            // 
            // mnuFiltrar
            // 
            this.mnuFiltrar.Image = global::GENOMA.UserInterface.Properties.Resources.filtro;
            this.mnuFiltrar.Name = "mnuFiltrar";
            this.mnuFiltrar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F)));
            this.mnuFiltrar.Size = new System.Drawing.Size(234, 22);
            this.mnuFiltrar.Text = "Filtrar...";
            this.mnuFiltrar.Click += new System.EventHandler(this.mnuFiltrar_Click);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.mnuAjustarColunas.Size = new System.Drawing.Size(234, 22);
            this.mnuAjustarColunas.Text = "Ajustar Colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.ShortcutKeys = System.Windows.Forms.Keys.F6;
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(234, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar Colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // mnuOpcoesDivisor2
            // 
            this.mnuOpcoesDivisor2.Name = "mnuOpcoesDivisor2";
            this.mnuOpcoesDivisor2.Size = new System.Drawing.Size(231, 6);
            // 
            // mnuFechar
            // 
            this.mnuFechar.Image = global::GENOMA.UserInterface.Properties.Resources.fechar;
            this.mnuFechar.Name = "mnuFechar";
            this.mnuFechar.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F4)));
            this.mnuFechar.Size = new System.Drawing.Size(234, 22);
            this.mnuFechar.Text = "Fechar";
            this.mnuFechar.Click += new System.EventHandler(this.mnuFechar_Click);
            // 
            // mnuOcorrencias
            // 
            this.mnuOcorrencias.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuOcorrenciasTodas,
            this.toolStripSeparator2});
            this.mnuOcorrencias.Name = "mnuOcorrencias";
            this.mnuOcorrencias.Size = new System.Drawing.Size(82, 22);
            this.mnuOcorrencias.Text = "&Ocorrências";
            // 
            // mnuOcorrenciasTodas
            // 
            this.mnuOcorrenciasTodas.Checked = true;
            this.mnuOcorrenciasTodas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuOcorrenciasTodas.Name = "mnuOcorrenciasTodas";
            this.mnuOcorrenciasTodas.Size = new System.Drawing.Size(122, 22);
            this.mnuOcorrenciasTodas.Text = "(Todas)...";
            this.mnuOcorrenciasTodas.Click += new System.EventHandler(this.ClickOcorrencias_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(119, 6);
            // 
            // mnuStatus
            // 
            this.mnuStatus.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuStatusIdent,
            this.mnuStatusNIdent,
            this.mnuStatusIdentNIdent,
            this.toolStripSeparator5,
            this.mnuStatusBaix,
            this.mnuStatusNBaix,
            this.mnuStatusBaixNBaix});
            this.mnuStatus.Name = "mnuStatus";
            this.mnuStatus.Size = new System.Drawing.Size(51, 22);
            this.mnuStatus.Text = "Status";
            // 
            // mnuStatusIdent
            // 
            this.mnuStatusIdent.Name = "mnuStatusIdent";
            this.mnuStatusIdent.Size = new System.Drawing.Size(245, 22);
            this.mnuStatusIdent.Text = "Identificados";
            this.mnuStatusIdent.Click += new System.EventHandler(this.ClickStatusIdent_Click);
            // 
            // mnuStatusNIdent
            // 
            this.mnuStatusNIdent.Name = "mnuStatusNIdent";
            this.mnuStatusNIdent.Size = new System.Drawing.Size(245, 22);
            this.mnuStatusNIdent.Text = "Não identificados";
            this.mnuStatusNIdent.Click += new System.EventHandler(this.ClickStatusIdent_Click);
            // 
            // mnuStatusIdentNIdent
            // 
            this.mnuStatusIdentNIdent.Checked = true;
            this.mnuStatusIdentNIdent.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusIdentNIdent.Name = "mnuStatusIdentNIdent";
            this.mnuStatusIdentNIdent.Size = new System.Drawing.Size(245, 22);
            this.mnuStatusIdentNIdent.Text = "Identificados e não identificados";
            this.mnuStatusIdentNIdent.Click += new System.EventHandler(this.ClickStatusIdent_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(242, 6);
            // 
            // mnuStatusBaix
            // 
            this.mnuStatusBaix.Name = "mnuStatusBaix";
            this.mnuStatusBaix.Size = new System.Drawing.Size(245, 22);
            this.mnuStatusBaix.Text = "Baixados";
            this.mnuStatusBaix.Click += new System.EventHandler(this.ClickStatusBaix_Click);
            // 
            // mnuStatusNBaix
            // 
            this.mnuStatusNBaix.Name = "mnuStatusNBaix";
            this.mnuStatusNBaix.Size = new System.Drawing.Size(245, 22);
            this.mnuStatusNBaix.Text = "Não baixados";
            this.mnuStatusNBaix.Click += new System.EventHandler(this.ClickStatusBaix_Click);
            // 
            // mnuStatusBaixNBaix
            // 
            this.mnuStatusBaixNBaix.Checked = true;
            this.mnuStatusBaixNBaix.CheckState = System.Windows.Forms.CheckState.Checked;
            this.mnuStatusBaixNBaix.Name = "mnuStatusBaixNBaix";
            this.mnuStatusBaixNBaix.Size = new System.Drawing.Size(245, 22);
            this.mnuStatusBaixNBaix.Text = "Baixados e não baixados";
            this.mnuStatusBaixNBaix.Click += new System.EventHandler(this.ClickStatusBaix_Click);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblTitulo.Font = new System.Drawing.Font("Segoe UI", 14.25F);
            this.lblTitulo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.lblTitulo.Location = new System.Drawing.Point(5, 0);
            this.lblTitulo.Name = "lblTitulo";
            this.lblTitulo.Padding = new System.Windows.Forms.Padding(8, 0, 0, 0);
            this.lblTitulo.Size = new System.Drawing.Size(1204, 30);
            this.lblTitulo.TabIndex = 25;
            this.lblTitulo.Text = "Detalhes de Arquivos de Retorno";
            this.lblTitulo.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.pcStatus);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(5, 722);
            this.panel2.Name = "panel2";
            this.panel2.Padding = new System.Windows.Forms.Padding(0, 2, 3, 0);
            this.panel2.Size = new System.Drawing.Size(1204, 26);
            this.panel2.TabIndex = 28;
            // 
            // pcStatus
            // 
            this.pcStatus.Controls.Add(this.lblQtdRegistros);
            this.pcStatus.Controls.Add(this.btAtualizar);
            this.pcStatus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcStatus.Location = new System.Drawing.Point(0, 2);
            this.pcStatus.Name = "pcStatus";
            this.pcStatus.Size = new System.Drawing.Size(1201, 24);
            this.pcStatus.TabIndex = 11;
            // 
            // lblQtdRegistros
            // 
            this.lblQtdRegistros.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblQtdRegistros.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            this.btAtualizar.Font = new System.Drawing.Font("Tahoma", 8.25F);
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
            // tabTotais
            // 
            this.tabTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabTotais.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.tabTotais.Location = new System.Drawing.Point(876, 60);
            this.tabTotais.Name = "tabTotais";
            this.tabTotais.SelectedTabPage = this.tpTotais;
            this.tabTotais.Size = new System.Drawing.Size(333, 662);
            this.tabTotais.TabIndex = 45;
            this.tabTotais.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpTotais});
            this.tabTotais.Visible = false;
            // 
            // tpTotais
            // 
            this.tpTotais.Controls.Add(this.lvTotais);
            this.tpTotais.Name = "tpTotais";
            this.tpTotais.Size = new System.Drawing.Size(327, 636);
            this.tpTotais.Text = "Totais";
            // 
            // lvTotais
            // 
            this.lvTotais.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lvTotais.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.lvcTotaisDescricao,
            this.lvcTotaisValor});
            this.lvTotais.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lvTotais.Font = new System.Drawing.Font("Segoe UI", 8.25F);
            this.lvTotais.FullRowSelect = true;
            this.lvTotais.GridLines = true;
            this.lvTotais.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.lvTotais.HideSelection = false;
            this.lvTotais.Location = new System.Drawing.Point(0, 0);
            this.lvTotais.Name = "lvTotais";
            this.lvTotais.Size = new System.Drawing.Size(327, 636);
            this.lvTotais.TabIndex = 0;
            this.lvTotais.UseCompatibleStateImageBehavior = false;
            this.lvTotais.View = System.Windows.Forms.View.Details;
            // 
            // lvcTotaisDescricao
            // 
            this.lvcTotaisDescricao.Text = "Descrição";
            this.lvcTotaisDescricao.Width = 205;
            // 
            // lvcTotaisValor
            // 
            this.lvcTotaisValor.Text = "Valor";
            this.lvcTotaisValor.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.lvcTotaisValor.Width = 120;
            // 
            // tabLista
            // 
            this.tabLista.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabLista.Location = new System.Drawing.Point(252, 60);
            this.tabLista.Name = "tabLista";
            this.tabLista.SelectedTabPage = this.xtraTabPage1;
            this.tabLista.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabLista.Size = new System.Drawing.Size(619, 662);
            this.tabLista.TabIndex = 47;
            this.tabLista.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pcGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Padding = new System.Windows.Forms.Padding(2);
            this.xtraTabPage1.Size = new System.Drawing.Size(613, 656);
            this.xtraTabPage1.Text = "Lista de Documentos Fiscais";
            // 
            // pcGrid
            // 
            this.pcGrid.Controls.Add(this.dgvRelatArqRetorno);
            this.pcGrid.Controls.Add(this.labelControl1);
            this.pcGrid.Controls.Add(this.txtLocalizar);
            this.pcGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcGrid.Location = new System.Drawing.Point(2, 2);
            this.pcGrid.Name = "pcGrid";
            this.pcGrid.Size = new System.Drawing.Size(609, 652);
            this.pcGrid.TabIndex = 12;
            // 
            // dgvRelatArqRetorno
            // 
            this.dgvRelatArqRetorno.AllowUserToAddRows = false;
            this.dgvRelatArqRetorno.AllowUserToDeleteRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.dgvRelatArqRetorno.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dgvRelatArqRetorno.BackgroundColor = System.Drawing.Color.White;
            this.dgvRelatArqRetorno.BorderStyle = System.Windows.Forms.BorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dgvRelatArqRetorno.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dgvRelatArqRetorno.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvRelatArqRetorno.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.xcolidConta,
            this.colidTitulo,
            this.colidPessoa,
            this.colIdentificacao,
            this.colNome,
            this.colEmissao,
            this.colDataBaixa,
            this.colDocumento,
            this.colHistorico,
            this.colidArquivo,
            this.colNumSequencial,
            this.colNossoNumero,
            this.colOcorrencia,
            this.xcolOcorrenciaDetalhe,
            this.colDataOcorrencia,
            this.colSeuNumero,
            this.colVencimento,
            this.colValorSistema,
            this.colValorTitulo,
            this.colEspecie,
            this.colEspecieDetalhe,
            this.colDespesasCobranca,
            this.colDespesasCustoProcesso,
            this.colAbatimentoConcedido,
            this.colDescontoConcedido,
            this.colValorPago,
            this.colJuros,
            this.colMulta,
            this.colMotivo1,
            this.colMotivo1Detalhe,
            this.colMotivo2,
            this.colMotivo2Detalhe,
            this.colMotivo3,
            this.colMotivo3Detalhe,
            this.colMotivo4,
            this.colMotivo4Detalhe,
            this.colMotivo5,
            this.colMotivo5Detalhe,
            this.colDataLancamento,
            this.colDataArquivo,
            this.xcolidBanco,
            this.colNomeArquivo,
            this.colCadastro});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F);
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(31)))), ((int)(((byte)(53)))));
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvRelatArqRetorno.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvRelatArqRetorno.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dgvRelatArqRetorno.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvRelatArqRetorno.Location = new System.Drawing.Point(0, 0);
            this.dgvRelatArqRetorno.Name = "dgvRelatArqRetorno";
            this.dgvRelatArqRetorno.ReadOnly = true;
            this.dgvRelatArqRetorno.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvRelatArqRetorno.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvRelatArqRetorno.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvRelatArqRetorno.Size = new System.Drawing.Size(609, 633);
            this.dgvRelatArqRetorno.TabIndex = 1;
            this.dgvRelatArqRetorno.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dgvRelatArqRetorno_CellFormatting);
            // 
            // xcolidConta
            // 
            this.xcolidConta.DataPropertyName = "idConta";
            this.xcolidConta.HeaderText = "idConta";
            this.xcolidConta.Name = "xcolidConta";
            this.xcolidConta.ReadOnly = true;
            this.xcolidConta.Visible = false;
            // 
            // colidTitulo
            // 
            this.colidTitulo.DataPropertyName = "idTitulo";
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.Format = "0000000000000";
            this.colidTitulo.DefaultCellStyle = dataGridViewCellStyle5;
            this.colidTitulo.HeaderText = "Código do título";
            this.colidTitulo.Name = "colidTitulo";
            this.colidTitulo.ReadOnly = true;
            // 
            // colidPessoa
            // 
            this.colidPessoa.DataPropertyName = "idPessoa";
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.Format = "0000000000000";
            this.colidPessoa.DefaultCellStyle = dataGridViewCellStyle6;
            this.colidPessoa.HeaderText = "Código do pagador no sistema";
            this.colidPessoa.Name = "colidPessoa";
            this.colidPessoa.ReadOnly = true;
            // 
            // colIdentificacao
            // 
            this.colIdentificacao.DataPropertyName = "idAuxiliar";
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.Format = "0000000000000";
            this.colIdentificacao.DefaultCellStyle = dataGridViewCellStyle7;
            this.colIdentificacao.HeaderText = "Identificação";
            this.colIdentificacao.Name = "colIdentificacao";
            this.colIdentificacao.ReadOnly = true;
            // 
            // colNome
            // 
            this.colNome.DataPropertyName = "Nome";
            this.colNome.HeaderText = "Nome do pagador";
            this.colNome.Name = "colNome";
            this.colNome.ReadOnly = true;
            // 
            // colEmissao
            // 
            this.colEmissao.DataPropertyName = "Emissao";
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.Format = "d";
            this.colEmissao.DefaultCellStyle = dataGridViewCellStyle8;
            this.colEmissao.HeaderText = "Emissão";
            this.colEmissao.Name = "colEmissao";
            this.colEmissao.ReadOnly = true;
            // 
            // colDataBaixa
            // 
            this.colDataBaixa.DataPropertyName = "DataBaixa";
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.Format = "G";
            this.colDataBaixa.DefaultCellStyle = dataGridViewCellStyle9;
            this.colDataBaixa.HeaderText = "Data da baixa";
            this.colDataBaixa.Name = "colDataBaixa";
            this.colDataBaixa.ReadOnly = true;
            // 
            // colDocumento
            // 
            this.colDocumento.DataPropertyName = "Documento";
            this.colDocumento.HeaderText = "Documento";
            this.colDocumento.Name = "colDocumento";
            this.colDocumento.ReadOnly = true;
            // 
            // colHistorico
            // 
            this.colHistorico.DataPropertyName = "Historico";
            this.colHistorico.HeaderText = "Histórico";
            this.colHistorico.Name = "colHistorico";
            this.colHistorico.ReadOnly = true;
            // 
            // colidArquivo
            // 
            this.colidArquivo.DataPropertyName = "idArquivo";
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.Format = "0000000";
            this.colidArquivo.DefaultCellStyle = dataGridViewCellStyle10;
            this.colidArquivo.HeaderText = "Nº do arquivo";
            this.colidArquivo.Name = "colidArquivo";
            this.colidArquivo.ReadOnly = true;
            // 
            // colNumSequencial
            // 
            this.colNumSequencial.DataPropertyName = "NumSequencial";
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colNumSequencial.DefaultCellStyle = dataGridViewCellStyle11;
            this.colNumSequencial.HeaderText = "Linha";
            this.colNumSequencial.Name = "colNumSequencial";
            this.colNumSequencial.ReadOnly = true;
            // 
            // colNossoNumero
            // 
            this.colNossoNumero.DataPropertyName = "NossoNumero";
            this.colNossoNumero.HeaderText = "Nosso número";
            this.colNossoNumero.Name = "colNossoNumero";
            this.colNossoNumero.ReadOnly = true;
            // 
            // colOcorrencia
            // 
            this.colOcorrencia.DataPropertyName = "Ocorrencia";
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colOcorrencia.DefaultCellStyle = dataGridViewCellStyle12;
            this.colOcorrencia.HeaderText = "Ocorrência";
            this.colOcorrencia.Name = "colOcorrencia";
            this.colOcorrencia.ReadOnly = true;
            // 
            // xcolOcorrenciaDetalhe
            // 
            this.xcolOcorrenciaDetalhe.DataPropertyName = "OcorrenciaDetalhe";
            this.xcolOcorrenciaDetalhe.HeaderText = "Ocorrência detalhe";
            this.xcolOcorrenciaDetalhe.Name = "xcolOcorrenciaDetalhe";
            this.xcolOcorrenciaDetalhe.ReadOnly = true;
            this.xcolOcorrenciaDetalhe.Visible = false;
            // 
            // colDataOcorrencia
            // 
            this.colDataOcorrencia.DataPropertyName = "DataOcorrencia";
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.Format = "d";
            this.colDataOcorrencia.DefaultCellStyle = dataGridViewCellStyle13;
            this.colDataOcorrencia.HeaderText = "Data da ocorrência";
            this.colDataOcorrencia.Name = "colDataOcorrencia";
            this.colDataOcorrencia.ReadOnly = true;
            // 
            // colSeuNumero
            // 
            this.colSeuNumero.DataPropertyName = "SeuNumero";
            this.colSeuNumero.HeaderText = "Seu número";
            this.colSeuNumero.Name = "colSeuNumero";
            this.colSeuNumero.ReadOnly = true;
            // 
            // colVencimento
            // 
            this.colVencimento.DataPropertyName = "Vencimento";
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle14.Format = "d";
            this.colVencimento.DefaultCellStyle = dataGridViewCellStyle14;
            this.colVencimento.HeaderText = "Vencimento";
            this.colVencimento.Name = "colVencimento";
            this.colVencimento.ReadOnly = true;
            // 
            // colValorSistema
            // 
            this.colValorSistema.DataPropertyName = "ValorSistema";
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle15.Format = "N2";
            this.colValorSistema.DefaultCellStyle = dataGridViewCellStyle15;
            this.colValorSistema.HeaderText = "Valor do título no sistema";
            this.colValorSistema.Name = "colValorSistema";
            this.colValorSistema.ReadOnly = true;
            // 
            // colValorTitulo
            // 
            this.colValorTitulo.DataPropertyName = "ValorTitulo";
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle16.Format = "N2";
            this.colValorTitulo.DefaultCellStyle = dataGridViewCellStyle16;
            this.colValorTitulo.HeaderText = "Valor do título no retorno";
            this.colValorTitulo.Name = "colValorTitulo";
            this.colValorTitulo.ReadOnly = true;
            // 
            // colEspecie
            // 
            this.colEspecie.DataPropertyName = "Especie";
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colEspecie.DefaultCellStyle = dataGridViewCellStyle17;
            this.colEspecie.HeaderText = "Espécie";
            this.colEspecie.Name = "colEspecie";
            this.colEspecie.ReadOnly = true;
            // 
            // colEspecieDetalhe
            // 
            this.colEspecieDetalhe.DataPropertyName = "EspecieDetalhe";
            this.colEspecieDetalhe.HeaderText = "Espécie detalhe";
            this.colEspecieDetalhe.Name = "colEspecieDetalhe";
            this.colEspecieDetalhe.ReadOnly = true;
            // 
            // colDespesasCobranca
            // 
            this.colDespesasCobranca.DataPropertyName = "DespesasCobranca";
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle18.Format = "N2";
            this.colDespesasCobranca.DefaultCellStyle = dataGridViewCellStyle18;
            this.colDespesasCobranca.HeaderText = "Despesas da cobrança";
            this.colDespesasCobranca.Name = "colDespesasCobranca";
            this.colDespesasCobranca.ReadOnly = true;
            // 
            // colDespesasCustoProcesso
            // 
            this.colDespesasCustoProcesso.DataPropertyName = "DespesasCustoProcesso";
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle19.Format = "N2";
            this.colDespesasCustoProcesso.DefaultCellStyle = dataGridViewCellStyle19;
            this.colDespesasCustoProcesso.HeaderText = "Custo do processo";
            this.colDespesasCustoProcesso.Name = "colDespesasCustoProcesso";
            this.colDespesasCustoProcesso.ReadOnly = true;
            // 
            // colAbatimentoConcedido
            // 
            this.colAbatimentoConcedido.DataPropertyName = "AbatimentoConcedido";
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle20.Format = "N2";
            this.colAbatimentoConcedido.DefaultCellStyle = dataGridViewCellStyle20;
            this.colAbatimentoConcedido.HeaderText = "Abatimento concedido";
            this.colAbatimentoConcedido.Name = "colAbatimentoConcedido";
            this.colAbatimentoConcedido.ReadOnly = true;
            // 
            // colDescontoConcedido
            // 
            this.colDescontoConcedido.DataPropertyName = "DescontoConcedido";
            dataGridViewCellStyle21.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle21.Format = "N2";
            this.colDescontoConcedido.DefaultCellStyle = dataGridViewCellStyle21;
            this.colDescontoConcedido.HeaderText = "Desconto concedido";
            this.colDescontoConcedido.Name = "colDescontoConcedido";
            this.colDescontoConcedido.ReadOnly = true;
            // 
            // colValorPago
            // 
            this.colValorPago.DataPropertyName = "ValorPago";
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle22.Format = "N2";
            this.colValorPago.DefaultCellStyle = dataGridViewCellStyle22;
            this.colValorPago.HeaderText = "Valor pago";
            this.colValorPago.Name = "colValorPago";
            this.colValorPago.ReadOnly = true;
            // 
            // colJuros
            // 
            this.colJuros.DataPropertyName = "Juros";
            dataGridViewCellStyle23.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle23.Format = "N2";
            this.colJuros.DefaultCellStyle = dataGridViewCellStyle23;
            this.colJuros.HeaderText = "Juros";
            this.colJuros.Name = "colJuros";
            this.colJuros.ReadOnly = true;
            // 
            // colMulta
            // 
            this.colMulta.DataPropertyName = "Multa";
            dataGridViewCellStyle24.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            dataGridViewCellStyle24.Format = "N2";
            this.colMulta.DefaultCellStyle = dataGridViewCellStyle24;
            this.colMulta.HeaderText = "Multa";
            this.colMulta.Name = "colMulta";
            this.colMulta.ReadOnly = true;
            // 
            // colMotivo1
            // 
            this.colMotivo1.DataPropertyName = "Motivo1";
            dataGridViewCellStyle25.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMotivo1.DefaultCellStyle = dataGridViewCellStyle25;
            this.colMotivo1.HeaderText = "1º motivo";
            this.colMotivo1.Name = "colMotivo1";
            this.colMotivo1.ReadOnly = true;
            // 
            // colMotivo1Detalhe
            // 
            this.colMotivo1Detalhe.DataPropertyName = "Motivo1Detalhe";
            this.colMotivo1Detalhe.HeaderText = "Detalhe do 1º motivo";
            this.colMotivo1Detalhe.Name = "colMotivo1Detalhe";
            this.colMotivo1Detalhe.ReadOnly = true;
            // 
            // colMotivo2
            // 
            this.colMotivo2.DataPropertyName = "Motivo2";
            dataGridViewCellStyle26.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMotivo2.DefaultCellStyle = dataGridViewCellStyle26;
            this.colMotivo2.HeaderText = "2º motivo";
            this.colMotivo2.Name = "colMotivo2";
            this.colMotivo2.ReadOnly = true;
            // 
            // colMotivo2Detalhe
            // 
            this.colMotivo2Detalhe.DataPropertyName = "Motivo2Detalhe";
            this.colMotivo2Detalhe.HeaderText = "Detalhe do 2º motivo";
            this.colMotivo2Detalhe.Name = "colMotivo2Detalhe";
            this.colMotivo2Detalhe.ReadOnly = true;
            // 
            // colMotivo3
            // 
            this.colMotivo3.DataPropertyName = "Motivo3";
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMotivo3.DefaultCellStyle = dataGridViewCellStyle27;
            this.colMotivo3.HeaderText = "3º motivo";
            this.colMotivo3.Name = "colMotivo3";
            this.colMotivo3.ReadOnly = true;
            // 
            // colMotivo3Detalhe
            // 
            this.colMotivo3Detalhe.DataPropertyName = "Motivo3Detalhe";
            this.colMotivo3Detalhe.HeaderText = "Detalhe do 3º motivo";
            this.colMotivo3Detalhe.Name = "colMotivo3Detalhe";
            this.colMotivo3Detalhe.ReadOnly = true;
            // 
            // colMotivo4
            // 
            this.colMotivo4.DataPropertyName = "Motivo4";
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMotivo4.DefaultCellStyle = dataGridViewCellStyle28;
            this.colMotivo4.HeaderText = "4º motivo";
            this.colMotivo4.Name = "colMotivo4";
            this.colMotivo4.ReadOnly = true;
            // 
            // colMotivo4Detalhe
            // 
            this.colMotivo4Detalhe.DataPropertyName = "Motivo4Detalhe";
            this.colMotivo4Detalhe.HeaderText = "Detalhe do 4º motivo";
            this.colMotivo4Detalhe.Name = "colMotivo4Detalhe";
            this.colMotivo4Detalhe.ReadOnly = true;
            // 
            // colMotivo5
            // 
            this.colMotivo5.DataPropertyName = "Motivo5";
            dataGridViewCellStyle29.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.colMotivo5.DefaultCellStyle = dataGridViewCellStyle29;
            this.colMotivo5.HeaderText = "5º motivo";
            this.colMotivo5.Name = "colMotivo5";
            this.colMotivo5.ReadOnly = true;
            // 
            // colMotivo5Detalhe
            // 
            this.colMotivo5Detalhe.DataPropertyName = "Motivo5Detalhe";
            this.colMotivo5Detalhe.HeaderText = "Detalhe do 5º motivo";
            this.colMotivo5Detalhe.Name = "colMotivo5Detalhe";
            this.colMotivo5Detalhe.ReadOnly = true;
            // 
            // colDataLancamento
            // 
            this.colDataLancamento.DataPropertyName = "DataLancamento";
            dataGridViewCellStyle30.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle30.Format = "d";
            this.colDataLancamento.DefaultCellStyle = dataGridViewCellStyle30;
            this.colDataLancamento.HeaderText = "Data para lançamento";
            this.colDataLancamento.Name = "colDataLancamento";
            this.colDataLancamento.ReadOnly = true;
            // 
            // colDataArquivo
            // 
            this.colDataArquivo.DataPropertyName = "DataArquivo";
            dataGridViewCellStyle31.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle31.Format = "d";
            this.colDataArquivo.DefaultCellStyle = dataGridViewCellStyle31;
            this.colDataArquivo.HeaderText = "Data do arquivo";
            this.colDataArquivo.Name = "colDataArquivo";
            this.colDataArquivo.ReadOnly = true;
            // 
            // xcolidBanco
            // 
            this.xcolidBanco.DataPropertyName = "idBanco";
            this.xcolidBanco.HeaderText = "idBanco";
            this.xcolidBanco.Name = "xcolidBanco";
            this.xcolidBanco.ReadOnly = true;
            this.xcolidBanco.Visible = false;
            // 
            // colNomeArquivo
            // 
            this.colNomeArquivo.DataPropertyName = "NomeArquivo";
            this.colNomeArquivo.HeaderText = "NomeArquivo";
            this.colNomeArquivo.Name = "colNomeArquivo";
            this.colNomeArquivo.ReadOnly = true;
            this.colNomeArquivo.Visible = false;
            // 
            // colCadastro
            // 
            this.colCadastro.DataPropertyName = "Cadastro";
            this.colCadastro.HeaderText = "Cadastro";
            this.colCadastro.Name = "colCadastro";
            this.colCadastro.ReadOnly = true;
            this.colCadastro.Visible = false;
            // 
            // labelControl1
            // 
            this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.labelControl1.LineVisible = true;
            this.labelControl1.Location = new System.Drawing.Point(0, 633);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(609, 5);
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
            this.txtLocalizar.Location = new System.Drawing.Point(0, 638);
            this.txtLocalizar.Name = "txtLocalizar";
            this.txtLocalizar.Size = new System.Drawing.Size(609, 14);
            this.txtLocalizar.TabIndex = 2;
            this.txtLocalizar.TextChanged += new System.EventHandler(this.txtLocalizar_TextChanged);
            // 
            // gpPeriodo
            // 
            this.gpPeriodo.Controls.Add(this.panel3);
            this.gpPeriodo.Controls.Add(this.panel4);
            this.gpPeriodo.Controls.Add(this.btOkPeriodo);
            this.gpPeriodo.Location = new System.Drawing.Point(13, 156);
            this.gpPeriodo.Name = "gpPeriodo";
            this.gpPeriodo.Padding = new System.Windows.Forms.Padding(16);
            this.gpPeriodo.Size = new System.Drawing.Size(180, 171);
            this.gpPeriodo.TabIndex = 48;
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
            this.txtDataFim.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataFim.Location = new System.Drawing.Point(72, 16);
            this.txtDataFim.MaxLength = 10;
            this.txtDataFim.Name = "txtDataFim";
            this.txtDataFim.Size = new System.Drawing.Size(72, 21);
            this.txtDataFim.TabIndex = 2;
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
            this.txtDataIni.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataIni.Location = new System.Drawing.Point(0, 16);
            this.txtDataIni.MaxLength = 10;
            this.txtDataIni.Name = "txtDataIni";
            this.txtDataIni.Size = new System.Drawing.Size(72, 21);
            this.txtDataIni.TabIndex = 1;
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
            this.cboFiltrarPor.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.cboFiltrarPor.FormattingEnabled = true;
            this.cboFiltrarPor.Items.AddRange(new object[] {
            "Cadastro",
            "Data da baixa",
            "Data do arquivo",
            "Lançamento",
            "Ocorrência",
            "Vencimento"});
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
            // pnArquivos
            // 
            this.pnArquivos.Controls.Add(this.gpArquivos);
            this.pnArquivos.Dock = System.Windows.Forms.DockStyle.Left;
            this.pnArquivos.Location = new System.Drawing.Point(5, 60);
            this.pnArquivos.Name = "pnArquivos";
            this.pnArquivos.Padding = new System.Windows.Forms.Padding(0, 0, 0, 3);
            this.pnArquivos.Size = new System.Drawing.Size(242, 662);
            this.pnArquivos.TabIndex = 49;
            // 
            // gpArquivos
            // 
            this.gpArquivos.Controls.Add(this.btImportarArquivo);
            this.gpArquivos.Controls.Add(this.btExcluirArquivo);
            this.gpArquivos.Controls.Add(this.panel5);
            this.gpArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gpArquivos.Location = new System.Drawing.Point(0, 0);
            this.gpArquivos.Name = "gpArquivos";
            this.gpArquivos.Size = new System.Drawing.Size(242, 659);
            this.gpArquivos.TabIndex = 0;
            this.gpArquivos.Text = "Arquivos";
            // 
            // btImportarArquivo
            // 
            this.btImportarArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btImportarArquivo.BackColor = System.Drawing.Color.Transparent;
            this.btImportarArquivo.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.arq_retorno;
            this.btImportarArquivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btImportarArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btImportarArquivo.FlatAppearance.BorderSize = 0;
            this.btImportarArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btImportarArquivo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btImportarArquivo.ForeColor = System.Drawing.Color.Navy;
            this.btImportarArquivo.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.arq_retorno;
            this.btImportarArquivo.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.arq_retorno;
            this.btImportarArquivo.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.arq_retorno;
            this.btImportarArquivo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.arq_retorno;
            this.btImportarArquivo.Location = new System.Drawing.Point(199, 4);
            this.btImportarArquivo.Name = "btImportarArquivo";
            this.btImportarArquivo.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arq_retorno;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.arq_retorno;
            toolTipTitleItem2.Text = "Importar arquivo";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Importar um arquivo de retorno.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btImportarArquivo, superToolTip2);
            this.btImportarArquivo.TabIndex = 10;
            this.btImportarArquivo.UseVisualStyleBackColor = false;
            this.btImportarArquivo.Click += new System.EventHandler(this.btImportarArquivo_Click);
            // 
            // btExcluirArquivo
            // 
            this.btExcluirArquivo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btExcluirArquivo.BackColor = System.Drawing.Color.Transparent;
            this.btExcluirArquivo.BackgroundImage = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirArquivo.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btExcluirArquivo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btExcluirArquivo.FlatAppearance.BorderSize = 0;
            this.btExcluirArquivo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btExcluirArquivo.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.btExcluirArquivo.ForeColor = System.Drawing.Color.Navy;
            this.btExcluirArquivo.ImagemClique = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirArquivo.ImagemFundo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirArquivo.ImagemInativo = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirArquivo.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.delete;
            this.btExcluirArquivo.Location = new System.Drawing.Point(221, 4);
            this.btExcluirArquivo.Name = "btExcluirArquivo";
            this.btExcluirArquivo.Size = new System.Drawing.Size(16, 16);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.delete;
            toolTipTitleItem3.Text = "Excluir";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Excluir o arquivo de retorno selecionado.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btExcluirArquivo, superToolTip3);
            this.btExcluirArquivo.TabIndex = 11;
            this.btExcluirArquivo.UseVisualStyleBackColor = false;
            this.btExcluirArquivo.Click += new System.EventHandler(this.btExcluirArquivo_Click);
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.White;
            this.panel5.Controls.Add(this.tvListaArquivos);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Location = new System.Drawing.Point(2, 22);
            this.panel5.Name = "panel5";
            this.panel5.Padding = new System.Windows.Forms.Padding(2, 4, 2, 2);
            this.panel5.Size = new System.Drawing.Size(238, 635);
            this.panel5.TabIndex = 1;
            // 
            // tvListaArquivos
            // 
            this.tvListaArquivos.BackColor = System.Drawing.Color.White;
            this.tvListaArquivos.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvListaArquivos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvListaArquivos.ImageIndex = 0;
            this.tvListaArquivos.ImageList = this.imagens;
            this.tvListaArquivos.Location = new System.Drawing.Point(2, 4);
            this.tvListaArquivos.Name = "tvListaArquivos";
            this.tvListaArquivos.SelectedImageIndex = 1;
            this.tvListaArquivos.Size = new System.Drawing.Size(234, 629);
            this.tvListaArquivos.TabIndex = 4;
            this.tvListaArquivos.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvListaArquivos_AfterSelect);
            // 
            // imagens
            // 
            this.imagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imagens.ImageStream")));
            this.imagens.TransparentColor = System.Drawing.Color.Transparent;
            this.imagens.Images.SetKeyName(0, "calendar.png");
            this.imagens.Images.SetKeyName(1, "texto1.png");
            this.imagens.Images.SetKeyName(2, "papel.png");
            this.imagens.Images.SetKeyName(3, "papelSelecionado.png");
            this.imagens.Images.SetKeyName(4, "bank.png");
            // 
            // divisorArquivo
            // 
            this.divisorArquivo.Location = new System.Drawing.Point(247, 60);
            this.divisorArquivo.Name = "divisorArquivo";
            this.divisorArquivo.Size = new System.Drawing.Size(5, 662);
            this.divisorArquivo.TabIndex = 50;
            this.divisorArquivo.TabStop = false;
            // 
            // rbDataOutra
            // 
            this.rbDataOutra.AutoSize = true;
            this.rbDataOutra.Checked = true;
            this.rbDataOutra.Location = new System.Drawing.Point(40, 135);
            this.rbDataOutra.Name = "rbDataOutra";
            this.rbDataOutra.Size = new System.Drawing.Size(99, 17);
            toolTipTitleItem4.Text = "Informar a data";
            toolTipItem4.LeftIndent = 6;
            toolTipItem4.Text = "Digite a data que deseja utilizar para baixar os títulos";
            superToolTip4.Items.Add(toolTipTitleItem4);
            superToolTip4.Items.Add(toolTipItem4);
            this.toolTip.SetSuperTip(this.rbDataOutra, superToolTip4);
            this.rbDataOutra.TabIndex = 3;
            this.rbDataOutra.TabStop = true;
            this.rbDataOutra.Text = "Informar a data:";
            this.rbDataOutra.UseVisualStyleBackColor = true;
            this.rbDataOutra.CheckedChanged += new System.EventHandler(this.DataBaixa_CheckedChanged);
            // 
            // rbDataLancamento
            // 
            this.rbDataLancamento.AutoSize = true;
            this.rbDataLancamento.Location = new System.Drawing.Point(40, 112);
            this.rbDataLancamento.Name = "rbDataLancamento";
            this.rbDataLancamento.Size = new System.Drawing.Size(130, 17);
            toolTipTitleItem5.Text = "Data para lançamento";
            toolTipItem5.LeftIndent = 6;
            toolTipItem5.Text = "Dia em que o valor será creditado na conta corrente";
            superToolTip5.Items.Add(toolTipTitleItem5);
            superToolTip5.Items.Add(toolTipItem5);
            this.toolTip.SetSuperTip(this.rbDataLancamento, superToolTip5);
            this.rbDataLancamento.TabIndex = 2;
            this.rbDataLancamento.Text = "Data para lançamento";
            this.rbDataLancamento.UseVisualStyleBackColor = true;
            this.rbDataLancamento.CheckedChanged += new System.EventHandler(this.DataBaixa_CheckedChanged);
            // 
            // rbDataOcorrencia
            // 
            this.rbDataOcorrencia.AutoSize = true;
            this.rbDataOcorrencia.Location = new System.Drawing.Point(40, 89);
            this.rbDataOcorrencia.Name = "rbDataOcorrencia";
            this.rbDataOcorrencia.Size = new System.Drawing.Size(116, 17);
            toolTipTitleItem6.Text = "Data da ocorrência";
            toolTipItem6.LeftIndent = 6;
            toolTipItem6.Text = "Dia em que o sacado efetuou o pagamento";
            superToolTip6.Items.Add(toolTipTitleItem6);
            superToolTip6.Items.Add(toolTipItem6);
            this.toolTip.SetSuperTip(this.rbDataOcorrencia, superToolTip6);
            this.rbDataOcorrencia.TabIndex = 1;
            this.rbDataOcorrencia.Text = "Data da ocorrência";
            this.rbDataOcorrencia.UseVisualStyleBackColor = true;
            this.rbDataOcorrencia.CheckedChanged += new System.EventHandler(this.DataBaixa_CheckedChanged);
            // 
            // rbDataArquivo
            // 
            this.rbDataArquivo.AutoSize = true;
            this.rbDataArquivo.Location = new System.Drawing.Point(40, 66);
            this.rbDataArquivo.Name = "rbDataArquivo";
            this.rbDataArquivo.Size = new System.Drawing.Size(101, 17);
            toolTipTitleItem7.Text = "Data do arquivo";
            toolTipItem7.LeftIndent = 6;
            toolTipItem7.Text = "Disponibilização do arquivo retorno pelo banco";
            superToolTip7.Items.Add(toolTipTitleItem7);
            superToolTip7.Items.Add(toolTipItem7);
            this.toolTip.SetSuperTip(this.rbDataArquivo, superToolTip7);
            this.rbDataArquivo.TabIndex = 0;
            this.rbDataArquivo.Text = "Data do arquivo";
            this.rbDataArquivo.UseVisualStyleBackColor = true;
            this.rbDataArquivo.CheckedChanged += new System.EventHandler(this.DataBaixa_CheckedChanged);
            // 
            // optValDifSistema
            // 
            this.optValDifSistema.AutoSize = true;
            this.optValDifSistema.Location = new System.Drawing.Point(40, 146);
            this.optValDifSistema.Name = "optValDifSistema";
            this.optValDifSistema.Size = new System.Drawing.Size(212, 17);
            toolTipTitleItem8.Text = "Data da ocorrência";
            toolTipItem8.LeftIndent = 6;
            toolTipItem8.Text = "Dia em que o sacado efetuou o pagamento";
            superToolTip8.Items.Add(toolTipTitleItem8);
            superToolTip8.Items.Add(toolTipItem8);
            this.toolTip.SetSuperTip(this.optValDifSistema, superToolTip8);
            this.optValDifSistema.TabIndex = 1;
            this.optValDifSistema.Text = "Considerar o valor registrado no sistema";
            this.optValDifSistema.UseVisualStyleBackColor = true;
            // 
            // optValDifRetorno
            // 
            this.optValDifRetorno.AutoSize = true;
            this.optValDifRetorno.Checked = true;
            this.optValDifRetorno.Location = new System.Drawing.Point(40, 123);
            this.optValDifRetorno.Name = "optValDifRetorno";
            this.optValDifRetorno.Size = new System.Drawing.Size(199, 17);
            toolTipTitleItem9.Text = "Data do arquivo";
            toolTipItem9.LeftIndent = 6;
            toolTipItem9.Text = "Disponibilização do arquivo retorno pelo banco";
            superToolTip9.Items.Add(toolTipTitleItem9);
            superToolTip9.Items.Add(toolTipItem9);
            this.toolTip.SetSuperTip(this.optValDifRetorno, superToolTip9);
            this.optValDifRetorno.TabIndex = 0;
            this.optValDifRetorno.TabStop = true;
            this.optValDifRetorno.Text = "Considerar o valor do arquivo retorno";
            this.optValDifRetorno.UseVisualStyleBackColor = true;
            // 
            // divisorTotais
            // 
            this.divisorTotais.Dock = System.Windows.Forms.DockStyle.Right;
            this.divisorTotais.Location = new System.Drawing.Point(871, 60);
            this.divisorTotais.Name = "divisorTotais";
            this.divisorTotais.Size = new System.Drawing.Size(5, 662);
            this.divisorTotais.TabIndex = 52;
            this.divisorTotais.TabStop = false;
            // 
            // gpProgresso
            // 
            this.gpProgresso.Controls.Add(this.panel7);
            this.gpProgresso.Location = new System.Drawing.Point(563, 145);
            this.gpProgresso.Name = "gpProgresso";
            this.gpProgresso.Size = new System.Drawing.Size(292, 120);
            this.gpProgresso.TabIndex = 53;
            this.gpProgresso.Text = "...";
            this.gpProgresso.Visible = false;
            // 
            // panel7
            // 
            this.panel7.BackColor = System.Drawing.Color.White;
            this.panel7.Controls.Add(this.lblProgressoTitulo);
            this.panel7.Controls.Add(this.panel6);
            this.panel7.Controls.Add(this.pbProgresso);
            this.panel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel7.Location = new System.Drawing.Point(2, 22);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(16);
            this.panel7.Size = new System.Drawing.Size(288, 96);
            this.panel7.TabIndex = 4;
            // 
            // lblProgressoTitulo
            // 
            this.lblProgressoTitulo.AutoSize = true;
            this.lblProgressoTitulo.Dock = System.Windows.Forms.DockStyle.Top;
            this.lblProgressoTitulo.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.lblProgressoTitulo.Location = new System.Drawing.Point(16, 16);
            this.lblProgressoTitulo.Name = "lblProgressoTitulo";
            this.lblProgressoTitulo.Size = new System.Drawing.Size(195, 16);
            this.lblProgressoTitulo.TabIndex = 3;
            this.lblProgressoTitulo.Text = "Importando arquivo retorno.";
            // 
            // panel6
            // 
            this.panel6.Controls.Add(this.lblInfoProgresso);
            this.panel6.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel6.Location = new System.Drawing.Point(16, 37);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(256, 20);
            this.panel6.TabIndex = 2;
            // 
            // lblInfoProgresso
            // 
            this.lblInfoProgresso.Dock = System.Windows.Forms.DockStyle.Fill;
            this.lblInfoProgresso.Location = new System.Drawing.Point(0, 0);
            this.lblInfoProgresso.Name = "lblInfoProgresso";
            this.lblInfoProgresso.Size = new System.Drawing.Size(256, 20);
            this.lblInfoProgresso.TabIndex = 1;
            this.lblInfoProgresso.Text = "...";
            this.lblInfoProgresso.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pbProgresso
            // 
            this.pbProgresso.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pbProgresso.Location = new System.Drawing.Point(16, 57);
            this.pbProgresso.Name = "pbProgresso";
            this.pbProgresso.Size = new System.Drawing.Size(256, 23);
            this.pbProgresso.TabIndex = 0;
            // 
            // gpBaixaTitulos
            // 
            this.gpBaixaTitulos.Controls.Add(this.panel8);
            this.gpBaixaTitulos.Location = new System.Drawing.Point(253, 132);
            this.gpBaixaTitulos.Name = "gpBaixaTitulos";
            this.gpBaixaTitulos.Size = new System.Drawing.Size(292, 235);
            this.gpBaixaTitulos.TabIndex = 54;
            this.gpBaixaTitulos.Text = "Baixando liquidações";
            this.gpBaixaTitulos.Visible = false;
            // 
            // panel8
            // 
            this.panel8.BackColor = System.Drawing.Color.White;
            this.panel8.Controls.Add(this.txtDataBaixa);
            this.panel8.Controls.Add(this.rbDataOutra);
            this.panel8.Controls.Add(this.rbDataLancamento);
            this.panel8.Controls.Add(this.rbDataOcorrencia);
            this.panel8.Controls.Add(this.rbDataArquivo);
            this.panel8.Controls.Add(this.panel9);
            this.panel8.Controls.Add(this.label3);
            this.panel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel8.Location = new System.Drawing.Point(2, 22);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(16);
            this.panel8.Size = new System.Drawing.Size(288, 211);
            this.panel8.TabIndex = 0;
            // 
            // txtDataBaixa
            // 
            this.txtDataBaixa.AceitarEditar = true;
            this.txtDataBaixa.AceitarVazio = true;
            this.txtDataBaixa.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDataBaixa.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDataBaixa.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDataBaixa.EnterToTab = true;
            this.txtDataBaixa.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.txtDataBaixa.Location = new System.Drawing.Point(145, 134);
            this.txtDataBaixa.MaxLength = 10;
            this.txtDataBaixa.Name = "txtDataBaixa";
            this.txtDataBaixa.Size = new System.Drawing.Size(72, 21);
            this.txtDataBaixa.TabIndex = 4;
            this.txtDataBaixa.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtDataBaixa.Valor = new System.DateTime(((long)(0)));
            this.txtDataBaixa.ValorNullable = null;
            // 
            // panel9
            // 
            this.panel9.Controls.Add(this.btDataOk);
            this.panel9.Controls.Add(this.btDataCancelar);
            this.panel9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel9.Location = new System.Drawing.Point(16, 172);
            this.panel9.Name = "panel9";
            this.panel9.Size = new System.Drawing.Size(256, 23);
            this.panel9.TabIndex = 5;
            // 
            // btDataOk
            // 
            this.btDataOk.Dock = System.Windows.Forms.DockStyle.Left;
            this.btDataOk.Location = new System.Drawing.Point(0, 0);
            this.btDataOk.Name = "btDataOk";
            this.btDataOk.Size = new System.Drawing.Size(125, 23);
            this.btDataOk.TabIndex = 5;
            this.btDataOk.Text = "&Ok";
            this.btDataOk.Click += new System.EventHandler(this.btDataOk_Click);
            // 
            // btDataCancelar
            // 
            this.btDataCancelar.Dock = System.Windows.Forms.DockStyle.Right;
            this.btDataCancelar.Location = new System.Drawing.Point(131, 0);
            this.btDataCancelar.Name = "btDataCancelar";
            this.btDataCancelar.Size = new System.Drawing.Size(125, 23);
            this.btDataCancelar.TabIndex = 6;
            this.btDataCancelar.Text = "&Cancelar";
            this.btDataCancelar.Click += new System.EventHandler(this.btDataCancelar_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(16, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(238, 32);
            this.label3.TabIndex = 3;
            this.label3.Text = "Selecione a data que deseja utilizar\r\npara baixa dos títulos:";
            // 
            // gpValorDiferente
            // 
            this.gpValorDiferente.Controls.Add(this.panel10);
            this.gpValorDiferente.Location = new System.Drawing.Point(309, 393);
            this.gpValorDiferente.Name = "gpValorDiferente";
            this.gpValorDiferente.Size = new System.Drawing.Size(448, 255);
            this.gpValorDiferente.TabIndex = 55;
            this.gpValorDiferente.Text = "Título com valor diferente";
            this.gpValorDiferente.Visible = false;
            // 
            // panel10
            // 
            this.panel10.BackColor = System.Drawing.Color.White;
            this.panel10.Controls.Add(this.label5);
            this.panel10.Controls.Add(this.optValDifSistema);
            this.panel10.Controls.Add(this.optValDifRetorno);
            this.panel10.Controls.Add(this.panel11);
            this.panel10.Controls.Add(this.label4);
            this.panel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel10.Location = new System.Drawing.Point(2, 22);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(16);
            this.panel10.Size = new System.Drawing.Size(444, 231);
            this.panel10.TabIndex = 0;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Dock = System.Windows.Forms.DockStyle.Top;
            this.label5.Font = new System.Drawing.Font("Segoe UI", 9.75F);
            this.label5.ForeColor = System.Drawing.Color.Gray;
            this.label5.Location = new System.Drawing.Point(16, 32);
            this.label5.Name = "label5";
            this.label5.Padding = new System.Windows.Forms.Padding(0, 8, 0, 0);
            this.label5.Size = new System.Drawing.Size(393, 76);
            this.label5.TabIndex = 6;
            this.label5.Text = "Um ou mais títulos a serem baixados, apresentam diferença entre\r\no valor registr" +
    "ado no sistema e o valor retornado no arquivo.\r\n\r\nComo deseja tratar esta situ" +
    "ação?";
            // 
            // panel11
            // 
            this.panel11.Controls.Add(this.btOkValDif);
            this.panel11.Controls.Add(this.btCancelarValDif);
            this.panel11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel11.Location = new System.Drawing.Point(16, 192);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(78, 0, 78, 0);
            this.panel11.Size = new System.Drawing.Size(412, 23);
            this.panel11.TabIndex = 2;
            // 
            // btOkValDif
            // 
            this.btOkValDif.Dock = System.Windows.Forms.DockStyle.Left;
            this.btOkValDif.Location = new System.Drawing.Point(78, 0);
            this.btOkValDif.Name = "btOkValDif";
            this.btOkValDif.Size = new System.Drawing.Size(125, 23);
            this.btOkValDif.TabIndex = 2;
            this.btOkValDif.Text = "&Ok";
            this.btOkValDif.Click += new System.EventHandler(this.btOkValDif_Click);
            // 
            // btCancelarValDif
            // 
            this.btCancelarValDif.Dock = System.Windows.Forms.DockStyle.Right;
            this.btCancelarValDif.Location = new System.Drawing.Point(209, 0);
            this.btCancelarValDif.Name = "btCancelarValDif";
            this.btCancelarValDif.Size = new System.Drawing.Size(125, 23);
            this.btCancelarValDif.TabIndex = 3;
            this.btCancelarValDif.Text = "&Cancelar";
            this.btCancelarValDif.Click += new System.EventHandler(this.btCancelarValDif_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Dock = System.Windows.Forms.DockStyle.Top;
            this.label4.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(16, 16);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(68, 16);
            this.label4.TabIndex = 3;
            this.label4.Text = "Atenção!";
            // 
            // ctrRelatArquivoRetorno
            // 
            this.AccessibleName = "Arquivo Retorno";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.gpValorDiferente);
            this.Controls.Add(this.gpBaixaTitulos);
            this.Controls.Add(this.gpProgresso);
            this.Controls.Add(this.gpPeriodo);
            this.Controls.Add(this.tabLista);
            this.Controls.Add(this.divisorTotais);
            this.Controls.Add(this.tabTotais);
            this.Controls.Add(this.divisorArquivo);
            this.Controls.Add(this.pnArquivos);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.pnFerramentas);
            this.Controls.Add(this.lblTitulo);
            this.Name = "ctrRelatArquivoRetorno";
            this.Padding = new System.Windows.Forms.Padding(5, 0, 2, 0);
            this.Size = new System.Drawing.Size(1211, 748);
            this.Load += new System.EventHandler(this.ctrRelatArquivoRetorno_Load);
            this.pnFerramentas.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.msMenu.ResumeLayout(false);
            this.msMenu.PerformLayout();
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.pcStatus)).EndInit();
            this.pcStatus.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).EndInit();
            this.tabTotais.ResumeLayout(false);
            this.tpTotais.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.tabLista)).EndInit();
            this.tabLista.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.pcGrid.ResumeLayout(false);
            this.pcGrid.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvRelatArqRetorno)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpPeriodo)).EndInit();
            this.gpPeriodo.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            this.pnArquivos.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpArquivos)).EndInit();
            this.gpArquivos.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpProgresso)).EndInit();
            this.gpProgresso.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panel7.PerformLayout();
            this.panel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpBaixaTitulos)).EndInit();
            this.gpBaixaTitulos.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panel8.PerformLayout();
            this.panel9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gpValorDiferente)).EndInit();
            this.gpValorDiferente.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panel10.PerformLayout();
            this.panel11.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
