/*
 * Windows Forms screen for composing, saving and issuing a service invoice (NFSe), backed by
 * business-layer objects for fiscal documents, titles and people and by an ObjZacbr component. The
 * parameterless constructor prepares a blank invoice with current dates and default selections.
 * The id constructor loads an existing document through ExibirDados and CalcularNF, then turns
 * editing and the print, e-mail, WhatsApp, query and boleto menus on or off by the loaded status.
 * Both constructors finish by building toolbar buttons from the options menu and handing them
 * ClickBotoes, which dispatches on each button's Tag string. Lookup combos are filled from the
 * business layer, and the nature list gets a new stored record when the requested description is
 * absent.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using FendaTro;
using zFerramentas;
namespace GENOMA.UserInterface
{
    public partial class frmNFSeACBrAPI : Form
    {
        private int contProcessos;
        private System.Threading.CancellationTokenSource tokenConsulta = new System.Threading.CancellationTokenSource();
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
        private ToolTipController toolTip;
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
        private zBotao btIdFendaTroSalvar;
        private zBotao btIdFendaTroAlterar;
        private zCaixaTexto txtIdFendaTro;
        private Label lblProtocoloA;
        private Label lblFendaTroProtocoloCancelamento;
        private Label label31;
        private Label label28;
        private Panel panel7;
        private zBotao btFendaTroPRConsultar;
        private ToolStripSeparator toolStripSeparator3;
        private ToolStripMenuItem mnuDebug;
        private Panel panel12;
        private zBotao btGerarNovoGuid;
        private zCaixaTexto lblIdAPI;
        private ToolStripMenuItem mnuSincronizar;

        /// <summary>
        /// Fiscal document currently shown. The id constructor reads DF.Status right after
        /// ExibirDados(false), so that call must leave DF non-null.
        /// </summary>
        private DocumentosFiscais DF { get; set; }
        /// <summary>
        /// Public read-only view of the private Id, which only the id constructor assigns in the
        /// code shown here.
        /// </summary>
        public long IdDFiscal => Id;
        private long Id { get; set; }
        /// <summary>
        /// Exposes the private Alterado flag to code that holds this form.
        /// </summary>
        public bool HouveAlteracao => Alterado;
        private bool Alterado { get; set; }
        private int _consultaEmAndamento = 0;
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        private readonly BLLAtendimentos ObjAt = new BLLAtendimentos();
        private readonly BLLTitulos ObjT = new BLLTitulos();
        private readonly BLLPessoas ObjP = new BLLPessoas();
        /// <summary>
        /// Built once per form instance with the main DFe file directory taken from Config.
        /// </summary>
        private readonly FendaTro.NFSe.ACBrNFSe ObjZacbr = new FendaTro.NFSe.ACBrNFSe(Config.GetDFeFileDirectories.Principal);
        private string StatusAtual = string.Empty;
        private bool excluido = false;
        private string previa_numNFS = string.Empty;
        private string tipo = "I";
        /// <summary>
        /// Starts as "NF", the same status value for which the id constructor enables editing.
        /// </summary>
        private string status = "NF";
        /// <summary>
        /// Default nature used by the blank constructor. The id constructor overwrites it with its
        /// argument, which may be empty.
        /// </summary>
        private string NatOperacao { get; set; } = "PRESTAÇÃO DE SERVIÇO";
        private bool solSenhaCheque = false;
        private bool solSenhaTitulo = false;
        private List<long> idsAtends = new List<long>();
        private string arquivoPDF = string.Empty;
        private string arquivoXML = string.Empty;
        private List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();
        private bool confGridPessoas = false;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Blank-invoice constructor: no document is loaded, so DF stays unset and Id stays 0.
        /// </summary>
        public frmNFSeACBrAPI()
        {
            // Must run first, because every following call sets properties on the controls it
            // creates.
            InitializeComponent();

            ConfigurarTela();

            CarregarCentro(-1);
            (txtDSaida).Text = DateTime.Today.ToShortDateString();
            (txtHSaida).Text = DateTime.Now.ToShortTimeString();
            (txtDEmissao).Text = DateTime.Today.ToShortDateString();
            (txtHEmissao).Text = DateTime.Now.ToShortTimeString();
            // Chained assignment puts both combos on their first entry.
            cboTipoRecolhimento.SelectedIndex = cboFinalidade.SelectedIndex = 0;
            // Both combos go to index 1. RetornarIndice maps TipoOperacao and FormaPagamento
            // values straight to indices, so this matches a stored value of 1.
            cboFormaPagto.SelectedIndex = cboTipoOperacao.SelectedIndex = 1;


            // NatOperacao is non-empty here, so it is selected in the list of exit natures, and it
            // is inserted first if the list lacks it.
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            // Preselects the logged-in user's idPessoa when the returned list contains it.
            CarregarResponsavel(-1);
            CarregarUFIESubstituto();
            ConfChavePIX();
            // Buttons are created last, after every combo has been loaded, and each one is given
            // ClickBotoes as its click handler.
            var vBotoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            vBotoes.CriarBotoes(ClickBotoes);

        }

        /// <summary>
        /// Opens an existing fiscal document by id. An empty _natOperacao leaves NatOperacao empty,
        /// which makes CarregarNaturezaOperacao fall back to DF.Natureza whenever it receives that
        /// value.
        /// </summary>
        public frmNFSeACBrAPI(long _idDFiscal, string _natOperacao = "")
        {
            InitializeComponent();

            ConfigurarTela();
            CarregarCentro(-1);
            // Id is assigned before the load calls below.
            Id = _idDFiscal;
            NatOperacao = _natOperacao;
            CarregarUFIESubstituto();
            ConfChavePIX();


            // Number and series controls, together with their labels, are locked in this path
            // only. The blank constructor leaves them as designed.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = false;
            // Order matters: the document must be loaded before CalcularNF and the DF.Status
            // checks below.
            ExibirDados(false);
            CalcularNF();
            // Editing is allowed only while the document still has status "NF".
            AtivarEdicao(DF.Status == "NF");
            // Output and query menus need status "AU" or "CA". Any other status, including "NF",
            // leaves them disabled.
            mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuConsultarNFSe.Enabled =mnuImprimir.Enabled = DF.Status == "AU" || DF.Status == "CA";
            // Boleto generation needs "AU" alone, so a "CA" document can still be printed but gets
            // no boleto.
            mnuGerarBoleto.Enabled = (DF.Status == "AU");
            var vBotoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            vBotoes.CriarBotoes(ClickBotoes);
        }

        /// <summary>
        /// Shared click handler for the generated toolbar buttons. The sender must be a zBotao with
        /// a non-null Tag, otherwise the cast or ToString throws.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            // The tag is matched against menu-item names such as "mnuGravar". A tag with no
            // matching case does nothing.
            var vBotao = ((zBotao)sender).Tag.ToString();
            switch (vBotao)
            {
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
                    // Alteration is started with true, the only call shown with an argument to
                    // Alterar.
                    Alterar(true);
                    break;
                case "mnuEnviar":
                    Enviar();
                    break;
                case "mnuImprimir":
                    // Printing goes through ObterArquivos with the flags true, true, false.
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
                    // The NFSe query menu runs Zacbr_ConsultarId.
                    Zacbr_ConsultarId();
                    break;
                case "mnuCancelarNFe":
                    CancelarNFSe();
                    break;

                case "mnuFechar":
                    Close();
                    break;
            }
        }


        #region GridPessoas
        /// <summary>
        /// Sizes each column of the people grid to its content, one AutoResizeColumn call per
        /// column.
        /// </summary>
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewColumn vColuna in dgvListarPessoas.Columns)
                dgvListarPessoas.AutoResizeColumn(vColuna.Index);
        }

        /// <summary>
        /// Opens column configuration for the people grid, passing an empty string as the second
        /// argument.
        /// </summary>
        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenciarColunas.ConfigurarColunas(dgvListarPessoas, string.Empty);
        }

        /// <summary>
        /// Edits the selected person. It requires exactly one selected row and the ALT_CAD_PES
        /// permission, and it returns silently if either check fails.
        /// </summary>
        private void mnuAlterarPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.SelectedRows.Count != 1) return;
            if (!Permissao.Permitir("ALT_CAD_PES", true)) return;
            // The DataBoundItem cast assumes the grid rows are bound to PessoasGrid objects. The
            // grid and its current row index are passed along to frmPessoas.
            var _Form = new frmPessoas(((PessoasGrid)dgvListarPessoas.SelectedRows[0].DataBoundItem).idPessoa, dgvListarPessoas, dgvListarPessoas.CurrentRow.Index);
            _Form.ShowInTaskbar = false;
            _Form.ShowDialog();
            // Only a saved edit has any effect. When GetPessoa is null the name box keeps its
            // text, but the grid is still reloaded.
            if (_Form.GetGravou)
            {
                if (_Form.GetPessoa != null) txtPessoa.Text = _Form.GetPessoa.Nome;
                CarregarGridPessoas();
            }
        }

        private void mnuAtualizarLista_Click(object sender, EventArgs e)
        {
            CarregarGridPessoas();
        }

        /// <summary>
        /// Creates a new person with the "CLIENTE" argument once the INC_PES permission is granted.
        /// </summary>
        private void mnuNova_Click(object sender, EventArgs e)
        {
            if (!Permissao.Permitir("INC_PES", true)) return;
            var _Form = new frmPessoas("CLIENTE");
            _Form.ShowDialog();
            // Same follow-up as the edit handler: after a save, it copies the new name into
            // txtPessoa and reloads the grid.
            if (_Form.GetGravou)
            {
                if (_Form.GetPessoa != null) txtPessoa.Text = _Form.GetPessoa.Nome;
                CarregarGridPessoas();
            }
        }
        #endregion

        /// <summary>
        /// The PIX button is enabled only if PIXs(0) returns at least one entry. A null result and
        /// an empty list both yield false through ?. and ?? false.
        /// </summary>
        private void ConfChavePIX()
        {
            var vBLL = new BLLPIX();
            btPagPIX.Enabled = vBLL.PIXs(0)?.Any() ?? false;
        }

        /// <summary>
        /// Default selections for the three F600 combos: the sixth entry (index 5) for IND_NAT_RET
        /// and the first entry for the other two.
        /// </summary>
        private void ConfigurarTela()
        {
            cboIND_NAT_RET.SelectedIndex = 5;
            cboIND_NAT_REC.SelectedIndex = 0;
            cboIND_DEC.SelectedIndex = 0;
        }

        /// <summary>
        /// Loads natures of the given type, makes sure the wanted description exists in the list,
        /// binds the list and selects that description. If _natOpe is blank it falls back to
        /// DF.Natureza, or to an empty string when DF is null.
        /// </summary>
        private void CarregarNaturezaOperacao(TipoNatOpe _tipoNatOpe, string _natOpe)
        {
            if (string.IsNullOrWhiteSpace(_natOpe))
                _natOpe = DF?.Natureza ?? string.Empty;

            var oBLLNatOpe = new BLLDocumentosFiscaisNatOpe();

            var vTabelaNatOpe = oBLLNatOpe.Relatorio(_tipoNatOpe);

            if (vTabelaNatOpe != null)
            {
                // Insertion only happens when the stored list already has at least one row and a
                // description was given. An empty list is bound as is, with nothing added.
                if (vTabelaNatOpe.Any() && !string.IsNullOrWhiteSpace(_natOpe))
                {
                    // The match is an exact, case-sensitive string comparison. For example,
                    // "Prestação de serviço" would not match "PRESTAÇÃO DE SERVIÇO" and would be
                    // stored as a separate record.
                    var vExiste = vTabelaNatOpe?.Exists(x => x.Descricao == _natOpe) ?? false;
                    if (!vExiste)
                    {
                        var vNatOpe = new DocumentosFiscaisNatOpe()
                        {
                            Descricao = _natOpe,
                            Tipo = _tipoNatOpe,
                        };
                        // The record is persisted first and then appended to the in-memory list.
                        // That way the binding below contains it and the selection can find it
                        // without reloading.
                        oBLLNatOpe.Incluir(vNatOpe);
                        vTabelaNatOpe.Add(vNatOpe);
                    }
                }
            }
            // ValueMember is the description itself, so SelectedValue returns the nature text
            // rather than an id.
            cboNatureza.DataSource = vTabelaNatOpe;
            cboNatureza.DisplayMember = "Descricao";
            cboNatureza.ValueMember = "Descricao";
            // Selects the first item whose description equals _natOpe. If nothing matches, for
            // example because _natOpe is empty, the index stays below zero and the next line falls
            // back to the first entry.
            cboNatureza.SelectedItem = vTabelaNatOpe.Where(x => x.Descricao == _natOpe).FirstOrDefault();
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0) cboNatureza.SelectedIndex = 0;
        }

        /// <summary>
        /// Binds the people returned for idFuncionario, showing Nome and keeping idPessoa as the
        /// value.
        /// </summary>
        private void CarregarResponsavel(long idFuncionario)
        {
            var vTabela = ObjP.ListarResponsaveis(idFuncionario);

            cboResponsavel.DataSource = vTabela;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";

            // Tries the current user first. If that id is not in the list, the first entry is
            // selected instead.
            cboResponsavel.SelectedValue = UsuarioAtual.idPessoa;
            if (cboResponsavel.SelectedIndex < 0) cboResponsavel.SelectedIndex = 0;

        }

        /// <summary>
        /// Fills the substitute-IE state combo. Both the displayed text and the value are idEstado,
        /// and the first state is selected.
        /// </summary>
        private void CarregarUFIESubstituto()
        {
            cboUFIESubstituto.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFIESubstituto.DisplayMember = "idEstado";
            cboUFIESubstituto.ValueMember = "idEstado";
            cboUFIESubstituto.SelectedIndex = 0;
        }
        /// <summary>
        /// Converts a stored field value into a combo index according to the field name.
        /// TipoEmissao and Finalidade are shifted down by one, so 1 becomes 0 and 0 becomes -1,
        /// which means no selection. TipoOperacao and FormaPagamento are returned unchanged.
        /// ModFrete keeps 0 to 2 and collapses anything above 2 to 3, so 9 becomes 3. Any other
        /// field name returns 0.
        /// </summary>
        private int RetornarIndice(int valor, string campo)
        {
            int retorno = 0;

            if (campo == "TipoEmissao" || campo == "Finalidade")
            {
                retorno = valor - 1;
            }
            else if (campo == "TipoOperacao" || campo == "FormaPagamento")
            {
                retorno = valor;
            }
            else if (campo == "ModFrete")
            {
                retorno = valor > 2 ? 3 : valor;
            }

            return retorno;
        }
    }
}
