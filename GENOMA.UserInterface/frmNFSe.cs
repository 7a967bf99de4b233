/*
 * A Windows Forms editor for a single service fiscal document. The parameterless constructor
 * prepares a blank note with the current date and time, default combo choices, the operation
 * nature list, the responsible person, the state list and PIX availability. The id constructor
 * stores the id, locks number and series, loads and recalculates the document, then enables
 * editing and the output menus from the `DF.Status` code. Both constructors end by building
 * toolbar buttons whose clicks go through `ClickBotoes`, which dispatches on each button's `Tag`
 * string. `DF`, `Id` and `NatOperacao` are the state the loading, display and action methods
 * share.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Modelos = GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System.Threading;
using GENOMA.BLL;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using zFerramentas;

namespace GENOMA.UserInterface {
    public partial class frmNFSe : Form {
        private CancellationTokenSource _ctsCancelProcessPlugNotas;
        public GENOMA.Modelos.Pessoas pessoa;
        public GENOMA.Modelos.Enderecos endereco;
        #region Controles
        private PanelControl pcNota;
        private ImageList imageList1;
        private XtraTabControl tabNotaFiscal;
        private XtraTabPage tpPrincipal;
        private Panel pagina1;
        private zCaixaHoras txtHSaida;
        private zCaixaDatas txtDSaida;
        private Label label1;
        private zCaixaCodigoNumerico txtNumNF;
        private Label lblNumeroNota;
        private Label lblSerieNota;
        private zCaixaCodigoNumerico txtSerie;
        private Label label9;
        private zCaixaDatas txtDEmissao;
        private zCaixaCombo cboFormaPagto;
        private Label label8;
        private zCaixaCombo cboFinalidade;
        private Label label7;
        private zCaixaCombo cboNatureza;
        private Label label6;
        private zCaixaCombo cboTipoOperacao;
        private Label label4;
        private SimpleButton btExibirDadosNF;
        private XtraTabPage tpServicos;
        private XtraTabPage tpTotais;
        private XtraTabControl tabTotais;
        private XtraTabPage tpISSQN;
        private Panel pagina4;
        private Label label54;
        private Label label55;
        private Label label64;
        private Label label65;
        private zCaixaValores txtCOFINSServ;
        private zCaixaValores txtPISServ;
        private zCaixaValores txtTotISS;
        private zCaixaValores txtBaseCalcISS;
        private XtraTabPage tpRetTributos;
        private Panel pagina5;
        private Label label56;
        private Label label57;
        private Label label58;
        private Label label59;
        private Label label60;
        private Label label61;
        private Label label62;
        private zCaixaValores txtRetPrevSocial;
        private zCaixaValores txtValRetCOFINS;
        private zCaixaValores txtBaseRetPrevSocial;
        private zCaixaValores txtValRetIRRF;
        private zCaixaValores txtBaseCalcIRRF;
        private zCaixaValores txtValRetCSLL;
        private zCaixaValores txtValRetPIS;
        private XtraTabPage tpCobranca;
        private zPainel pnNotaExistente;
        private Label label79;
        private Label label13;
        private zCaixaCombo cboResponsavel;
        private Panel pagina2;
        private zGrade dgvItens;
        private zCaixaCombo cboUFIESubstituto;
        private Label label20;
        private zCaixaIE txtIESubstituto;
        private Label label25;
        private zCaixaValores txtTotServicos;
        private LabelControl labelControl3;
        private Panel panel3;
        private SimpleButton btExcluirItem;
        private SimpleButton btAlterarItem;
        private SimpleButton btIncluirItem;
        private Label label30;
        private Label lblTotalN;
        private Label label10;
        private zBotao btNumeroNF;
        private zBotao btAlterarNatOpe;
        private DevExpress.Utils.ToolTipController toolTip;
        private CheckBox chkDeduzir;
        private SimpleButton btCalcularNF2;
        private XtraTabPage tpNFSe;
        private Label lblDataAutorizacao;
        private Label label105;
        private Label lblDataCancelamento;
        private Label label18;
        private Label lblCodVerificacao;
        private Label lblLote;
        private GroupControl gpF600;
        private zCaixaTexto txtCOD_REC;
        private zCaixaCombo cboIND_DEC;
        private zCaixaCombo cboIND_NAT_REC;
        private zCaixaCombo cboIND_NAT_RET;
        private Label label17;
        private Label label26;
        private Label label16;
        private Label label15;
        private Label label27;
        private zCaixaValores txtAliquotaISS;
        private GroupControl gpPagamento;
        private Panel pnDetalhePagto;
        private GroupControl gpPagamentos;
        private zBotao btRemovePagto;
        private DataGridView dgvPagtos;
        private Panel panel11;
        private GroupControl gpTotais;
        private Panel panel8;
        private zLabelValores lblTotalInformado;
        private Label label22;
        private Panel panel9;
        private zLabelValores lblTroco;
        private Label lblInfoTroco;
        private Panel panel10;
        private zLabelValores lblTotalNFe;
        private Label label24;
        private SimpleButton btDinheiro;
        private SimpleButton btCarteira;
        private SimpleButton btCheque;
        private SimpleButton btCartao;
        private Panel panel1;
        private GroupControl gpFatura;
        private CheckBox chkGerarFinanceiro;
        private Panel pnFatura;
        private zBotao btCadeadoDescAuto;
        private Label label107;
        private zCaixaValores txtFaturaValDescFinanc;
        private Label lblFaturaValDescFinanc;
        private Label label104;
        private zCaixaCombo cboCentroR;
        private zCaixaValores txtFaturaValLiquido;
        private zCaixaTexto txtFaturaNumero;
        private Label label90;
        private Label label89;
        private zCaixaValores txtFaturaValDesconto;
        private Label label88;
        private zCaixaValores txtFaturaValOriginal;
        private Label label87;
        private SimpleButton btPagPIX;
        private XtraTabPage tpDiscriminacao;
        private GroupControl gpDiscriminacao;
        private zCaixaTexto txtDiscriminacao;
        private Panel panel2;
        private Label label2;
        private Label lblQtdCarac;
        private Label label33;
        private Label label23;
        private Label label19;
        private Label label21;
        private Label label14;
        private Label label5;
        private Label label69;
        private Label label44;
        private Label label68;
        private Label label37;
        private Label label67;
        private Label label41;
        private Label label66;
        private Label label36;
        private Label label63;
        private Label label40;
        private Label label35;
        private Label label52;
        private Label label39;
        private Label label34;
        private Label label3;
        private zCaixaValores txtPercRetPrevSocial;
        private zCaixaValores txtPercRetCOFINS;
        private zCaixaValores txtPercBaseRetPrevSocial;
        private zCaixaValores txtPercRetIRRF;
        private zCaixaValores txtPercBaseCalcIRRF;
        private zCaixaValores txtPercRetCSLL;
        private zCaixaValores txtPercRetPIS;
        private zCaixaCombo cboTipoRecolhimento;
        private Label label70;
        private DataGridViewImageColumn colDPImagem;
        private DataGridViewTextBoxColumn xcolDPtPag;
        private DataGridViewTextBoxColumn colDPTipo;
        private DataGridViewTextBoxColumn colDPQuantidade;
        private DataGridViewTextBoxColumn colDPValorTotal;
        private DataGridViewTextBoxColumn colDPTroco;
        private DataGridViewTextBoxColumn colNSU;
        private Panel pnFerramentas;
        private Panel panel5;
        private MenuStrip msMenu;
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuNovo;
        private ToolStripMenuItem mnuImpAtend;
        private ToolStripMenuItem mnuGravar;
        private ToolStripMenuItem mnuAlterar;
        private ToolStripSeparator mnuOpcoesDivisor2;
        private ToolStripMenuItem mnuImprimir;
        private ToolStripMenuItem mnuGerarBoleto;
        private ToolStripSeparator toolStripSeparator5;
        private ToolStripMenuItem mnuEnviarEmail;
        private ToolStripMenuItem mnuEnviarWhats;
        private ToolStripSeparator mnuOpcoesDivisor3;
        private ToolStripMenuItem mnuCancelarNFe;
        private ToolStripSeparator mnuOpcoesDivisor4;
        private ToolStripMenuItem mnuFechar;
        private Label lblTitulo;
        public zPainel pnDestinatario;
        private Label lblDestinatario;
        private zGrade dgvListarPessoas;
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
        private zCaixaTexto txtEndereco;
        private Label label71;
        private Panel panel6;
        private Label lblDataAtualizacao;
        private Label label103;
        private Label lblCPFCNPJ;
        private Label label108;
        private Label lblIdentificacao;
        private Label label109;
        private Label lblCodigo;
        private Label label110;
        private zBotao btLocalizarPessoa;
        private zCaixaTexto txtPessoa;
        private zBotao btAlterarCliente;
        private Label label80;
        private zCaixaHoras txtHEmissao;
        private ContextMenuStrip mnuContexto;
        private ToolStripMenuItem mnuNova;
        private ToolStripMenuItem mnuAlterarPessoa;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuAtualizarLista;
        private XtraTabPage tpInformacoes;
        private GroupControl gpInfoComplementar;
        private zBotao btObs;
        private zCaixaTexto txtInfoComplementar;
        private Panel pnLog;
        private ListBox lbLog;
        private ToolStripMenuItem mnuEnviar;
        private ToolStripMenuItem mnuDuplicatas;
        private ProgressBar progressBar;
        private ToolStripMenuItem ferramentasToolStripMenuItem;
        private ToolStripMenuItem mnuSalvarXML;
        private ToolStripMenuItem mnuAbrirLog;
        private Panel panel4;
        private Label lblChaveAcesso;
        private Label label11;
        private ToolStripMenuItem mnuConsultarNFSe;
        private DataGridViewTextBoxColumn colIDDFiscalItem;
        private DataGridViewTextBoxColumn colTipo;
        private DataGridViewTextBoxColumn colIDItem;
        private DataGridViewTextBoxColumn colEAN;
        private DataGridViewTextBoxColumn colDescricao;
        private DataGridViewTextBoxColumn colNCM;
        private DataGridViewTextBoxColumn colCFOP;
        private DataGridViewTextBoxColumn colCST;
        private DataGridViewTextBoxColumn colAliqtICMS;
        private DataGridViewTextBoxColumn colMedida;
        private DataGridViewTextBoxColumn colQuantidade;
        private DataGridViewTextBoxColumn colPrecoUnitario;
        private DataGridViewTextBoxColumn colPrecoTotal;
        private DataGridViewTextBoxColumn colDesconto;
        private DataGridViewTextBoxColumn xcolAcrescimoTotal;
        private DataGridViewTextBoxColumn colTotalFinal;
        private DataGridViewTextBoxColumn colIDCodBarras;
        private DataGridViewTextBoxColumn colValor_II;
        private DataGridViewTextBoxColumn colvTotTrib;
        private DataGridViewTextBoxColumn colCSTPIS;
        private DataGridViewTextBoxColumn colAliqPIS;
        private DataGridViewTextBoxColumn colCSTCOFINS;
        private DataGridViewTextBoxColumn colAliqCOFINS;
        private DataGridViewTextBoxColumn colAliqtISS;
        private Label label51;
        private Label label50;
        private Label label45;
        private zCaixaValores txtTotNota;
        private zCaixaValores txtOutDesp;
        private zCaixaValores txtTotDesconto;
        private zBotao btIdBeldeBexSalvar;
        private zBotao btIdBeldeBexAlterar;
        private zCaixaTexto txtIdBeldeBex;
        private Label lblProtocoloA;
        private Label lblBeldeBexProtocoloCancelamento;
        private Label label31;
        private Label lblBeldeBexProtocoloEnvio;
        private Label label28;
        private Panel panel7;
        private zBotao btBeldeBexPRConsultar;
        #endregion
        #region Propriedades
        /// <summary>
        /// Document model the form works on. The id constructor reads `DF.Status` right after
        /// `ExibirDados` and `CalcularNF`, so `DF` must be set by then. `CarregarNaturezaOperacao`
        /// uses `DF?.Natureza` as its fallback, which is what lets it run while `DF` is still null.
        /// </summary>
        private GENOMA.Modelos.DocumentosFiscais DF { get; set; }
        /// <summary>
        /// Read-only view of `Id` for callers. Only the id constructor assigns `Id` here, so the
        /// parameterless constructor leaves it at its default of 0.
        /// </summary>
        public long IdDFiscal { get { return Id; } }
        private long Id { get; set; }
        /// <summary>
        /// Lets callers ask, after the form closes, whether anything was changed. The private
        /// `Alterado` setter keeps writes inside the form.
        /// </summary>
        public bool HouveAlteracao { get { return Alterado; } }
        private bool Alterado { get; set; }
        private bool _consultaEmAndamento = false;
        #endregion
        #region Instâncias
        /// <summary>
        /// The BLL helpers are created once per form instance and reused by every action.
        /// </summary>
        private readonly GENOMA.BLL.BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        private readonly GENOMA.BLL.BLLAtendimentos ObjAt = new BLLAtendimentos();
        private readonly GENOMA.BLL.BLLTitulos ObjT = new BLLTitulos();
        private readonly GENOMA.BLL.BLLPessoas ObjP = new BLLPessoas();
        /// <summary>
        /// Field initializers run before either constructor body. This object is therefore built
        /// from the configured principal DFe directory before `InitializeComponent`, so a failure
        /// to build it stops the form from being constructed at all.
        /// </summary>
        private readonly BeldeBex.NFSe.PlugNFSe ObjZpn = new BeldeBex.NFSe.PlugNFSe(Modelos.Util.Config.GetDFeFileDirectories.Principal);        
        #endregion
        #region Variaveis
        private string statusAtual = string.Empty;
        private bool excluido = false;
        private string previa_numNFS = string.Empty;
        /// <summary>
        /// Default status code "NF" is the same value the id constructor tests before calling
        /// `AtivarEdicao`. That means a note in that status is the only one opened for editing.
        /// </summary>
        private string tipo = "I";
        private string status = "NF";
        /// <summary>
        /// Default nature for a new note. The id constructor overwrites it with its optional
        /// argument, which is an empty string when the caller omits it.
        /// </summary>
        private string NatOperacao { get; set; } = "PRESTAÇÃO DE SERVIÇO";
        private bool solSenhaCheque = false;
        private bool solSenhaTitulo = false;
        /// <summary>
        /// Ids of attendances gathered for the note. It starts empty, so a new form holds no
        /// attendance links.
        /// </summary>
        private List<long> idsAtends = new List<long>();
        private string arquivoPDF = string.Empty;
        private string arquivoXML = string.Empty;
        private List<GENOMA.Modelos.PessoasGrid> ListaDePessoas = new List<GENOMA.Modelos.PessoasGrid>();
        private bool confGridPessoas = false;
        private IContainer components = null;
        #endregion
        #region Construtor
        /// <summary>
        /// Set-up order matters. Controls must exist after `InitializeComponent` before any combo,
        /// text box or button is touched. The toolbar is built last so its buttons are created once
        /// every other control has been configured.
        /// </summary>
        public frmNFSe() {
            InitializeComponent();
            ConfigurarTela();
            CarregarCentro(-1);
            // Departure and issue fields start at today's date and the current time, in the
            // machine's short date and time formats.
            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            txtDEmissao.Text = DateTime.Today.ToShortDateString();
            txtHEmissao.Text = DateTime.Now.ToShortTimeString();
            // Chained assignment: both combos get index 0. Through `RetornarIndice`'s rule for
            // "Finalidade" (index = value − 1), index 0 stands for stored value 1.
            cboTipoRecolhimento.SelectedIndex = cboFinalidade.SelectedIndex = 0;
            // Both combos get index 1. `RetornarIndice` maps "TipoOperacao" and "FormaPagamento"
            // one to one, so index 1 stands for stored value 1.
            cboFormaPagto.SelectedIndex = cboTipoOperacao.SelectedIndex = 1;

            // `DF` is still null here, so no fallback applies. The default "PRESTAÇÃO DE SERVIÇO"
            // is looked up among exit natures, and it is inserted if the list holds others but not
            // this one.
            CarregarNaturezaOperacao(Modelos.TipoNatOpe.Saida, NatOperacao);
            // Passes -1 to `ListarResponsaveis`, then preselects the logged-in user when that user
            // is in the returned list.
            CarregarResponsavel(-1);
            CarregarUFIESubstituto();
            ConfChavePIX();

            // `BotoesFormularios` receives the tool panel and the `mnuOpcoes` menu. The click
            // handler it is given matches each button's `Tag` against menu item names such as
            // "mnuNovo".
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);
        }

        /// <summary>
        /// Opens an existing document by id. Unlike the parameterless constructor, it does not set
        /// default dates or combo indexes, and it does not load the nature list or the responsible
        /// person here.
        /// </summary>
        public frmNFSe(long _idDFiscal, string _natOperacao = "") {
            InitializeComponent();
            ConfigurarTela();
            CarregarCentro(-1);
            Id = _idDFiscal;
            NatOperacao = _natOperacao;
            CarregarUFIESubstituto();
            ConfChavePIX();
            // Number and series of a stored note are shown but cannot be edited.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = false;
            ExibirDados(false);
            CalcularNF();
            // Editing is turned on only for status "NF". Any other status, such as "AU" or "CA",
            // opens the form with editing off.
            AtivarEdicao(DF.Status == "NF");

            // Print, query, WhatsApp and e-mail are enabled for status "AU" or "CA". Boleto
            // generation, on the next line, is enabled only for "AU". For example, status "CA"
            // allows printing but not a boleto.
            mnuImprimir.Enabled = mnuConsultarNFSe.Enabled = mnuEnviarWhats.Enabled = mnuEnviarEmail.Enabled = DF.Status == "AU" || DF.Status == "CA";
            mnuGerarBoleto.Enabled = DF.Status == "AU";
            var botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);
        }
        #endregion
        /// <summary>
        /// Every toolbar button routes here. The sender is cast to `zBotao`, so only such buttons
        /// may use this handler, and a null `Tag` throws at `ToString`. A tag matching none of the
        /// cases does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e) {
            var valor = ((zBotao)sender).Tag.ToString();

            switch (valor) {
                case "mnuNovo":
                    NovaNota();
                    break;
                case "mnuImpAtend":
                    ImportarAtendimentos();
                    break;
                case "mnuGravar":
                    Gravar();
                    break;
                case "mnuAlterar":
                    // Passes `true` to `Alterar`, the same flag used for a user-initiated change
                    // from the toolbar.
                    Alterar(true);
                    break;
                case "mnuEnviar":
                    Enviar();
                    break;
                case "mnuImprimir":
                    // Printing goes through `ObterArquivos` with the flags (true, true, false).
                    ObterArquivos(true, true, false);
                    break;
                case "mnuEnviarEmail":
                    EnviarMaisEmail();
                    break;
                case "mnuEnviarWhats":
                    EnviarWhats();
                    break;
                case "mnuGerarBoleto":
                    Boleto();
                    break;
                case "mnuExcluir":
                    Excluir();
                    break;
                case "mnuConsultarNFSe":
                    Zpn_ConsultarId();
                    break;
                case "mnuCancelarNFe":
                    CancelarNFSe();
                    break;
                case "mnuFechar":
                    Close();
                    break;
            }
        }
        
        /// <summary>
        /// The PIX payment button is enabled only when `PIXs(0)` returns a non-null list with at
        /// least one entry. A null or empty result leaves it disabled.
        /// </summary>
        private void ConfChavePIX() {
            var listaPIX = new BLLPIX().PIXs(0);
            btPagPIX.Enabled = listaPIX != null && listaPIX.Any();
        }
        /// <summary>
        /// Sets fixed starting indexes on three combos: 5 on one and 0 on the other two. It runs
        /// right after `InitializeComponent` in both constructors, so the combos already hold their
        /// items.
        /// </summary>
        private void ConfigurarTela() {
            cboIND_NAT_RET.SelectedIndex = 5;
            cboIND_NAT_REC.SelectedIndex = 0;
            cboIND_DEC.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds the nature combo to every nature of the given type and selects `_natOpe`. A blank
        /// name falls back to `DF.Natureza`, and then to an empty string when `DF` is null.
        /// </summary>
        private void CarregarNaturezaOperacao(Modelos.TipoNatOpe _tipoNatOpe, string _natOpe) {
            if (string.IsNullOrWhiteSpace(_natOpe)) _natOpe = DF?.Natureza ?? string.Empty;

            var blNatOpe = new GENOMA.BLL.BLLDocumentosFiscaisNatOpe();
            var listaNatOpe = blNatOpe.Relatorio(_tipoNatOpe);
            // A missing name is created only when the list already has entries and a name is
            // present. With an empty list, nothing is inserted and nothing matches, so the combo
            // stays empty.
            if (listaNatOpe != null && listaNatOpe.Any() && !string.IsNullOrWhiteSpace(_natOpe)) {
                bool existe = listaNatOpe?.Exists(x => x.Descricao == _natOpe) ?? false;
                if (!existe) {
                    var natOpe = new GENOMA.Modelos.DocumentosFiscaisNatOpe() { Descricao = _natOpe, Tipo = _tipoNatOpe };
                    // The new nature is saved through `Incluir` and also appended to the local
                    // list, so the selection below can find it without reloading. For example, a
                    // list of two that lacks the name becomes three, and the new entry is
                    // selected.
                    blNatOpe.Incluir(natOpe);
                    listaNatOpe.Add(natOpe);
                }
            }
            cboNatureza.DataSource = listaNatOpe;
            cboNatureza.DisplayMember = "Descricao";
            // Display and value members are both `Descricao`, so the nature is identified by its
            // text rather than by an id.
            cboNatureza.ValueMember = "Descricao";
            cboNatureza.SelectedItem = listaNatOpe.Where(x => x.Descricao == _natOpe).FirstOrDefault();
            // If no entry matched, such as a blank name against a non-empty list, the first nature
            // is chosen so the combo never stays unselected while it has items.
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0) cboNatureza.SelectedIndex = 0;
        }
        /// <summary>
        /// Binds responsible people, shown by `Nome` and keyed by `idPessoa`, and preselects the
        /// current user. When that user's id is not in the list, `SelectedIndex` stays negative and
        /// the first person is chosen instead.
        /// </summary>
        private void CarregarResponsavel(long idFuncionario) {
            var listaResp = ObjP.ListarResponsaveis(idFuncionario);
            cboResponsavel.DataSource = listaResp;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";
            cboResponsavel.SelectedValue = Modelos.Util.UsuarioAtual.idPessoa;

            if (cboResponsavel.SelectedIndex < 0) cboResponsavel.SelectedIndex = 0;
        }
        /// <summary>
        /// Fills the substitute state combo using `idEstado` as both text and value, and selects
        /// the first entry.
        /// </summary>
        private void CarregarUFIESubstituto() {

            cboUFIESubstituto.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFIESubstituto.DisplayMember = "idEstado";
            cboUFIESubstituto.ValueMember = "idEstado";
            cboUFIESubstituto.SelectedIndex = 0;
        }
        /// <summary>
        /// Converts a stored code into a combo index according to the field name. "TipoEmissao" and
        /// "Finalidade" are one-based, so value 1 gives index 0. "TipoOperacao" and
        /// "FormaPagamento" use the value unchanged. "ModFrete" keeps values 0 to 2 and sends
        /// anything higher to 3, so 9 gives 3. Any other field name returns 0.
        /// </summary>
        private int RetornarIndice(int valor, string campo) {
            int select = 0;
            if (campo == "TipoEmissao" || campo == "Finalidade") {
                select = (valor - 1);
            } else if (campo == "TipoOperacao" || campo == "FormaPagamento") {
                select = valor;
            } else if (campo == "ModFrete") {
                select = valor > 2 ? 3 : valor;
            }
            return select;
        }
    }
}
