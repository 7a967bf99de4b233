using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeACBrAPI : System.Windows.Forms.Form
    {
        [System.Diagnostics.DebuggerStepThrough()]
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
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNFSeACBrAPI));
            this.pcNota = new DevExpress.XtraEditors.PanelControl();
            this.tabNotaFiscal = new DevExpress.XtraTab.XtraTabControl();
            this.tpPrincipal = new DevExpress.XtraTab.XtraTabPage();
            this.pagina1 = new System.Windows.Forms.Panel();
            this.pnDestinatario = new zFerramentas.zPainel();
            this.lblDestinatario = new System.Windows.Forms.Label();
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
            this.mnuContexto = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.mnuNova = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterarPessoa = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAjustarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerenciarColunas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAtualizarLista = new System.Windows.Forms.ToolStripMenuItem();
            this.txtEndereco = new zFerramentas.zCaixaTexto();
            this.label71 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.lblDataAtualizacao = new System.Windows.Forms.Label();
            this.label103 = new System.Windows.Forms.Label();
            this.lblCPFCNPJ = new System.Windows.Forms.Label();
            this.label108 = new System.Windows.Forms.Label();
            this.lblIdentificacao = new System.Windows.Forms.Label();
            this.label109 = new System.Windows.Forms.Label();
            this.lblCodigo = new System.Windows.Forms.Label();
            this.label110 = new System.Windows.Forms.Label();
            this.btLocalizarPessoa = new zFerramentas.zBotao();
            this.txtPessoa = new zFerramentas.zCaixaTexto();
            this.btAlterarCliente = new zFerramentas.zBotao();
            this.label80 = new System.Windows.Forms.Label();
            this.txtHEmissao = new zFerramentas.zCaixaHoras();
            this.cboTipoRecolhimento = new zFerramentas.zCaixaCombo();
            this.label70 = new System.Windows.Forms.Label();
            this.btAlterarNatOpe = new zFerramentas.zBotao();
            this.btNumeroNF = new zFerramentas.zBotao();
            this.label10 = new System.Windows.Forms.Label();
            this.txtSerie = new zFerramentas.zCaixaCodigoNumerico();
            this.lblSerieNota = new System.Windows.Forms.Label();
            this.cboUFIESubstituto = new zFerramentas.zCaixaCombo();
            this.label20 = new System.Windows.Forms.Label();
            this.txtIESubstituto = new zFerramentas.zCaixaIE();
            this.label13 = new System.Windows.Forms.Label();
            this.cboResponsavel = new zFerramentas.zCaixaCombo();
            this.txtNumNF = new zFerramentas.zCaixaCodigoNumerico();
            this.txtHSaida = new zFerramentas.zCaixaHoras();
            this.lblNumeroNota = new System.Windows.Forms.Label();
            this.txtDSaida = new zFerramentas.zCaixaDatas();
            this.label1 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.txtDEmissao = new zFerramentas.zCaixaDatas();
            this.cboFormaPagto = new zFerramentas.zCaixaCombo();
            this.label8 = new System.Windows.Forms.Label();
            this.cboFinalidade = new zFerramentas.zCaixaCombo();
            this.label7 = new System.Windows.Forms.Label();
            this.cboNatureza = new zFerramentas.zCaixaCombo();
            this.label6 = new System.Windows.Forms.Label();
            this.cboTipoOperacao = new zFerramentas.zCaixaCombo();
            this.label4 = new System.Windows.Forms.Label();
            this.pnNotaExistente = new zFerramentas.zPainel();
            this.label79 = new System.Windows.Forms.Label();
            this.btExibirDadosNF = new DevExpress.XtraEditors.SimpleButton();
            this.pnLog = new System.Windows.Forms.Panel();
            this.lbLog = new System.Windows.Forms.ListBox();
            this.progressBar = new System.Windows.Forms.ProgressBar();
            this.tpServicos = new DevExpress.XtraTab.XtraTabPage();
            this.pagina2 = new System.Windows.Forms.Panel();
            this.dgvItens = new zFerramentas.zGrade();
            this.colIDDFiscalItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colEAN = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNCM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCFOP = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCST = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliqtICMS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMedida = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoUnitario = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colPrecoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDesconto = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.xcolAcrescimoTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTotalFinal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colIDCodBarras = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colValor_II = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colvTotTrib = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliqPIS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCSTCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliqCOFINS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colAliqtISS = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panel3 = new System.Windows.Forms.Panel();
            this.btExcluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.btAlterarItem = new DevExpress.XtraEditors.SimpleButton();
            this.btIncluirItem = new DevExpress.XtraEditors.SimpleButton();
            this.label30 = new System.Windows.Forms.Label();
            this.lblTotalN = new System.Windows.Forms.Label();
            this.tpDiscriminacao = new DevExpress.XtraTab.XtraTabPage();
            this.gpDiscriminacao = new DevExpress.XtraEditors.GroupControl();
            this.txtDiscriminacao = new zFerramentas.zCaixaTexto();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.lblQtdCarac = new System.Windows.Forms.Label();
            this.tpInformacoes = new DevExpress.XtraTab.XtraTabPage();
            this.gpInfoComplementar = new DevExpress.XtraEditors.GroupControl();
            this.btObs = new zFerramentas.zBotao();
            this.txtInfoComplementar = new zFerramentas.zCaixaTexto();
            this.tpTotais = new DevExpress.XtraTab.XtraTabPage();
            this.tabTotais = new DevExpress.XtraTab.XtraTabControl();
            this.tpISSQN = new DevExpress.XtraTab.XtraTabPage();
            this.pagina4 = new System.Windows.Forms.Panel();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.label45 = new System.Windows.Forms.Label();
            this.txtTotNota = new zFerramentas.zCaixaValores();
            this.txtOutDesp = new zFerramentas.zCaixaValores();
            this.txtTotDesconto = new zFerramentas.zCaixaValores();
            this.label27 = new System.Windows.Forms.Label();
            this.txtAliquotaISS = new zFerramentas.zCaixaValores();
            this.btCalcularNF2 = new DevExpress.XtraEditors.SimpleButton();
            this.chkDeduzir = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtTotServicos = new zFerramentas.zCaixaValores();
            this.label54 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.label64 = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.txtCOFINSServ = new zFerramentas.zCaixaValores();
            this.txtPISServ = new zFerramentas.zCaixaValores();
            this.txtTotISS = new zFerramentas.zCaixaValores();
            this.txtBaseCalcISS = new zFerramentas.zCaixaValores();
            this.tpRetTributos = new DevExpress.XtraTab.XtraTabPage();
            this.pagina5 = new System.Windows.Forms.Panel();
            this.gpF600 = new DevExpress.XtraEditors.GroupControl();
            this.txtCOD_REC = new zFerramentas.zCaixaTexto();
            this.cboIND_DEC = new zFerramentas.zCaixaCombo();
            this.cboIND_NAT_REC = new zFerramentas.zCaixaCombo();
            this.cboIND_NAT_RET = new zFerramentas.zCaixaCombo();
            this.label17 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.label33 = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.txtPercRetPrevSocial = new zFerramentas.zCaixaValores();
            this.txtRetPrevSocial = new zFerramentas.zCaixaValores();
            this.txtPercRetCOFINS = new zFerramentas.zCaixaValores();
            this.txtValRetCOFINS = new zFerramentas.zCaixaValores();
            this.txtPercBaseRetPrevSocial = new zFerramentas.zCaixaValores();
            this.txtBaseRetPrevSocial = new zFerramentas.zCaixaValores();
            this.txtPercRetIRRF = new zFerramentas.zCaixaValores();
            this.txtValRetIRRF = new zFerramentas.zCaixaValores();
            this.txtPercBaseCalcIRRF = new zFerramentas.zCaixaValores();
            this.txtBaseCalcIRRF = new zFerramentas.zCaixaValores();
            this.txtPercRetCSLL = new zFerramentas.zCaixaValores();
            this.txtPercRetPIS = new zFerramentas.zCaixaValores();
            this.txtValRetCSLL = new zFerramentas.zCaixaValores();
            this.txtValRetPIS = new zFerramentas.zCaixaValores();
            this.tpCobranca = new DevExpress.XtraTab.XtraTabPage();
            this.gpPagamento = new DevExpress.XtraEditors.GroupControl();
            this.pnDetalhePagto = new System.Windows.Forms.Panel();
            this.btPagPIX = new DevExpress.XtraEditors.SimpleButton();
            this.gpPagamentos = new DevExpress.XtraEditors.GroupControl();
            this.btRemovePagto = new zFerramentas.zBotao();
            this.dgvPagtos = new System.Windows.Forms.DataGridView();
            this.colDPImagem = new System.Windows.Forms.DataGridViewImageColumn();
            this.xcolDPtPag = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDPTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDPQuantidade = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDPValorTotal = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDPTroco = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colNSU = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel11 = new System.Windows.Forms.Panel();
            this.gpTotais = new DevExpress.XtraEditors.GroupControl();
            this.panel8 = new System.Windows.Forms.Panel();
            this.lblTotalInformado = new zFerramentas.zLabelValores();
            this.label22 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.lblTroco = new zFerramentas.zLabelValores();
            this.lblInfoTroco = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.lblTotalNFe = new zFerramentas.zLabelValores();
            this.label24 = new System.Windows.Forms.Label();
            this.btDinheiro = new DevExpress.XtraEditors.SimpleButton();
            this.btCarteira = new DevExpress.XtraEditors.SimpleButton();
            this.btCheque = new DevExpress.XtraEditors.SimpleButton();
            this.btCartao = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.gpFatura = new DevExpress.XtraEditors.GroupControl();
            this.chkGerarFinanceiro = new System.Windows.Forms.CheckBox();
            this.pnFatura = new System.Windows.Forms.Panel();
            this.btCadeadoDescAuto = new zFerramentas.zBotao();
            this.label107 = new System.Windows.Forms.Label();
            this.txtFaturaValDescFinanc = new zFerramentas.zCaixaValores();
            this.lblFaturaValDescFinanc = new System.Windows.Forms.Label();
            this.label104 = new System.Windows.Forms.Label();
            this.cboCentroR = new zFerramentas.zCaixaCombo();
            this.txtFaturaValLiquido = new zFerramentas.zCaixaValores();
            this.txtFaturaNumero = new zFerramentas.zCaixaTexto();
            this.label90 = new System.Windows.Forms.Label();
            this.label89 = new System.Windows.Forms.Label();
            this.txtFaturaValDesconto = new zFerramentas.zCaixaValores();
            this.label88 = new System.Windows.Forms.Label();
            this.txtFaturaValOriginal = new zFerramentas.zCaixaValores();
            this.label87 = new System.Windows.Forms.Label();
            this.tpNFSe = new DevExpress.XtraTab.XtraTabPage();
            this.panel4 = new System.Windows.Forms.Panel();
            this.lblFendaTroProtocoloCancelamento = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.panel12 = new System.Windows.Forms.Panel();
            this.btGerarNovoGuid = new zFerramentas.zBotao();
            this.lblIdAPI = new zFerramentas.zCaixaTexto();
            this.label28 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.btFendaTroPRConsultar = new zFerramentas.zBotao();
            this.btIdFendaTroSalvar = new zFerramentas.zBotao();
            this.btIdFendaTroAlterar = new zFerramentas.zBotao();
            this.txtIdFendaTro = new zFerramentas.zCaixaTexto();
            this.lblProtocoloA = new System.Windows.Forms.Label();
            this.lblDataCancelamento = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.lblDataAutorizacao = new System.Windows.Forms.Label();
            this.label105 = new System.Windows.Forms.Label();
            this.lblCodVerificacao = new System.Windows.Forms.Label();
            this.lblLote = new System.Windows.Forms.Label();
            this.lblChaveAcesso = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.toolTip = new DevExpress.Utils.ToolTipController(this.components);
            this.pnFerramentas = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.msMenu = new System.Windows.Forms.MenuStrip();
            this.mnuOpcoes = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuNovo = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImpAtend = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGravar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuAlterar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor2 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEnviar = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuImprimir = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuGerarBoleto = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDuplicatas = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuEnviarEmail = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuEnviarWhats = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuConsultarNFSe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuCancelarNFe = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuOpcoesDivisor4 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuFechar = new System.Windows.Forms.ToolStripMenuItem();
            this.ferramentasToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSalvarXML = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mnuAbrirLog = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuDebug = new System.Windows.Forms.ToolStripMenuItem();
            this.mnuSincronizar = new System.Windows.Forms.ToolStripMenuItem();
            this.lblTitulo = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pcNota)).BeginInit();
            this.pcNota.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabNotaFiscal)).BeginInit();
            this.tabNotaFiscal.SuspendLayout();
            this.tpPrincipal.SuspendLayout();
            this.pagina1.SuspendLayout();
            this.pnDestinatario.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListarPessoas)).BeginInit();
            this.mnuContexto.SuspendLayout();
            this.panel6.SuspendLayout();
            this.pnNotaExistente.SuspendLayout();
            this.pnLog.SuspendLayout();
            this.tpServicos.SuspendLayout();
            this.pagina2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvItens)).BeginInit();
            this.panel3.SuspendLayout();
            this.tpDiscriminacao.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDiscriminacao)).BeginInit();
            this.gpDiscriminacao.SuspendLayout();
            this.panel2.SuspendLayout();
            this.tpInformacoes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpInfoComplementar)).BeginInit();
            this.gpInfoComplementar.SuspendLayout();
            this.tpTotais.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabTotais)).BeginInit();
            this.tabTotais.SuspendLayout();
            this.tpISSQN.SuspendLayout();
            this.pagina4.SuspendLayout();
            this.tpRetTributos.SuspendLayout();
            this.pagina5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpF600)).BeginInit();
            this.gpF600.SuspendLayout();
            this.tpCobranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamento)).BeginInit();
            this.gpPagamento.SuspendLayout();
            this.pnDetalhePagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpPagamentos)).BeginInit();
            this.gpPagamentos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPagtos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gpTotais)).BeginInit();
            this.gpTotais.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpFatura)).BeginInit();
            this.gpFatura.SuspendLayout();
            this.pnFatura.SuspendLayout();
            this.tpNFSe.SuspendLayout();
            this.panel4.SuspendLayout();
            this.panel12.SuspendLayout();
            this.panel7.SuspendLayout();
            this.pnFerramentas.SuspendLayout();
            this.panel5.SuspendLayout();
            this.msMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // pcNota
            // 
            this.pcNota.Controls.Add(this.tabNotaFiscal);
            this.pcNota.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pcNota.Location = new System.Drawing.Point(4, 62);
            this.pcNota.Name = "pcNota";
            this.pcNota.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.pcNota.Size = new System.Drawing.Size(785, 515);
            this.pcNota.TabIndex = 21;
            // 
            // tabNotaFiscal
            // 
            this.tabNotaFiscal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabNotaFiscal.Location = new System.Drawing.Point(5, 5);
            this.tabNotaFiscal.Name = "tabNotaFiscal";
            this.tabNotaFiscal.SelectedTabPage = this.tpPrincipal;
            this.tabNotaFiscal.Size = new System.Drawing.Size(778, 508);
            this.tabNotaFiscal.TabIndex = 1;
            this.tabNotaFiscal.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpPrincipal,
            this.tpServicos,
            this.tpDiscriminacao,
            this.tpInformacoes,
            this.tpTotais,
            this.tpCobranca,
            this.tpNFSe});
            // 
            // tpPrincipal
            // 
            this.tpPrincipal.Controls.Add(this.pagina1);
            this.tpPrincipal.Controls.Add(this.pnLog);
            this.tpPrincipal.Name = "tpPrincipal";
            this.tpPrincipal.Size = new System.Drawing.Size(772, 482);
            this.tpPrincipal.Text = "Página principal";
            // 
            // pagina1
            // 
            this.pagina1.Controls.Add(this.pnDestinatario);
            this.pagina1.Controls.Add(this.label80);
            this.pagina1.Controls.Add(this.txtHEmissao);
            this.pagina1.Controls.Add(this.cboTipoRecolhimento);
            this.pagina1.Controls.Add(this.label70);
            this.pagina1.Controls.Add(this.btAlterarNatOpe);
            this.pagina1.Controls.Add(this.btNumeroNF);
            this.pagina1.Controls.Add(this.label10);
            this.pagina1.Controls.Add(this.txtSerie);
            this.pagina1.Controls.Add(this.lblSerieNota);
            this.pagina1.Controls.Add(this.cboUFIESubstituto);
            this.pagina1.Controls.Add(this.label20);
            this.pagina1.Controls.Add(this.txtIESubstituto);
            this.pagina1.Controls.Add(this.label13);
            this.pagina1.Controls.Add(this.cboResponsavel);
            this.pagina1.Controls.Add(this.txtNumNF);
            this.pagina1.Controls.Add(this.txtHSaida);
            this.pagina1.Controls.Add(this.lblNumeroNota);
            this.pagina1.Controls.Add(this.txtDSaida);
            this.pagina1.Controls.Add(this.label1);
            this.pagina1.Controls.Add(this.label9);
            this.pagina1.Controls.Add(this.txtDEmissao);
            this.pagina1.Controls.Add(this.cboFormaPagto);
            this.pagina1.Controls.Add(this.label8);
            this.pagina1.Controls.Add(this.cboFinalidade);
            this.pagina1.Controls.Add(this.label7);
            this.pagina1.Controls.Add(this.cboNatureza);
            this.pagina1.Controls.Add(this.label6);
            this.pagina1.Controls.Add(this.cboTipoOperacao);
            this.pagina1.Controls.Add(this.label4);
            this.pagina1.Controls.Add(this.pnNotaExistente);
            this.pagina1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pagina1.Location = new System.Drawing.Point(0, 0);
            this.pagina1.Name = "pagina1";
            this.pagina1.Padding = new System.Windows.Forms.Padding(0, 0, 21, 0);
            this.pagina1.Size = new System.Drawing.Size(772, 395);
            this.pagina1.TabIndex = 29;
            // 
            // pnDestinatario
            // 
            this.pnDestinatario.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(243)))), ((int)(((byte)(251))))); this.pnDestinatario.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(213)))), ((int)(((byte)(233)))), ((int)(((byte)(254)))));
            this.pnDestinatario.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(174)))), ((int)(((byte)(219)))));
            this.pnDestinatario.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pnDestinatario.Controls.Add(this.lblDestinatario);
            this.pnDestinatario.Controls.Add(this.dgvListarPessoas);
            this.pnDestinatario.Controls.Add(this.txtEndereco);
            this.pnDestinatario.Controls.Add(this.label71);
            this.pnDestinatario.Controls.Add(this.panel6);
            this.pnDestinatario.Controls.Add(this.btLocalizarPessoa);
            this.pnDestinatario.Controls.Add(this.txtPessoa);
            this.pnDestinatario.Controls.Add(this.btAlterarCliente);
            this.pnDestinatario.Curvature = 4;
            this.pnDestinatario.GradientMode = zFerramentas.LinearGradientMode.Vertical;
            this.pnDestinatario.Location = new System.Drawing.Point(20, 88);
            this.pnDestinatario.Name = "pnDestinatario";
            this.pnDestinatario.Padding = new System.Windows.Forms.Padding(5);
            this.pnDestinatario.Size = new System.Drawing.Size(733, 72);
            this.pnDestinatario.TabIndex = 3;
            this.pnDestinatario.TextPanel = null;
            // 
            // lblDestinatario
            // 
            this.lblDestinatario.AutoSize = true;
            this.lblDestinatario.Cursor = System.Windows.Forms.Cursors.Hand;
            this.lblDestinatario.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.lblDestinatario.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblDestinatario.Location = new System.Drawing.Point(10, 11);
            this.lblDestinatario.Name = "lblDestinatario";
            this.lblDestinatario.Size = new System.Drawing.Size(84, 13);
            toolTipTitleItem1.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Appearance.Options.UseImage = true;
            toolTipTitleItem1.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            toolTipTitleItem1.Text = "Recarregar";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Recarregar a relação de pessoas";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            this.toolTip.SetSuperTip(this.lblDestinatario, superToolTip1);
            this.lblDestinatario.TabIndex = 631;
            this.lblDestinatario.Text = "      Destinatário:";
            this.lblDestinatario.Click += new System.EventHandler(this.lblDestinatario_Click);
            // 
            // dgvListarPessoas
            // 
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
            this.dgvListarPessoas.ContextMenuStrip = this.mnuContexto;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.Color.White;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dgvListarPessoas.DefaultCellStyle = dataGridViewCellStyle3;
            this.dgvListarPessoas.GridColor = System.Drawing.Color.Gainsboro;
            this.dgvListarPessoas.Location = new System.Drawing.Point(8, 30);
            this.dgvListarPessoas.MultiSelect = false;
            this.dgvListarPessoas.Name = "dgvListarPessoas";
            this.dgvListarPessoas.ReadOnly = true;
            this.dgvListarPessoas.RowHeadersVisible = false;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(88)))), ((int)(((byte)(88)))), ((int)(((byte)(88)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.White;
            this.dgvListarPessoas.RowsDefaultCellStyle = dataGridViewCellStyle4;
            this.dgvListarPessoas.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvListarPessoas.Size = new System.Drawing.Size(717, 33);
            this.dgvListarPessoas.TabIndex = 4;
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
            // mnuContexto
            // 
            this.mnuContexto.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mnuNova,
            this.mnuAlterarPessoa,
            this.toolStripSeparator1,
            this.mnuAjustarColunas,
            this.mnuGerenciarColunas,
            this.toolStripSeparator2,
            this.mnuAtualizarLista});
            this.mnuContexto.Name = "mnuContexto";
            this.mnuContexto.Size = new System.Drawing.Size(223, 126);
            // 
            // mnuNova
            // 
            this.mnuNova.Image = global::GENOMA.UserInterface.Properties.Resources.add;
            this.mnuNova.Name = "mnuNova";
            this.mnuNova.Size = new System.Drawing.Size(222, 22);
            this.mnuNova.Text = "Nova pessoa...";
            this.mnuNova.Click += new System.EventHandler(this.mnuNova_Click);
            // 
            // mnuAlterarPessoa
            // 
            this.mnuAlterarPessoa.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.mnuAlterarPessoa.Name = "mnuAlterarPessoa";
            this.mnuAlterarPessoa.Size = new System.Drawing.Size(222, 22);
            this.mnuAlterarPessoa.Text = "Alterar pessoa selecionada...";
            this.mnuAlterarPessoa.Click += new System.EventHandler(this.mnuAlterar_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuAjustarColunas
            // 
            this.mnuAjustarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.ExpandHorizontal;
            this.mnuAjustarColunas.Name = "mnuAjustarColunas";
            this.mnuAjustarColunas.Size = new System.Drawing.Size(222, 22);
            this.mnuAjustarColunas.Text = "Ajustar colunas";
            this.mnuAjustarColunas.Click += new System.EventHandler(this.mnuAjustarColunas_Click);
            // 
            // mnuGerenciarColunas
            // 
            this.mnuGerenciarColunas.Image = global::GENOMA.UserInterface.Properties.Resources.AjusteColunas;
            this.mnuGerenciarColunas.Name = "mnuGerenciarColunas";
            this.mnuGerenciarColunas.Size = new System.Drawing.Size(222, 22);
            this.mnuGerenciarColunas.Text = "Gerenciar colunas...";
            this.mnuGerenciarColunas.Click += new System.EventHandler(this.mnuGerenciarColunas_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(219, 6);
            // 
            // mnuAtualizarLista
            // 
            this.mnuAtualizarLista.Image = global::GENOMA.UserInterface.Properties.Resources.arrow_refresh;
            this.mnuAtualizarLista.Name = "mnuAtualizarLista";
            this.mnuAtualizarLista.Size = new System.Drawing.Size(222, 22);
            this.mnuAtualizarLista.Text = "Atualizar lista";
            this.mnuAtualizarLista.Click += new System.EventHandler(this.mnuAtualizarLista_Click);
            // 
            // txtEndereco
            // 
            this.txtEndereco.AceitarEditar = false;
            this.txtEndereco.AceitarVazio = true;
            this.txtEndereco.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.txtEndereco.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtEndereco.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtEndereco.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtEndereco.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.txtEndereco.DisableCaret = false;
            this.txtEndereco.DisableSelection = false;
            this.txtEndereco.EnterToTab = false;
            this.txtEndereco.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtEndereco.Location = new System.Drawing.Point(100, 31);
            this.txtEndereco.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.txtEndereco.MaxLength = 200;
            this.txtEndereco.Name = "txtEndereco";
            this.txtEndereco.Size = new System.Drawing.Size(598, 21);
            this.txtEndereco.TabIndex = 630;
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(38, 34);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(56, 13);
            this.label71.TabIndex = 629;
            this.label71.Text = "Endereço:";
            // 
            // panel6
            // 
            this.panel6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel6.Controls.Add(this.lblDataAtualizacao);
            this.panel6.Controls.Add(this.label103);
            this.panel6.Controls.Add(this.lblCPFCNPJ);
            this.panel6.Controls.Add(this.label108);
            this.panel6.Controls.Add(this.lblIdentificacao);
            this.panel6.Controls.Add(this.label109);
            this.panel6.Controls.Add(this.lblCodigo);
            this.panel6.Controls.Add(this.label110);
            this.panel6.Location = new System.Drawing.Point(100, 54);
            this.panel6.Margin = new System.Windows.Forms.Padding(3, 1, 3, 3);
            this.panel6.Name = "panel6";
            this.panel6.Size = new System.Drawing.Size(598, 13);
            this.panel6.TabIndex = 627;
            // 
            // lblDataAtualizacao
            // 
            this.lblDataAtualizacao.AutoSize = true;
            this.lblDataAtualizacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblDataAtualizacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblDataAtualizacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblDataAtualizacao.Location = new System.Drawing.Point(289, 0);
            this.lblDataAtualizacao.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblDataAtualizacao.Name = "lblDataAtualizacao";
            this.lblDataAtualizacao.Size = new System.Drawing.Size(16, 13);
            this.lblDataAtualizacao.TabIndex = 5;
            this.lblDataAtualizacao.Text = "...";
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Dock = System.Windows.Forms.DockStyle.Left;
            this.label103.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label103.Location = new System.Drawing.Point(224, 0);
            this.label103.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label103.Name = "label103";
            this.label103.Size = new System.Drawing.Size(65, 13);
            this.label103.TabIndex = 6;
            this.label103.Text = "Atualização:";
            // 
            // lblCPFCNPJ
            // 
            this.lblCPFCNPJ.AutoSize = true;
            this.lblCPFCNPJ.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCPFCNPJ.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCPFCNPJ.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblCPFCNPJ.Location = new System.Drawing.Point(208, 0);
            this.lblCPFCNPJ.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblCPFCNPJ.Name = "lblCPFCNPJ";
            this.lblCPFCNPJ.Size = new System.Drawing.Size(16, 13);
            this.lblCPFCNPJ.TabIndex = 7;
            this.lblCPFCNPJ.Text = "...";
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Dock = System.Windows.Forms.DockStyle.Left;
            this.label108.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label108.Location = new System.Drawing.Point(146, 0);
            this.label108.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(62, 13);
            this.label108.TabIndex = 4;
            this.label108.Text = "CPF/CNPJ:";
            // 
            // lblIdentificacao
            // 
            this.lblIdentificacao.AutoSize = true;
            this.lblIdentificacao.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblIdentificacao.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblIdentificacao.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblIdentificacao.Location = new System.Drawing.Point(130, 0);
            this.lblIdentificacao.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblIdentificacao.Name = "lblIdentificacao";
            this.lblIdentificacao.Size = new System.Drawing.Size(16, 13);
            this.lblIdentificacao.TabIndex = 3;
            this.lblIdentificacao.Text = "...";
            // 
            // label109
            // 
            this.label109.AutoSize = true;
            this.label109.Dock = System.Windows.Forms.DockStyle.Left;
            this.label109.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label109.Location = new System.Drawing.Point(59, 0);
            this.label109.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label109.Name = "label109";
            this.label109.Size = new System.Drawing.Size(71, 13);
            this.label109.TabIndex = 2;
            this.label109.Text = "Identificação:";
            // 
            // lblCodigo
            // 
            this.lblCodigo.AutoSize = true;
            this.lblCodigo.Dock = System.Windows.Forms.DockStyle.Left;
            this.lblCodigo.Font = new System.Drawing.Font("Segoe UI", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCodigo.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.lblCodigo.Location = new System.Drawing.Point(43, 0);
            this.lblCodigo.Margin = new System.Windows.Forms.Padding(1, 0, 3, 0);
            this.lblCodigo.Name = "lblCodigo";
            this.lblCodigo.Size = new System.Drawing.Size(16, 13);
            this.lblCodigo.TabIndex = 1;
            this.lblCodigo.Text = "...";
            // 
            // label110
            // 
            this.label110.AutoSize = true;
            this.label110.Dock = System.Windows.Forms.DockStyle.Left;
            this.label110.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(32)))), ((int)(((byte)(32)))), ((int)(((byte)(32)))));
            this.label110.Location = new System.Drawing.Point(0, 0);
            this.label110.Margin = new System.Windows.Forms.Padding(3, 0, 0, 0);
            this.label110.Name = "label110";
            this.label110.Size = new System.Drawing.Size(43, 13);
            this.label110.TabIndex = 0;
            this.label110.Text = "Código:";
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
            this.btLocalizarPessoa.ImagemClique = ((System.Drawing.Bitmap)(null));
            this.btLocalizarPessoa.ImagemFundo = ((System.Drawing.Bitmap)(null));
            this.btLocalizarPessoa.ImagemInativo = ((System.Drawing.Bitmap)(null));
            this.btLocalizarPessoa.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btLocalizarPessoa.Location = new System.Drawing.Point(698, 8);
            this.btLocalizarPessoa.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btLocalizarPessoa.Name = "btLocalizarPessoa";
            this.btLocalizarPessoa.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem2.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = global::GENOMA.UserInterface.Properties.Resources.lupa;
            toolTipTitleItem2.Text = "Localizar pessoa...";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Clique aqui para buscar pessoas com mais detalhes.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.toolTip.SetSuperTip(this.btLocalizarPessoa, superToolTip2);
            this.btLocalizarPessoa.TabIndex = 626;
            this.btLocalizarPessoa.UseVisualStyleBackColor = false;
            this.btLocalizarPessoa.Click += new System.EventHandler(this.btLocalizarPessoa_Click);
            // 
            // txtPessoa
            // 
            this.txtPessoa.AceitarEditar = true;
            this.txtPessoa.AceitarVazio = true;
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
            this.txtPessoa.Location = new System.Drawing.Point(100, 8);
            this.txtPessoa.Margin = new System.Windows.Forms.Padding(3, 3, 3, 1);
            this.txtPessoa.MaxLength = 200;
            this.txtPessoa.Name = "txtPessoa";
            this.txtPessoa.Size = new System.Drawing.Size(598, 21);
            this.txtPessoa.TabIndex = 3;
            this.txtPessoa.Click += new System.EventHandler(this.txtPessoa_Click);
            this.txtPessoa.TextChanged += new System.EventHandler(this.txtPessoa_TextChanged);
            this.txtPessoa.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPessoa_KeyDown);
            this.txtPessoa.Leave += new System.EventHandler(this.txtPessoa_Leave);
            // 
            // btAlterarCliente
            // 
            this.btAlterarCliente.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btAlterarCliente.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarCliente.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarCliente.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarCliente.FlatAppearance.BorderSize = 0;
            this.btAlterarCliente.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarCliente.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarCliente.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarCliente.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarCliente.ImagemClique = ((System.Drawing.Bitmap)(null));
            this.btAlterarCliente.ImagemFundo = ((System.Drawing.Bitmap)(null));
            this.btAlterarCliente.ImagemInativo = ((System.Drawing.Bitmap)(null));
            this.btAlterarCliente.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btAlterarCliente.Location = new System.Drawing.Point(698, 31);
            this.btAlterarCliente.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarCliente.Name = "btAlterarCliente";
            this.btAlterarCliente.Size = new System.Drawing.Size(21, 21);
            toolTipTitleItem3.Appearance.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem3.Appearance.Options.UseImage = true;
            toolTipTitleItem3.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            toolTipTitleItem3.Text = "Alterar pessoa...";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Clique aqui para alterar o cadastro da pessoa selecionada.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.toolTip.SetSuperTip(this.btAlterarCliente, superToolTip3);
            this.btAlterarCliente.TabIndex = 15;
            this.btAlterarCliente.UseVisualStyleBackColor = false;
            this.btAlterarCliente.Click += new System.EventHandler(this.btAlterarCliente_Click);
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(199, 169);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(90, 13);
            this.label80.TabIndex = 648;
            this.label80.Text = "Hora da Emissão:";
            // 
            // txtHEmissao
            // 
            this.txtHEmissao.AceitarEditar = true;
            this.txtHEmissao.AceitarVazio = true;
            this.txtHEmissao.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtHEmissao.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtHEmissao.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtHEmissao.EnterToTab = true;
            this.txtHEmissao.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtHEmissao.Location = new System.Drawing.Point(295, 166);
            this.txtHEmissao.MostrarSegundos = true;
            this.txtHEmissao.Name = "txtHEmissao";
            this.txtHEmissao.Size = new System.Drawing.Size(75, 21);
            this.txtHEmissao.TabIndex = 6;
            this.txtHEmissao.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // cboTipoRecolhimento
            // 
            this.cboTipoRecolhimento.AceitarIndiceZero = true;
            this.cboTipoRecolhimento.AceitarVazio = false;
            this.cboTipoRecolhimento.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.cboTipoRecolhimento.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.cboTipoRecolhimento.BackColorAoSair = System.Drawing.Color.Empty;
            this.cboTipoRecolhimento.CharacterCasing = zFerramentas.zCaixaCombo.Casing.Upper;
            this.cboTipoRecolhimento.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboTipoRecolhimento.EnterToTab = true;
            this.cboTipoRecolhimento.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cboTipoRecolhimento.FormattingEnabled = true;
            this.cboTipoRecolhimento.Items.AddRange(new object[] {
            "A RECOLHER",
            "RETIDO"});
            this.cboTipoRecolhimento.Location = new System.Drawing.Point(498, 247);
            this.cboTipoRecolhimento.Name = "cboTipoRecolhimento";
            this.cboTipoRecolhimento.Size = new System.Drawing.Size(220, 21);
            this.cboTipoRecolhimento.TabIndex = 11;
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(378, 250);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(114, 13);
            this.label70.TabIndex = 630;
            this.label70.Text = "Tipo de Recolhimento:";
            // 
            // btAlterarNatOpe
            // 
            this.btAlterarNatOpe.BackColor = System.Drawing.Color.Transparent;
            this.btAlterarNatOpe.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btAlterarNatOpe.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btAlterarNatOpe.FlatAppearance.BorderSize = 0;
            this.btAlterarNatOpe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btAlterarNatOpe.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btAlterarNatOpe.ForeColor = System.Drawing.Color.Navy;
            this.btAlterarNatOpe.Image = global::GENOMA.UserInterface.Properties.Resources.alterar;
            this.btAlterarNatOpe.ImagemClique = ((System.Drawing.Bitmap)(null));
            this.btAlterarNatOpe.ImagemFundo = ((System.Drawing.Bitmap)(null));
            this.btAlterarNatOpe.ImagemInativo = ((System.Drawing.Bitmap)(null));
            this.btAlterarNatOpe.ImagemMouse = ((System.Drawing.Bitmap)(resources.GetObject("btAlterarNatOpe.ImagemMouse")));
            this.btAlterarNatOpe.Location = new System.Drawing.Point(718, 220);
            this.btAlterarNatOpe.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btAlterarNatOpe.Name = "btAlterarNatOpe";
            this.btAlterarNatOpe.Size = new System.Drawing.Size(21, 21);
            this.btAlterarNatOpe.TabIndex = 628;
            this.btAlterarNatOpe.UseVisualStyleBackColor = false;

            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
    }
}
