/*
 * Declares the controls of the configuration form and loads it once, inside the constructor.
 * InitializeComponent builds the controls, then CarregarTela turns off the fake NFS-e web service
 * mode when an NFS-e config exists, hides the tab headers, fills the lists, applies default
 * selections and shows the saved settings. Because the headers are hidden, CarregarMenu builds a
 * tree with one node per visible page, each node holding its page in Tag. Every step picks items
 * that earlier steps added, so the order of calls in CarregarTela has to be kept.
 */
using GENOMA.BLL;
using Newtonsoft.Json;
using System.ComponentModel;
using System.Drawing;
using System.Security.Cryptography;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface {
  /// <summary>Formulário de Configuração do app</summary>
  public partial class frmConfiguracao : Form {
    /// <summary>Quais configs serão visíveis/ocultas</summary>
    Modelos.Configuracoes config;
    /// <summary>Guardar o TipoDeComportamento da aba selecionada anteriormente</summary>
    TipoDeComportamento abaSelecionada;

    private DevExpress.XtraEditors.PanelControl panelControl1;
    /// <summary>
    /// Every settings page lives here. CarregarMenu walks TabPages in their stored order and skips
    /// pages whose PageVisible is false. So the page order in this control is the menu order, and
    /// hiding a page before CarregarMenu runs removes it from the menu.
    /// </summary>
    private DevExpress.XtraTab.XtraTabControl tabConfiguracao;
    private Panel panel1;
    private DevExpress.XtraEditors.SimpleButton btGravar;
    private Label label1;
    private DevExpress.XtraTab.XtraTabPage tpFormaPagto;
    private DevExpress.XtraTab.XtraTabPage tpGruposFinanceiros;
    private DevExpress.XtraEditors.GroupControl gpContasReceber;
    private zCaixaValores txtValorMinimoParcela;
    private Label label36;
    private zCaixaValores txtQtdMaxParcela;
    private Label label35;
    private zCaixaCombo cboCDebito;
    private Label label34;
    private zCaixaCombo cboCCredito;
    private Label label33;
    private zCaixaCombo cboCheque;
    private Label label32;
    /// <summary>
    /// This button makes the lookup ask for expense groups ("D"), and so do btLocGFPagFornec,
    /// btLocGFDevolvVenda, btLocGFCredito, btLocGFSangria, btLocGFTxCartorio_Desp,
    /// btLocGFTxOutras_Desp and btLocGFDeducoes. The shared click handler tells the buttons apart
    /// only by Name, so these field names must match the strings it compares.
    /// </summary>
    private zBotao btLocGFChequeDevolvido;
    /// <summary>
    /// Each txtGF box is written only by the lookup: Text receives the group's full description and
    /// Tag receives its id. Choosing a group that is not analytic shows an error and leaves the box
    /// as it was.
    /// </summary>
    private zCaixaTexto txtGFChequeDevolvido;
    private Label label9;
    private zBotao btLocGFPagFornec;
    private zBotao btLocGFDevolvVenda;
    /// <summary>
    /// Carteira, like Cartao, Cheque, Dinheiro, PIX, Suprimento, TxCartorio and TxOutras, is not in
    /// the expense list, so its lookup keeps the default revenue type "R".
    /// </summary>
    private zBotao btLocGFCarteira;
    private zBotao btLocGFCartao;
    private zBotao btLocGFCheque;
    private zBotao btLocGFDinheiro;
    /// <summary>
    /// If the lookup dialog closes with no tree node selected, this box and every other txtGF box
    /// stay unchanged, and an error message is shown instead.
    /// </summary>
    private zCaixaTexto txtGFPagFornec;
    private zCaixaTexto txtGFDevolvVenda;
    private zCaixaTexto txtGFCarteira;
    private zCaixaTexto txtGFCartao;
    private zCaixaTexto txtGFCheque;
    private zCaixaTexto txtGFDinheiro;
    private Label label7;
    private Label label8;
    private Label label5;
    private Label label6;
    private Label label4;
    private Label label3;
    private zCaixaValores txtDias;
    private Label label31;
    private zCaixaValores txtMulta;
    private Label label30;
    private zCaixaValores txtJuros;
    private Label label29;
    private DevExpress.XtraTab.XtraTabPage tpNFe;
    private CheckBox chkEmiteNFe;
    private DevExpress.XtraTab.XtraTabPage tpPDV;
    private DevExpress.XtraTab.XtraTabPage tpContaCaixa;
    private zCaixaCombo cboContaCaixaPadrao;
    private Label label16;
    private Label label15;
    private zBotao btAlterarContaCaixaPadrao;
    private DevExpress.XtraTab.XtraTabPage tpTransferencias;
    private Label label17;
    private Label label21;
    private Label label19;
    private zCaixaCombo cboCFOP_FE_Transf;
    private Label lblCFOP;
    private zCaixaCombo cboCFOP_DE_Transf;
    private DevExpress.XtraTab.XtraTabPage tpEstoque;
    private DevExpress.XtraTab.XtraTabPage tpAtendimento;
    private Label lblSenhaUltAtend;
    private zCaixaCodigoNumerico txtDiasUltAtend;
    private CheckBox chkSenhaUltAtend;
    private zCaixaCombo cboTipoAtendimento;
    private Label label13;
    private zCaixaTexto txtImpressoraMatricial;
    private Label label38;
    private CheckBox chkTecnicoParcipaProduto;
    private CheckBox chkMultiplosAtendentes;
    private CheckBox chkNegativoOrcamento;
    private CheckBox chkORReservaEstoque;
    private CheckBox chkEstoqueUsoConsumo;
    private CheckBox chkNegativoAtendimento;
    private CheckBox chkNegativoDFiscal;
    private CheckBox chkEstoqueNegativo;
    private CheckBox chkEvitarCentavos;
    private DevExpress.XtraTab.XtraTabPage tpConfCotacao;
    private CheckBox chkUtilizaCotacao;
    private CheckBox chkBloqTela;
    private CheckBox chkBloqConsultaPreco;
    private CheckBox chkAutoCentro;
    private Label label10;
    private zCaixaCodigoNumerico txtDiasVencido;
    private CheckBox chkSolSenhaAtendTitulosVencidos;
    private Label label20;
    private Label label22;
    private zCaixaCombo cboCFOP_FE_Transf_Entrada;
    private Label label23;
    private zCaixaCombo cboCFOP_DE_Transf_Entrada;
    private CheckBox chkPermiteDadosIncompletos;
    private DevExpress.XtraTab.XtraTabPage tpConsumoInterno;
    private Label label28;
    private zCaixaCombo cboCFOPConsumoInterno;
    private Label label47;
    private zCaixaTexto txtAutoInfo;
    private Label label25;
    private Label label26;
    private CheckBox chkZerarDesconto;
    private CheckBox chkZerarAcrescimo;
    private CheckBox chkUsaPDV;
    private CheckBox chkImpedirTrocarAtend;
    private zBotao btLocGFSangria;
    private zBotao btLocGFSuprimento;
    private zCaixaTexto txtGFSangria;
    private zCaixaTexto txtGFSuprimento;
    private Label lblGFSangria;
    private Label lblGFSuprimento;
    private Label label48;
    private zCaixaCombo cboContaTransfSangria;
    private CheckBox chkTransfSangria;
    private zBotao btAddConta;
    private CheckBox chkSincSupSan;
    private Panel pnSupSan;
    private zBotao btLocGFTxOutras;
    private zCaixaTexto txtGFTxOutras;
    private zBotao btLocGFTxCartorio;
    private zCaixaTexto txtGFTxCartorio;
    private DevExpress.XtraTab.XtraTabPage tpISSQN;
    private Label label49;
    private Label lblISSQN;
    private zCaixaValores txtISSQN;
    private DevExpress.XtraTab.XtraTabPage tpRelatorios;
    private zCaixaNumeros txtRelatDiasDocFiscais;
    private zCaixaNumeros txtRelatDiasLancamentos;
    private zCaixaNumeros txtRelatDiasAtendimentos;
    private Label label54;
    private Label label52;
    private Label label51;
    private Label label50;
    private DevExpress.XtraTab.XtraTabPage tpDevolucoes;
    private Label label53;
    private Label label55;
    private zCaixaCombo cboCFOP_FE_Devol_Entrada;
    private Label label56;
    private zCaixaCombo cboCFOP_DE_Devol_Entrada;
    private Label label57;
    private Label label58;
    private zCaixaCombo cboCFOP_FE_Devol;
    private Label label59;
    private zCaixaCombo cboCFOP_DE_Devol;
    private Label label60;
    private Label label62;
    private zCaixaCombo cboCFOP_EX_Devol_Entrada;
    private Label label61;
    private zCaixaCombo cboCFOP_EX_Devol;
    private Panel pnUsaPDV;
    private CheckBox chkAlterarValUnit;
    private DevExpress.XtraTab.XtraTabPage tpICMS;
    private Panel panel5;
    private zPainel pnl_UFICMSSTDO;
    private Label label63;
    private zCaixaCombo cboUFDevido;
    private zPainel pnl_PRBCICMSST;
    private Label label65;
    private zCaixaValores txtRedBCICMSST;
    private zPainel pnl_AICMSST;
    private Label label66;
    private zCaixaValores txtAliquotaICMSST;
    private zPainel pnl_PMVAICMSST;
    private Label label64;
    private zCaixaValores txtMargValICMSST;
    private zPainel pnl_MDBCICMSST;
    private Label label68;
    private zCaixaCombo cboModDetBCICMSST;
    private zPainel pnl_MDICMS;
    private Label label69;
    private zCaixaCombo cboModDesICMS;
    private zPainel pnl_PBCOP;
    private Label label70;
    private zCaixaValores txtBCOpeProp;
    private zPainel pnl_PRBCICMS;
    private Label label71;
    private zCaixaValores txtRedBCICMS;
    private zPainel pnl_AICMS;
    private Label label72;
    private zCaixaValores txtAliquotaICMS;
    private zPainel pnl_MDBCICMS;
    private Label label73;
    private zCaixaCombo cboModDetBCICMS;
    private zCaixaValores txtAACC;
    private zCaixaCombo cboTabelaA;
    private Label label74;
    private Label lblAACC;
    private CheckBox optComPartilha;
    private zCaixaCombo cboTabelaB;
    private Label label75;
    private CheckBox optICMSSTDevido;
    private Label label27;
    private CheckBox chkExigirFormaPagto;
    private CheckBox chkAtendParcial;
    private CheckBox chkPrestaServico;
    private Label label67;
    private CheckBox chkImpNCM;
    private Label label76;
    private zCaixaCombo cboAtendPrimColItens;
    private Label label77;
    private Label label78;
    private zCaixaCodigoNumerico txtAtendAlertDias;
    private CheckBox chkAtendAlertDias;
    private zBotao btLocGFCredito;
    private zCaixaTexto txtGFCredito;
    private Label label79;
    private CheckBox chkExigirInfTecnico;
    private CheckBox chkMiniImpressora;
    private DevExpress.XtraTab.XtraTabPage tpVendaRapida;
    private Label label81;
    private CheckBox chkEditarGridItens;
    private CheckBox chkEditarCaixaValores;
    private CheckBox chkCaixaIndividual;
    private CheckBox chkLogarAtendimento;
    private CheckBox chkTransfAtualizarCustos;
    private CheckBox chkTransfZeraTributacao;
    private CheckBox chkGarantiaGeraFinanc;
    private CheckBox chkAtendFlutuante;
    private CheckBox chkLinhaAssinatura;
    private DevExpress.XtraTab.XtraTabControl tabAtendimentos;
    private DevExpress.XtraTab.XtraTabPage tpAtendimentoImpressao;
    private DevExpress.XtraTab.XtraTabPage tpAtendimentoPermissoes;
    private DevExpress.XtraTab.XtraTabPage tpAtendimentoConfiguracoes;
    private zCaixaCombo cboTamanhoFonte;
    private CheckBox chkOcultarAcrescimo;
    private CheckBox chkOcultarDesconto;
    private Label label84;
    private Label label83;
    private CheckBox chkAtendSoClientes;
    private CheckBox chkInativItemSemEstoq;
    private CheckBox chkAtivItemComEstoq;
    private zCaixaCombo cboAtendSize;
    private Label label85;
    private zCaixaCombo cboModeloMiniImpressora;
    private Label lblModeloMiniImpressora;
    private CheckBox chkImpEspacoAssinatura;
    private CheckBox chkClienteConsumidorAutomatico;
    private CheckBox chkImpFormaPagto;
    private CheckBox chkImpMarca;
    private Label label86;
    private CheckBox chkFormaPagtoBloqTitVenc;
    private zBotao btAlterarConsumidor;
    /// <summary>
    /// This combo and cboAtendentePosVenda are public, unlike the other controls, so code outside
    /// the form can read or change them directly.
    /// </summary>
    public zCaixaCombo cboConsumidor;
    private Label label14;
    private CheckBox chkClassificacao;
    private CheckBox chkPDVFullScreen;
    private CheckBox chkCriarCotacaoAutomatico;
    public zCaixaCombo cboAtendentePosVenda;
    private Label lblAtendentePosVenda;
    private Label label39;
    private CheckBox chkFullScreenVR;
    private zCaixaCombo cboCustoNegociacao;
    private zCaixaCombo cboInfoEtiqBalanca;
    private Label label45;
    private CheckBox chkExigirAssunto;
    private CheckBox chkItemDescricaoDuplicada;
    private zCaixaTexto txtCotacaoTitulo;
    private Label label90;
    private DevExpress.XtraTab.XtraTabControl tabMenu;
    private DevExpress.XtraTab.XtraTabPage tpMenu;
    /// <summary>
    /// CarregarMenu rebuilds its nodes from scratch each time it runs, one per visible page, with
    /// the page object in Tag. Each node gets a regular-style copy of the tree's own font, so a
    /// bold tree font, for example, still shows plain node text. ImageIndex 2 points at the third
    /// image of whatever image list the tree uses.
    /// </summary>
    private TreeView tvMenu;
    private ImageList mnuImagens;
    private DevExpress.XtraTab.XtraTabPage tpCartaCobranca;
    private zCaixaTexto txtTexto2;
    private Label label93;
    private zCaixaTexto txtTexto1;
    private Label label91;
    private zCaixaTexto txtSaldacao;
    private Label label92;
    private LinkLabel lnkSelecionarAssinatura;
    private DevExpress.XtraEditors.GroupControl gpAssinatura;
    private Label lblRemoveAssinatura;
    private PictureBox pcAssinatura;
    private CheckBox chkItemInexistOR;
    private CheckBox chkORSeparado;
    private CheckBox chkManterVenctoOriginal;
    private CheckBox chkBoletosChecked;
    private CheckBox chkVisAtendUser;
    private CheckBox chkAlterarAtendente;
    private CheckBox chkAutorizaTitulo;
    private DevExpress.XtraTab.XtraTabPage tpCPFCNPJAutorizado;
    private Label label97;
    private DevExpress.XtraEditors.GroupControl gpCPFCNPJAutorizados;
    private zBotao btAdicCPFCNPJAutorizado;
    private Label label98;
    private zCaixaCPFCNPJ txtCPFCNPJAutorizado;
    private ListView listaCPFCNPJAutorizados;
    private ColumnHeader lvcCPFCNPJ;
    private DevExpress.XtraTab.XtraTabPage tpNFSe;
    private CheckBox chkEmiteNFSe;
    private CheckBox chkConfItens;
    private CheckBox chkDescServ;
    private CheckBox chkInsNFFornecDifCNPJIE;
    private CheckBox chkPagCartaoAutoNFCe;
    private CheckBox chkAtendSemItens;
    private DevExpress.XtraTab.XtraTabPage tpTributacaoPadrao;
    private Label label100;
    private zCaixaValores txtpFCPProduto;
    private Panel panel7;
    private zPainel zPainel1;
    private Label label102;
    private zCaixaCombo zCaixaCombo1;
    private zPainel zPainel2;
    private Label label103;
    private zCaixaValores zCaixaValores1;
    private zPainel zPainel3;
    private Label label104;
    private zCaixaValores zCaixaValores2;
    private zPainel zPainel4;
    private Label label105;
    private zCaixaValores zCaixaValores3;
    private zPainel zPainel5;
    private Label label106;
    private zCaixaCombo zCaixaCombo2;
    private zPainel zPainel6;
    private Label label107;
    private zCaixaCombo zCaixaCombo3;
    private zPainel zPainel7;
    private Label label108;
    private zCaixaValores zCaixaValores4;
    private zPainel zPainel8;
    private Label label109;
    private zCaixaValores zCaixaValores5;
    private zPainel zPainel9;
    private Label label110;
    private zCaixaValores zCaixaValores6;
    private zPainel zPainel10;
    private Label label111;
    private zCaixaCombo zCaixaCombo4;
    private zCaixaValores zCaixaValores7;
    private zCaixaCombo zCaixaCombo5;
    private Label label112;
    private Label label113;
    private CheckBox checkBox1;
    private zCaixaCombo zCaixaCombo6;
    private Label label114;
    private CheckBox checkBox2;
    private Label label115;
    private CheckBox chkNovoAtendAuto;
    private Label label125;
    /// <summary>
    /// The _Desp pair mirrors btLocGFTxOutras and btLocGFTxCartorio and covers the same kind of
    /// fee. The difference is that these look up expense groups and write to txtGFTxOutras_Desp and
    /// txtGFTxCartorio_Desp, while the plain buttons look up revenue groups.
    /// </summary>
    private zBotao btLocGFTxOutras_Desp;
    private zCaixaTexto txtGFTxOutras_Desp;
    private zBotao btLocGFTxCartorio_Desp;
    private zCaixaTexto txtGFTxCartorio_Desp;
    private Label label122;
    private CheckBox chkImpQtdEstoque;
    private CheckBox chkAlertSemEstoque;
    private DevExpress.XtraTab.XtraTabPage tpSuporteBrivilia;
    private CheckBox chkTriggersCloud;
    private CheckBox chkLancaDifAuto;
    private CheckBox chkRegistrarEntrega;
    private zCaixaCombo cboTipoEntregaPadrao;
    private Label label101;
    private Panel pnNFe;
    private Label label99;
    /// <summary>
    /// ExibirNFeConfig selects an item through RetornaIndiceFrete, which gives 0 to 5 for any
    /// non-negative stored mode, so the list needs six items. A stored 3 selects the fourth item,
    /// and a stored 7 or 9 both select the sixth.
    /// </summary>
    private zCaixaCombo cboModalidadeFrete;
    private CheckBox chkDesistirNFe;
    private CheckBox chkPreencherBolNumDocNFe;
    private CheckBox chkFaturaToDFiscal;
    private Panel panel6;
    private Label label87;
    /// <summary>
    /// Its checked state decides whether pnCanhotoDANFe can be edited. When tpImp is neither 1 nor
    /// 2, both orientation buttons stay unchecked and the panel is left enabled, the same as in
    /// portrait.
    /// </summary>
    private RadioButton rbPaisagem;
    private RadioButton rbRetrato;
    private CheckBox chkNFeAutoEmail;
    private Panel panel3;
    private Label label12;
    private RadioButton rbDANFEDescPorcent;
    private RadioButton rbDANFEDescValor;
    private Panel pnCanhotoDANFe;
    private Label label11;
    private RadioButton rbDANFERodape;
    private RadioButton rbDANFECabecalho;
    private CheckBox chkLerBalancaAuto;
    private Button btImpArqRemessaBrivilia;
    private zBotao btLocGFPIX;
    private zCaixaTexto txtGFPIX;
    private Label label126;
    private DevExpress.XtraEditors.GroupControl gpAjusteEstoque;
    private Button btSetQtdMovToQtdEstoque;
    private Button btListaDifEstoque;
    private zGrade dgvListaDifEstoque;
    private DataGridViewTextBoxColumn colidItem;
    private DataGridViewTextBoxColumn colTipo;
    private DataGridViewTextBoxColumn colDescricao;
    private DataGridViewTextBoxColumn colQtdMov;
    private DataGridViewTextBoxColumn colQtdEstoque;
    private DataGridViewTextBoxColumn colDif;
    private DataGridViewTextBoxColumn colCustoMedio;
    private CheckBox chkPossuiBalanca;
    private Label label127;
    private CheckBox chkPagPIXAutoNFCe;
    private CheckBox chkRemoverAcentosAssuntoEmail;
    private CheckBox chkSelTabelaPreco;
    /// <summary>
    /// Its items are the EstoqueMinimoComparer enum members, added at the very start of
    /// CarregarTela. The default set later, index 0, is whichever member that helper puts first.
    /// </summary>
    private zCaixaCombo cboEstoqueMinimoComparer;
    private Label label129;
    private CheckBox chkAtendFixaCanhoto;
    private DevExpress.XtraEditors.GroupControl gpDataSharing;
    private zCaixaTexto txtGrupoDataSharing;
    private Label label128;
    private DevExpress.XtraEditors.GroupControl gpTEF;
    private zCaixaTexto txtTEFReq;
    private zCaixaTexto txtTEFResp;
    private Label label131;
    private Label label130;
    private zBotao btPathTEFResp;
    private zBotao btPathTEFReq;
    private CheckBox chkInfoPagtos;
    private CheckBox chkNFCeERP;
    private CheckBox chkImpAtendAuto;
    private CheckBox chkExibirCodBarraConfItens;
    private DevExpress.XtraTab.XtraTabPage tpItemNovo;
    private Label label82;
    private Label label94;
    private zCaixaCombo cboCFOP_FE_Padrao;
    private Label label95;
    private zCaixaCombo cboCFOP_DE_Padrao;
    private Label label96;
    private CheckBox chkxNFEntradaConcluirGravar;
    private CheckBox chkxNFEntradaDisponibilizar;
    private CheckBox chkValidarCNPJBase;
    private CheckBox chkOperacaoInterna;
    private CheckBox chkxZerarCreditosNFEntrada;
    private CheckBox chkRetiraMaterial;
    private CheckBox chkIdentAtend;
    private CheckBox chkUsaConsultaPlaca;
    private DevExpress.XtraTab.XtraTabPage tpLocalArquivosDFe;
    private Label label2;
    private Label label40;
    private zBotao btDFeFileDirectory;
    private zCaixaTexto txtDFeFilesDirectory;
    private GroupBox groupBox1;
    private Label label37;
    private Label label41;
    private GroupBox groupBox2;
    private zCaixaTexto txtGFDeducoes;
    private zBotao btLocGFDeducoes;
    private Label label18;
    private DevExpress.XtraTab.XtraTabPage tpConsultaCNPJ;
    private zCaixaTexto txtTokenConsultaCNPJ;
    private Label label43;
    private LinkLabel lnkCNPJa;
    private Label label24;
    private PictureBox pictureBox1;
    private zCaixaCombo cboApiNFSe;
    private Label lblApiNFSe;
    private CheckBox chkNFSeNacional;
    private Label lblGenomaTokenDFe;
    private zCaixaTexto txtGenomaTokenDFe;
    private Label label44;
    private Label lblInfAliq;
    private CheckBox chkAliqISS_Mun_Incid;
    private CheckBox chkAliqISS_Mun_Incid_Ret;
    private CheckBox chkDescServ_QtdeUnit;
    private string tipo = "I";
    private IContainer components = null;

    /// <summary>
    /// All data loading happens in the constructor, so a loader that fails stops the form from
    /// being created.
    /// </summary>
    public frmConfiguracao() { InitializeComponent(); CarregarTela(); }

    /// <summary>
    /// Order of steps: fill the enum combo, reset the fiscal test mode, hide the tab headers, set
    /// the first defaults, fill the lists, set the remaining defaults, show the saved values, then
    /// build the menu.
    /// </summary>
    void CarregarTela() {
      // The enum items must be added here, before the default index is set further down, or index
      // 0 would have no item to point to.
      cboEstoqueMinimoComparer.PopularComboBoxComEnum<GENOMA.Modelos.Enums.EstoqueMinimoComparer>();

      // Remover os Testes Fiscais:
      if (Modelos.Util.Config?.nfseConfig != null)
        Modelos.Util.Config.nfseConfig.TiposWebServiceFake= Modelos.Enums.TiposWebServiceFake.FakeDesativado;

      // Ocultar a barra de 'cabeçalhos' das abas
      tabConfiguracao.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

      // The chained assignment runs right to left, giving all five combos index 0. Each one needs
      // at least one item before this line runs, because these lists are not filled by the loaders
      // below.
      cboApiNFSe.SelectedIndex = cboTipoAtendimento.SelectedIndex = cboCheque.SelectedIndex = cboCCredito.SelectedIndex = cboCDebito.SelectedIndex = 0;

      // The loaders fill the lists that ExibirDados selects from. Each one must finish before the
      // saved settings are shown.
      CarregarContaCaixa();
      // CarregarTela has no try block, so an exception in any of these loaders skips the rest of
      // them, along with the defaults, ExibirDados and CarregarMenu.
      CarregarContasBancarias();
      CarregarConsumidor();
      CarregarCFOP();
      CarregarCPFCNPJAutorizados();
      CarregarEstados();
      CarregarTabelaA();
      CarregarTabelaB();
      // This is the last loader before the defaults. A new list that ExibirDados selects from must
      // be filled in this block; filling it after ExibirDados would leave its saved value
      // unselected.
      CarregarAtendentePosVenda();

      // These defaults are set after the loaders and before ExibirDados. They apply only where no
      // saved value replaces them.
      cboEstoqueMinimoComparer.SelectedIndex = 0;
      // The cost combo defaults to its second item, not the first, so it needs at least two items.
      cboCustoNegociacao.SelectedIndex = 1;
      // The chain runs right to left, so cboModDesICMS gets index 0 first and cboInfoEtiqBalanca
      // next, and both must hold at least one item by now. ExibirDados runs afterwards and can
      // replace either choice with a saved value.
      cboInfoEtiqBalanca.SelectedIndex = cboModDesICMS.SelectedIndex = 0;
      // Both ICMS base-determination combos default to the fourth item, so each needs at least
      // four items.
      cboModDetBCICMS.SelectedIndex = cboModDetBCICMSST.SelectedIndex = 3;

      // Runs only after every list above is filled and the defaults are set, so saved values can
      // pick existing items and replace the defaults. Calling it earlier would leave stored
      // choices with nothing to select.
      ExibirDados();
      // Built last, so the menu lists only the pages whose PageVisible is set once the form has
      // finished loading. If no page is visible, selecting the first node fails because Nodes[0]
      // does not exist.
      CarregarMenu();
    }

    /// <summary>Criar o Menu com as abas visíveis</summary>
    public void CarregarMenu() {
      // Limpar as opções existentes
      tvMenu.Nodes.Clear();

      // Nova fonte de texto
      Font fonte = new Font(tvMenu.Font.Name, tvMenu.Font.Size, FontStyle.Regular);

      // Criar nova opção no Menu
      foreach (DevExpress.XtraTab.XtraTabPage tabPage in tabConfiguracao.TabPages)
        if (tabPage.PageVisible)
          tvMenu.Nodes.Add(new TreeNode() { ImageIndex = 2, NodeFont = fonte, Text = tabPage.Text, Tag = tabPage });

      // Selecionar o primeiro item do Menu
      tvMenu.SelectedNode = tvMenu.Nodes[0];
    }
  }
}
