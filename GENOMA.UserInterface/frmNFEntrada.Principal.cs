/*
 * Sets up the Windows Forms screen for an incoming fiscal document. It declares the form's
 * controls and the state its partial parts share, and fills its combo boxes from the BLL layer.
 * There are three ways in: a blank document, a document built from an XML file through
 * ImportarXML, and an existing record loaded by id through ExibirDados. Each constructor calls
 * InitializeComponent first, then the loaders it uses and the default combo indices, and stores
 * the current culture's number and date separators. Where a file or record is loaded, that load
 * runs last, after the combos it may select into are filled.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Brivilia.GenomaNFe.NFeXml;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmNFEntrada : Form
    {
        private string ArqXML;
        private Modelos.DocumentosFiscais DF { get; set; }
        /// <summary>
        /// Holds the ControleGFinanceiro that CarregarGFinanceiro creates and docks inside
        /// gpGFinanceiro. Each call replaces it with a new instance, and it stays unset until that
        /// method has run at least once.
        /// </summary>
        private ControleGFinanceiro objCGF;
        /// <summary>
        /// Set by the id constructor just before ExibirDados runs; the other two constructors leave
        /// it at its default of 0.
        /// </summary>
        private long idDFiscal { get; set; }

        private string CNPJFornecedor;
        private string CNPJDestinatario;
        private string CNPJAgenfa;
        /// <summary>
        /// Each of the three constructors fills these separator fields from
        /// CultureInfo.CurrentCulture. They keep the values from construction time, so a culture
        /// change made later while the form is open does not reach them.
        /// </summary>
        private string separadorDecimal;
        private string separadorGrupo;
        private string sinalNegativo;
        /// <summary>
        /// Taken from the culture's DateTimeFormat rather than its NumberFormat, unlike the three
        /// fields above it.
        /// </summary>
        private string separadorData;

        /// <summary>
        /// Control fields of the form; every constructor calls InitializeComponent before any
        /// loader below reads or writes one of them.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl pcNota;
        private DevExpress.XtraTab.XtraTabControl tabNotaFiscal;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private System.Windows.Forms.Panel pagina1;
        private zFerramentas.zPainel pnDisponibilizar;
        private System.Windows.Forms.CheckBox chkDiponibilizarEstoque;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblDescricaoModelo;
        private System.Windows.Forms.Label label15;
        private zFerramentas.zCaixaDatas txtDEntrada;
        private System.Windows.Forms.Label lblDEntrada;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaCombo cboResponsavel;
        private zFerramentas.zCaixaCodigoNumerico txtSerie;
        private zFerramentas.zCaixaCodigoNumerico txtNumNF;
        private System.Windows.Forms.Label label2;
        private zFerramentas.zCaixaTexto txtModelo;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label9;
        private zFerramentas.zCaixaDatas txtEmissao;
        private zFerramentas.zCaixaCombo cboFormaPagto;
        private System.Windows.Forms.Label label4;
        private zFerramentas.zPainel pnDestinatario;
        private zFerramentas.zBotao btFornecedorAlterar;
        private zFerramentas.zCaixaCombo cboFornecedor;
        private zFerramentas.zCaixaCombo cboFornecedorEndereco;
        private System.Windows.Forms.Label label12;
        private zFerramentas.zBotao btFornecedorBuscar;
        private System.Windows.Forms.Label label11;
        private zFerramentas.zPainel pnNotaExistente;
        private System.Windows.Forms.Label label79;
        private DevExpress.XtraEditors.SimpleButton btExibirDadosNF;
        private DevExpress.XtraTab.XtraTabPage tpProdutosServicos;
        private System.Windows.Forms.Panel pagina2;
        private zFerramentas.zGrade dgvItens;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btExcluirItem;
        private DevExpress.XtraEditors.SimpleButton btAlterarItem;
        private DevExpress.XtraEditors.SimpleButton btIncluirItem;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblTotProd;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label lblTotServ;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label lblTotalPS;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private System.Windows.Forms.Panel pagina3;
        private DevExpress.XtraEditors.SimpleButton btCalcularNFe;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label28;
        private zFerramentas.zCaixaValores txtValorTotalDocumento;
        private zFerramentas.zCaixaValores txtValorOutrasDespesas;
        private zFerramentas.zCaixaValores txtValorCOFINS;
        private zFerramentas.zCaixaValores txtValorPIS;
        private zFerramentas.zCaixaValores txtValorIPI;
        private zFerramentas.zCaixaValores txtValorDesconto;
        private zFerramentas.zCaixaValores txtValorSeguro;
        private zFerramentas.zCaixaValores txtValorICMS;
        private zFerramentas.zCaixaValores txtValorFrete;
        private zFerramentas.zCaixaValores txtValorMercadorias;
        private zFerramentas.zCaixaValores txtICMSRetidoST;
        private zFerramentas.zCaixaValores txtBaseCalculoICMSST;
        private zFerramentas.zCaixaValores txtBaseCalculoICMS;
        private DevExpress.XtraTab.XtraTabPage tpCobranca;
        private DevExpress.XtraEditors.GroupControl gpDuplicatas;
        private DevExpress.XtraEditors.PanelControl pnDuplicatasGrid;
        private System.Windows.Forms.DataGridView dgvDuplicatas;
        private System.Windows.Forms.Panel pnDuplicatas;
        private DevExpress.XtraEditors.SimpleButton btLimparDuplicata;
        private DevExpress.XtraEditors.SimpleButton btExcluirDuplicata;
        private DevExpress.XtraEditors.SimpleButton btGerarDuplicata;
        private System.Windows.Forms.Label label24;
        private zFerramentas.zCaixaDatas txt1Vencto;
        private System.Windows.Forms.Label label22;
        private zFerramentas.zCaixaValores txtQtdParcela;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpFatura;
        private System.Windows.Forms.Panel pnFatura;
        private zFerramentas.zCaixaValores txtFaturaValLiquido;
        private zFerramentas.zCaixaTexto txtFaturaNumero;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private zFerramentas.zCaixaValores txtFaturaValDesconto;
        private System.Windows.Forms.Label label88;
        private zFerramentas.zCaixaValores txtFaturaValOriginal;
        private System.Windows.Forms.Label label87;
        private System.Windows.Forms.Panel pnGFinanceiro;
        private DevExpress.XtraEditors.GroupControl gpGFinanceiro;
        private DevExpress.XtraTab.XtraTabPage tpTransporte;
        private System.Windows.Forms.Panel painelFrete;
        private System.Windows.Forms.Label lblCFOP;
        private zFerramentas.zCaixaCombo cboCFOPTransp;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private System.Windows.Forms.CheckBox chkIEIsentoTransportador;
        private System.Windows.Forms.Label lblIETransportador;
        private zFerramentas.zCaixaIE txtIETransportador;
        private System.Windows.Forms.Label label23;
        private zFerramentas.zCaixaCPFCNPJ txtCPFCNPJTransportador;
        private zFerramentas.zCaixaCombo cboCidadeTransportador;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label21;
        private zFerramentas.zCaixaCombo cboUFTransportador;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.Label label16;
        private zFerramentas.zCaixaTexto txtTransportador;
        private System.Windows.Forms.Label label20;
        private zFerramentas.zCaixaTexto txtEnderecoTransportador;
        private zFerramentas.zCaixaValores txtQuantidade;
        private zFerramentas.zCaixaValores txtPesoBruto;
        private zFerramentas.zCaixaCombo cboModalidadeFrete;
        private zFerramentas.zCaixaValores txtPesoLiquido;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label82;
        private zFerramentas.zCaixaTexto txtNumeracao;
        private zFerramentas.zCaixaTexto txtEspecie;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label83;
        private zFerramentas.zCaixaTexto txtMarca;
        private DevExpress.XtraTab.XtraTabPage tabInfo;
        private DevExpress.XtraEditors.GroupControl gpInfoAdicional;
        private zFerramentas.zCaixaTexto txtInfoAdicional;
        private DevExpress.XtraEditors.SplitterControl split1;
        private DevExpress.XtraEditors.GroupControl gpInfoComplementar;
        private zFerramentas.zCaixaTexto txtInfoComplementar;
        private System.Windows.Forms.Label lblTitulo;
        private System.Windows.Forms.Panel panel4;
        private DevExpress.XtraEditors.SimpleButton btNovo;
        private DevExpress.XtraEditors.SimpleButton btGravar;
        private DevExpress.XtraEditors.SimpleButton btExcluir;
        private zFerramentas.zCaixaCombo cboSituacao;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaValores txtAbatimentoNaoTributado;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private zFerramentas.zCaixaValores txtCOFINSRetidoST;
        private zFerramentas.zCaixaValores txtPISRetidoST;
        private zFerramentas.zBotao btRatearSeguro;
        private zFerramentas.zBotao btRatearOutrasDespesas;
        private zFerramentas.zBotao btRatearFrete;
        private zFerramentas.zBotao btRatearDesconto;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblQtdItens;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblQtdTotal;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private System.Windows.Forms.Label lblProtocoloNFe;
        private zFerramentas.zCaixaCodigoNumerico txtProtocoloNFe;
        private System.Windows.Forms.Label lblChaveNFe;
        private zFerramentas.zCaixaNumeros txtChaveNFe;
        private DevExpress.XtraEditors.SimpleButton btImportarXML;
        private zFerramentas.zBotao btConsultar;
        private DevExpress.XtraEditors.SimpleButton btIdentificar;
        private DevExpress.XtraTab.XtraTabPage tpOutrasDespesas;
        private System.Windows.Forms.Panel pagina4;
        private zFerramentas.zGrade dgvPagar;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private System.Windows.Forms.Panel panel5;
        private DevExpress.XtraEditors.SimpleButton btPagarIncluir;
        private DevExpress.XtraEditors.SimpleButton btPagarExcluir;
        private System.Windows.Forms.Label label27;
        private DevExpress.XtraEditors.SimpleButton btPagarAlterar;
        private System.Windows.Forms.Label lblPagarQtd;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblPagarTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolPagarIdTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagarDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagarNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagarVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagarValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagarNossoNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagarPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPagarGFinanceiro;
        private System.Windows.Forms.CheckBox chkConcluir;
        private DevExpress.XtraEditors.SimpleButton btEtiquetas;
        private zFerramentas.zBotao btAlterarNatOpe;
        private zFerramentas.zCaixaCombo cboNatureza;
        private DevExpress.XtraEditors.SimpleButton btFechar;
        private System.Windows.Forms.Label label34;
        private zFerramentas.zCaixaCombo cboTipoOperacao;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaCombo cboFinalidade;
        private System.Windows.Forms.Panel panel6;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private System.Windows.Forms.Panel panel2;
        private zFerramentas.zCaixaCombo cboContaFinanceira;
        private System.Windows.Forms.Label label103;
        private zFerramentas.zCaixaCombo cboCentroP;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInseridoEstoque;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDDFiscalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colnItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCodForn;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCusto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFrete;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn colSeguro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colOutras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoReal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoRealTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCustoMedio;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBCICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBCICMSST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqICMSST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colICMSST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBCPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBCCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colBCIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIPI;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolQtdeTributavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolVUnitTributavel;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTabelaA;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolTabelaB;
        private System.Windows.Forms.Label label35;
        private zFerramentas.zCaixaValores txtBaseCalculoIBSCBS;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label142;
        private zFerramentas.zCaixaValores txtTotalIBSMun;
        private zFerramentas.zCaixaValores txtTotalCBS;
        private zFerramentas.zCaixaValores txtTotalIBS;
        private zFerramentas.zCaixaValores txtTotalIBSUF;
        private System.Windows.Forms.Panel panel9;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.Panel panel7;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDTitulo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colVencimento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDocumento;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPortador;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEmissao;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolNumControle;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolIDGFinanceiro;

        /// <summary>
        /// Turns a stored numeric code into a combo index, choosing the rule by the field name
        /// passed in campo. The string comparisons are exact and case-sensitive, so a misspelled
        /// name falls through every branch.
        /// </summary>
        private int RetornarIndice(int valor, string campo)
        {
            // Stays 0 when campo matches none of the names, so an unknown field always maps to the
            // first item.
            int x = 0;

            if (campo == "TipoEmissao" || campo == "Finalidade")
            {
                // These two codes are one-based, so the value is shifted down by one: a Finalidade
                // of 1 gives index 0 and 2 gives index 1.
                x = valor - 1;
            }
            else if (campo == "TipoOperacao" || campo == "FormaPagamento")
            {
                // These codes already line up with the combo order and pass through unchanged: 0
                // gives 0 and 1 gives 1.
                x = valor;
            }
            else if (campo == "ModFrete")
            {
                // Codes 0, 1 and 2 keep their own index, and any larger code such as 9 collapses
                // into index 3, the same index the constructors choose by default for
                // cboModalidadeFrete. A negative code is returned unchanged, and SelectedIndex
                // treats -1 as no selection.
                x = valor > 2 ? 3 : valor; /* Se o indice for maior que 2, retornar 3 (outros) */
            }

            return x;
        }

        public bool alterado = false;

        /// <summary>
        /// Field initializers run before any constructor body, so ObjDF already exists when a
        /// constructor calls CarregarCFOPTransporte, which depends on it.
        /// </summary>
        readonly BLLPessoas ObjPessoa = new BLLPessoas();
        BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        List<DocumentosFiscaisItens> ListaDFItemAux = new List<DocumentosFiscaisItens>();
        private bool CabecalhoGravado = false;
        private string tipo = "I";
        private string Status = "NF";
        private int qtdSeparadorDecimal = 0;
        private int qtdSeparadorData = 0;
        private bool editado = false;
        private bool considerarComoTransferencia = false;
        private bool GerirFinanceiro { get; set; } = true;
        private bool GerirEstoque { get; set; } = true;

        /// <summary>
        /// Formato numérico do XML (separador decimal ponto)
        /// </summary>
        readonly System.IFormatProvider NUMBER_FORMAT = new System.Globalization.NumberFormatInfo { NumberDecimalSeparator = "." };

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Builds a blank entry. It applies the configured defaults for the two checkboxes, fills
        /// the lookup combos and selects their first or default items.
        /// </summary>
        public frmNFEntrada()
        {
            InitializeComponent();

            // The two checkboxes start from the application configuration rather than from any
            // document data.
            chkDiponibilizarEstoque.Checked = GENOMA.Modelos.Util.Config.xNFEntradaDisponibilizar;
            chkConcluir.Checked = GENOMA.Modelos.Util.Config.xNFEntradaConcluirGravar;
          
            // The chained assignment sets both the issue date and the entry date to today, written
            // in the current culture's short date format.
            txtEmissao.Text = txtDEntrada.Text = DateTime.Today.ToShortDateString();

            // Runs before the combo indices are set, because each loader replaces a combo's
            // DataSource and resets its selection.
            CarregarContasFinanceiras();
            // Only this constructor and the XML constructor build the financial control, and both
            // pass "D".
            CarregarGFinanceiro("D");
            // This runs before CarregarUFeCidade, so the CFOP list is chosen from whatever index
            // the UF combo has at that moment. When that index is not above 0, the in-state list
            // is loaded.
            CarregarCFOPTransporte();
            // Index 3 is the same catch-all index that RetornarIndice returns for ModFrete codes
            // above 2.
            cboModalidadeFrete.SelectedIndex = 3;
            CarregarCentro(-1);
            // The chained assignment puts all four combos on their first item in a single
            // statement.
            cboFinalidade.SelectedIndex = cboTipoOperacao.SelectedIndex = cboSituacao.SelectedIndex = cboFormaPagto.SelectedIndex = 0;
            CarregarDestEnd(-1, "");
            CarregarResponsavel(-1);
            CarregarUFeCidade();
            // Makes sure this description exists for the entry type, creating it if it is missing,
            // and selects it as the starting nature of operation.
            CarregarNaturezaOperacao(TipoNatOpe.Entrada, "COMPRA PARA COMERCIALIZACAO");
            
            // The separators are read once here, after the combos are set up, and kept for parsing
            // and formatting later on.
            System.Globalization.NumberFormatInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = currentCulture.NumberDecimalSeparator;
            separadorGrupo = currentCulture.NumberGroupSeparator;
            sinalNegativo = currentCulture.NegativeSign;

            System.Globalization.DateTimeFormatInfo currentCultureData = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = currentCultureData.DateSeparator;
        }

        /// <summary>
        /// Construtor preparado para carregar o XML já na criação do formulário
        /// </summary>
        public frmNFEntrada(string pathArquivo)
        {
            // Repeats the parameterless constructor step by step, so a change to one of them has
            // to be copied into the other. The only difference is the XML import at the end.
            InitializeComponent();

            chkDiponibilizarEstoque.Checked = GENOMA.Modelos.Util.Config.xNFEntradaDisponibilizar;
            chkConcluir.Checked = GENOMA.Modelos.Util.Config.xNFEntradaConcluirGravar;


            txtEmissao.Text = txtDEntrada.Text = DateTime.Today.ToShortDateString();

            CarregarContasFinanceiras();
            CarregarGFinanceiro("D");
            CarregarCFOPTransporte();
            cboModalidadeFrete.SelectedIndex = 3;
            CarregarCentro(-1);
            cboFinalidade.SelectedIndex = cboTipoOperacao.SelectedIndex = cboSituacao.SelectedIndex = cboFormaPagto.SelectedIndex = 0;
            CarregarDestEnd(-1, "");
            CarregarResponsavel(-1);
            CarregarUFeCidade();
            CarregarNaturezaOperacao(TipoNatOpe.Entrada, "COMPRA PARA COMERCIALIZACAO");

            System.Globalization.NumberFormatInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = currentCulture.NumberDecimalSeparator;
            separadorGrupo = currentCulture.NumberGroupSeparator;
            sinalNegativo = currentCulture.NegativeSign;

            System.Globalization.DateTimeFormatInfo currentCultureData = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = currentCultureData.DateSeparator;

            // Runs last, so that every combo, default and separator it may depend on is already in
            // place when the file is read.
            ImportarXML(pathArquivo);
        }

        /// <summary>
        /// Opens an existing document by id. It sets up fewer defaults than the other constructors:
        /// it does not call CarregarGFinanceiro, CarregarNaturezaOperacao, CarregarDestEnd or
        /// CarregarResponsavel. It also skips the configured checkbox values and the today's-date
        /// defaults, so this constructor never creates objCGF itself.
        /// </summary>
        public frmNFEntrada(long id)
        {
            InitializeComponent();
            CarregarContasFinanceiras();
            CarregarCFOPTransporte();
            cboModalidadeFrete.SelectedIndex = 3;
            CarregarCentro(-1);
            cboFinalidade.SelectedIndex = cboTipoOperacao.SelectedIndex = cboSituacao.SelectedIndex = cboFormaPagto.SelectedIndex = 0;
            CarregarUFeCidade();

            System.Globalization.NumberFormatInfo currentCulture = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = currentCulture.NumberDecimalSeparator;
            separadorGrupo = currentCulture.NumberGroupSeparator;
            sinalNegativo = currentCulture.NegativeSign;

            System.Globalization.DateTimeFormatInfo currentCultureData = System.Globalization.CultureInfo.CurrentCulture.DateTimeFormat;
            separadorData = currentCultureData.DateSeparator;

            // Has to be assigned before ExibirDados is called, because it is the only way this
            // constructor passes the id on.
            this.idDFiscal = id;
            ExibirDados();
        }

        /// <summary>
        /// Binds the list of centres and then selects one of them. A positive idCentro selects by
        /// value, while 0 or a negative id, such as the -1 the constructors pass, falls back to the
        /// first item.
        /// </summary>
        private void CarregarCentro(long idCentro)
        {
            BLLCentros objCentros = new BLLCentros();
            // DisplayMember and ValueMember are set after the DataSource is bound, and the
            // selection below relies on ValueMember already being idCentro.
            cboCentroP.DataSource = objCentros.Relatorio("", true, false);
            cboCentroP.ValueMember = "idCentro";
            cboCentroP.DisplayMember = "Descricao";

            // When the list is empty, the combo is left with no selection instead of setting index
            // 0 on no items.
            if (cboCentroP.Items.Count > 0)
            {
                if (idCentro > 0)
                    cboCentroP.SelectedValue = idCentro;
                else
                    cboCentroP.SelectedIndex = 0;
            }
        }

        /// <summary>
        /// Binds the financial accounts and tries to preselect the configured default account. If
        /// that fails, it falls back to the first account.
        /// </summary>
        private void CarregarContasFinanceiras()
        {
            try
            {
                BLLContas ObjConta = new BLLContas();
                cboContaFinanceira.DataSource = ObjConta.ListarContas(false);
                cboContaFinanceira.DisplayMember = "Descricao";
                cboContaFinanceira.ValueMember = "idConta";
                // If the configured id is not in the list, SelectedIndex stays below 0 and the
                // next line picks the first account instead.
                cboContaFinanceira.SelectedValue = GENOMA.Modelos.Util.Config.idContaCaixaPadrao;
                if (cboContaFinanceira.SelectedIndex < 0) cboContaFinanceira.SelectedIndex = 0;
            }
            catch (Exception erro)
            {
                // Any failure while loading is shown in a message box and then swallowed, so the
                // calling constructor goes on with the account combo possibly left empty.
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the natures of operation for the given type and makes sure the requested
        /// description is among them. If it is missing, the description is inserted through the BLL
        /// and added to the local list, so it can be selected without loading the list again.
        /// </summary>
        private void CarregarNaturezaOperacao(Modelos.TipoNatOpe _tipoNatOpe, string NatOpe)
        {
            var objBLL = new BLLDocumentosFiscaisNatOpe();

            var DFisNatOpe = objBLL.Relatorio(_tipoNatOpe);

            // The match compares Descricao exactly, so it is case-sensitive. A null list from
            // Relatorio counts as no match, which leads to the insert.
            var NatOpeExistente = DFisNatOpe?.Exists(x => x.Descricao == NatOpe) ?? false;
            if (!NatOpeExistente)
            {
                var novaNatOpe = new DocumentosFiscaisNatOpe { Descricao = NatOpe, Tipo = _tipoNatOpe };
                objBLL.Incluir(novaNatOpe);
                // Covers a null result from Relatorio, so that the Add on the next line always has
                // a list to work on.
                DFisNatOpe = DFisNatOpe ?? new List<DocumentosFiscaisNatOpe>();
                DFisNatOpe.Add(novaNatOpe);
            }
            
            cboNatureza.DataSource = DFisNatOpe;
            cboNatureza.DisplayMember = "Descricao";
            // The value member is the description itself, which is why the selection below can use
            // the NatOpe text directly.
            cboNatureza.ValueMember = "Descricao";

            // A null or empty NatOpe skips selection by value and leaves the choice to the
            // fallback below.
            if (!string.IsNullOrEmpty(NatOpe))
                cboNatureza.SelectedValue = NatOpe;

            // If the selection by value found nothing, the first nature is chosen, but only when
            // the list has at least one entry.
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0)
                cboNatureza.SelectedIndex = 0;
        }

        /// <summary>
        /// Rebuilds the financial control inside gpGFinanceiro. It removes the group's current
        /// children, then creates a new ControleGFinanceiro with the given RD and docks it to fill
        /// the group.
        /// </summary>
        private void CarregarGFinanceiro(string RD)
        {
            // The wait cursor covers the time spent building the new control and goes back to the
            // default cursor at the end of the method.
            this.Cursor = Cursors.WaitCursor;
            foreach (Control c in gpGFinanceiro.Controls)
                gpGFinanceiro.Controls.Remove(c);

            // RD is passed through unchanged, and both callers in this part pass "D". The other
            // arguments are fixed for every call.
            this.objCGF = new ControleGFinanceiro(TagGFinanceiro.idGFinanceiro, false, RD, false, false, 8);

            // Docking with Fill makes the new control take up the whole group box, whatever the
            // group's size.
            objCGF.Dock = DockStyle.Fill;
            gpGFinanceiro.Controls.Add(objCGF);
            objCGF.Show();
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Chooses which list of transport CFOPs to load from the transporter's state. If it
        /// matches EmitentePadrao.idEstado, the in-state list is used. If it is "EX", the exterior
        /// list is used, and any other state gets the interstate list.
        /// </summary>
        private void CarregarCFOPTransporte()
        {
            // The test is greater than 0, not at least 0, so the first UF item is handled the same
            // way as no selection and goes to the in-state branch.
            if (cboUFTransportador.SelectedIndex > 0)
            {
                // Compares the selected value as text against the default emitter's state id. For
                // example, a transporter in the same state as the emitter gets
                // DestinoCFOP.Estadual.
                if (cboUFTransportador.SelectedValue.ToString() == GENOMA.Modelos.Util.EmitentePadrao.idEstado)
                    cboCFOPTransp.DataSource = ObjDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Estadual);
                else if (cboUFTransportador.SelectedValue.ToString() == "EX")
                    cboCFOPTransp.DataSource = ObjDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Exterior);
                else
                    cboCFOPTransp.DataSource = ObjDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Interestadual);
            }
            else
                cboCFOPTransp.DataSource = ObjDF.ListaCFOPsTransporte(TipoCFOP.Entrada, DestinoCFOP.Estadual);

            // The display and value members are set after each rebind, and the selected value is
            // the CFOP number.
            cboCFOPTransp.DisplayMember = "DescricaoDisplay";
            cboCFOPTransp.ValueMember = "NumCFOP";
            // The first CFOP is selected again after every reload, so a change of state discards
            // any CFOP chosen earlier.
            cboCFOPTransp.SelectedIndex = 0;
        }
    }
}
