/*
 * Holds the state and controls of the item form: the Modelos.Itens being edited, which callers
 * read through GetItem; an altered flag exposed read-only as Alterou; the selected id;
 * number-format strings; two Candara fonts; two DataTables; and the designer's control fields.
 * Outside code can only read Item and Alterado, because both are private properties reached
 * through getter-only wrappers. dicAbaSelecionada rebuilds its tab lookup from the page fields
 * each time it is read, so those page fields must be assigned before the lookup is used.
 */
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmItens : Form
    {
        /// <summary>Guarda a referências da Reforma Tributária</summary>
        private List<Modelos.ReformaTributaria.ItensEmitenteRT> RefTribut { get; set; }
        /// <summary>Guarda o Custo Médio Inicial ou mínimo do item para possíveis ajustes de Margens de Lucro</summary>
        private decimal CustoMedioInicial { get; set; }

        /// <summary>
        /// The field initializer builds this for each form instance before the constructor body
        /// runs. It is 11 points in bold, because the Font(string, float, FontStyle) constructor
        /// measures size in points. If the Candara family is not installed, GDI+ substitutes a
        /// default family instead of throwing.
        /// </summary>
        private Font _fontBold = new Font("Candara", 11, FontStyle.Bold);
        /// <summary>
        /// Same family and size as _fontBold but in regular style, so moving a control between the
        /// two fonts changes only the weight. Font is IDisposable, and each of the two is a
        /// separate object that lives as long as the form holds it.
        /// </summary>
        private Font _fontReg = new Font("Candara", 11);

        /// <summary>Guarda o último registro da tabela ANP</summary>
        private DataTable dtTabelaANP;
        /// <summary>
        /// Has no initializer, so it is null until code in the class assigns a table, and any read
        /// before that must allow for null. It is a plain private field with no wrapper property,
        /// so nothing outside the class can reach it.
        /// </summary>
        private DataTable dtItensComposicao;

        /// <summary>Objeto item manipulado na tela</summary>
        private Modelos.Itens Item { get; set; }

        /// <summary>Guarda o objeto Item para enviar no final</summary>
        public Modelos.Itens GetItem { get => Item; }

        /// <summary>
        /// Starts false, the bool default. It is private, so only this class can change it; outside
        /// code sees it only through the getter-only Alterou below.
        /// </summary>
        private bool Alterado { get; set; }
        /// <summary>
        /// The expression-bodied getter has no setter and reads Alterado at each call. A caller
        /// reading it after the form has changed the flag therefore gets the current value, not one
        /// captured earlier.
        /// </summary>
        public bool Alterou { get => Alterado; }

        /// <summary>
        /// Starts at 0, the long default, until something assigns it, so a stored code of 0 looks
        /// the same as a field that was never set.
        /// </summary>
        private long idItem;//guarda o id do item selecionado ou o código para um novo cadastro
        /// <summary>
        /// Null until assigned. It is held as a string rather than a char, so a separator longer
        /// than one character fits unchanged, as NumberFormatInfo's NumberDecimalSeparator allows.
        /// </summary>
        private string separadorDecimal;
        /// <summary>
        /// Null until assigned, like separadorDecimal. Number text parses unambiguously only when
        /// the group and decimal separators differ. For example, with '.' for groups and ',' for
        /// decimals, 1.234,5 reads as 1234.5.
        /// </summary>
        private string separadorGrupo;
        /// <summary>
        /// Null until assigned. It is a string for the same reason as the two separators above: a
        /// culture's negative sign is text and may be longer than one character.
        /// </summary>
        private string sinalNegativo;

        /// <summary>
        /// Because of the expression body, a new dictionary is built on every read, and it takes
        /// the tab fields as they stand at that moment. Read before the designer has created the
        /// pages, its values are null. Only Principal and Valores have an entry. Indexing with any
        /// other AbaFormItens value throws KeyNotFoundException, so add the pair here first or look
        /// it up with TryGetValue.
        /// </summary>
        private Dictionary<Modelos.Enums.AbaFormItens, DevExpress.XtraTab.XtraTabPage> dicAbaSelecionada => new Dictionary<Modelos.Enums.AbaFormItens, DevExpress.XtraTab.XtraTabPage>() {
            { Modelos.Enums.AbaFormItens.Principal, tpPrincipal },
            { Modelos.Enums.AbaFormItens.Valores, tpValores }
        };

        private System.Windows.Forms.DataGridView dgv;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraTab.XtraTabControl tabItem;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraTab.XtraTabPage tpValores;
        /// <summary>
        /// This page is not in dicAbaSelecionada, and neither is any page field declared after it.
        /// Code can reach these pages only through their own fields, not through an AbaFormItens
        /// key.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpComplemento;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel pnNavegacao;
        private System.Windows.Forms.Label lblRegistro;
        private System.Windows.Forms.Panel panel2;
        private zFerramentas.zCaixaCombo cboTipo;
        private DevExpress.XtraTab.XtraTabPage tpISSQN;
        private DevExpress.XtraTab.XtraTabPage tpComposicao;
        private DevExpress.XtraTab.XtraTabPage tpPISCOFINS;
        private DevExpress.XtraTab.XtraTabPage tpICMS;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zCaixaTexto txtInfoAdicionais;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaTexto txtDescricao;
        private DevExpress.XtraEditors.GroupControl gpCodigos;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaTexto txtLocalizacao;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaTexto txtReferencia;
        private zFerramentas.zCaixaCombo cboMarca;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label lblNCMNBS;
        private zFerramentas.zCaixaValores txtPrecoMinimo;
        private System.Windows.Forms.Label label18;
        private zFerramentas.zCaixaValores txtPrecoVenda;
        private System.Windows.Forms.Label label15;
        private zFerramentas.zCaixaValores txtDescontoMaximo;
        private System.Windows.Forms.Label label16;
        private zFerramentas.zCaixaValores txtQtdMaxima;
        private System.Windows.Forms.Label lblQtdMaxima;
        private zFerramentas.zCaixaValores txtQtdMinima;
        private zFerramentas.zCaixaValores txtQtdAtual;
        private System.Windows.Forms.Label lblQtdAtual;
        private zFerramentas.zCaixaValores txtPesoLiquido;
        private System.Windows.Forms.Label lblPesoLiquido;
        private zFerramentas.zCaixaValores txtPesoBruto;
        private System.Windows.Forms.Label lblPesoBruto;
        private zFerramentas.zCaixaValores txtCustoMedioEstoque;
        private System.Windows.Forms.Label lblCustoMedio;
        private zFerramentas.zCaixaValores txtCustoUltimaAquisicao;
        private System.Windows.Forms.Label lblCusto;
        private zFerramentas.zCaixaValores txtMargemLucro;
        /// <summary>
        /// WinForms radio buttons uncheck each other automatically only when they share the same
        /// parent container and AutoCheck is true. The parent each of these two has decides whether
        /// exactly one of them can be checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton optBaseadoCustoMedioEstoque;
        private System.Windows.Forms.RadioButton optBaseadoCustoUltimaAquisicao;
        private DevExpress.XtraEditors.GroupControl gpObservacoes;
        private zFerramentas.zCaixaTexto txtObservacoes;
        private DevExpress.XtraEditors.GroupControl gpImagem;
        /// <summary>
        /// CheckedChanged fires when Checked is set from code as well as when the user clicks.
        /// Handlers on this box and the other CheckBoxes therefore also run while values are being
        /// loaded into the form.
        /// </summary>
        private System.Windows.Forms.CheckBox chkInativo;
        private System.Windows.Forms.CheckBox chkProducaoPropria;
        private System.Windows.Forms.CheckBox chkPerecivel;
        /// <summary>
        /// Assigning a new Image to a PictureBox does not dispose the previous one. Code that
        /// replaces the picture here or in pcImagem2 decides when the old Image is released.
        /// </summary>
        private System.Windows.Forms.PictureBox pcImagem;
        private DevExpress.XtraEditors.GroupControl gpLeiComplementar;
        private zFerramentas.zCaixaCombo cboSituacaoTribISS;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label33;
        private zFerramentas.zCaixaValores txtAliquotaISS;
        /// <summary>
        /// TreeView.SelectedNode is null while no node is selected. Code that reads it from this
        /// tree, tvGrupos, treeView1 or treeView2 must allow for null.
        /// </summary>
        private System.Windows.Forms.TreeView tvListaServico;
        private System.Windows.Forms.DataGridView dgvComposicao;
        private System.Windows.Forms.Label lblComposicaoItem;
        private DevExpress.XtraEditors.GroupControl gpCOFINS;
        private zFerramentas.zCaixaValores txtVAliquotaCOFINSST;
        private zFerramentas.zCaixaValores txtPAliquotaCOFINSST;
        private zFerramentas.zCaixaValores txtVAliquotaCOFINS;
        private zFerramentas.zCaixaValores txtPAliquotaCOFINS;
        private System.Windows.Forms.Label label54;
        private zFerramentas.zCaixaCombo cboCSTCOFINS;
        private DevExpress.XtraEditors.GroupControl gpPIS;
        private System.Windows.Forms.Label lblVAliquotaPISST;
        private System.Windows.Forms.Label lblPAliquotaPISST;
        private System.Windows.Forms.Label lblVAliquotaPIS;
        private System.Windows.Forms.Label lblPAliquotaPIS;
        private zFerramentas.zCaixaValores txtVAliquotaPISST;
        private zFerramentas.zCaixaValores txtPAliquotaPISST;
        private zFerramentas.zCaixaValores txtVAliquotaPIS;
        private zFerramentas.zCaixaValores txtPAliquotaPIS;
        private System.Windows.Forms.Label label37;
        private zFerramentas.zCaixaCombo cboCSTPIS;
        private System.Windows.Forms.Label lblAACC;
        /// <summary>
        /// Despite the opt prefix, both of these are CheckBox controls. They toggle independently,
        /// so both can be checked at once, unlike the RadioButton pair above.
        /// </summary>
        private System.Windows.Forms.CheckBox optICMSSTDevido;
        private System.Windows.Forms.CheckBox optComPartilha;
        /// <summary>
        /// First of ten zPainel fields with the pnl_ prefix in this block, each declared next to
        /// one input and one label. Declaration order does not decide nesting; the parent each
        /// control is added to does. Moving a field within this list therefore changes nothing on
        /// screen.
        /// </summary>
        private zFerramentas.zPainel pnl_UFICMSSTDO;
        private zFerramentas.zCaixaCombo cboUFDevido;
        private System.Windows.Forms.Label label63;
        private zFerramentas.zPainel pnl_PMVAICMSST;
        private zFerramentas.zCaixaValores txtMargValICMSST;
        private System.Windows.Forms.Label label64;
        private zFerramentas.zPainel pnl_PRBCICMSST;
        private zFerramentas.zCaixaValores txtRedBCICMSST;
        private System.Windows.Forms.Label label65;
        private zFerramentas.zPainel pnl_AICMSST;
        private zFerramentas.zCaixaValores txtAliquotaICMSST;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label75;
        private zFerramentas.zCaixaCombo cboTabelaB;
        private zFerramentas.zCaixaCombo cboTabelaA;
        private zFerramentas.zPainel pnl_MDICMS;
        private zFerramentas.zCaixaCombo cboModDesICMS;
        private System.Windows.Forms.Label label69;
        private zFerramentas.zPainel pnl_PBCOP;
        private zFerramentas.zCaixaValores txtBCOpeProp;
        private System.Windows.Forms.Label label70;
        private zFerramentas.zPainel pnl_PRBCICMS;
        private zFerramentas.zCaixaValores txtRedBCICMS;
        private System.Windows.Forms.Label label71;
        private zFerramentas.zPainel pnl_AICMS;
        private zFerramentas.zCaixaValores txtAliquotaICMS;
        private System.Windows.Forms.Label label72;
        private zFerramentas.zPainel pnl_MDBCICMS;
        private zFerramentas.zCaixaCombo cboModDetBCICMS;
        private System.Windows.Forms.Label label73;
        private zFerramentas.zPainel pnl_MDBCICMSST;
        private zFerramentas.zCaixaCombo cboModDetBCICMSST;
        private System.Windows.Forms.Label label68;
        private zFerramentas.zCaixaValores txtAACC;
        /// <summary>
        /// An ImageList looks up images by index or key. Removing an image shifts the index of
        /// every image after it, so a control that refers to an image by index would then show a
        /// different picture.
        /// </summary>
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTab.XtraTabPage tpImagem;
        private System.Windows.Forms.PictureBox pcImagem2;
        private zFerramentas.zBotao btAddCodBarra;
        private zFerramentas.zBotao btCadeadoQuantidade;
        /// <summary>
        /// First of three context menus, named for Grupo, Genero and Marca. A ContextMenuStrip
        /// appears on right-click only after it is assigned to a control's ContextMenuStrip
        /// property, or when code calls Show on it directly.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip ctxMenuGrupo;
        private System.Windows.Forms.ToolStripMenuItem mnuGrupoGerenciar;
        private System.Windows.Forms.ToolStripMenuItem mnuGrupoExcluir;
        private System.Windows.Forms.ContextMenuStrip ctxMenuGenero;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneroNovo;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneroAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuGeneroExcluir;
        private System.Windows.Forms.ContextMenuStrip ctxMenuMarca;
        private System.Windows.Forms.ToolStripMenuItem mnuMarcaNova;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mnuMarcaAlterar;
        private System.Windows.Forms.ToolStripMenuItem mnuMarcaExcluir;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btAddComposicao;
        private System.Windows.Forms.Panel pnCabecalho;
        private System.Windows.Forms.Panel pnCadastro;
        private System.Windows.Forms.Label lblCadastro2;
        private System.Windows.Forms.Label lblCadastro1;
        private System.Windows.Forms.Panel pnAtualizacao;
        private System.Windows.Forms.Label lblAtualizacao2;
        private System.Windows.Forms.Label lblAtualizacao1;
        private zFerramentas.zBotao btCadeadoDescMax;
        private zFerramentas.zBotao btCadeadoPrecoVenda;
        private zFerramentas.zBotao btCadeadoCustoMedio;
        private zFerramentas.zBotao btCadeadoCustoUltAqui;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblTipoCalculoPISST;
        private zFerramentas.zCaixaCombo cboTipoCalculoPISST;
        private System.Windows.Forms.Label lblTipoCalculoPIS;
        private zFerramentas.zCaixaCombo cboTipoCalculoPIS;
        private System.Windows.Forms.Label lblVAliquotaCOFINSST;
        private System.Windows.Forms.Label lblPAliquotaCOFINSST;
        private System.Windows.Forms.Label lblTipoCalculoCOFINSST;
        private zFerramentas.zCaixaCombo cboTipoCalculoCOFINSST;
        private System.Windows.Forms.Label lblTipoCalculoCOFINS;
        private zFerramentas.zCaixaCombo cboTipoCalculoCOFINS;
        private System.Windows.Forms.Label lblVAliquotaCOFINS;
        private System.Windows.Forms.Label lblPAliquotaCOFINS;
        private DevExpress.XtraTab.XtraTabPage tpCFOP;
        private zFerramentas.zCaixaCombo cboCFOPEX;
        private zFerramentas.zCaixaCombo cboCFOPFE;
        private zFerramentas.zCaixaCombo cboCFOPDE;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private zFerramentas.zBotao btPrimeiro;
        private zFerramentas.zBotao btAnterior;
        private zFerramentas.zBotao btProximo;
        private zFerramentas.zBotao btUltimo;
        private zFerramentas.zBotao zBotao1;
        private DevExpress.Utils.ToolTipController toolTip;
        private zFerramentas.zCaixaCombo cboGenero;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.GroupControl gpGrupos;
        private System.Windows.Forms.TreeView tvGrupos;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.Panel pnMargem;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.CheckBox chkMargem;
        private zFerramentas.zBotao btQtdEmitentes;
        private System.Windows.Forms.Label lblMargemM;
        private System.Windows.Forms.Label lblMargemU;
        private zFerramentas.zBotao btAplicarMargem;
        /// <summary>
        /// An ErrorProvider shows its icon beside a control for each non-empty message passed to
        /// SetError. Passing an empty string clears that control's icon. The icon alone does not
        /// stop focus from moving or any other action.
        /// </summary>
        private System.Windows.Forms.ErrorProvider eProvider;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private zFerramentas.zCaixaValores txtComisTecnico;
        private zFerramentas.zCaixaValores txtComisAtendente;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zBotao btCadeadoComisAtendente;
        private zFerramentas.zBotao btCadeadoComisTecnico;
        private zFerramentas.zCaixaCodigoNumerico txtNCM;
        private zFerramentas.zBotao btLocalizarNCM;
        private zFerramentas.zBotao btSelecionarImagem;
        private zFerramentas.zBotao btExcluirImagem;
        private zFerramentas.zCaixaCombo cboCFOPEX_Entrada;
        private zFerramentas.zCaixaCombo cboCFOPFE_Entrada;
        private zFerramentas.zCaixaCombo cboCFOPDE_Entrada;
        private System.Windows.Forms.Label lblCFOPEX_Compra;
        private System.Windows.Forms.Label lblCFOPFE_Compra;
        private System.Windows.Forms.Label lblCFOPDE_Compra;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraTab.XtraTabPage tpTributosCompra;
        private DevExpress.XtraTab.XtraTabControl tabTributacaoCompra;
        private DevExpress.XtraTab.XtraTabPage tpICMSCompra;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label24;
        private zFerramentas.zCaixaCombo cboCSTICMSCompra;
        private zFerramentas.zCaixaCombo cboOrigemCompra;
        private zFerramentas.zCaixaValores txtAliquotaICMSCompra;
        private DevExpress.XtraTab.XtraTabPage tpIPICompra;
        private System.Windows.Forms.Label lblSitTribIPI;
        private zFerramentas.zCaixaCombo cboCSTIPICompra;
        private DevExpress.XtraTab.XtraTabPage tpPISCompra;
        private zFerramentas.zCaixaValores txtAliquotaPISCompra;
        private System.Windows.Forms.Label label27;
        private zFerramentas.zCaixaCombo cboCSTPISCompra;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraTab.XtraTabPage tpCOFINSCompra;
        private zFerramentas.zCaixaValores txtAliquotaCOFINSCompra;
        private System.Windows.Forms.Label label38;
        private zFerramentas.zCaixaCombo cboCSTCOFINSCompra;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label9;
        private zFerramentas.zBotao btUsarMargem2;
        private zFerramentas.zBotao btUsarMargem1;
        private zFerramentas.zBotao btCadeadoMargemLucro;
        private DevExpress.XtraEditors.SimpleButton btClonar;
        private System.Windows.Forms.CheckBox chkControlaQtdMinima;
        private System.Windows.Forms.Label lblQtdMinima;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private zFerramentas.zCaixaValores txtValPauta;
        private System.Windows.Forms.Label lblPauta;
        private System.Windows.Forms.CheckBox chkUsaPauta;
        private zFerramentas.zCaixaTexto txtCodServico;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraTab.XtraTabPage tpCombustivel;
        private zFerramentas.zCaixaCodigoNumerico txtCODIF;
        private zFerramentas.zCaixaCodigoNumerico txtcProdANP;
        private System.Windows.Forms.Label label13;
        private zFerramentas.zCaixaCombo cboANP;
        private System.Windows.Forms.CheckBox chkSolInfAdic;
        private DevExpress.XtraTab.XtraTabPage tpSimilares;
        private DevExpress.XtraEditors.SimpleButton btAddSimilar;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.Label label28;
        private zFerramentas.zCaixaCombo cboSimilar;
        private zFerramentas.zGrade dgvSimilar;
        /// <summary>
        /// The column fields from here to colAtualizacaoSimilar number 53. Five are
        /// DataGridViewCheckBoxColumn (Venda, NCMErro, Perecivel, Inativo and UsaKit); the other 48
        /// are text columns.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colidItemSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodBarrasSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCodBarrasSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidAuxiliarSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFatorSimilar;
        /// <summary>
        /// A check box cell's Value stays null until something sets it, so casting it straight to
        /// bool throws. When reading cells of this column or the other four check box columns,
        /// compare the value with true or use a nullable cast.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colVendaSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMedidaSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xColTipoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidGeneroSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescGeneroSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricaoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCMSimilar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn xcolNCMErroSimilar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colPerecivelSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdMaxSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdMinimaSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoUnitarioSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoMinimoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPautaSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoUnitarioSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioUnitarioSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescAutomaticoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescontoMaximoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMargemSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidadeEstoqueSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdAtendSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdPendenteSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQtdDispSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLocalSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colReferenciaSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMarcaSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colObsSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colGrupoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodigoGrupoSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCustoTotalSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedioTotalSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOPDESimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOPFESimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOPEXSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTPISSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliquotaPISSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTCOFINSSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliquotaCOFINSSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTICMSSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliquotaICMSSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliquotaISSSimilar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativoSimilar;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colUsaKitSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCadastroSimilar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAtualizacaoSimilar;
        private zFerramentas.zBotao btCalcularDesconto;
        private zFerramentas.zBotao btInfoPrecoMinimo;
        private zFerramentas.zCaixaCombo cboCEST;
        private System.Windows.Forms.Label lblCEST;
        private zFerramentas.zCaixaValores txtpFCPProduto;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Label label30;
        private zFerramentas.zCaixaValores txtpFCPServico;
        private zFerramentas.zCaixaTexto txtCodigoNFe;
        private System.Windows.Forms.CheckBox chkCodigoNFe;
        private System.Windows.Forms.Label label80;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label39;
        private zFerramentas.zCaixaCodigoNumerico txtCNAE;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.CheckBox chkDestacar;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zCaixaTexto txtSKU;
        private DevExpress.XtraTab.XtraTabPage tpIPI;
        private System.Windows.Forms.Label lblAliquotaIPI;
        private System.Windows.Forms.Label lblCodigoEnquad;
        private System.Windows.Forms.Label lblClasseEnquad;
        private zFerramentas.zCaixaValores txtAliquotaIPI;
        private zFerramentas.zCaixaCodigoNumerico txtCodigoEnquad;
        private zFerramentas.zCaixaTexto txtClasseEnquad;
        private System.Windows.Forms.Label label56;
        private zFerramentas.zCaixaCombo cboSitTribIPI;
        private zFerramentas.zCaixaValores txtQtdProduzida;
        private System.Windows.Forms.Label lblQtdProduzida;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label lblInfoIdentificacao;
        private System.Windows.Forms.Label lblvPart;
        private zFerramentas.zCaixaValores txtvPart;
        private System.Windows.Forms.Label lblpGNi;
        private zFerramentas.zCaixaValores txtpGNi;
        private System.Windows.Forms.Label lblpGNn;
        private zFerramentas.zCaixaValores txtpGNn;
        private System.Windows.Forms.Label lblpGLP;
        private zFerramentas.zCaixaValores txtpGLP;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private zFerramentas.zCaixaValores txtQtdTemp;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label lblunidTrib;
        private zFerramentas.zCaixaTexto txtunidTrib;
        private System.Windows.Forms.Label lblqtdTrib;
        private zFerramentas.zCaixaValores txtqtdTrib;
        private System.Windows.Forms.CheckBox chkCarcaca;
        private System.Windows.Forms.LinkLabel lnkCarcaca;
        private zFerramentas.zCaixaNumeros txtValidadeDias;
        /// <summary>
        /// Eleven column fields run from colOrdem to colPrecoTotal. Their cell values are typed
        /// object, so a number stored as text must be parsed before arithmetic. Parsing "1,5" gives
        /// 1.5 only under a culture whose decimal separator is a comma.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colOrdem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colUnidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCMUnit;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCMTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPreco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoTotal;
        private zFerramentas.zCaixaCombo cboTipoProduto;
        private zFerramentas.zCaixaCombo cboItemComposicao;
        /// <summary>
        /// This is the only control field here typed from the application's own
        /// GENOMA.UserInterface.Controles namespace. All the others come from WinForms, DevExpress
        /// or zFerramentas.
        /// </summary>
        private GENOMA.UserInterface.Controles.controleCodigoBarras controleCodigoBarras;
        private DevExpress.XtraEditors.GroupControl gpSugerir;
        private zFerramentas.zCaixaTexto txtSugerir;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label57;
        private zFerramentas.zCaixaCombo cboUFOrigComb;
        private System.Windows.Forms.Label label25;
        private zFerramentas.zCaixaCombo cboIndImport;
        private DevExpress.XtraTab.XtraTabPage tpIBSCBS;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Label label81;
        /// <summary>
        /// Together with cboRTModelo and cboRTCST, this combo forms the three choice fields named
        /// with RT. Adding the nine rate boxes below gives twelve values, which match by name the
        /// twelve lvcRT column headers of ListaRefTribut.
        /// </summary>
        private zFerramentas.zCaixaCombo cboRTcClassTrib;
        private System.Windows.Forms.Label label77;
        private zFerramentas.zCaixaCombo cboRTCST;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label76;
        private zFerramentas.zCaixaCombo cboRTModelo;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label82;
        /// <summary>
        /// Nine rate boxes start here. Five are named for IBS (PRed, PDif, Mun, UF and
        /// AliquotaEfet) and four for CBS (AliquotaEfet, PRed, PDif and AliquotaCBS), which adds up
        /// to nine.
        /// </summary>
        private zFerramentas.zCaixaValores txtPRedIBS;
        private zFerramentas.zCaixaValores txtPDifIBS;
        private zFerramentas.zCaixaValores txtAliquotaIBSMun;
        private zFerramentas.zCaixaValores txtAliquotaIBSUF;
        private zFerramentas.zCaixaValores txtAliquotaEfetIBS;
        private zFerramentas.zCaixaValores txtAliquotaEfetCBS;
        private zFerramentas.zCaixaValores txtPRedCBS;
        private zFerramentas.zCaixaValores txtPDifCBS;
        private zFerramentas.zCaixaValores txtAliquotaCBS;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage tpTribUFDestinoRT;
        private DevExpress.XtraTab.XtraTabPage tpParametrosRT;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.TreeView treeView1;
        /// <summary>
        /// Twelve ColumnHeader fields follow. In Details view, a ListViewItem shows its Text under
        /// the first column and SubItems[i] under column i, so filling every column takes the Text
        /// plus eleven subitems. An item with fewer subitems leaves the remaining cells blank.
        /// </summary>
        private System.Windows.Forms.ListView ListaRefTribut;
        private System.Windows.Forms.ColumnHeader lvcRTModelo;
        private System.Windows.Forms.ColumnHeader lvcRTCST;
        private System.Windows.Forms.ColumnHeader lvcRTcClassTrib;
        private System.Windows.Forms.ColumnHeader lvcRTpCBS;
        private System.Windows.Forms.ColumnHeader lvcRTpDifCBS;
        private System.Windows.Forms.ColumnHeader lvcRTpRedCBS;
        private System.Windows.Forms.ColumnHeader lvcRTpEfetCBS;
        private System.Windows.Forms.ColumnHeader lvcRTpIBSUF;
        private System.Windows.Forms.ColumnHeader lvcRTpIBSMun;
        private System.Windows.Forms.ColumnHeader lvcRTpDifIBS;
        private System.Windows.Forms.ColumnHeader lvcRTpRedIBS;
        private System.Windows.Forms.ColumnHeader lvcRTpEfetIBS;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private System.Windows.Forms.TreeView treeView2;
        private System.Windows.Forms.DataGridView dgvItensAtend;
        /// <summary>
        /// DataGridView columns bind to a data source by their DataPropertyName, not by their field
        /// name. Renaming these six fields, or the other column fields above, leaves any binding
        /// unchanged.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidUF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricaoUF;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpIBSUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpDifIBSUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpRedAliqIBSUFDest;
        private System.Windows.Forms.DataGridViewTextBoxColumn colpAliqEfetIBSUFDest;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label41;
        /// <summary>
        /// A ToolStripButton whose Enabled is false raises no Click. Disabling btRTAnotar,
        /// btRTAlterar or btRTExcluir is therefore enough to keep its handler from running on a
        /// click.
        /// </summary>
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btRTAnotar;
        private System.Windows.Forms.ToolStripButton btRTAlterar;
        private System.Windows.Forms.ToolStripButton btRTExcluir;
        /// <summary>
        /// Stays null unless assigned. Disposing an IContainer disposes every component added to
        /// it, so code that disposes this field must first check that it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
