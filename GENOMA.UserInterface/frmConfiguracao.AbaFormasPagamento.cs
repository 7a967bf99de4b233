/*
 * Builds the settings form: a tree menu beside a tab control holding the settings pages.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Data.SqlClient;


namespace GENOMA.UserInterface
{
    public partial class frmConfiguracao : Form
    {
        /// <summary>
        /// Creates every control and suspends layout before setting properties, then continues the
        /// setup through Part2 to Part8 in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmConfiguracao));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.tabMenu = new DevExpress.XtraTab.XtraTabControl();
            this.tpMenu = new DevExpress.XtraTab.XtraTabPage();
            this.tvMenu = new System.Windows.Forms.TreeView();
            this.mnuImagens = new System.Windows.Forms.ImageList(this.components);
            this.tabConfiguracao = new DevExpress.XtraTab.XtraTabControl();
            this.tpFormaPagto = new DevExpress.XtraTab.XtraTabPage();
            this.gpTEF = new DevExpress.XtraEditors.GroupControl();
            this.btPathTEFResp = new zFerramentas.zBotao();
            this.btPathTEFReq = new zFerramentas.zBotao();
            this.txtTEFReq = new zFerramentas.zCaixaTexto();
            this.txtTEFResp = new zFerramentas.zCaixaTexto();
            this.label131 = new System.Windows.Forms.Label();
            this.label130 = new System.Windows.Forms.Label();
            this.gpContasReceber = new DevExpress.XtraEditors.GroupControl();
            this.chkBoletosChecked = new System.Windows.Forms.CheckBox();
            this.chkManterVenctoOriginal = new System.Windows.Forms.CheckBox();
            this.chkEvitarCentavos = new System.Windows.Forms.CheckBox();
            this.txtDias = new zFerramentas.zCaixaValores();
            this.chkAutorizaTitulo = new System.Windows.Forms.CheckBox();
            this.txtValorMinimoParcela = new zFerramentas.zCaixaValores();
            this.label31 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.txtMulta = new zFerramentas.zCaixaValores();
            this.txtQtdMaxParcela = new zFerramentas.zCaixaValores();
            this.label30 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.txtJuros = new zFerramentas.zCaixaValores();
            this.label29 = new System.Windows.Forms.Label();
            this.cboCDebito = new zFerramentas.zCaixaCombo();
            this.cboCheque = new zFerramentas.zCaixaCombo();
            this.label34 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.cboCCredito = new zFerramentas.zCaixaCombo();
            this.label33 = new System.Windows.Forms.Label();
            this.tpGruposFinanceiros = new DevExpress.XtraTab.XtraTabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.txtGFTxOutras_Desp = new zFerramentas.zCaixaTexto();
            this.btLocGFTxOutras_Desp = new zFerramentas.zBotao();
            this.txtGFTxCartorio_Desp = new zFerramentas.zCaixaTexto();
            this.btLocGFTxCartorio_Desp = new zFerramentas.zBotao();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.txtGFDeducoes = new zFerramentas.zCaixaTexto();
            this.btLocGFDeducoes = new zFerramentas.zBotao();
            this.label18 = new System.Windows.Forms.Label();
            this.label122 = new System.Windows.Forms.Label();
            this.txtGFTxCartorio = new zFerramentas.zCaixaTexto();
            this.btLocGFTxCartorio = new zFerramentas.zBotao();
            this.txtGFTxOutras = new zFerramentas.zCaixaTexto();
            this.btLocGFTxOutras = new zFerramentas.zBotao();
            this.label125 = new System.Windows.Forms.Label();
            this.btLocGFPIX = new zFerramentas.zBotao();
            this.txtGFPIX = new zFerramentas.zCaixaTexto();
            this.label126 = new System.Windows.Forms.Label();
            this.btLocGFCredito = new zFerramentas.zBotao();
            this.txtGFCredito = new zFerramentas.zCaixaTexto();
            this.label79 = new System.Windows.Forms.Label();
            this.btLocGFChequeDevolvido = new zFerramentas.zBotao();
            this.txtGFChequeDevolvido = new zFerramentas.zCaixaTexto();
            this.label9 = new System.Windows.Forms.Label();
            this.btLocGFPagFornec = new zFerramentas.zBotao();
            this.btLocGFDevolvVenda = new zFerramentas.zBotao();
            this.btLocGFCarteira = new zFerramentas.zBotao();
            this.btLocGFCartao = new zFerramentas.zBotao();
            this.btLocGFCheque = new zFerramentas.zBotao();
            this.btLocGFDinheiro = new zFerramentas.zBotao();
            this.txtGFPagFornec = new zFerramentas.zCaixaTexto();
            this.txtGFDevolvVenda = new zFerramentas.zCaixaTexto();
            this.txtGFCarteira = new zFerramentas.zCaixaTexto();
            this.txtGFCartao = new zFerramentas.zCaixaTexto();
            this.txtGFCheque = new zFerramentas.zCaixaTexto();
            this.txtGFDinheiro = new zFerramentas.zCaixaTexto();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tpContaCaixa = new DevExpress.XtraTab.XtraTabPage();
            this.btAlterarContaCaixaPadrao = new zFerramentas.zBotao();
            this.cboContaCaixaPadrao = new zFerramentas.zCaixaCombo();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.tpAtendimento = new DevExpress.XtraTab.XtraTabPage();
            this.tabAtendimentos = new DevExpress.XtraTab.XtraTabControl();
            this.tpAtendimentoConfiguracoes = new DevExpress.XtraTab.XtraTabPage();
            this.chkUsaConsultaPlaca = new System.Windows.Forms.CheckBox();
            this.chkIdentAtend = new System.Windows.Forms.CheckBox();
            this.chkRetiraMaterial = new System.Windows.Forms.CheckBox();
            this.chkExibirCodBarraConfItens = new System.Windows.Forms.CheckBox();
            this.chkNFCeERP = new System.Windows.Forms.CheckBox();
            this.chkInfoPagtos = new System.Windows.Forms.CheckBox();
            this.cboTipoEntregaPadrao = new zFerramentas.zCaixaCombo();
            this.label101 = new System.Windows.Forms.Label();
            this.chkRegistrarEntrega = new System.Windows.Forms.CheckBox();
            this.chkDescServ = new System.Windows.Forms.CheckBox();
            this.chkPossuiBalanca = new System.Windows.Forms.CheckBox();
            this.chkConfItens = new System.Windows.Forms.CheckBox();
            this.chkORSeparado = new System.Windows.Forms.CheckBox();
            this.cboCustoNegociacao = new zFerramentas.zCaixaCombo();
            this.cboInfoEtiqBalanca = new zFerramentas.zCaixaCombo();
            this.label45 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.chkClassificacao = new System.Windows.Forms.CheckBox();
            this.btAlterarConsumidor = new zFerramentas.zBotao();
            this.cboConsumidor = new zFerramentas.zCaixaCombo();
            this.label14 = new System.Windows.Forms.Label();
            this.chkClienteConsumidorAutomatico = new System.Windows.Forms.CheckBox();
            this.cboAtendSize = new zFerramentas.zCaixaCombo();
            this.label85 = new System.Windows.Forms.Label();
            this.chkPrestaServico = new System.Windows.Forms.CheckBox();
            this.cboTipoAtendimento = new zFerramentas.zCaixaCombo();
            this.label13 = new System.Windows.Forms.Label();
            this.chkAtendFlutuante = new System.Windows.Forms.CheckBox();
            this.chkExigirInfTecnico = new System.Windows.Forms.CheckBox();
            this.chkAutoCentro = new System.Windows.Forms.CheckBox();
            this.label78 = new System.Windows.Forms.Label();
            this.chkGarantiaGeraFinanc = new System.Windows.Forms.CheckBox();
            this.txtAtendAlertDias = new zFerramentas.zCaixaCodigoNumerico();
            this.chkTecnicoParcipaProduto = new System.Windows.Forms.CheckBox();
            this.chkAtendAlertDias = new System.Windows.Forms.CheckBox();
            this.chkAtendParcial = new System.Windows.Forms.CheckBox();
            this.tpAtendimentoImpressao = new DevExpress.XtraTab.XtraTabPage();
            this.chkImpAtendAuto = new System.Windows.Forms.CheckBox();
            this.chkAtendFixaCanhoto = new System.Windows.Forms.CheckBox();
            this.chkImpQtdEstoque = new System.Windows.Forms.CheckBox();
            this.chkImpMarca = new System.Windows.Forms.CheckBox();
            this.label86 = new System.Windows.Forms.Label();
            this.chkImpFormaPagto = new System.Windows.Forms.CheckBox();
            this.chkImpEspacoAssinatura = new System.Windows.Forms.CheckBox();
            this.cboModeloMiniImpressora = new zFerramentas.zCaixaCombo();
            this.lblModeloMiniImpressora = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.label83 = new System.Windows.Forms.Label();
            this.chkOcultarAcrescimo = new System.Windows.Forms.CheckBox();
            this.chkOcultarDesconto = new System.Windows.Forms.CheckBox();
            this.cboTamanhoFonte = new zFerramentas.zCaixaCombo();
            this.chkImpNCM = new System.Windows.Forms.CheckBox();
            this.chkLinhaAssinatura = new System.Windows.Forms.CheckBox();
            this.label76 = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.chkMiniImpressora = new System.Windows.Forms.CheckBox();
            this.cboAtendPrimColItens = new zFerramentas.zCaixaCombo();
            this.label38 = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.txtImpressoraMatricial = new zFerramentas.zCaixaTexto();
            this.chkZerarDesconto = new System.Windows.Forms.CheckBox();
            this.label25 = new System.Windows.Forms.Label();
            this.chkZerarAcrescimo = new System.Windows.Forms.CheckBox();
            this.txtAutoInfo = new zFerramentas.zCaixaTexto();
            this.label26 = new System.Windows.Forms.Label();
            this.tpAtendimentoPermissoes = new DevExpress.XtraTab.XtraTabPage();
            this.chkValidarCNPJBase = new System.Windows.Forms.CheckBox();
            this.chkAtendSemItens = new System.Windows.Forms.CheckBox();
            this.chkAlterarAtendente = new System.Windows.Forms.CheckBox();
            this.chkVisAtendUser = new System.Windows.Forms.CheckBox();
            this.chkItemInexistOR = new System.Windows.Forms.CheckBox();
            this.chkFormaPagtoBloqTitVenc = new System.Windows.Forms.CheckBox();
            this.chkAtendSoClientes = new System.Windows.Forms.CheckBox();
            this.chkAlterarValUnit = new System.Windows.Forms.CheckBox();
            this.chkMultiplosAtendentes = new System.Windows.Forms.CheckBox();
            this.chkPermiteDadosIncompletos = new System.Windows.Forms.CheckBox();
            this.chkExigirFormaPagto = new System.Windows.Forms.CheckBox();
            this.chkSenhaUltAtend = new System.Windows.Forms.CheckBox();
            this.txtDiasUltAtend = new zFerramentas.zCaixaCodigoNumerico();
            this.lblSenhaUltAtend = new System.Windows.Forms.Label();
            this.chkSolSenhaAtendTitulosVencidos = new System.Windows.Forms.CheckBox();
            this.txtDiasVencido = new zFerramentas.zCaixaCodigoNumerico();
            this.label10 = new System.Windows.Forms.Label();
            this.tpConsultaCNPJ = new DevExpress.XtraTab.XtraTabPage();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.txtTokenConsultaCNPJ = new zFerramentas.zCaixaTexto();
            this.label43 = new System.Windows.Forms.Label();
            this.lnkCNPJa = new System.Windows.Forms.LinkLabel();
            this.label24 = new System.Windows.Forms.Label();
            this.tpPDV = new DevExpress.XtraTab.XtraTabPage();
            this.pnUsaPDV = new System.Windows.Forms.Panel();
            this.chkLerBalancaAuto = new System.Windows.Forms.CheckBox();
            this.chkLancaDifAuto = new System.Windows.Forms.CheckBox();
            this.chkPDVFullScreen = new System.Windows.Forms.CheckBox();
            this.chkSincSupSan = new System.Windows.Forms.CheckBox();
            this.pnSupSan = new System.Windows.Forms.Panel();
            this.btAddConta = new zFerramentas.zBotao();
            this.label48 = new System.Windows.Forms.Label();
            this.cboContaTransfSangria = new zFerramentas.zCaixaCombo();
            this.chkTransfSangria = new System.Windows.Forms.CheckBox();
            this.btLocGFSangria = new zFerramentas.zBotao();
            this.btLocGFSuprimento = new zFerramentas.zBotao();
            this.txtGFSangria = new zFerramentas.zCaixaTexto();
            this.txtGFSuprimento = new zFerramentas.zCaixaTexto();
            this.lblGFSangria = new System.Windows.Forms.Label();
            this.lblGFSuprimento = new System.Windows.Forms.Label();
            this.chkUsaPDV = new System.Windows.Forms.CheckBox();
            this.tpNFe = new DevExpress.XtraTab.XtraTabPage();
            this.pnNFe = new System.Windows.Forms.Panel();
            this.chkOperacaoInterna = new System.Windows.Forms.CheckBox();
            this.chkRemoverAcentosAssuntoEmail = new System.Windows.Forms.CheckBox();
            this.label99 = new System.Windows.Forms.Label();
            this.cboModalidadeFrete = new zFerramentas.zCaixaCombo();
            this.chkDesistirNFe = new System.Windows.Forms.CheckBox();
            this.chkPreencherBolNumDocNFe = new System.Windows.Forms.CheckBox();
            this.chkFaturaToDFiscal = new System.Windows.Forms.CheckBox();
            this.panel6 = new System.Windows.Forms.Panel();
            this.label87 = new System.Windows.Forms.Label();
            this.rbRetrato = new System.Windows.Forms.RadioButton();
            this.rbPaisagem = new System.Windows.Forms.RadioButton();
            this.chkNFeAutoEmail = new System.Windows.Forms.CheckBox();
            this.panel3 = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.rbDANFEDescValor = new System.Windows.Forms.RadioButton();
            this.rbDANFEDescPorcent = new System.Windows.Forms.RadioButton();
            this.pnCanhotoDANFe = new System.Windows.Forms.Panel();
            this.label11 = new System.Windows.Forms.Label();
            this.rbDANFECabecalho = new System.Windows.Forms.RadioButton();
            this.rbDANFERodape = new System.Windows.Forms.RadioButton();
            this.chkEmiteNFe = new System.Windows.Forms.CheckBox();
            this.tpNFSe = new DevExpress.XtraTab.XtraTabPage();
            this.chkAliqISS_Mun_Incid_Ret = new System.Windows.Forms.CheckBox();
            this.chkAliqISS_Mun_Incid = new System.Windows.Forms.CheckBox();
            this.lblInfAliq = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.lblGenomaTokenDFe = new System.Windows.Forms.Label();
            this.txtGenomaTokenDFe = new zFerramentas.zCaixaTexto();
            this.chkNFSeNacional = new System.Windows.Forms.CheckBox();
            this.cboApiNFSe = new zFerramentas.zCaixaCombo();
            this.lblApiNFSe = new System.Windows.Forms.Label();
            this.chkEmiteNFSe = new System.Windows.Forms.CheckBox();
            this.tpCPFCNPJAutorizado = new DevExpress.XtraTab.XtraTabPage();
            this.btAdicCPFCNPJAutorizado = new zFerramentas.zBotao();
            this.gpCPFCNPJAutorizados = new DevExpress.XtraEditors.GroupControl();
            this.listaCPFCNPJAutorizados = new System.Windows.Forms.ListView();
            this.lvcCPFCNPJ = new System.Windows.Forms.ColumnHeader();
            this.label98 = new System.Windows.Forms.Label();
            this.label97 = new System.Windows.Forms.Label();
            this.txtCPFCNPJAutorizado = new zFerramentas.zCaixaCPFCNPJ();
            this.tpLocalArquivosDFe = new DevExpress.XtraTab.XtraTabPage();
            this.label2 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.btDFeFileDirectory = new zFerramentas.zBotao();
            this.txtDFeFilesDirectory = new zFerramentas.zCaixaTexto();
            this.tpTransferencias = new DevExpress.XtraTab.XtraTabPage();
            this.chkTransfZeraTributacao = new System.Windows.Forms.CheckBox();
            this.chkTransfAtualizarCustos = new System.Windows.Forms.CheckBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.cboCFOP_FE_Transf_Entrada = new zFerramentas.zCaixaCombo();
            this.label23 = new System.Windows.Forms.Label();
            this.cboCFOP_DE_Transf_Entrada = new zFerramentas.zCaixaCombo();
            this.label21 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.cboCFOP_FE_Transf = new zFerramentas.zCaixaCombo();
            this.lblCFOP = new System.Windows.Forms.Label();
            this.cboCFOP_DE_Transf = new zFerramentas.zCaixaCombo();
            this.label17 = new System.Windows.Forms.Label();
            this.tpDevolucoes = new DevExpress.XtraTab.XtraTabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.cboCFOP_EX_Devol_Entrada = new zFerramentas.zCaixaCombo();
            this.label61 = new System.Windows.Forms.Label();
            this.cboCFOP_EX_Devol = new zFerramentas.zCaixaCombo();
            this.label53 = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.cboCFOP_FE_Devol_Entrada = new zFerramentas.zCaixaCombo();
            this.label56 = new System.Windows.Forms.Label();
            this.cboCFOP_DE_Devol_Entrada = new zFerramentas.zCaixaCombo();
            this.label57 = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.cboCFOP_FE_Devol = new zFerramentas.zCaixaCombo();
            this.label59 = new System.Windows.Forms.Label();
            this.cboCFOP_DE_Devol = new zFerramentas.zCaixaCombo();
            this.label60 = new System.Windows.Forms.Label();
            this.tpConsumoInterno = new DevExpress.XtraTab.XtraTabPage();
            this.label28 = new System.Windows.Forms.Label();
            this.cboCFOPConsumoInterno = new zFerramentas.zCaixaCombo();
            this.label47 = new System.Windows.Forms.Label();
            this.tpEstoque = new DevExpress.XtraTab.XtraTabPage();
            this.chkxZerarCreditosNFEntrada = new System.Windows.Forms.CheckBox();
            this.chkxNFEntradaConcluirGravar = new System.Windows.Forms.CheckBox();
            this.chkxNFEntradaDisponibilizar = new System.Windows.Forms.CheckBox();
            this.gpDataSharing = new DevExpress.XtraEditors.GroupControl();
            this.txtGrupoDataSharing = new zFerramentas.zCaixaTexto();
            this.label128 = new System.Windows.Forms.Label();
            this.cboEstoqueMinimoComparer = new zFerramentas.zCaixaCombo();
            this.label129 = new System.Windows.Forms.Label();
            this.chkAlertSemEstoque = new System.Windows.Forms.CheckBox();
            this.chkInsNFFornecDifCNPJIE = new System.Windows.Forms.CheckBox();
            this.chkItemDescricaoDuplicada = new System.Windows.Forms.CheckBox();
            this.chkAtivItemComEstoq = new System.Windows.Forms.CheckBox();
            this.chkInativItemSemEstoq = new System.Windows.Forms.CheckBox();
            this.chkNegativoOrcamento = new System.Windows.Forms.CheckBox();
            this.chkORReservaEstoque = new System.Windows.Forms.CheckBox();
            this.chkEstoqueUsoConsumo = new System.Windows.Forms.CheckBox();
            this.chkNegativoAtendimento = new System.Windows.Forms.CheckBox();
            this.chkNegativoDFiscal = new System.Windows.Forms.CheckBox();
            this.chkEstoqueNegativo = new System.Windows.Forms.CheckBox();
            this.tpItemNovo = new DevExpress.XtraTab.XtraTabPage();
            this.label82 = new System.Windows.Forms.Label();
            this.label94 = new System.Windows.Forms.Label();
            this.cboCFOP_FE_Padrao = new zFerramentas.zCaixaCombo();
            this.label95 = new System.Windows.Forms.Label();
            this.cboCFOP_DE_Padrao = new zFerramentas.zCaixaCombo();
            this.label96 = new System.Windows.Forms.Label();
            this.tpConfCotacao = new DevExpress.XtraTab.XtraTabPage();
            this.txtCotacaoTitulo = new zFerramentas.zCaixaTexto();
            this.label90 = new System.Windows.Forms.Label();
            this.chkExigirAssunto = new System.Windows.Forms.CheckBox();
            this.cboAtendentePosVenda = new zFerramentas.zCaixaCombo();
            this.lblAtendentePosVenda = new System.Windows.Forms.Label();
            this.chkCriarCotacaoAutomatico = new System.Windows.Forms.CheckBox();
            this.chkImpedirTrocarAtend = new System.Windows.Forms.CheckBox();
            this.chkBloqTela = new System.Windows.Forms.CheckBox();
            this.chkBloqConsultaPreco = new System.Windows.Forms.CheckBox();
            this.chkUtilizaCotacao = new System.Windows.Forms.CheckBox();
            this.tpICMS = new DevExpress.XtraTab.XtraTabPage();
            this.label27 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.pnl_UFICMSSTDO = new zFerramentas.zPainel();
            this.label63 = new System.Windows.Forms.Label();
            this.cboUFDevido = new zFerramentas.zCaixaCombo();
            this.pnl_PRBCICMSST = new zFerramentas.zPainel();
            this.label65 = new System.Windows.Forms.Label();
            this.txtRedBCICMSST = new zFerramentas.zCaixaValores();
            this.pnl_AICMSST = new zFerramentas.zPainel();
            this.label66 = new System.Windows.Forms.Label();
            this.txtAliquotaICMSST = new zFerramentas.zCaixaValores();
            this.pnl_PMVAICMSST = new zFerramentas.zPainel();
            this.label64 = new System.Windows.Forms.Label();
            this.txtMargValICMSST = new zFerramentas.zCaixaValores();
            this.pnl_MDBCICMSST = new zFerramentas.zPainel();
            this.label68 = new System.Windows.Forms.Label();
            this.cboModDetBCICMSST = new zFerramentas.zCaixaCombo();
            this.pnl_MDICMS = new zFerramentas.zPainel();
            this.label69 = new System.Windows.Forms.Label();
            this.cboModDesICMS = new zFerramentas.zCaixaCombo();
            this.pnl_PBCOP = new zFerramentas.zPainel();
            this.label70 = new System.Windows.Forms.Label();
            this.txtBCOpeProp = new zFerramentas.zCaixaValores();
            this.pnl_PRBCICMS = new zFerramentas.zPainel();
            this.label71 = new System.Windows.Forms.Label();
            this.txtRedBCICMS = new zFerramentas.zCaixaValores();
            this.pnl_AICMS = new zFerramentas.zPainel();
            this.label72 = new System.Windows.Forms.Label();
            this.txtAliquotaICMS = new zFerramentas.zCaixaValores();
            this.pnl_MDBCICMS = new zFerramentas.zPainel();
            this.label73 = new System.Windows.Forms.Label();
            this.cboModDetBCICMS = new zFerramentas.zCaixaCombo();
            this.txtAACC = new zFerramentas.zCaixaValores();
            this.cboTabelaA = new zFerramentas.zCaixaCombo();
            this.label74 = new System.Windows.Forms.Label();
            this.lblAACC = new System.Windows.Forms.Label();
            this.optComPartilha = new System.Windows.Forms.CheckBox();
            this.cboTabelaB = new zFerramentas.zCaixaCombo();
            this.label75 = new System.Windows.Forms.Label();
            this.optICMSSTDevido = new System.Windows.Forms.CheckBox();
            this.tpISSQN = new DevExpress.XtraTab.XtraTabPage();
            this.lblISSQN = new System.Windows.Forms.Label();
            this.txtISSQN = new zFerramentas.zCaixaValores();
            this.label49 = new System.Windows.Forms.Label();
            this.tpRelatorios = new DevExpress.XtraTab.XtraTabPage();
            this.txtRelatDiasDocFiscais = new zFerramentas.zCaixaNumeros();
            this.txtRelatDiasLancamentos = new zFerramentas.zCaixaNumeros();
            this.txtRelatDiasAtendimentos = new zFerramentas.zCaixaNumeros();
            this.label54 = new System.Windows.Forms.Label();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.tpVendaRapida = new DevExpress.XtraTab.XtraTabPage();
            this.chkSelTabelaPreco = new System.Windows.Forms.CheckBox();
            this.label127 = new System.Windows.Forms.Label();
            this.chkPagPIXAutoNFCe = new System.Windows.Forms.CheckBox();
            this.chkNovoAtendAuto = new System.Windows.Forms.CheckBox();
            this.chkPagCartaoAutoNFCe = new System.Windows.Forms.CheckBox();
            this.chkFullScreenVR = new System.Windows.Forms.CheckBox();
            this.chkLogarAtendimento = new System.Windows.Forms.CheckBox();
            this.chkEditarGridItens = new System.Windows.Forms.CheckBox();
            this.chkEditarCaixaValores = new System.Windows.Forms.CheckBox();
            this.chkCaixaIndividual = new System.Windows.Forms.CheckBox();
            this.label81 = new System.Windows.Forms.Label();
            this.tpCartaCobranca = new DevExpress.XtraTab.XtraTabPage();
            this.lnkSelecionarAssinatura = new System.Windows.Forms.LinkLabel();
            this.gpAssinatura = new DevExpress.XtraEditors.GroupControl();
            this.lblRemoveAssinatura = new System.Windows.Forms.Label();
            this.pcAssinatura = new System.Windows.Forms.PictureBox();
            this.txtTexto2 = new zFerramentas.zCaixaTexto();
            this.label93 = new System.Windows.Forms.Label();
            this.txtTexto1 = new zFerramentas.zCaixaTexto();
            this.label91 = new System.Windows.Forms.Label();
            this.txtSaldacao = new zFerramentas.zCaixaTexto();
            this.label92 = new System.Windows.Forms.Label();
            this.tpTributacaoPadrao = new DevExpress.XtraTab.XtraTabPage();
            this.label115 = new System.Windows.Forms.Label();
            this.label100 = new System.Windows.Forms.Label();
            this.txtpFCPProduto = new zFerramentas.zCaixaValores();
            this.panel7 = new System.Windows.Forms.Panel();
            this.zPainel1 = new zFerramentas.zPainel();
            this.label102 = new System.Windows.Forms.Label();
            this.zCaixaCombo1 = new zFerramentas.zCaixaCombo();
            this.zPainel2 = new zFerramentas.zPainel();
            this.label103 = new System.Windows.Forms.Label();
            this.zCaixaValores1 = new zFerramentas.zCaixaValores();
            this.zPainel3 = new zFerramentas.zPainel();
            this.label104 = new System.Windows.Forms.Label();
            this.zCaixaValores2 = new zFerramentas.zCaixaValores();
            this.zPainel4 = new zFerramentas.zPainel();
            this.label105 = new System.Windows.Forms.Label();
            this.zCaixaValores3 = new zFerramentas.zCaixaValores();
            this.zPainel5 = new zFerramentas.zPainel();
            this.label106 = new System.Windows.Forms.Label();
            this.zCaixaCombo2 = new zFerramentas.zCaixaCombo();
            this.zPainel6 = new zFerramentas.zPainel();
            this.label107 = new System.Windows.Forms.Label();
            this.zCaixaCombo3 = new zFerramentas.zCaixaCombo();
            this.zPainel7 = new zFerramentas.zPainel();
            this.label108 = new System.Windows.Forms.Label();
            this.zCaixaValores4 = new zFerramentas.zCaixaValores();
            this.zPainel8 = new zFerramentas.zPainel();
            this.label109 = new System.Windows.Forms.Label();
            this.zCaixaValores5 = new zFerramentas.zCaixaValores();
            this.zPainel9 = new zFerramentas.zPainel();
            this.label110 = new System.Windows.Forms.Label();
            this.zCaixaValores6 = new zFerramentas.zCaixaValores();
            this.zPainel10 = new zFerramentas.zPainel();
            this.label111 = new System.Windows.Forms.Label();
            this.zCaixaCombo4 = new zFerramentas.zCaixaCombo();
            this.zCaixaValores7 = new zFerramentas.zCaixaValores();
            this.zCaixaCombo5 = new zFerramentas.zCaixaCombo();
            this.label112 = new System.Windows.Forms.Label();
            this.label113 = new System.Windows.Forms.Label();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.zCaixaCombo6 = new zFerramentas.zCaixaCombo();
            this.label114 = new System.Windows.Forms.Label();
            this.checkBox2 = new System.Windows.Forms.CheckBox();
            this.tpSuporteBrivilia = new DevExpress.XtraTab.XtraTabPage();
            this.gpAjusteEstoque = new DevExpress.XtraEditors.GroupControl();
            this.dgvListaDifEstoque = new zFerramentas.zGrade();
            this.colidItem = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colTipo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDescricao = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdMov = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colQtdEstoque = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colDif = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colCustoMedio = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btSetQtdMovToQtdEstoque = new System.Windows.Forms.Button();
            this.btListaDifEstoque = new System.Windows.Forms.Button();
            this.btImpArqRemessaBrivilia = new System.Windows.Forms.Button();
            this.chkTriggersCloud = new System.Windows.Forms.CheckBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btGravar = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.chkDescServ_QtdeUnit = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabMenu)).BeginInit();
            this.tabMenu.SuspendLayout();
            this.tpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabConfiguracao)).BeginInit();
            this.tabConfiguracao.SuspendLayout();
            this.tpFormaPagto.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpTEF)).BeginInit();
            this.gpTEF.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpContasReceber)).BeginInit();
            this.gpContasReceber.SuspendLayout();
            this.tpGruposFinanceiros.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tpContaCaixa.SuspendLayout();
            this.tpAtendimento.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tabAtendimentos)).BeginInit();
            this.tabAtendimentos.SuspendLayout();
            this.tpAtendimentoConfiguracoes.SuspendLayout();
            this.tpAtendimentoImpressao.SuspendLayout();
            this.tpAtendimentoPermissoes.SuspendLayout();
            this.tpConsultaCNPJ.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tpPDV.SuspendLayout();
            this.pnUsaPDV.SuspendLayout();
            this.pnSupSan.SuspendLayout();
            this.tpNFe.SuspendLayout();
            this.pnNFe.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.pnCanhotoDANFe.SuspendLayout();
            this.tpNFSe.SuspendLayout();
            this.tpCPFCNPJAutorizado.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpCPFCNPJAutorizados)).BeginInit();
            this.gpCPFCNPJAutorizados.SuspendLayout();
            this.tpLocalArquivosDFe.SuspendLayout();
            this.tpTransferencias.SuspendLayout();
            this.tpDevolucoes.SuspendLayout();
            this.tpConsumoInterno.SuspendLayout();
            this.tpEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpDataSharing)).BeginInit();
            this.gpDataSharing.SuspendLayout();
            this.tpItemNovo.SuspendLayout();
            this.tpConfCotacao.SuspendLayout();
            this.tpICMS.SuspendLayout();
            this.panel5.SuspendLayout();
            this.pnl_UFICMSSTDO.SuspendLayout();
            this.pnl_PRBCICMSST.SuspendLayout();
            this.pnl_AICMSST.SuspendLayout();
            this.pnl_PMVAICMSST.SuspendLayout();
            this.pnl_MDBCICMSST.SuspendLayout();
            this.pnl_MDICMS.SuspendLayout();
            this.pnl_PBCOP.SuspendLayout();
            this.pnl_PRBCICMS.SuspendLayout();
            this.pnl_AICMS.SuspendLayout();
            this.pnl_MDBCICMS.SuspendLayout();
            this.tpISSQN.SuspendLayout();
            this.tpRelatorios.SuspendLayout();
            this.tpVendaRapida.SuspendLayout();
            this.tpCartaCobranca.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAssinatura)).BeginInit();
            this.gpAssinatura.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pcAssinatura)).BeginInit();
            this.tpTributacaoPadrao.SuspendLayout();
            this.panel7.SuspendLayout();
            this.zPainel1.SuspendLayout();
            this.zPainel2.SuspendLayout();
            this.zPainel3.SuspendLayout();
            this.zPainel4.SuspendLayout();
            this.zPainel5.SuspendLayout();
            this.zPainel6.SuspendLayout();
            this.zPainel7.SuspendLayout();
            this.zPainel8.SuspendLayout();
            this.zPainel9.SuspendLayout();
            this.zPainel10.SuspendLayout();
            this.tpSuporteBrivilia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gpAjusteEstoque)).BeginInit();
            this.gpAjusteEstoque.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvListaDifEstoque)).BeginInit();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.tabMenu);
            this.panelControl1.Controls.Add(this.tabConfiguracao);
            this.panelControl1.Controls.Add(this.panel1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 42);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Padding = new System.Windows.Forms.Padding(3, 3, 0, 0);
            this.panelControl1.Size = new System.Drawing.Size(954, 567);
            this.panelControl1.TabIndex = 2;
            // 
            // tabMenu
            // 
            this.tabMenu.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tabMenu.Appearance.Options.UseBackColor = true;
            this.tabMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabMenu.Location = new System.Drawing.Point(5, 5);
            this.tabMenu.Name = "tabMenu";
            this.tabMenu.SelectedTabPage = this.tpMenu;
            this.tabMenu.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.tabMenu.Size = new System.Drawing.Size(210, 518);
            this.tabMenu.TabIndex = 604;
            this.tabMenu.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpMenu});
            // 
            // tpMenu
            // 
            this.tpMenu.Controls.Add(this.tvMenu);
            this.tpMenu.Name = "tpMenu";
            this.tpMenu.Padding = new System.Windows.Forms.Padding(8);
            this.tpMenu.Size = new System.Drawing.Size(204, 512);
            // 
            // tvMenu
            // 
            this.tvMenu.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.tvMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tvMenu.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tvMenu.ForeColor = System.Drawing.Color.Black;
            this.tvMenu.ImageIndex = 0;
            this.tvMenu.ImageList = this.mnuImagens;
            this.tvMenu.Indent = 8;
            this.tvMenu.ItemHeight = 21;
            this.tvMenu.LineColor = System.Drawing.Color.Gray;
            this.tvMenu.Location = new System.Drawing.Point(8, 8);
            this.tvMenu.Name = "tvMenu";
            this.tvMenu.SelectedImageIndex = 0;
            this.tvMenu.ShowLines = false;
            this.tvMenu.Size = new System.Drawing.Size(188, 496);
            this.tvMenu.TabIndex = 109;
            this.tvMenu.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.tvMenu_AfterSelect);
            // 
            // mnuImagens
            // 
            this.mnuImagens.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("mnuImagens.ImageStream")));
            this.mnuImagens.TransparentColor = System.Drawing.Color.Transparent;
            this.mnuImagens.Images.SetKeyName(0, "xFormulario.png");
            this.mnuImagens.Images.SetKeyName(1, "xRelatorio.png");
            this.mnuImagens.Images.SetKeyName(2, "xGerencia.png");
            this.mnuImagens.Images.SetKeyName(3, "Folder_16x_.png");
            this.mnuImagens.Images.SetKeyName(4, "FolderOpen_16x_.png");
            this.mnuImagens.Images.SetKeyName(5, "favoritos.png");
            this.mnuImagens.Images.SetKeyName(6, "lupa_.png");
            this.mnuImagens.Images.SetKeyName(7, "lupa_.png");
            // 
            // tabConfiguracao
            // 
            this.tabConfiguracao.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabConfiguracao.Location = new System.Drawing.Point(215, 5);
            this.tabConfiguracao.MultiLine = DevExpress.Utils.DefaultBoolean.True;
            this.tabConfiguracao.Name = "tabConfiguracao";
            this.tabConfiguracao.SelectedTabPage = this.tpFormaPagto;
            this.tabConfiguracao.Size = new System.Drawing.Size(737, 518);
            this.tabConfiguracao.TabIndex = 0;
            this.tabConfiguracao.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.tpFormaPagto,
            this.tpGruposFinanceiros,
            this.tpContaCaixa,
            this.tpAtendimento,
            this.tpPDV,
            this.tpNFe,
            this.tpNFSe,
            this.tpCPFCNPJAutorizado,
            this.tpLocalArquivosDFe,
            this.tpTransferencias,
            this.tpDevolucoes,
            this.tpConsumoInterno,
            this.tpEstoque,
            this.tpItemNovo,
            this.tpConfCotacao,
            this.tpICMS,
            this.tpISSQN,
            this.tpRelatorios,
            this.tpVendaRapida,
            this.tpCartaCobranca,
            this.tpTributacaoPadrao,
            this.tpSuporteBrivilia});
            // 
            // tpFormaPagto
            // 
            this.tpFormaPagto.Controls.Add(this.gpTEF);
            this.tpFormaPagto.Controls.Add(this.gpContasReceber);
            this.tpFormaPagto.Controls.Add(this.cboCDebito);
            this.tpFormaPagto.Controls.Add(this.cboCheque);
            this.tpFormaPagto.Controls.Add(this.label34);
            this.tpFormaPagto.Controls.Add(this.label32);
            this.tpFormaPagto.Controls.Add(this.cboCCredito);
            this.tpFormaPagto.Controls.Add(this.label33);
            this.tpFormaPagto.Name = "tpFormaPagto";
            this.tpFormaPagto.Padding = new System.Windows.Forms.Padding(24);
            this.tpFormaPagto.Size = new System.Drawing.Size(731, 452);
            this.tpFormaPagto.Text = "Formas de Pagamento";
            // 
            // gpTEF
            // 
            this.gpTEF.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpTEF.Controls.Add(this.btPathTEFResp);
            this.gpTEF.Controls.Add(this.btPathTEFReq);
            this.gpTEF.Controls.Add(this.txtTEFReq);
            this.gpTEF.Controls.Add(this.txtTEFResp);
            this.gpTEF.Controls.Add(this.label131);
            this.gpTEF.Controls.Add(this.label130);
            this.gpTEF.Location = new System.Drawing.Point(24, 387);
            this.gpTEF.Name = "gpTEF";
            this.gpTEF.Size = new System.Drawing.Size(683, 97);
            this.gpTEF.TabIndex = 12;
            this.gpTEF.Text = "TEF IP (troca de arquivos):";
            // 
            // btPathTEFResp
            // 
            this.btPathTEFResp.BackColor = System.Drawing.Color.Transparent;
            this.btPathTEFResp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPathTEFResp.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPathTEFResp.FlatAppearance.BorderSize = 0;
            this.btPathTEFResp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPathTEFResp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPathTEFResp.ForeColor = System.Drawing.Color.Navy;
            this.btPathTEFResp.Image = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btPathTEFResp.ImagemClique = null;
            this.btPathTEFResp.ImagemFundo = null;
            this.btPathTEFResp.ImagemInativo = null;
            this.btPathTEFResp.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btPathTEFResp.Location = new System.Drawing.Point(645, 61);
            this.btPathTEFResp.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btPathTEFResp.Name = "btPathTEFResp";
            this.btPathTEFResp.Size = new System.Drawing.Size(21, 21);
            this.btPathTEFResp.TabIndex = 15;
            this.btPathTEFResp.UseVisualStyleBackColor = false;
            this.btPathTEFResp.Click += new System.EventHandler(this.btPathTEF_Click);
            // 
            // btPathTEFReq
            // 
            this.btPathTEFReq.BackColor = System.Drawing.Color.Transparent;
            this.btPathTEFReq.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btPathTEFReq.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btPathTEFReq.FlatAppearance.BorderSize = 0;
            this.btPathTEFReq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btPathTEFReq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btPathTEFReq.ForeColor = System.Drawing.Color.Navy;
            this.btPathTEFReq.Image = global::GENOMA.UserInterface.Properties.Resources.PastaWindows;
            this.btPathTEFReq.ImagemClique = null;
            this.btPathTEFReq.ImagemFundo = null;
            this.btPathTEFReq.ImagemInativo = null;
            this.btPathTEFReq.ImagemMouse = global::GENOMA.UserInterface.Properties.Resources.FundoBotao;
            this.btPathTEFReq.Location = new System.Drawing.Point(645, 34);
            this.btPathTEFReq.Margin = new System.Windows.Forms.Padding(0, 3, 3, 3);
            this.btPathTEFReq.Name = "btPathTEFReq";
            this.btPathTEFReq.Size = new System.Drawing.Size(21, 21);
            this.btPathTEFReq.TabIndex = 14;
            this.btPathTEFReq.UseVisualStyleBackColor = false;
            this.btPathTEFReq.Click += new System.EventHandler(this.btPathTEF_Click);
            // 
            // txtTEFReq
            // 
            this.txtTEFReq.AceitarEditar = true;
            this.txtTEFReq.AceitarVazio = true;
            this.txtTEFReq.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTEFReq.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTEFReq.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTEFReq.DisableCaret = false;
            this.txtTEFReq.DisableSelection = false;
            this.txtTEFReq.EnterToTab = true;
            this.txtTEFReq.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEFReq.Location = new System.Drawing.Point(217, 34);
            this.txtTEFReq.MaxLength = 200;
            this.txtTEFReq.Name = "txtTEFReq";
            this.txtTEFReq.Size = new System.Drawing.Size(425, 21);
            this.txtTEFReq.TabIndex = 12;
            this.txtTEFReq.Text = "C:\\TEF_Dial\\Req";
            // 
            // txtTEFResp
            // 
            this.txtTEFResp.AceitarEditar = true;
            this.txtTEFResp.AceitarVazio = true;
            this.txtTEFResp.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtTEFResp.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtTEFResp.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtTEFResp.DisableCaret = false;
            this.txtTEFResp.DisableSelection = false;
            this.txtTEFResp.EnterToTab = true;
            this.txtTEFResp.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtTEFResp.Location = new System.Drawing.Point(217, 61);
            this.txtTEFResp.MaxLength = 200;
            this.txtTEFResp.Name = "txtTEFResp";
            this.txtTEFResp.Size = new System.Drawing.Size(425, 21);
            this.txtTEFResp.TabIndex = 13;
            this.txtTEFResp.Text = "C:\\TEF_Dial\\Resp";
            // 
            // label131
            // 
            this.label131.AutoSize = true;
            this.label131.Location = new System.Drawing.Point(32, 37);
            this.label131.Name = "label131";
            this.label131.Size = new System.Drawing.Size(179, 13);
            this.label131.TabIndex = 84;
            this.label131.Text = "Caminho para arquivo de requisição:";
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(40, 64);
            this.label130.Name = "label130";
            this.label130.Size = new System.Drawing.Size(171, 13);
            this.label130.TabIndex = 85;
            this.label130.Text = "Caminho para arquivo de resposta:";
            // 
            // gpContasReceber
            // 
            this.gpContasReceber.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gpContasReceber.Controls.Add(this.chkBoletosChecked);
            this.gpContasReceber.Controls.Add(this.chkManterVenctoOriginal);
            this.gpContasReceber.Controls.Add(this.chkEvitarCentavos);
            this.gpContasReceber.Controls.Add(this.txtDias);
            this.gpContasReceber.Controls.Add(this.chkAutorizaTitulo);
            this.gpContasReceber.Controls.Add(this.txtValorMinimoParcela);
            this.gpContasReceber.Controls.Add(this.label31);
            this.gpContasReceber.Controls.Add(this.label36);
            this.gpContasReceber.Controls.Add(this.txtMulta);
            this.gpContasReceber.Controls.Add(this.txtQtdMaxParcela);
            this.gpContasReceber.Controls.Add(this.label30);
            this.gpContasReceber.Controls.Add(this.label35);
            this.gpContasReceber.Controls.Add(this.txtJuros);
            this.gpContasReceber.Controls.Add(this.label29);
            this.gpContasReceber.Location = new System.Drawing.Point(24, 108);
            this.gpContasReceber.Name = "gpContasReceber";
            this.gpContasReceber.Size = new System.Drawing.Size(683, 273);
            this.gpContasReceber.TabIndex = 3;
            this.gpContasReceber.Text = "Títulos a Receber:";
            // 
            // chkBoletosChecked
            // 
            this.chkBoletosChecked.AutoSize = true;
            this.chkBoletosChecked.Location = new System.Drawing.Point(35, 215);
            this.chkBoletosChecked.Name = "chkBoletosChecked";
            this.chkBoletosChecked.Size = new System.Drawing.Size(308, 17);
            this.chkBoletosChecked.TabIndex = 10;
            this.chkBoletosChecked.Text = "Ao emitir boletos trazer todas as mensagens já selecionadas";
            this.chkBoletosChecked.UseVisualStyleBackColor = true;
            // 
            // chkManterVenctoOriginal
            // 
            this.chkManterVenctoOriginal.AutoSize = true;
            this.chkManterVenctoOriginal.Location = new System.Drawing.Point(35, 192);
            this.chkManterVenctoOriginal.Name = "chkManterVenctoOriginal";
            this.chkManterVenctoOriginal.Size = new System.Drawing.Size(390, 17);
            this.chkManterVenctoOriginal.TabIndex = 9;
            this.chkManterVenctoOriginal.Text = "Ao receber título parcialmente, manter a data de vencimento do título original";
            this.chkManterVenctoOriginal.UseVisualStyleBackColor = true;
            // 
            // chkEvitarCentavos
            // 
            this.chkEvitarCentavos.AutoSize = true;
            this.chkEvitarCentavos.Location = new System.Drawing.Point(35, 169);
            this.chkEvitarCentavos.Name = "chkEvitarCentavos";
            this.chkEvitarCentavos.Size = new System.Drawing.Size(390, 17);
            this.chkEvitarCentavos.TabIndex = 8;
            this.chkEvitarCentavos.Text = "Durante parcelamentos, tentar evitar centavos em parcelas, quando possível";
            this.chkEvitarCentavos.UseVisualStyleBackColor = true;
            // 
            // txtDias
            // 
            this.txtDias.AceitarEditar = true;
            this.txtDias.AceitarNegativo = true;
            this.txtDias.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtDias.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtDias.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtDias.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtDias.CasasDecimais = ((short)(0));
            this.txtDias.EnterToTab = true;
            this.txtDias.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDias.ForeColor = System.Drawing.Color.Black;
            this.txtDias.Location = new System.Drawing.Point(339, 138);
            this.txtDias.Name = "txtDias";
            this.txtDias.Porcentagem = false;
            this.txtDias.Size = new System.Drawing.Size(327, 21);
            this.txtDias.TabIndex = 7;
            this.txtDias.Text = "0";
            this.txtDias.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDias.UserAlterPercent = false;
            // 
            // chkAutorizaTitulo
            // 
            this.chkAutorizaTitulo.AutoSize = true;
            this.chkAutorizaTitulo.Location = new System.Drawing.Point(35, 238);
            this.chkAutorizaTitulo.Name = "chkAutorizaTitulo";
            this.chkAutorizaTitulo.Size = new System.Drawing.Size(351, 17);
            this.chkAutorizaTitulo.TabIndex = 11;
            this.chkAutorizaTitulo.Text = "Exigir autorização específica para baixar títulos a receber ou a pagar";
            this.chkAutorizaTitulo.UseVisualStyleBackColor = true;
            // 
            // txtValorMinimoParcela
            // 
            this.txtValorMinimoParcela.AceitarEditar = true;
            this.txtValorMinimoParcela.AceitarNegativo = true;
            this.txtValorMinimoParcela.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtValorMinimoParcela.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtValorMinimoParcela.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtValorMinimoParcela.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtValorMinimoParcela.CasasDecimais = ((short)(2));
            this.txtValorMinimoParcela.EnterToTab = true;
            this.txtValorMinimoParcela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtValorMinimoParcela.ForeColor = System.Drawing.Color.Black;
            this.txtValorMinimoParcela.Location = new System.Drawing.Point(339, 57);
            this.txtValorMinimoParcela.Name = "txtValorMinimoParcela";
            this.txtValorMinimoParcela.Porcentagem = false;
            this.txtValorMinimoParcela.Size = new System.Drawing.Size(327, 21);
            this.txtValorMinimoParcela.TabIndex = 4;
            this.txtValorMinimoParcela.Text = "0,00";
            this.txtValorMinimoParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtValorMinimoParcela.UserAlterPercent = false;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(114, 141);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(219, 13);
            this.label31.TabIndex = 66;
            this.label31.Text = "Dias de tolerância para cobrar juros e multas:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(182, 60);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(151, 13);
            this.label36.TabIndex = 63;
            this.label36.Text = "Valor mínimo de cada parcela:";
            // 
            // txtMulta
            // 
            this.txtMulta.AceitarEditar = true;
            this.txtMulta.AceitarNegativo = true;
            this.txtMulta.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtMulta.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtMulta.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtMulta.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtMulta.CasasDecimais = ((short)(2));
            this.txtMulta.EnterToTab = true;
            this.txtMulta.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtMulta.ForeColor = System.Drawing.Color.Black;
            this.txtMulta.Location = new System.Drawing.Point(339, 111);
            this.txtMulta.Name = "txtMulta";
            this.txtMulta.Porcentagem = true;
            this.txtMulta.Size = new System.Drawing.Size(327, 21);
            this.txtMulta.TabIndex = 6;
            this.txtMulta.Text = "0,00%";
            this.txtMulta.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMulta.UserAlterPercent = false;
            // 
            // txtQtdMaxParcela
            // 
            this.txtQtdMaxParcela.AceitarEditar = true;
            this.txtQtdMaxParcela.AceitarNegativo = true;
            this.txtQtdMaxParcela.BackColorAoDesativarEdicao = System.Drawing.Color.Empty;
            this.txtQtdMaxParcela.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtQtdMaxParcela.BackColorAoPassarMouse = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtQtdMaxParcela.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtQtdMaxParcela.CasasDecimais = ((short)(0));
            this.txtQtdMaxParcela.EnterToTab = true;
            this.txtQtdMaxParcela.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtQtdMaxParcela.ForeColor = System.Drawing.Color.Black;
            this.txtQtdMaxParcela.Location = new System.Drawing.Point(339, 30);
            this.txtQtdMaxParcela.Name = "txtQtdMaxParcela";
            this.txtQtdMaxParcela.Porcentagem = false;
            this.txtQtdMaxParcela.Size = new System.Drawing.Size(327, 21);
            this.txtQtdMaxParcela.TabIndex = 3;
            this.txtQtdMaxParcela.Text = "0";
            this.txtQtdMaxParcela.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtQtdMaxParcela.UserAlterPercent = false;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(86, 114);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(247, 13);
            this.label30.TabIndex = 65;
            this.label30.Text = "Multa a ser cobrada em títulos a receber vencidos:";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(79, 33);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(254, 13);
            this.label35.TabIndex = 61;
            this.label35.Text = "Quantidade máxima de parcelas aceita pelo sistema:";
            // 
            // txtJuros
            // 
            this.txtJuros.AceitarEditar = true;
            this.txtJuros.AceitarNegativo = true;
            this.txtJuros.BackColorAoDesativarEdicao = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtJuros.BackColorAoEntrar = System.Drawing.Color.FromArgb(((int)(((byte)(240)))), ((int)(((byte)(240)))), ((int)(((byte)(240)))));
            this.txtJuros.BackColorAoPassarMouse = System.Drawing.Color.Empty;
            this.txtJuros.BackColorAoSair = System.Drawing.Color.Empty;
            this.txtJuros.CasasDecimais = ((short)(2));
            this.txtJuros.EnterToTab = true;
            this.InitializeComponentPart2();
            this.InitializeComponentPart3();
            this.InitializeComponentPart4();
            this.InitializeComponentPart5();
            this.InitializeComponentPart6();
            this.InitializeComponentPart7();
            this.InitializeComponentPart8();
        }
    }
}
