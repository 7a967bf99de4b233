/*
 * Declares the state and the controls of a Windows Forms form whose class is split into partial
 * declarations. Two item and barcode pairs and an array of ids hold what the form is working on.
 * The remaining fields are references to WinForms, DevExpress and zFerramentas controls: tab
 * controls and pages, panels, grids and their column fields, context menus and their items, radio
 * buttons, check boxes, labels and editors. None of these fields has an initializer, so each one
 * stays null until some code assigns it, and declaring a control does not create it or put it on
 * the form.
 */
using DevExpress.XtraEditors;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using System.ComponentModel.DataAnnotations;
using System.Data.SqlClient;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {


        /// <summary>
        /// The barcode entry and the item record are held as separate fields. Code that changes one
        /// needs to keep the other consistent.
        /// </summary>
        private ItensCodBarras itemCodBarraSelecionado;

        /// <summary>
        /// Starts as null, so code that reads its properties must check for null first. Nothing
        /// ties it to itemCodBarraSelecionado, so each assignment or reset of one needs a matching
        /// step for the other.
        /// </summary>
        private Itens itemSelecionado;

        /// <summary>
        /// This is a second barcode/item pair, declared apart from the pair above. Filling one pair
        /// does not change the other.
        /// </summary>
        private ItensCodBarras itemCodBarraConsumoSelecionado;

        /// <summary>
        /// Also starts as null. Because this pair is independent, a non-null itemSelecionado says
        /// nothing about this field, and the same holds the other way round; each pair needs its
        /// own null check.
        /// </summary>
        private Itens itemConsumoSelecionado;


        /// <summary>
        /// This is null until something assigns it. Code reading it must check for null before
        /// taking its length or indexing it.
        /// </summary>
        private long[] idTecnicos;




        /// <summary>
        /// A DevExpress panel. A control field is only a reference: the control appears only after
        /// an instance is created and added to a parent's Controls collection.
        /// </summary>
        private PanelControl pnPrincipal;

        /// <summary>
        /// The pages of a DevExpress tab control show only after they are added to its TabPages
        /// collection. The selected page decides which set of controls the user can reach.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl tabAtendimento;

        private DevExpress.XtraTab.XtraTabPage tpAtendimento;

        private DevExpress.XtraTab.XtraTabControl tabDados;

        private DevExpress.XtraTab.XtraTabPage tpDetalhes;

        private zFerramentas.zBotao btAplicarDescontoServ;

        /// <summary>
        /// With the default AutoCheck and a shared parent container, checking this button or
        /// rbPercentualServ unchecks the other. In that case at most one of the pair reads Checked
        /// as true.
        /// </summary>
        private RadioButton rbValorServ;

        private RadioButton rbPercentualServ;

        private zFerramentas.zCaixaValores txtDescontoServico;

        private CheckBox chkDescontoServico;

        private zFerramentas.zBotao btAplicarDescontoProd;

        /// <summary>
        /// The product radio pair is made of separate fields from the service pair. The two pairs
        /// act as independent choices only if they sit in different parent containers. If all four
        /// share a container, checking any one of them clears the other three.
        /// </summary>
        private RadioButton rbValorProd;

        private RadioButton rbPercentualProd;

        private zFerramentas.zCaixaValores txtDescontoProduto;

        private CheckBox chkDescontoProduto;

        private zFerramentas.zCaixaTexto txtObs;

        private zFerramentas.zCaixaTexto txtProblema;

        private Label label9;

        /// <summary>
        /// A DevExpress component rather than a control. It supplies tooltips to DevExpress
        /// controls and does not appear in any Controls collection.
        /// </summary>
        private DevExpress.Utils.DefaultToolTipController toolTip;

        /// <summary>
        /// SetError on a control shows an icon beside it, with the message as its tooltip. The
        /// message stays until SetError is called again for that same control, so validation code
        /// has to clear it when the input becomes valid.
        /// </summary>
        private ErrorProvider erro;

        private Panel pnCabecalho;

        private Label lblAbertura1;

        private Label lblAtualizacao1;

        private Panel panel2;

        private SimpleButton btNovo;

        private SimpleButton btCancelar;

        private Panel panel3;

        private Label label5;

        private Label lblValorDesconto;

        private LabelControl labelControl1;

        private Label label16;

        private Label lblValorAcrescimo;

        private LabelControl labelControl2;

        private Label label19;

        private Label lblValorTotal;

        private SimpleButton btImprimir;

        private zFerramentas.zBotao btAlterarCliente;

        private Label lblDestinatario;

        private Label lblNumero1;

        private Label lblStatus1;

        private Label label8;

        private Label lblValorSubtotal;

        private LabelControl labelControl4;

        private Label lblRenavam;

        private zFerramentas.zCaixaRENAVAM txtRenavam;

        private Label lblIdentificador5;

        private zFerramentas.zCaixaTexto txtIdentificador5;

        private zFerramentas.zCaixaTexto txtIdentificador4;

        private Label lblIdentificador4;

        private zFerramentas.zCaixaTexto txtIdentificador3;

        private Label lblIdentificador3;

        private zFerramentas.zCaixaTexto txtIdentificador2;

        private Label lblIdentificador2;

        private zFerramentas.zCaixaTexto txtIdentificador1;

        private Label lblIdentificador1;

        private Label label15;

        private zFerramentas.zCaixaTexto txtPrisma;

        private zFerramentas.zCaixaDatas txtEntrega;

        private Label label12;

        private zFerramentas.zCaixaHoras txtHoraEntrega;

        private Label label11;

        private GroupControl groupControl1;

        private Label label2;

        private Panel pnOS;

        private Panel panel1;

        private Panel pnDivisorDescontos;

        private SimpleButton btFechar;

        /// <summary>
        /// A plain WinForms ComboBox. When nothing is chosen, SelectedIndex is -1 and SelectedItem
        /// is null, so code that reads the choice must handle that case.
        /// </summary>
        private ComboBox cboTipoAtendimento;

        private Panel pnTipoAtendimento;

        /// <summary>
        /// From here down, several controls are public rather than private. Other classes can read
        /// and change them directly, so a rename or removal here breaks those callers.
        /// </summary>
        public PanelControl pnDescontoServico;

        public PanelControl pnDescontoProduto;

        public Panel pnAbertura;

        public Label lblAbertura2;

        public Panel pnAtualizacao;

        public Label lblAtualizacao2;

        /// <summary>
        /// This save button is public, so code outside the form can reach it, for example to change
        /// whether it is enabled.
        /// </summary>
        public SimpleButton btGravar;

        public zFerramentas.zPainel pnNumero;

        public Label lblNumero2;

        public zFerramentas.zPainel pnStatus;

        public zFerramentas.zPainel pnDestinatario;

        public Label lblStatus2;

        private DevExpress.XtraTab.XtraTabPage tpFormaPagto;

        /// <summary>
        /// A standard DataGridView, while several other grids here are zFerramentas.zGrade. A
        /// column field declared in this class shows in a grid only after it is added to that
        /// grid's Columns collection.
        /// </summary>
        private DataGridView dgvFormaPagtoPrazo;

        private GroupControl gpFormaPagtoPrazo;

        private Panel panel5;

        private GroupControl gpFormaPagtoVista;

        private DataGridView dgvFormaPagtoVista;

        private Label lblValorDiferenca;

        private Label lblDiferenca;

        private zFerramentas.zBotao btLiberarFormaPagtoVista;

        private zFerramentas.zBotao btLiberarFormaPagtoPrazo;

        private DevExpress.XtraTab.XtraTabPage tpInfoInterna;

        private GroupControl gpInfoInternas;

        private zFerramentas.zCaixaTexto txtInfoInterna;

        private DevExpress.XtraTab.XtraTabPage tpCondicional;

        private Panel panel6;

        private Label label4;

        public PanelControl panelControl2;

        private GroupControl groupControl3;

        private zFerramentas.zCaixaTexto txtCondicionalObs;

        private zFerramentas.zCaixaDatas txtCondicionalData;

        private Label label6;

        private zFerramentas.zBotao btSugerirMensagem;

        private zFerramentas.zBotao btObs;

        private zFerramentas.zCaixaDatas txtOcorrencia;

        private Label label10;

        private Label lblTituloFrete;

        private Label lblValorFrete;

        private LabelControl lblDivisorFrete;

        private zFerramentas.zCaixaTexto txtPessoa;

        private zFerramentas.zGrade dgvListarPessoas;

        private zFerramentas.zBotao btLocalizarPessoa;

        private zFerramentas.zCaixaTexto txtEndereco;

        private Label label13;

        private Panel panel7;

        private Label lblDataAtualizacao;

        private Label label20;

        private Label lblCPFCNPJ;

        private Label label22;

        private Label lblIdentificacao;

        private Label label17;

        private Label lblCodigo;

        private Label label1;

        /// <summary>
        /// A context menu opens only when it is assigned to a control's ContextMenuStrip property
        /// or shown with Show. Each ToolStripMenuItem raises its own Click event.
        /// </summary>
        private ContextMenuStrip mnuContexto;

        private ToolStripMenuItem mnuAjustarColunas;

        private ToolStripMenuItem mnuGerenciarColunas;

        /// <summary>
        /// Like the save button, this button is public. Its state can be changed from outside the
        /// form.
        /// </summary>
        public SimpleButton btFinalizar;

        private ToolStripSeparator toolStripSeparator2;

        private ToolStripMenuItem mnuAtualizarLista;

        private ToolStripMenuItem mnuNova;

        private ToolStripMenuItem mnuAlterar;

        private ToolStripSeparator toolStripSeparator1;

        private GroupControl gpAnotacoes;

        private zFerramentas.zCaixaTexto txtAnotacoes;

        /// <summary>
        /// A DevExpress splitter. Dragging it resizes the docked control next to it, so it depends
        /// on the dock settings of its neighbors.
        /// </summary>
        private SplitterControl Divisor1;

        private ComboBox cboClasse;

        private ContextMenuStrip mnuClasse;

        private ToolStripMenuItem mnuClasseNova;

        private ToolStripMenuItem mnuClasseAlterar;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripMenuItem mnuClasseAtualizar;

        private zFerramentas.zCaixaDatas txtEntregaPrev;

        private zFerramentas.zCaixaHoras txtHoraEntregaPrev;

        private Label label18;

        private ContextMenuStrip menu;

        private ToolStripMenuItem mnuAjustarColunasItens;

        private ToolStripMenuItem mnuGerenciarColunasItens;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripMenuItem mnuAtualizarListaItens;

        /// <summary>
        /// An image column displays whatever image object a cell holds. A cell with no value falls
        /// back to the column's null-value display, not to an empty cell.
        /// </summary>
        private DataGridViewImageColumn colFormaPagtoPrazoImagem;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoDescricao;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoValor;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoQtdParcela;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoValorParcela;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoObs;

        /// <summary>
        /// This image column and the three columns after it make a separate set from the six
        /// columns just above. Each set belongs to whichever grid it is added to.
        /// </summary>
        private DataGridViewImageColumn colFormaPagtoVistaImagem;

        private DataGridViewTextBoxColumn colFormaPagtoVistaDescricao;

        private DataGridViewTextBoxColumn colFormaPagtoVistaValor;

        private DataGridViewTextBoxColumn colFormaPagtoVistaObs;

        private SimpleButton btNegociacao;

        private Label lblPercDesconto;

        private Label lblPercAcrescimo;

        private DevExpress.XtraTab.XtraTabPage tpEntrega;

        private DataGridView dgvEntregaItens;

        private SimpleButton btConcluir;

        private Label lblDataEntregaDif;

        private zFerramentas.zPainel zPainel1;

        private DevExpress.XtraTab.XtraTabPage tpItensConsumo;

        private zFerramentas.zPainel pnLancaItensConsumo;

        private zFerramentas.zGrade dgvRelatSelItensConsumo;

        private zFerramentas.zCaixaTexto txtDescricaoConsumo;

        private zFerramentas.zBotao btAdicionarConsumo;

        private Label label39;

        private zFerramentas.zCaixaValores txtQuantidadeConsumo;

        private Label label40;

        private LabelControl labelControl10;

        private Panel panel11;

        public SimpleButton btExcluirItemConsumo;

        public SimpleButton btNovoItemConsumo;

        private Label label31;

        private Label lblQtdItens;

        /// <summary>
        /// Declared as a Label, not as a text box, despite the txt prefix. Its text is for display
        /// only and the user cannot edit it.
        /// </summary>
        private Label txtQtdItens;

        private LabelControl labelControl11;

        private Label lblQtdItensTotal;

        /// <summary>
        /// Also a Label despite its txt prefix, so it shows a value but takes no input.
        /// </summary>
        private Label txtQtdItensTotal;

        private Label lblValorLimite;

        private Label lblLimite;

        private LabelControl lblDivideDiferenca;

        /// <summary>
        /// Another separate context menu. Menus are not shared between grids unless the same
        /// instance is assigned to more than one control.
        /// </summary>
        private ContextMenuStrip mnuAtendItens;

        private ToolStripMenuItem mnuAtendItensGerenciarColunas;

        private Label lblTabelaPreco;

        private Label label32;

        private zFerramentas.zBotao btSelTabPreco;

        private DevExpress.XtraTab.XtraTabPage tpPedidoCompra;

        private GroupControl gpItemPedCompra;

        private Panel panel12;

        private Label label33;

        private DataGridView dgvItemPedCompra;

        private DataGridViewTextBoxColumn colnItemPed_idAtendimento;

        private DataGridViewTextBoxColumn colnItemPed_idAtendimentoItem;

        private DataGridViewTextBoxColumn colxPed;

        private DataGridViewTextBoxColumn colnItemPed;

        private DataGridViewTextBoxColumn colnItemPed_Descricao;

        private zFerramentas.zBotao btxPedRemover;

        private zFerramentas.zBotao btxPedInserir;

        private GroupControl gpEntrega;

        private Panel pnBotoesEntrega;

        private SimpleButton btRetiradaImediata;

        private SimpleButton btEntregar;

        private SimpleButton btRetiradaFutura;

        private Label label14;

        private Label lblChassi;

        private zFerramentas.zCaixaTexto txtChassi;

        private Label label23;

        private zFerramentas.zCaixaTexto txtAutorizacao;

        private SimpleButton btExpPDF;

        private Label lblValorDebito;

        private Label label27;

        private Label lblValorCredito;

        private Label label21;

        private LabelControl labelControl6;

        /// <summary>
        /// A zFerramentas.zGrade, unlike the DataGridView fields used for the payment and delivery
        /// grids. Code that handles both kinds has to deal with each type on its own terms.
        /// </summary>
        private zFerramentas.zGrade dgvItensConsumo;

        private DevExpress.XtraTab.XtraTabPage tpItens;

        private zFerramentas.zPainel pnLancaItens;

        private zFerramentas.zBotao btNovoItem;

        private zFerramentas.zGrade dgvRelatSelItensOutroDocumento;

        private zFerramentas.zCaixaTexto txtDescricao;

        private Label lblAcrescimo;

        private zFerramentas.zCaixaValores txtAcrescimo;

        private zFerramentas.zBotao btAdicionar;

        private zFerramentas.zCaixaCombo cboTecnico;

        private Label lblTecnico;

        private zFerramentas.zCaixaCombo cboAtendente;

        private Label lblAtendente;

        private zFerramentas.zBotao btLocalizarItem;

        private Label lblSubtotal;

        private zFerramentas.zCaixaValores txtSubtotal;

        private Label lblDesconto;

        private zFerramentas.zCaixaValores txtDesconto;

        private Label lblTotal;

        private Label lblValorUnitario;

        private Label lblQuantidade;

        private zFerramentas.zCaixaValores txtQuantidade;

        private zFerramentas.zCaixaValores txtTotal;

        private zFerramentas.zCaixaValores txtValorUnitario;

        private Label lblDescricao;

        /// <summary>
        /// A grid of the same zGrade type as dgvItensConsumo, declared as its own field. The two
        /// grids do not share rows or selection.
        /// </summary>
        private zFerramentas.zGrade dgvItens;

        private LabelControl labelControl8;

        private Panel pnBotoesItens;

        public SimpleButton btAlterarItem;

        private Label label26;

        private Label lblValorProdutos;

        private LabelControl labelControl5;

        private Label label7;

        private Label lblValorServicos;

        public SimpleButton btItemExcluir;

        public SimpleButton btItemNovo;

        private Label label24;

        private Label lblPesoBruto;

        private LabelControl labelControl7;

        private Label label29;

        private Label lblPesoLiquido;

        private LabelControl labelControl9;

        /// <summary>
        /// A check box column. A cell can hold null as well as true or false, for example in a row
        /// that has just been filled, so code that counts checked rows should compare the value
        /// with true rather than cast it.
        /// </summary>
        private DataGridViewCheckBoxColumn colEntregaSel;

        private DataGridViewTextBoxColumn colEntregaidAtendItem;

        private DataGridViewTextBoxColumn colEntregaidItem;

        private DataGridViewTextBoxColumn colEntregaidCodBarras;

        private DataGridViewTextBoxColumn colEntregaDescricao;

        private DataGridViewTextBoxColumn colEntregaMedida;

        private DataGridViewTextBoxColumn colEntregaQtd;

        private DataGridViewTextBoxColumn colEntregaPesoBruto;

        private DataGridViewTextBoxColumn colEntregaPesoLiquido;

        private DataGridViewTextBoxColumn colEntregaSituacao;

        /// <summary>
        /// A PictureBox rather than a button, despite its name. A PictureBox takes no keyboard
        /// focus and is not a tab stop, so whatever its Click handler does can be reached only with
        /// the mouse.
        /// </summary>
        private PictureBox btnOcultarCreditoDebito;

        /// <summary>
        /// This check box column starts a run of columns for a person list, ending with
        /// colEnderecoUF. As with every column field, the display order follows the order of
        /// Columns or DisplayIndex, not the order of these declarations.
        /// </summary>
        private DataGridViewCheckBoxColumn colInativo;

        private DataGridViewTextBoxColumn colidPessoa;

        private DataGridViewTextBoxColumn colIdAuxiliar;

        private DataGridViewTextBoxColumn colNome;

        private DataGridViewTextBoxColumn colFantasia;

        private DataGridViewTextBoxColumn colCPFCNPJ;

        private DataGridViewTextBoxColumn xcolidEndereco;

        private DataGridViewTextBoxColumn colLogradouro;

        private DataGridViewTextBoxColumn colNumero;

        private DataGridViewTextBoxColumn colEnderecoUF;

        private DevExpress.XtraTab.XtraTabPage tpCobranca;

        private GroupControl gpPagamento;

        private GroupControl gpPagamentos;

        private Panel pnDetalhePagto;

        private SimpleButton btCarteira;

        private SimpleButton btCheque;

        private SimpleButton btCartao;

        private SimpleButton btDinheiro;

        private SimpleButton btPagPIX;

        private GroupControl gpTotais;

        private Panel panel9;

        private zFerramentas.zBotao btRemovePagto;

        private DataGridView dgvPagtos;

        private Panel panel10;

        private Label label3;

        private zFerramentas.zLabelValores lblTotalNFe;

        private Panel panel14;

        private zFerramentas.zLabelValores lblTroco;

        private Label lblInfoTroco;

        private Panel panel13;

        private zFerramentas.zLabelValores lblTotalInformado;

        private Label label28;

        private Panel panel15;

        private Panel panel16;

        private GroupControl groupControl4;

        private zFerramentas.zCaixaTexto txtFormaPagtoDetalhes;

        private SplitterControl splitterControl1;

        private GroupControl groupControl5;

        private zFerramentas.zCaixaTexto txtInfCpl;

        private SplitterControl splitterControl2;

        private GroupControl groupControl2;

        private zFerramentas.zCaixaTexto txtInfAdFisco;

        private zFerramentas.zBotao btInfCpl;

        /// <summary>
        /// One more independent context menu, declared with its single item below. It opens only
        /// where it is assigned or shown explicitly.
        /// </summary>
        private ContextMenuStrip mnuDAV;

        private ToolStripMenuItem mnuRemoverDAV;

        private DevExpress.XtraTab.XtraTabPage tpTransportadora;

        private Label label30;

        /// <summary>
        /// This panel is public, unlike most of the controls around it.
        /// </summary>
        public zFerramentas.zPainel zpnTransp;

        private Label label34;

        private Label label47;

        private Panel panel17;

        private zFerramentas.zCaixaCombo cboTranspModalidade;

        private zFerramentas.zCaixaCombo cboTranspEndereco;

        private zFerramentas.zCaixaCombo cboTranspTransportadora;

        private Label label35;

        private Label lblTranspValorFrete;

        private Panel pnTranspVolumes;

        private Label label37;

        private Label label45;

        private Label label44;

        private Label label43;

        private Label label42;

        private Label label41;

        private Label label38;

        private zFerramentas.zCaixaTexto txtTranspEspecie;

        private zFerramentas.zCaixaTexto txtTranspMarca;

        private zFerramentas.zCaixaValores txtTranspPesoBruto;

        private zFerramentas.zCaixaValores txtTranspPesoLiquido;

        private zFerramentas.zCaixaTexto txtTranspNumeracao;

        private zFerramentas.zCaixaValores txtTranspQuantidade;

        private zFerramentas.zCaixaValores txtTranspValorFrete;

        /// <summary>
        /// A menu item declared among grid column fields. Where it is declared has no effect; only
        /// the menu whose Items collection receives it will show it.
        /// </summary>
        private ToolStripMenuItem mnuCadastrarItem;

        /// <summary>
        /// Start of a long run of columns ending at xcolLocalItem. Reordering these declarations
        /// does not reorder the grid, and removing one also requires removing every reference to
        /// it.
        /// </summary>
        private DataGridViewTextBoxColumn colAtendnItem;

        private DataGridViewTextBoxColumn xcolAtendIDAtendimento;

        private DataGridViewTextBoxColumn colAtendIdItem;

        private DataGridViewTextBoxColumn colAtendItemCodBarras;

        private DataGridViewTextBoxColumn colAtendNCM;

        private DataGridViewTextBoxColumn colAtendDescricao;

        private DataGridViewTextBoxColumn colAtendidMedida;

        /// <summary>
        /// Text box columns hold whatever object the cell value is. Numeric columns such as
        /// quantity, unit value and totals show formatted text, and code reading them gets the cell
        /// value, not necessarily a number.
        /// </summary>
        private DataGridViewTextBoxColumn colAtendQuantidade;

        private DataGridViewTextBoxColumn colAtendValorUnitario;

        private DataGridViewTextBoxColumn colAtendSubtotal;

        private DataGridViewTextBoxColumn colAtendDesconto;

        private DataGridViewTextBoxColumn colAtendAcrescimo;

        private DataGridViewTextBoxColumn colAtendTotal;

        private DataGridViewTextBoxColumn xcolAtendIdAtendente;

        private DataGridViewTextBoxColumn colAtendAtendente;

        private DataGridViewTextBoxColumn xcolAtendIdTecnico;

        private DataGridViewTextBoxColumn colAtendTecnico;

        private DataGridViewTextBoxColumn xcolAtendTipo;

        private DataGridViewTextBoxColumn xcolAtendIDCodBarras;

        /// <summary>
        /// A check box column inside the run of text columns. Its cell values follow the same null,
        /// true or false rule as the other check box columns.
        /// </summary>
        private DataGridViewCheckBoxColumn xcolAtendCancelado;

        private DataGridViewTextBoxColumn colAtendAtualizacao;

        private DataGridViewTextBoxColumn xcolAtendItemIdAuxiliar;

        private DataGridViewTextBoxColumn colAtendInfoAdicional;

        private DataGridViewTextBoxColumn xcolidDFiscal;

        private DataGridViewTextBoxColumn colAtendItemMarca;

        private DataGridViewTextBoxColumn xcolEstoque;

        private DataGridViewTextBoxColumn colLote;

        private DataGridViewTextBoxColumn colFabricacao;

        private DataGridViewTextBoxColumn colValidade;

        private DataGridViewCheckBoxColumn xcolIndustrializado;

        private DataGridViewTextBoxColumn colPesoBruto;

        private DataGridViewTextBoxColumn colPesoLiquido;

        private DataGridViewTextBoxColumn xcolLocalItem;

        private SimpleButton btEnviarWhats;

        private ToolStripSeparator toolStripSeparator5;

        private ToolStripMenuItem mnuEditarItens;

        private SimpleButton btVale;

        /// <summary>
        /// This image column starts the run of columns ending at colNSU. These are separate from
        /// the payment image columns declared earlier.
        /// </summary>
        private DataGridViewImageColumn colImagem;

        private DataGridViewTextBoxColumn xcoltPag;

        private DataGridViewTextBoxColumn colTipo;

        private DataGridViewTextBoxColumn colQtde;

        private DataGridViewTextBoxColumn colValorTotal;

        private DataGridViewTextBoxColumn colTroco;

        private DataGridViewTextBoxColumn colNSU;

        private DataGridViewTextBoxColumn colIdItem;

        private DataGridViewTextBoxColumn xcolIdCodBarras;

        /// <summary>
        /// Declared as a grid column even though its name lacks the col prefix used by the fields
        /// around it. When looking for columns, search by type rather than by name.
        /// </summary>
        private DataGridViewTextBoxColumn idCodigo;

        private DataGridViewTextBoxColumn colNCM;

        private DataGridViewTextBoxColumn colReferencia;

        private DataGridViewTextBoxColumn colDescGenero;

        private DataGridViewTextBoxColumn colDescricao;

        private DataGridViewTextBoxColumn colInfAdic;

        private DataGridViewTextBoxColumn colMarca;

        private DataGridViewTextBoxColumn colPrecoUnitario;

        private DataGridViewTextBoxColumn colPreco;

        private DataGridViewTextBoxColumn colPrecoMinimo;

        private DataGridViewTextBoxColumn colDescAutomatico;

        private DataGridViewTextBoxColumn colDescMaximo;

        private DataGridViewTextBoxColumn colQuantidade;

        private DataGridViewTextBoxColumn colQtdAtend;

        private DataGridViewTextBoxColumn colQtdPendente;

        private DataGridViewTextBoxColumn colQtdDisponivel;

        private DataGridViewTextBoxColumn colAplicacao;

        private DataGridViewTextBoxColumn xcolBuscaItem;

        private DataGridViewTextBoxColumn colLocalItem;

        private DataGridViewTextBoxColumn colIdMedida;

        private DataGridViewCheckBoxColumn xcolInativo;

        private DataGridViewCheckBoxColumn xcolFracao;

        /// <summary>
        /// Start of a run that closely follows the earlier run from colIdItem, adding a Consumo
        /// suffix. These are distinct column objects; a column instance can belong to only one grid
        /// at a time, so each grid needs its own set.
        /// </summary>
        private DataGridViewTextBoxColumn colidItemConsumo;

        private DataGridViewTextBoxColumn xcolidCodBarrasConsumo;

        private DataGridViewTextBoxColumn colCodBarrasConsumo;

        private DataGridViewTextBoxColumn colNCMConsumo;

        private DataGridViewTextBoxColumn colReferenciaConsumo;

        private DataGridViewTextBoxColumn colGeneroConsumo;

        private DataGridViewTextBoxColumn colDescricaoConsumo;

        private DataGridViewTextBoxColumn colInfAdicConsumo;

        private DataGridViewTextBoxColumn colMarcaConsumo;

        private DataGridViewTextBoxColumn colPrecoUnitConsumo;

        private DataGridViewTextBoxColumn colPrecoConsumo;

        private DataGridViewTextBoxColumn colPrecoMinimoConsumo;

        private DataGridViewTextBoxColumn colDescAutomaticoConsumo;

        private DataGridViewTextBoxColumn colDescMaximoConsumo;

        private DataGridViewTextBoxColumn colQtdEstoqueConsumo;

        private DataGridViewTextBoxColumn colQtdAtendConsumo;

        private DataGridViewTextBoxColumn colQtdPendenteConsumo;

        private DataGridViewTextBoxColumn colQtdDisponivelConsumo;

        private DataGridViewTextBoxColumn colObsConsumo;

        private DataGridViewTextBoxColumn colBuscaConsumo;

        private DataGridViewTextBoxColumn colLocalItemConsumo;

        private DataGridViewTextBoxColumn colidMedidaConsumo;

        private DataGridViewCheckBoxColumn colInativoConsumo;

        private DataGridViewCheckBoxColumn colFracacaoConsumo;

        /// <summary>
        /// Another run of columns with a colConsumo_ or xcolConsumo prefix, ending at
        /// xcolCustoMedio. It is separate from the run that ends at colFracacaoConsumo just above.
        /// </summary>
        private DataGridViewTextBoxColumn colConsumo_idAtendimentoItem;

        private DataGridViewTextBoxColumn xcolConsumo_DataBaixa;

        private DataGridViewTextBoxColumn xcolConsumo_idDFiscal;

        private DataGridViewTextBoxColumn xcolConsumo_idAtendimento;

        private DataGridViewTextBoxColumn colConsumo_idItem;

        private DataGridViewTextBoxColumn colConsumo_Referencia;

        private DataGridViewTextBoxColumn colConsumo_SKU;

        private DataGridViewTextBoxColumn colConsumo_LocalItem;

        private DataGridViewTextBoxColumn colConsumo_Descricao;

        private DataGridViewTextBoxColumn colConsumo_Quantidade;

        private DataGridViewTextBoxColumn colConsumo_idCodBarras;

        private DataGridViewTextBoxColumn colConsumo_CodBarras;

        private DataGridViewTextBoxColumn xcolConsumo_Cadastro;

        private DataGridViewTextBoxColumn xcolConsumoAtualizacao;

        /// <summary>
        /// The last field in the class. New control fields can go anywhere, since declaration order
        /// has no effect on layout or on tab order.
        /// </summary>
        private DataGridViewTextBoxColumn xcolCustoMedio;
    }
}
