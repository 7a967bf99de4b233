/*
 * Holds the field declarations for one part of a partial Windows Forms form class. The fields fall
 * into three groups: two pairs of model references typed ItensCodBarras and Itens, an array of
 * long ids, and a large set of DevExpress, WinForms and zFerramentas controls, menus and grid
 * columns. No field has an initializer, so each holds null until other code of the class assigns
 * it. Most fields are private. A marked subset is public and can be reached through any instance
 * of the form.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.Modelos;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {


        /// <summary>
        /// The first of two independent selection pairs. It is null until assigned, so any code
        /// reading it must handle the case where nothing is selected yet.
        /// </summary>
        private ItensCodBarras itemCodBarraSelecionado;

        /// <summary>
        /// Declared as a separate field from the ItensCodBarras above, so the two can disagree.
        /// Code that sets one without the other leaves a stale or null partner.
        /// </summary>
        private Itens itemSelecionado;

        /// <summary>
        /// The second pair uses the same two model types as the first but is stored in distinct
        /// fields. Assigning either pair never changes the other.
        /// </summary>
        private ItensCodBarras itemCodBarraConsumoSelecionado;

        /// <summary>
        /// Like itemSelecionado, this stays null until assigned. Readers must check it before
        /// dereferencing.
        /// </summary>
        private Itens itemConsumoSelecionado;


        /// <summary>
        /// Array of ids; null until assigned, so check it before reading Length.
        /// </summary>
        private long[] idTecnicos;




        private PanelControl pnPrincipal;

        /// <summary>
        /// The class declares several XtraTabPage fields alongside this single XtraTabControl.
        /// Showing or hiding a page works through that page's own field.
        /// </summary>
        private XtraTabControl tabDados;

        private XtraTabPage tpDetalhes;

        /// <summary>
        /// zBotao and the other z-prefixed control types come from the zFerramentas namespace
        /// imported above.
        /// </summary>
        private zBotao btAplicarDescontoServ;

        /// <summary>
        /// WinForms makes RadioButtons that share a parent container mutually exclusive. This pair,
        /// and the rbValorProd/rbPercentualProd pair below, only behave as either/or choices when
        /// each pair sits in one container.
        /// </summary>
        private RadioButton rbValorServ;

        private RadioButton rbPercentualServ;

        /// <summary>
        /// This is a zCaixaValores, unlike the zCaixaTexto fields, so the service and product
        /// discount inputs use the same control type as the quantity and price inputs further down.
        /// </summary>
        private zCaixaValores txtDescontoServico;

        private CheckBox chkDescontoServico;

        private zBotao btAplicarDescontoProd;

        private RadioButton rbValorProd;

        private RadioButton rbPercentualProd;

        private zCaixaValores txtDescontoProduto;

        private CheckBox chkDescontoProduto;

        private zCaixaTexto txtObs;

        /// <summary>
        /// DevExpress component that shows tooltips for the controls it is linked to. One instance
        /// serves many controls.
        /// </summary>
        private DefaultToolTipController toolTip;

        /// <summary>
        /// The WinForms ErrorProvider shows an error icon next to any control passed to SetError.
        /// One instance can flag several controls at once.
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

        private Label lblNumero1;

        private Label lblStatus1;

        private Label label8;

        private Label lblValorSubtotal;

        private LabelControl labelControl4;

        private zCaixaDatas txtEntrega;

        private Label label12;

        private zCaixaHoras txtHoraEntrega;

        private Label label11;

        private GroupControl gpObservacoes;

        private Label label2;

        private Panel pnOS;

        private Panel panel1;

        private Panel pnDivisorDescontos;

        private SimpleButton btFechar;

        /// <summary>
        /// This is a plain WinForms ComboBox, while cboTecnico, cboAtendente and the cboTransp
        /// fields are zCaixaCombo. Code that fills or reads combos must use the members of each
        /// type.
        /// </summary>
        private ComboBox cboTipoAtendimento;

        private Panel pnTipoAtendimento;

        /// <summary>
        /// These panels, labels and buttons are public, so other classes can change their state.
        /// Renaming or making them private breaks those callers at compile time.
        /// </summary>
        public PanelControl pnDescontoServico;

        public PanelControl pnDescontoProduto;

        public Panel pnAbertura;

        public Label lblAbertura2;

        public Panel pnAtualizacao;

        public Label lblAtualizacao2;

        public SimpleButton btGravar;

        public zPainel pnNumero;

        public Label lblNumero2;

        public zPainel pnStatus;

        public Label lblStatus2;

        /// <summary>
        /// One of several XtraTabPage fields. It is null until created, like every field here.
        /// </summary>
        private XtraTabPage tpFormaPagto;

        /// <summary>
        /// Has a DataGridView here, while other lists such as dgvItens and dgvListarPessoas are
        /// zGrade. Column and row handling may differ between the two types.
        /// </summary>
        private DataGridView dgvFormaPagtoPrazo;

        private GroupControl gpFormaPagtoPrazo;

        private Panel panel5;

        private GroupControl gpFormaPagtoVista;

        private DataGridView dgvFormaPagtoVista;

        private Label lblValorDiferenca;

        private Label lblDiferenca;

        private zBotao btLiberarFormaPagtoVista;

        private zBotao btLiberarFormaPagtoPrazo;

        private XtraTabPage tpInfoInterna;

        private GroupControl gpInfoInternas;

        private zCaixaTexto txtInfoInterna;

        private XtraTabPage tpCondicional;

        private Panel panel6;

        private Label label4;

        /// <summary>
        /// Public like the header panels above, so it can be reached from outside the form.
        /// </summary>
        public PanelControl panelControl2;

        private GroupControl groupControl3;

        private zCaixaTexto txtCondicionalObs;

        private zCaixaDatas txtCondicionalData;

        private Label label6;

        private zBotao btSugerirMensagem;

        private zBotao btObs;

        private zCaixaDatas txtOcorrencia;

        private Label label10;

        private Label lblTituloFrete;

        private Label lblValorFrete;

        private LabelControl lblDivisorFrete;

        /// <summary>
        /// A zGrade. Its likely columns are the ten declared from colInativo to colEnderecoUF: one
        /// checkbox column followed by nine text columns.
        /// </summary>
        private zGrade dgvListarPessoas;

        private Panel pnInfoCliente;

        private Label lblDataAtualizacao;

        private Label label20;

        private Label lblCPFCNPJ;

        private Label label22;

        private Label lblIdentificacao;

        private Label label17;

        private Label lblCodigo;

        private Label label1;

        /// <summary>
        /// Public, like btGravar, so callers outside the form can reach it.
        /// </summary>
        public SimpleButton btFinalizar;

        private GroupControl gpAnotacoes;

        private zCaixaTexto txtAnotacoes;

        /// <summary>
        /// DevExpress SplitterControl. It lets the user resize the docked control next to it at run
        /// time.
        /// </summary>
        private SplitterControl Divisor1;

        private ComboBox cboClasse;

        /// <summary>
        /// Context menu with three ToolStripMenuItem fields and one ToolStripSeparator declared
        /// right after it.
        /// </summary>
        private ContextMenuStrip mnuClasse;

        private ToolStripMenuItem mnuClasseNova;

        private ToolStripMenuItem mnuClasseAlterar;

        private ToolStripSeparator toolStripSeparator3;

        private ToolStripMenuItem mnuClasseAtualizar;

        private zCaixaDatas txtEntregaPrev;

        private zCaixaHoras txtHoraEntregaPrev;

        private Label label18;

        /// <summary>
        /// Its three items and separator are declared next to it: two column-related items, a
        /// separator, then a refresh item.
        /// </summary>
        private ContextMenuStrip menu;

        private ToolStripMenuItem mnuAjustarColunasItens;

        private ToolStripMenuItem mnuGerenciarColunasItens;

        private ToolStripSeparator toolStripSeparator4;

        private ToolStripMenuItem mnuAtualizarListaItens;

        /// <summary>
        /// Six column fields share the colFormaPagtoPrazo prefix: one DataGridViewImageColumn
        /// first, then five text columns. Code indexing these columns by position has to skip the
        /// image column.
        /// </summary>
        private DataGridViewImageColumn colFormaPagtoPrazoImagem;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoDescricao;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoValor;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoQtdParcela;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoValorParcela;

        private DataGridViewTextBoxColumn colFormaPagtoPrazoObs;

        /// <summary>
        /// Four columns share the colFormaPagtoVista prefix: one image column and three text
        /// columns, matching the first, second, third and last columns of the colFormaPagtoPrazo
        /// set.
        /// </summary>
        private DataGridViewImageColumn colFormaPagtoVistaImagem;

        private DataGridViewTextBoxColumn colFormaPagtoVistaDescricao;

        private DataGridViewTextBoxColumn colFormaPagtoVistaValor;

        private DataGridViewTextBoxColumn colFormaPagtoVistaObs;

        private SimpleButton btNegociacao;

        private Label lblPercDesconto;

        private Label lblPercAcrescimo;

        private XtraTabPage tpEntrega;

        /// <summary>
        /// The colEntrega column fields declared below make one DataGridViewCheckBoxColumn followed
        /// by nine text columns.
        /// </summary>
        private DataGridView dgvEntregaItens;

        private SimpleButton btConcluir;

        private Label lblDataEntregaDif;

        private XtraTabPage tpItensConsumo;

        private zPainel pnLancaItensConsumo;

        private zGrade dgvRelatSelItensConsumo;

        private zCaixaTexto txtDescricaoConsumo;

        private zBotao btAdicionarConsumo;

        private Label label39;

        private zCaixaValores txtQuantidadeConsumo;

        private Label label40;

        private LabelControl labelControl10;

        private Panel panel11;

        /// <summary>
        /// Public, so the consumed-materials buttons can be reached from outside the form.
        /// </summary>
        public SimpleButton btExcluirItemConsumo;

        public SimpleButton btNovoItemConsumo;

        private Label label31;

        private Label lblQtdItens;

        private Label txtQtdItens;

        private LabelControl labelControl11;

        private Label lblQtdItensTotal;

        private Label txtQtdItensTotal;

        private Label lblValorLimite;

        private Label lblLimite;

        private LabelControl lblDivideDiferenca;

        /// <summary>
        /// Only one menu item, mnuAtendItensGerenciarColunas, is declared directly after this menu.
        /// </summary>
        private ContextMenuStrip mnuAtendItens;

        private ToolStripMenuItem mnuAtendItensGerenciarColunas;

        private XtraTabPage tpPedidoCompra;

        private GroupControl gpItemPedCompra;

        private Panel panel12;

        private Label label33;

        /// <summary>
        /// Five text column fields follow the next line. Their names start with colnItemPed or
        /// colxPed.
        /// </summary>
        private DataGridView dgvItemPedCompra;

        private DataGridViewTextBoxColumn colnItemPed_idAtendimento;

        private DataGridViewTextBoxColumn colnItemPed_idAtendimentoItem;

        private DataGridViewTextBoxColumn colxPed;

        private DataGridViewTextBoxColumn colnItemPed;

        private DataGridViewTextBoxColumn colnItemPed_Descricao;

        private zBotao btxPedRemover;

        private zBotao btxPedInserir;

        private GroupControl gpEntrega;

        private Panel pnBotoesEntrega;

        private SimpleButton btRetiradaImediata;

        private SimpleButton btEntregar;

        private SimpleButton btRetiradaFutura;

        private Label label14;

        private Label label23;

        private zCaixaTexto txtAutorizacao;

        private SimpleButton btExpPDF;

        private Label lblValorDebito;

        private Label label27;

        private Label lblValorCredito;

        private Label label21;

        private LabelControl labelControl6;

        private XtraTabPage tpItens;

        private zPainel pnLancaItens;

        private zBotao btNovoItem;

        private zGrade dgvRelatSelItensOutroDocumento;

        /// <summary>
        /// The only checkbox column in the colEntrega set. Its cell values are booleans, unlike the
        /// text columns that follow.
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

        private zCaixaTexto txtDescricao;

        private zCaixaValores txtAcrescimo;

        private zBotao btAdicionar;

        private zCaixaCombo cboTecnico;

        private zCaixaCombo cboAtendente;

        private zCaixaValores txtSubtotal;

        private zCaixaValores txtDesconto;

        private zCaixaValores txtQuantidade;

        private zCaixaValores txtTotal;

        private zCaixaValores txtValorUnitario;

        /// <summary>
        /// A zGrade. The 33 column fields from colAtendnItem to xcolLocalItem include two checkbox
        /// columns, xcolAtendCancelado and xcolIndustrializado. The other 31 are text columns.
        /// </summary>
        private zGrade dgvItens;

        private LabelControl labelControl8;

        private Panel pnBotoesItens;

        /// <summary>
        /// Public, so the item buttons can be reached from outside the form.
        /// </summary>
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
        /// A PictureBox used where a button might be. A PictureBox cannot take keyboard focus, so
        /// it responds only to mouse clicks, not to Tab or Enter.
        /// </summary>
        private PictureBox btnOcultarCreditoDebito;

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

        private XtraTabPage tpCobranca;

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

        private zBotao btRemovePagto;

        /// <summary>
        /// The pagtos column fields from colImagem to colNSU make one image column followed by six
        /// text columns.
        /// </summary>
        private DataGridView dgvPagtos;

        private Panel panel10;

        private Label label3;

        /// <summary>
        /// zLabelValores is a separate zFerramentas type from the plain Label fields, used here for
        /// lblTotalNFe, lblTroco and lblTotalInformado.
        /// </summary>
        private zLabelValores lblTotalNFe;

        private Panel panel14;

        private zLabelValores lblTroco;

        private Label lblInfoTroco;

        private Panel panel13;

        private zLabelValores lblTotalInformado;

        private Label label28;

        private Panel panel15;

        private Panel panel16;

        private GroupControl groupControl4;

        private zCaixaTexto txtFormaPagtoDetalhes;

        /// <summary>
        /// Two SplitterControl fields sit between the three GroupControl text groups, so the user
        /// can resize the groups against each other.
        /// </summary>
        private SplitterControl splitterControl1;

        private GroupControl groupControl5;

        private zCaixaTexto txtInfCpl;

        private SplitterControl splitterControl2;

        private GroupControl groupControl2;

        private zCaixaTexto txtInfAdFisco;

        private zBotao btInfCpl;

        /// <summary>
        /// Context menu with a single item, mnuRemoverDAV.
        /// </summary>
        private ContextMenuStrip mnuDAV;

        private ToolStripMenuItem mnuRemoverDAV;

        private XtraTabPage tpTransportadora;

        private Label label30;

        /// <summary>
        /// Public, so the carrier panel can be reached from outside the form.
        /// </summary>
        public zPainel zpnTransp;

        private Label label34;

        private Label label47;

        private Panel panel17;

        /// <summary>
        /// Three zCaixaCombo fields for the carrier tab, typed the same as cboTecnico and
        /// cboAtendente.
        /// </summary>
        private zCaixaCombo cboTranspModalidade;

        private zCaixaCombo cboTranspEndereco;

        private zCaixaCombo cboTranspTransportadora;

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

        /// <summary>
        /// The carrier fields mix zCaixaTexto for free text with zCaixaValores for numeric entries
        /// such as weights, quantity and freight value.
        /// </summary>
        private zCaixaTexto txtTranspEspecie;

        private zCaixaTexto txtTranspMarca;

        private zCaixaValores txtTranspPesoBruto;

        private zCaixaValores txtTranspPesoLiquido;

        private zCaixaTexto txtTranspNumeracao;

        private zCaixaValores txtTranspQuantidade;

        private zCaixaValores txtTranspValorFrete;

        /// <summary>
        /// A lone ToolStripMenuItem declared apart from any menu. Which ContextMenuStrip owns it is
        /// not fixed by these declarations.
        /// </summary>
        private ToolStripMenuItem mnuCadastrarItem;

        private DataGridViewTextBoxColumn colAtendnItem;

        private DataGridViewTextBoxColumn xcolAtendIDAtendimento;

        private DataGridViewTextBoxColumn colAtendIdItem;

        private DataGridViewTextBoxColumn colAtendItemCodBarras;

        private DataGridViewTextBoxColumn colAtendNCM;

        private DataGridViewTextBoxColumn colAtendDescricao;

        private DataGridViewTextBoxColumn colAtendidMedida;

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
        /// One of the two checkbox columns in the run of 33 item columns. Its values are booleans,
        /// not text.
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

        private DataGridViewImageColumn colImagem;

        private DataGridViewTextBoxColumn xcoltPag;

        private DataGridViewTextBoxColumn colTipo;

        private DataGridViewTextBoxColumn colQtde;

        private DataGridViewTextBoxColumn colValorTotal;

        private DataGridViewTextBoxColumn colTroco;

        private DataGridViewTextBoxColumn colNSU;

        /// <summary>
        /// Nested Panel fields such as pnPlaca, pnPlaca2 and pnPlacaFinal wrap the zCaixaTexto
        /// txtPlaca. The same layered-panel pattern repeats for the client, prisma, info and km
        /// groups.
        /// </summary>
        private Panel pnPlaca;

        private Panel pnPlaca2;

        private Panel pnPlacaFinal;

        private zCaixaTexto txtPlaca;

        private Panel pnDadosPlaca;

        private zCaixaTexto txtCliente;

        private Panel pnCliente;

        private Panel pnCliente2;

        private Panel pnClienteGrid;

        private Panel pnDadosCliente;

        private Panel pnPrisma;

        private Panel pnPrisma2;

        private Panel panel27;

        private zCaixaTexto txtPrisma;

        private Label label25;

        private Panel pnInfoClienteVeiculo;

        private Panel pnInfoClienteVeiculo2;

        private Panel panel22;

        private Label label52;

        private Label label73;

        private Label label56;

        private Label label72;

        private Label label58;

        private Label label71;

        private Label label64;

        private Label label70;

        private Label label60;

        private Label label66;

        private Label label46;

        private Panel pnIdentificadores;

        private Panel panel29;

        private Panel panel30;

        private Label lblEndereco;

        private Label lblTituloEndereco;

        private Label label13;

        private Label label15;

        private Label label50;

        private Label lblTabPreco;

        private Label lblTabelaPreco;

        private Panel pnKm;

        private Panel pnKm2;

        private Label label82;

        private Label lblKmAnterior;

        private Label lblKmAnteriorData;

        private Panel panel19;

        private zCaixaTexto txtKm;

        private GroupControl gpProblema;

        private zCaixaTexto txtProblema;

        private Panel pnDivisao1;

        private GroupControl gpOutrosComplementos;

        private Label label9;

        private Panel panel7;

        private Panel panel20;

        private Panel panel18;

        private Label lblQuantidade;

        private Label lblValorUnitario;

        private Label lblSubtotal;

        private Label lblDesconto;

        private Label lblAcrescimo;

        private Label lblDescricao;

        private Label lblTotal;

        private Panel panel21;

        private Panel panel23;

        private Label lblAtendente;

        private Label lblTecnico;

        private Label label36;

        private Label label32;

        /// <summary>
        /// ToolStrip with seven ToolStripButton fields and three ToolStripSeparator fields declared
        /// after it.
        /// </summary>
        private ToolStrip tsCliente;

        private ToolStripButton tsbClienteNovo;

        private ToolStripButton tsbClienteAlterar;

        private ToolStripSeparator toolStripSeparator6;

        private ToolStripButton tsbClienteAjustarColunas;

        private ToolStripButton tsbClienteGerenciarColunas;

        private ToolStripSeparator toolStripSeparator7;

        private ToolStripButton tsbClienteAtualizar;

        private ToolStripButton tsbClienteRecarregar;

        private ToolStripSeparator toolStripSeparator8;

        private ToolStripButton tsbClienteVoltar;

        /// <summary>
        /// Seven pnTxt panels are each declared directly before one zCaixaTexto with the matching
        /// suffix: Modelo, Ano, Marca, Cor, Chassi, Renavam and Frota.
        /// </summary>
        private Panel pnTxtModelo;

        private zCaixaTexto txtModelo;

        private Panel pnTxtAno;

        private zCaixaTexto txtAno;

        private Panel pnTxtMarca;

        private zCaixaTexto txtMarca;

        private Panel pnTxtCor;

        private zCaixaTexto txtCor;

        private Panel pnTxtChassi;

        private zCaixaTexto txtChassi;

        private Panel pnTxtRenavam;

        private zCaixaTexto txtRenavam;

        private Panel pnTxtFrota;

        private zCaixaTexto txtFrota;

        /// <summary>
        /// Like btnOcultarCreditoDebito, these two are PictureBox controls. They take clicks but
        /// not keyboard focus.
        /// </summary>
        private PictureBox btVeiculoBuscarDados;

        private PictureBox btVeiculoLimparDados;

        private zBotao btLocalizarItem;

        /// <summary>
        /// The 24 column fields from colIdItem to xcolFracao include two checkbox columns,
        /// xcolInativo and xcolFracao. The other 22 are text columns.
        /// </summary>
        private DataGridViewTextBoxColumn colIdItem;

        private DataGridViewTextBoxColumn xcolIdCodBarras;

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
        /// A zGrade. The 15 text column fields from colConsumo_idAtendimentoItem to xcolCustoMedio
        /// follow it.
        /// </summary>
        private zGrade dgvItensConsumo;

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

        private DataGridViewTextBoxColumn xcolCustoMedio;

        /// <summary>
        /// The 27 column fields from colidItemConsumo to colFotoConsumo largely repeat the set that
        /// starts at colIdItem, with a Consumo suffix. Colinativo and colFracacaoConsumo are the
        /// two checkbox columns, and the run adds CodigosRelacionados, SKU and Foto columns.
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

        /// <summary>
        /// A checkbox column. Its cells carry booleans, like xcolFracao in the other item column
        /// set.
        /// </summary>
        private DataGridViewCheckBoxColumn colFracacaoConsumo;

        private DataGridViewTextBoxColumn colCodigosRelacionadosConsumo;

        private DataGridViewTextBoxColumn colSKUConsumo;

        private DataGridViewTextBoxColumn colFotoConsumo;
    }
}
