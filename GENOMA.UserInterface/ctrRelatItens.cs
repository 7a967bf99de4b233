/*
 * Sets up an item report user control. The constructor reads the culture's number separators, may
 * preset a minimum-quantity or invalid-NCM filter with a matching title and checked menu item,
 * then loads price tables and fills a flat genre list and a group tree, in that order. Filter
 * criteria live in separate string fields, one per kind of restriction, each holding a SQL
 * condition fragment for its own instance of the control. Genre ids are stored as text in each
 * node's Tag, and selecionaGenero parses that text back to find and select a node, so montaGenero
 * must have run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using zFerramentas;
using System.Globalization;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using static GENOMA.Modelos.Enums;
using Auxiliar;
using GENOMA.MontaFiltro;
using System.Data.SqlClient;
using GENOMA.UserInterface;

namespace GENOMA.UserInterface
{
    public partial class ctrRelatItens : UserControl
    {

        #region   //Declarações
        /// <summary>
        /// The search column name and its type are kept as a pair of strings, and both start on the
        /// text description column. The type is written as its full .NET type name, the same text
        /// Type.FullName gives for string.
        /// </summary>
        String campo_busca = "descricao";
        String tipo_Busca = "System.String";
        int coluna_Indice = 2;
        /// <summary>
        /// A second search pair, separate from campo_busca and tipo_Busca, so the ABC curve grid
        /// keeps its own search column state. It starts on the same description column as the main
        /// pair.
        /// </summary>
        string campo_buscaABC = "descricao";
        string tipo_BuscaABC = "System.String";
        /// <summary>
        /// Public and without an initialiser, so it is null until something assigns it.
        /// </summary>
        public Filtros filtro;
        /// <summary>
        /// rq, ae and tp have no initialisers, so each starts null. Code that uses them must allow
        /// for null until they are assigned.
        /// </summary>
        private Requisicao rq;
        private AjustEstoq ae;
        private TabelaPreco tp;


        private int indice = 0;
        private int idTabelaPreco = 0;

        /// <summary>
        /// Each sqlFiltro* field holds one condition in SQL WHERE-clause syntax, with no leading
        /// "and". The constructor's values show the form, for example "NCMErro = 1 and Fator = 1".
        /// A fragment can itself join several conditions with "and".
        /// </summary>
        private string sqlFiltro = String.Empty;
        private string sqlFiltroGenero = String.Empty;
        private string sqlFiltroGrupo = String.Empty;
        private string sqlFiltroTipo = String.Empty;
        /// <summary>
        /// The active-state filter starts as "Inativo = 0", so inactive items are hidden until
        /// another active-state option is chosen. The other filter fragments start empty, meaning
        /// no restriction.
        /// </summary>
        private string sqlFiltroAtivos = "Inativo = 0";
        /// <summary>
        /// These two are set only from the constructor's qtdMinima and ncmErro arguments. When the
        /// matching argument is false, the field stays empty.
        /// </summary>
        private string sqlFiltroQtdMinima = String.Empty;
        private string sqlFiltroNCMErro = String.Empty;
        private string sqlMontaFiltro = String.Empty;
        private string sqlFiltroPeriodo = String.Empty;
        private string sqlFiltroDestacados = String.Empty;
        private string sqlFiltroTabelaPreco = String.Empty;


        /// <summary>
        /// These are placeholders only; the constructor replaces both with the current culture's
        /// separators.
        /// </summary>
        string separadorDecimal = ",";
        string separadorGrupo = ".";
        int qtdSeparadorDecimal = 0;

        /// <summary>
        /// Holds item ids as strings for the ABC curve.
        /// </summary>
        List<string> idItensABC = new List<string>();
        int versaoABC;
        
        string sku_selecionado = string.Empty;
        /// <summary>
        /// Two independent flags, one for the main grid and one for the ABC grid, and both are
        /// false when the control is created.
        /// </summary>
        bool confGrid = false;
        bool confGridABC = false;

        /// <summary>
        /// Created once along with the control. readonly stops the field from being pointed at
        /// another BLLItens instance, but the object it refers to can still change state.
        /// </summary>
        readonly BLLItens Obj = new BLLItens();
        private string GrupoSelect = String.Empty;

        /// <summary>
        /// Fonts shared by the tree nodes. The control creates them and they live as long as the
        /// control does.
        /// </summary>
        private Font f1 = new Font("Calibri", 8, FontStyle.Bold);
        /// <summary>
        /// Regular-weight partner to the bold f1. Both share the Calibri 8 face, so nodes in the
        /// two styles line up in size.
        /// </summary>
        private Font f2 = new Font("Calibri", 8, FontStyle.Regular);

        /// <summary>
        /// objGrupo is created eagerly with the control. ListaGrupos starts null, so any read
        /// before it is filled sees null, not an empty list.
        /// </summary>
        BLLGrupos objGrupo = new BLLGrupos();
        List<Modelos.Grupos> ListaGrupos = null;
        #endregion

        #region   //Controles
        /// <summary>
        /// Standard Windows Forms designer container. It starts null here.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Panel pcGrid;
        private zGrade dgvRelatItens;
        private PanelControl pcStatus;
        private Label lblQtdRegistros;
        private Panel pnFerramentas;
        /// <summary>
        /// Title label. The constructor replaces its text only when qtdMinima or ncmErro is true.
        /// When both are false, the text set by InitializeComponent stays.
        /// </summary>
        private Label lblTitulo;
        private Panel pnTreeView;
        private GroupControl gcGrupos;
        /// <summary>
        /// Group tree, built level by level through MontaArvore starting from the root call in the
        /// constructor.
        /// </summary>
        private TreeView tvGrupos;
        private SplitterControl scDivisor2;
        private GroupControl gcGeneros;
        /// <summary>
        /// Genre list. montaGenero fills it as top-level nodes only, with no nesting.
        /// </summary>
        private TreeView tvGeneros;
        private ImageList imageList1;
        private zCaixaTexto txtLocalizar;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuNovo;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripMenuItem mnuExcluir;
        private ToolStripSeparator mnuOpcoesDivisor1;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuFiltrar;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripMenuItem mnuExibirGGS;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuFechar;
        private ToolStripMenuItem mnuEtiquetas;
        private ToolStripMenuItem mnuExportaExcel;
        private ToolStripSeparator toolStripSeparator1;
        private XtraTabControl tabPrincipal;
        private XtraTabPage tpItens;
        private LabelControl labelControl1;
        private Panel panel1;
        private SplitterControl scDivisor;
        private Panel panel2;
        private ToolStripMenuItem mnuTipos;
        private ToolStripMenuItem mnuTipoTodos;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuTipo00;
        private ToolStripMenuItem mnuTipo01;
        private ToolStripMenuItem mnuTipo02;
        private ToolStripMenuItem mnuTipo03;
        private ToolStripMenuItem mnuTipo04;
        private ToolStripMenuItem mnuTipo05;
        private ToolStripMenuItem mnuTipo06;
        private ToolStripMenuItem mnuTipo07;
        private ToolStripMenuItem mnuTipo08;
        private ToolStripMenuItem mnuTipo09;
        private ToolStripMenuItem mnuTipo10;
        private ToolStripMenuItem mnuTipo99;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuTipoAtivos;
        private ToolStripMenuItem mnuTipoInativos;
        private ToolStripMenuItem mnuTipoAtivosInativos;
        private ToolStripMenuItem mnuTotais;
        private SplitterControl divisorTotais;
        private XtraTabControl tabTotais;
        private XtraTabPage tpTotais;
        private ListView lvTotais;
        private ColumnHeader lvcTotaisDescricao;
        private ColumnHeader lvcTotaisValor;
        private Label lblDescCompleta;
        private ToolStripMenuItem mnuMovimentacao;
        private SplitterControl divisorMovimentacao;
        private XtraTabControl tabMovimentacao;
        private XtraTabPage tpMovimentacao;
        private ListView listaMovimentacao;
        private ColumnHeader lvcData;
        private ColumnHeader lvcTipo;
        private ColumnHeader lvcEntrada;
        private ColumnHeader lvcSaida;
        private ColumnHeader lvcSaldo;
        private ColumnHeader lvcOrigem;
        private ColumnHeader lvcNumero;
        private ColumnHeader lvcModelo;
        private ColumnHeader lvcSerie;
        private ColumnHeader lvcChave;
        private Panel panel3;
        private PanelControl panelControl1;
        private zBotao btOkPeriodo;
        private zCaixaDatas txtDataFim;
        private Label label2;
        private zCaixaDatas txtDataIni;
        private Label label1;
        private Label lblQtdMov;
        private XtraTabPage tpAtendimentos;
        private ListView listaAtendAbertos;
        private ColumnHeader lvcAtendNumero;
        private ColumnHeader lvcAtendAbertura;
        private ColumnHeader lvcAtendTipo;
        private ColumnHeader lvcAtendDestinatario;
        private ColumnHeader lvcAtendAtendente;
        private ColumnHeader lvcAtendQtd;
        private ToolStripMenuItem mnuAlterarSelecionados;
        private XtraTabPage tpInventario;
        private ListView listInventario;
        private ColumnHeader lvColInvData;
        private ColumnHeader lvColInvReferencia;
        private ColumnHeader lvColInvQuantidade;
        private ColumnHeader lvColInvCusto;
        private ColumnHeader lvColInvCustoMedio;
        private ColumnHeader lvColInvIDMedida;
        private XtraTabPage tpEntradaPendente;
        private ListView listaNFPendente;
        private ColumnHeader lvEPNumero;
        private ColumnHeader lvEPData;
        private ColumnHeader lvEPQuantidade;
        private ColumnHeader lvEPFornecedor;
        private ColumnHeader lviNumeroDAV;
        private zBotao btAtualizar;
        private DevExpress.Utils.ToolTipController toolTip;
        private ToolStripSeparator toolStripSeparator4;
        /// <summary>
        /// These two menu items are the ones the constructor checks when its matching argument is
        /// true. Both can be checked at once.
        /// </summary>
        private ToolStripMenuItem mnuTipoNCMErro;
        private ToolStripMenuItem mnuTipoQtdMinima;
        private XtraTabPage tpSimilares;
        private ListView listaSimilares;
        private ColumnHeader colSimilarIdItem;
        private ColumnHeader colSimilarDescricao;
        private ColumnHeader colSimilarReferencia;
        private ColumnHeader colSimilarLocalItem;
        private ColumnHeader colSimilarQtdEstoque;
        private ColumnHeader colSimilarQtdDisponivel;
        private ColumnHeader colSimilarPreco;
        private ColumnHeader colSimilarCodBarras;
        private ColumnHeader colSimilarNCM;
        private ColumnHeader colSimilarMarca;
        private ColumnHeader colSimilarQtdPendente;
        private ColumnHeader colSimilarQtdAtendimento;
        private ColumnHeader colSimilarCusto;
        private ColumnHeader colSimilarCustoMedio;
        private ColumnHeader colSimilarAplicacao;
        private SplitterControl divisorInventario;
        private System.Windows.Forms.DataVisualization.Charting.Chart grafico;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuTipoPereciveis;
        private ToolStripMenuItem mnuTipoPereciveisTodos;
        private ToolStripMenuItem mnuTipoPereciveisPeriodo;
        private ToolStripMenuItem mnuTipoPereciveisVencidos;
        private ToolStripMenuItem mnuTipoPereciveisNaoVencidos;
        private ToolStripMenuItem mnuTipoNaoPereciveis;
        private SplitterControl divisorRequisicao;
        private XtraTabControl tab_RC_AE_TP;
        private XtraTabPage tpRequisicao;
        private ToolStripMenuItem mnuRequisicao;
        private GroupControl gpPeriodo;
        private Panel panel4;
        private zCaixaDatas txtPeriodoDataFim;
        private zCaixaDatas txtPeriodoDataIni;
        private Label label3;
        private Panel panel5;
        private zCaixaCombo cboFiltrarPor;
        private Label label4;
        private SimpleButton btOkPeriodo2;
        private ToolStripMenuItem mnuPeriodo;
        private Panel pnRequisicao;
        private Label label5;
        private PanelControl panelControl2;
        private DataGridView dgvRequisicao;
        private Label label15;
        private Panel panel6;
        private zBotao btReqNovo;
        private zBotao btReqExcluir;
        private zBotao btReqGravar;
        private zBotao btReqAdicionar;
        private XtraTabPage tpABC;
        private zGrade dgvRelatItensCurvaABC;
        private LabelControl labelControl2;
        private zCaixaTexto txtLocalizarABC;
        private Panel panel7;
        private PanelControl panelControl3;
        private zCaixaDatas txtDataFimABC;
        private Label lblE1;
        private zCaixaDatas txtDataIniABC;
        private Label label8;
        private DataGridViewTextBoxColumn colNumero;
        private DataGridViewTextBoxColumn colCurva;
        private DataGridViewTextBoxColumn colCodigoABC;
        private DataGridViewTextBoxColumn colReferenciaABC;
        private DataGridViewTextBoxColumn colDescricaoABC;
        private DataGridViewTextBoxColumn colInfAdic;
        private DataGridViewTextBoxColumn xcolidGrupo;
        private DataGridViewTextBoxColumn colCodGrupo;
        private DataGridViewTextBoxColumn colDescGrupo;
        private DataGridViewTextBoxColumn colQuantidadeABC;
        private DataGridViewTextBoxColumn colUnitario;
        private DataGridViewTextBoxColumn colTotal;
        private DataGridViewTextBoxColumn colTotalPercentual;
        private DataGridViewTextBoxColumn colTotalAcumulado;
        private DataGridViewTextBoxColumn colPercentual;
        private XtraTabPage tpAjustEstoq;
        private Panel panel8;
        private PanelControl panelControl4;
        private DataGridView dgvAjustEstoq;
        private DataGridViewTextBoxColumn colAEidItem;
        private DataGridViewTextBoxColumn colAEDescricao;
        private DataGridViewTextBoxColumn colAEQuantidade;
        private Panel panel9;
        private zBotao btAENovo;
        private zBotao btAEExcluir;
        private zBotao btAEGravar;
        private zBotao btAEAdicionar;
        private Label label9;
        private Label label10;
        private ToolStripMenuItem mnuAjusteEstoque;
        private SplitterControl splitterControl2;
        private Panel panel11;
        private zCaixaTexto txtAEJustificativa;
        private Label label13;
        private zCaixaTexto txtAETitulo;
        private Label label14;
        private zCaixaHoras txtHoraFimABC;
        private Label lblE2;
        private zCaixaHoras txtHoraIniABC;
        private CheckBox chkHoraABC;
        private SplitterControl divisorCurvaABC;
        private System.Windows.Forms.DataVisualization.Charting.Chart GraficoCurvaABC;
        private CheckBox chkExibirGrafico;
        private GroupControl gpCurvaABCPeriodo;
        private GroupControl gpCurvaABCDados;
        private Panel panel10;
        private GroupControl gpCurvaABCOrigem;
        private RadioButton rbCaixaABC;
        private RadioButton rbVendasABC;
        private Panel panel12;
        private RadioButton rbQuantidadeABC;
        private RadioButton rbValorABC;
        private GroupControl gpCurvaABCFuncoes;
        private SimpleButton btAtualizarCurvaABC;
        private Panel panel13;
        private ColumnHeader lvcNItem;
        private XtraTabPage tpEstoqueOutrasLojas;
        private ListView listaEstoqueOutrasLojas;
        private ToolStripMenuItem mnuTabelaPreco;
        private ToolStripMenuItem mnuTPPadrao;
        private ToolStripSeparator toolStripSeparator6;
        private ToolStripMenuItem mnuTPGerenciar;
        private XtraTabPage tpTabelaPreco;
        private Panel panel15;
        private PanelControl panelControl6;
        private DataGridView dgvTPItens;
        private SplitterControl splitterControl1;
        private Panel panel16;
        private zCaixaTexto txtTPTitulo;
        private Label label7;
        private Panel panel17;
        private zBotao btTPNovo;
        private zBotao btTPExcluirItem;
        private zBotao btTPGravar;
        private zBotao btTPAdicionar;
        private Label label11;
        private Label label12;
        private zBotao btRCOcultar;
        private zBotao tpAEOcultar;
        private zBotao btTPOcultar;
        private DataGridViewTextBoxColumn colTpIdItem;
        private DataGridViewTextBoxColumn colTpDescricao;
        private DataGridViewTextBoxColumn colTpMargem;
        private DataGridViewTextBoxColumn colTpPreco;
        private zBotao btTPExcluir;
        private XtraTabPage tpObs;
        private zCaixaTexto txtObservacoes;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripMenuItem mnuTipoDestacados;
        private ToolStripMenuItem mnuTipoNaoDestacados;
        private ToolStripMenuItem mnuTipoDestacadosNaoDestacados;
        private ToolStripMenuItem mnuTPExibirApenas;
        private CheckBox chkCustoMedio;
        private DataGridViewTextBoxColumn colPCidItem;
        private DataGridViewTextBoxColumn colPCDescricao;
        private DataGridViewTextBoxColumn colPCQuantidade;
        private DataGridViewTextBoxColumn xcolReferencia;
        private DataGridViewTextBoxColumn colIDItem;
        private DataGridViewTextBoxColumn colSKU;
        private DataGridViewTextBoxColumn colCodBarras;
        private DataGridViewTextBoxColumn xcolidCodBarras;
        private DataGridViewTextBoxColumn colFator;
        private DataGridViewCheckBoxColumn colVenda;
        private DataGridViewTextBoxColumn colMedida;
        private DataGridViewTextBoxColumn xColTipo;
        private DataGridViewTextBoxColumn xcolidGenero;
        private DataGridViewTextBoxColumn colDescGenero;
        private DataGridViewTextBoxColumn colDescricao;
        private DataGridViewTextBoxColumn colInformaAdicional;
        private DataGridViewTextBoxColumn colNCM;
        private DataGridViewCheckBoxColumn xcolNCMErro;
        private DataGridViewTextBoxColumn colObs;
        private DataGridViewCheckBoxColumn colPerecivel;
        private DataGridViewTextBoxColumn colValidade;
        private DataGridViewTextBoxColumn colQtdMax;
        private DataGridViewTextBoxColumn colQtdMinima;
        private DataGridViewTextBoxColumn colPrecoUnitario;
        private DataGridViewTextBoxColumn ColPreco;
        private DataGridViewTextBoxColumn colPrecoMinimo;
        private DataGridViewTextBoxColumn colPauta;
        private DataGridViewTextBoxColumn colCustoUnitario;
        private DataGridViewTextBoxColumn colCustoMedioUnitario;
        private DataGridViewTextBoxColumn colCusto;
        private DataGridViewTextBoxColumn colCustoMedio;
        private DataGridViewTextBoxColumn colDescAutomatico;
        private DataGridViewTextBoxColumn colDescontoMaximo;
        private DataGridViewTextBoxColumn colMargem;
        private DataGridViewTextBoxColumn colQuantidade;
        private DataGridViewTextBoxColumn colQtdAtend;
        private DataGridViewTextBoxColumn colQtdPendente;
        private DataGridViewTextBoxColumn colQtdDisp;
        private DataGridViewTextBoxColumn colLocal;
        private DataGridViewTextBoxColumn colReferencia;
        private DataGridViewTextBoxColumn colMarca;
        private DataGridViewTextBoxColumn colUltimoFornec;
        private DataGridViewTextBoxColumn colGrupo;
        private DataGridViewTextBoxColumn colCodigoGrupo;
        private DataGridViewTextBoxColumn ColCustoTotal;
        private DataGridViewTextBoxColumn colCustoMedioTotal;
        private DataGridViewTextBoxColumn colCFOPDE;
        private DataGridViewTextBoxColumn colCFOPFE;
        private DataGridViewTextBoxColumn colCFOPEX;
        private DataGridViewTextBoxColumn colCSTPIS;
        private DataGridViewTextBoxColumn colAliquotaPIS;
        private DataGridViewTextBoxColumn colCSTCOFINS;
        private DataGridViewTextBoxColumn colAliquotaCOFINS;
        private DataGridViewTextBoxColumn colCSTICMS;
        private DataGridViewTextBoxColumn colAliquotaICMS;
        private DataGridViewTextBoxColumn colAliquotaISS;
        private DataGridViewCheckBoxColumn colInativo;
        private DataGridViewTextBoxColumn colCFOP_DE_Entrada;
        private DataGridViewTextBoxColumn colCFOP_FE_Entrada;
        private DataGridViewTextBoxColumn colCFOP_EX_Entrada;
        private DataGridViewTextBoxColumn colCSTICMSCompra;
        private DataGridViewTextBoxColumn colAliquotaICMSCompra;
        private DataGridViewTextBoxColumn colCSTIPICompra;
        private DataGridViewTextBoxColumn colCSTPISCompra;
        private DataGridViewTextBoxColumn colAliquotaPISCompra;
        private DataGridViewTextBoxColumn colCSTCOFOINSCompra;
        private DataGridViewTextBoxColumn colAliquotaCOFINSCompra;
        private DataGridViewCheckBoxColumn colUsaKit;
        private DataGridViewTextBoxColumn xcolxDestacar;
        private DataGridViewTextBoxColumn xcolValidadeDias;
        private DataGridViewTextBoxColumn colCadastro;
        private DataGridViewTextBoxColumn colAtualizacao;
        private ToolStripMenuItem mnuNovaMovimentacao;
        private SimpleButton btMovimentarEstoque;
        private ColumnHeader lvcidItem;
        private ColumnHeader lvcReferencia;
        private ColumnHeader lvcDescricao;
        private ColumnHeader lvcPreco;
        private ColumnHeader lvcCusto;
        private ColumnHeader lvcCustoMedio;
        private ColumnHeader lvcQtdEstoque;
        private ColumnHeader lvcQtdAtend;
        private ColumnHeader lvcQtdPendente;
        private ColumnHeader lvcQtdDisponivel;
        private ColumnHeader lvcApelido;
        private ColumnHeader lvcCNPJ;
        private ColumnHeader lvcFone;
        private ColumnHeader lvcCelular;
        private ColumnHeader lvcEndereco;
        private ToolStripMenuItem mnuOpcoesConsultEstoqOutrasLojas;
        #endregion

        #region   //Carga do componente
        /// <summary>
        /// Both arguments only preset a filter, a title and a menu check. With both false, the only
        /// active restriction is the default active-items fragment in sqlFiltroAtivos.
        /// </summary>
        public ctrRelatItens(bool qtdMinima, bool ncmErro)
        {
            // Must run first. It creates tpEstoqueOutrasLojas, lblTitulo, the menu items and both
            // trees, and every line after it uses them. Touching any of them earlier would throw a
            // NullReferenceException.
            InitializeComponent();
            // The other-stores stock page is shown only when the default issuer uses the stock
            // API. Other tabs do not depend on this flag.
            tpEstoqueOutrasLojas.PageVisible = EmitentePadrao.UsaAPIEstoque;
            // The separators come from the current culture, so the "," and "." field initialisers
            // only hold until this runs. Despite the variable name, this is not a fixed US format.
            NumberFormatInfo providerEUA = CultureInfo.CurrentCulture.NumberFormat;
            // As an example, under pt-BR the culture gives "," as the decimal separator and "." as
            // the group separator. Under en-US it gives "." and ",". qtdSeparadorDecimal is not
            // touched here and keeps its initial 0.
            separadorDecimal = providerEUA.NumberDecimalSeparator;
            separadorGrupo = providerEUA.NumberGroupSeparator;

            // qtdMinima and ncmErro are independent. When both are true, the NCM title set below
            // overwrites this one, but both filter strings and both menu checks stay set.
            if (qtdMinima)
            {
                // The title and the checked menu item are set whichever comparer applies. For the
                // filter, with Disponivel chosen, an item with QtdDisponivel 3 and qtdMinima 5
                // matches because 3 <= 5. One sitting at exactly 5 also matches, since the test is
                // inclusive. ControlaQtdMinima must also be 1, so items without that flag never
                // appear.
                lblTitulo.Text = "Itens que atingiram a Quantidade Mínima";
                mnuTipoQtdMinima.Checked = true;
                // Config.EstoqueMinimoComparer picks the quantity compared against qtdMinima:
                // QtdDisponivel when set to that value, otherwise Quantidade. Type 9 is always
                // left out of the minimum-stock list.
                if (Config.EstoqueMinimoComparer == EstoqueMinimoComparer.Disponivel)
                    sqlFiltroQtdMinima = "ControlaQtdMinima = 1 and QtdDisponivel <= qtdMinima and Tipo != 9";
                else
                    sqlFiltroQtdMinima = "ControlaQtdMinima = 1 and Quantidade <= qtdMinima and Tipo != 9";
            }
            // As a worked case, an item stored as two rows, one with Fator 1 and one with Fator
            // 12, both marked NCMErro = 1, passes this filter only through its Fator 1 row. An
            // item whose only rows have Fator other than 1 is left out, even when NCMErro is 1.
            if (ncmErro)
            {
                lblTitulo.Text = "Itens com NCM/NBS inválido ou vencido";
                mnuTipoNCMErro.Checked = true;
                // Only rows with Fator = 1 are kept, so an item with several unit or barcode rows
                // is listed once in the invalid-tax-code view.
                sqlFiltroNCMErro = "NCMErro = 1 and Fator = 1";
            }

            // The price tables are loaded before the genre and group trees are built.
            CarregarTabelaPreco();

            // The genre list must be built before anything calls selecionaGenero, which only
            // searches existing nodes.
            montaGenero();
            // -1 with a null parent is passed to build the group tree from its root level. The
            // tree is then fully expanded so every group is visible at once.
            MontaArvore(-1, null);
            tvGrupos.ExpandAll();
        }
        #endregion



        private void montaGenero()
        {
            BLLGeneros g = new BLLGeneros();
            DataTable dt = g.Relatorio(true);
            // This local font hides the f1 field of the same name and style, so a new Font is
            // created on every call.
            Font f1 = new Font("Calibri", 8, FontStyle.Bold);

            // Added before the loop, so it is always node 0 and is the first match selecionaGenero
            // can reach.
            TreeNode node2 = tvGeneros.Nodes.Add("(Todos)");
            node2.NodeFont = f1;
            // "-1" stands for all genres. Real genre nodes store their idgenero here instead.
            node2.Tag = "-1";
            foreach (DataRow linha in dt.Rows)
            {
                // The "descricao" and "idgenero" columns must be present in the result of
                // Relatorio(true), or these lookups throw.
                TreeNode node = tvGeneros.Nodes.Add(linha["descricao"].ToString());
                node.NodeFont = f1;
                // The id is stored as text, so every Tag in this tree is a string. This is why
                // selecionaGenero has to convert it back with Convert.ToInt64 before comparing.
                node.Tag = linha["idgenero"].ToString();
            }
        }

        private void selecionaGenero(long id)
        {
            // Only top-level nodes are searched, which is enough because montaGenero never adds
            // child nodes.
            foreach (TreeNode nodeA in tvGeneros.Nodes)
            {
                // Convert.ToInt64 parses the string Tag. A node whose Tag is not numeric would
                // throw here.
                if (Convert.ToInt64(nodeA.Tag) == id)
                {
                    // Assigning SelectedNode raises the TreeView's BeforeSelect and AfterSelect
                    // events, so any handlers attached to them run before focus moves.
                    tvGeneros.SelectedNode = nodeA;
                    // Focus moves to the tree so the selection is highlighted even when another
                    // control had focus.
                    tvGeneros.Select();
                    break;
                }
            }
        }

    }
}
