/*
 * Windows Forms screen for creating a service invoice or reopening a saved one. The parameterless
 * constructor starts a blank note with the current date and time, default combo choices and a
 * nature of operation; the other constructor loads the fiscal document by id and enables editing
 * and menu actions from its status. Toolbar buttons are built from the mnuOpcoes menu, and their
 * clicks go to ClickBotoes, which dispatches on each button's Tag to the note actions.
 * Config.UsaNFSe decides, at construction, whether the NFSe tab is shown and whether the save
 * action reads as sending or saving. Lookup combos are filled from business-layer lists and fall
 * back to their first entry when the wanted value is absent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using GENOMA.BLL;
using GENOMA.BLL.NotasFiscais;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;
using BeldeBex;
using SaveFileDialog = System.Windows.Forms.SaveFileDialog;
using TextBox = System.Windows.Forms.TextBox;
using OpenFileDialog = System.Windows.Forms.OpenFileDialog;

namespace GENOMA.UserInterface
{
    public partial class frmNFServico : Form
    {
        /// <summary>
        /// Business-layer objects are created once with the form and shared by all its methods;
        /// objNFSe is the only one not created here.
        /// </summary>
        private readonly BLLDocumentosFiscais objDF = new BLLDocumentosFiscais();
        private readonly BLLAtendimentos objAt = new BLLAtendimentos();
        private readonly BLLTitulos objT = new BLLTitulos();
        private readonly BLLPessoas objP = new BLLPessoas();
        private BLLNfse objNFSe;
        private string statusAtual = string.Empty;
        private bool excluido = false;
        /// <summary>A saved note reopened with Alterar whose movement ExcluirMovimetacao took back until Gravar.</summary>
        private bool reaberta = false;
        /// <summary>
        /// Copied from Config.UsaNFSe in both constructors before InitializeComponent runs;
        /// ConfigurarTela reads Config.UsaNFSe directly rather than this field.
        /// </summary>
        private bool UsaNFSe = false;

        private string previa_numNFS = string.Empty;

        public Pessoas pessoa;
        public Enderecos endereco;

        /// <summary>
        /// The loaded fiscal document. The parameterless constructor never assigns it, so it is
        /// null there, which is why CarregarNaturezaOperacao reads it through ?. .
        /// </summary>
        private DocumentosFiscais DF { get; set; }
        /// <summary>
        /// Read-only outward view of Id, so a caller can learn which document the form holds
        /// without being able to change it.
        /// </summary>
        public long IdDFiscal => Id;
        /// <summary>
        /// Set from the constructor argument when an existing note is reopened; the parameterless
        /// constructor leaves it at 0.
        /// </summary>
        private long Id { get; set; }

        /// <summary>
        /// Lets the caller ask, for example after the form closes, whether anything changed; only
        /// the private Alterado can be written.
        /// </summary>
        public bool HouveAlteracao => Alterado;
        private bool Alterado { get; set; }

        private string tipo = "I";
        /// <summary>
        /// Starts at "NF", the same code that, read from DF.Status, makes the second constructor
        /// allow editing.
        /// </summary>
        private string Status = "NF";
        /// <summary>
        /// Default nature for a new note; the second constructor overwrites it with its argument,
        /// and CarregarNaturezaOperacao registers it if the loaded list lacks it.
        /// </summary>
        private string NatOperacao = "PRESTAÇÃO DE SERVIÇO";
        private bool solSenhaCheque = false;
        private bool solSenhaTitulo = false;
        private List<long> idsAtends = new List<long>();
        private string ArquivoPDF = string.Empty;
        private List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();
        private bool confGridPessoas = false;

        public frmNFServico()
        {
            // Read before InitializeComponent, so the flag already holds its value when any
            // control is created.
            UsaNFSe = Config.UsaNFSe;
            InitializeComponent();
            // ConfigurarTela and the loaders below write to controls, so they must follow
            // InitializeComponent.
            ConfigurarTela();
            CarregarCentro(-1);

            // A new note's exit and emission date and time default to the moment the form opens,
            // formatted with the current culture's short patterns.
            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            txtDEmissao.Text = DateTime.Today.ToShortDateString();
            txtHEmissao.Text = DateTime.Now.ToShortTimeString();
            // Chained assignments: Finalidade and TipoRecolhimento take index 0, FormaPagto and
            // TipoOperacao take index 1.
            cboFinalidade.SelectedIndex = cboTipoRecolhimento.SelectedIndex = 0;
            cboFormaPagto.SelectedIndex = cboTipoOperacao.SelectedIndex = 1;
            // Loads exit-type natures and selects NatOperacao, which here is still "PRESTAÇÃO DE
            // SERVIÇO"; it is registered first if a non-empty list lacks it.
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            CarregarResponsavel();
            CarregarUFIESubstituto();
            ConfChavePIX();

            //Opção de Menus
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            // Builds the toolbar buttons in pnFerramentas from the mnuOpcoes menu items, passing
            // ClickBotoes as the click handler.
            botoes.CriarBotoes(new EventHandler(ClickBotoes));
        }

        /// <summary>
        /// Opens a saved fiscal document by id, with the given nature of operation, and sets which
        /// actions are available from its status.
        /// </summary>
        public frmNFServico(long _idDFiscal, string _natOperacao)
        {
            UsaNFSe = Config.UsaNFSe;
            InitializeComponent();
            ConfigurarTela();
            CarregarCentro(-1);

            Id = _idDFiscal;
            NatOperacao = _natOperacao;

            // Unlike the parameterless constructor, this one does not set dates, default combo
            // indices, the nature list or the responsible list before ExibirDados.
            CarregarUFIESubstituto();
            ConfChavePIX();

            // A reopened note keeps its number and series, so both fields and their labels are
            // disabled.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = false;

            // The lines after these two read DF.Status and DF.StatusWrapper, so DF must be loaded
            // by the time ExibirDados and CalcularNF return.
            ExibirDados(false);
            CalcularNF();
            // The web-service indicator and its label are shown only when DF.StatusWrapper is
            // Autorizada.
            lblWebservice.Visible = pbWebService.Visible = DF.StatusWrapper == StatusNotasFiscais.Autorizada;
            // Editing is enabled only while the note is still at status "NF".
            AtivarEdicao(DF.Status == "NF");
            // Email, WhatsApp and printing need status "AU" or "CA"; boleto generation needs
            // exactly "AU", so a "CA" note can be printed or sent but gets no boleto.
            mnuEnviarEmail.Enabled = mnuEnviarWhats.Enabled = mnuImprimir.Enabled = DF.Status == "AU" || DF.Status == "CA";
            mnuGerarBoleto.Enabled = DF.Status == "AU";

            //Opção de Menus
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(new EventHandler(ClickBotoes));
        }

        /// <summary>
        /// Shared click handler for the toolbar: it reads the Tag of the clicked zBotao, which
        /// carries the menu item's name, and runs the matching action. A Tag that matches no case
        /// does nothing.
        /// </summary>
        private void ClickBotoes(object sender, EventArgs e)
        {
            string chave = ((zBotao)sender).Tag.ToString();

            switch (chave)
            {
                case "mnuNovo":
                    NovaNota();
                    break;

                case "mnuImpAtend":
                    ImportarAtendimentos();
                    break;

                case "mnuGravar":
                    // Runs Enviar under either label that ConfigurarTela may give this button,
                    // "Enviar..." or "Gravar...".
                    Enviar();
                    break;

                case "mnuAlterar":
                    Alterar(true);
                    break;

                case "mnuImprimir":
                    Imprimir(false);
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

                case "mnuCancelarNFe":
                    CancelarNFS();
                    break;

                case "mnuFechar":
                    Close();
                    break;
            }
        }

        /// <summary>
        /// Enables btPagPIX only when PIXs(0) returns a non-null, non-empty list; a null result
        /// counts the same as an empty one.
        /// </summary>
        private void ConfChavePIX()
        {
            BLLPIX bll = new BLLPIX();
            btPagPIX.Enabled = (bll.PIXs(0)?.Any()) ?? false;
        }

        /// <summary>
        /// Sets up the visual state that depends on Config.UsaNFSe and gives the F600 combos their
        /// default choices.
        /// </summary>
        private void ConfigurarTela()
        {
            bool comNFSe = Config.UsaNFSe;
            // With NFSe the tab page is shown, the save item reads "&Enviar..." with the world_go
            // image and the web-service toggle shows on; without it the page is hidden and the
            // item reads "&Gravar..." with the disk image.
            tpNFSe.PageVisible = comNFSe;
            mnuGravar.Text = comNFSe ? "&Enviar..." : "&Gravar...";
            mnuGravar.Image = comNFSe ? Properties.Resources.world_go : Properties.Resources.disk;
            pbWebService.Image = comNFSe ? Properties.Resources.toggle_on : Properties.Resources.toggle_off;
            // Lets pending window messages run so the text and image changes above are painted
            // before the tooltip setup.
            Application.DoEvents();

            //Cria tool tips para os menus
            foreach (var objControle in pnFerramentas.Controls)
            {
                var Botao = objControle as Button;
                if (Botao != null)
                {
                    if (Botao.Name == "mnuGravar")
                    {
                        Botao.Image = mnuGravar.Image;
                        var ttc = new ToolTipController();
                        var superToolTip1 = new SuperToolTip();
                        var titulo = new ToolTipTitleItem { Appearance = { Image = mnuGravar.Image }, Image = mnuGravar.Image, Text = mnuGravar.Text };
                        titulo.Appearance.Options.UseImage = true;
                        superToolTip1.Items.Add(titulo);

                        // The shortcut hint line is added only when the menu item has some
                        // shortcut assigned; its text names Ctrl + S.
                        if ((Keys)mnuGravar.ShortcutKeys != Keys.None)
                        {
                            ToolTipItem item = new ToolTipItem() { Text = "Tecla de atalho: Ctrl + S" };
                            item.Appearance.Options.UseImage = true;
                            superToolTip1.Items.Add(item);
                        }

                        ttc.SetSuperTip(Botao, superToolTip1);
                    }
                }
            }

            // Default F600 choices by position in each combo's item list: IND_NAT_RET at index 5,
            // IND_NAT_REC and IND_DEC at index 0. Each combo needs at least that many items.
            cboIND_NAT_RET.SelectedIndex = 5;
            cboIND_NAT_REC.SelectedIndex = 0;
            cboIND_DEC.SelectedIndex = 0;
        }

        /// <summary>
        /// Fills cboNatureza with the natures of the given type and selects _natOpe. A blank name
        /// falls back to DF's nature, or to an empty string when DF is null.
        /// </summary>
        private void CarregarNaturezaOperacao(TipoNatOpe _tipoNatOpe, string _natOpe)
        {
            if (string.IsNullOrWhiteSpace(_natOpe))
                _natOpe = DF?.Natureza ?? string.Empty;

            BLLDocumentosFiscaisNatOpe bll = new BLLDocumentosFiscaisNatOpe();
            var daTable = bll.Relatorio(_tipoNatOpe);

            // Registration only happens when the list has items and the name is not blank; for a
            // null or empty list nothing is saved and the combo is bound to that list as it is.
            if ((daTable?.Any()) ?? false)
            {
                // The match on Descricao is an exact, case-sensitive comparison. For example, with
                // the list holding "PRESTAÇÃO DE SERVIÇO" and _natOpe "CONSULTORIA", Incluir saves
                // the new nature, it is appended, and the combo then has two entries with
                // "CONSULTORIA" selected.
                if (!string.IsNullOrWhiteSpace(_natOpe))
                {
                    //Verifica se a NatOpe existe
                    var existe = daTable.Exists(x => x.Descricao == _natOpe);

                    //Se a NatOpe Não existe, ela é cadastrada e adicionada a Lista para ser selecionada
                    if (!existe)
                    {
                        DocumentosFiscaisNatOpe natOpe = new DocumentosFiscaisNatOpe
                        {
                            Descricao = _natOpe,
                            Tipo = _tipoNatOpe
                        };

                        bll.Incluir(natOpe);
                        daTable.Add(natOpe);
                    }
                }
            }

            // Display and value are both Descricao, so the combo's selected value is the
            // description text itself.
            cboNatureza.DataSource = daTable;
            cboNatureza.DisplayMember = "Descricao";
            cboNatureza.ValueMember = "Descricao";
            // Selects the entry whose description equals _natOpe. If none does, for example a
            // blank name, the first entry is chosen when the list has any.
            cboNatureza.SelectedItem = daTable?.Where(x => x.Descricao == _natOpe).FirstOrDefault();
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0)
                cboNatureza.SelectedIndex = 0;
        }

        /// <summary>
        /// Lists the responsible people for idFuncionario (-1 by default) and preselects the
        /// logged-in user's idPessoa. If that person is not in the list, the first row is selected
        /// instead.
        /// </summary>
        private void CarregarResponsavel(long idFuncionario = -1)
        {
            var tb = objP.ListarResponsaveis(idFuncionario);
            cboResponsavel.DataSource = tb;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";
            cboResponsavel.SelectedValue = UsuarioAtual.idPessoa;
            if (cboResponsavel.SelectedIndex < 0)
                cboResponsavel.SelectedIndex = 0;
        }

        private void CarregarUFIESubstituto()
        {
            // States are listed with ListarEstados(string.Empty, true); the combo shows and
            // returns idEstado, and starts at the first entry.
            cboUFIESubstituto.DataSource = BLLEstados.ListarEstados(string.Empty, true);
            cboUFIESubstituto.DisplayMember = "idEstado";
            cboUFIESubstituto.ValueMember = "idEstado";
            cboUFIESubstituto.SelectedIndex = 0;
        }

        /// <summary>
        /// Turns a stored code into a combo index for the named field. TipoEmissao and Finalidade
        /// are shifted down by one (1 becomes 0), TipoOperacao and FormaPagamento pass through
        /// unchanged, and ModFrete keeps 0, 1 and 2 while any higher value maps to 3 (9 becomes 3).
        /// Any other field name returns 0.
        /// </summary>
        private int RetornarIndice(int valor, string campo)
        {
            int indice = 0;
            if (campo == "TipoEmissao" || campo == "Finalidade")
            {
                indice = valor - 1;
            }
            else if (campo == "TipoOperacao" || campo == "FormaPagamento")
            {
                indice = valor;
            }
            else if (campo == "ModFrete")
            {
                indice = valor > 2 ? 3 : valor;
            }
            return indice;
        }

        /// <summary>
        /// Designer-managed container and control fields; InitializeComponent creates them, so the
        /// constructors may use them only after that call.
        /// </summary>
        private IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pcNota;
        private ImageList imageList1;
        private DevExpress.XtraTab.XtraTabControl tabNotaFiscal;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private Panel pagina1;
        private zCaixaHoras txtHSaida;
        private zCaixaDatas txtDSaida;
        private Label label1;
        /// <summary>
        /// Disabled together with txtSerie and their labels by the second constructor, so a
        /// reopened note keeps its number and series.
        /// </summary>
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
        /// <summary>
        /// Filled by CarregarNaturezaOperacao, with Descricao as both the shown text and the value.
        /// </summary>
        private zCaixaCombo cboNatureza;
        private Label label6;
        private zCaixaCombo cboTipoOperacao;
        private Label label4;
        private DevExpress.XtraEditors.SimpleButton btExibirDadosNF;
        private DevExpress.XtraTab.XtraTabPage tpServicos;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpICMS;
        private Panel pagina3;
        private Label label51;
        private Label label50;
        private Label label49;
        private Label label48;
        private Label label47;
        private Label label46;
        private Label label45;
        private Label label43;
        private Label label42;
        private Label label38;
        private Label label32;
        private Label label31;
        private Label label29;
        private Label label28;
        private zCaixaValores txtTotNota;
        private zCaixaValores txtOutDesp;
        private zCaixaValores txtCOFINS;
        private zCaixaValores txtPIS;
        private zCaixaValores txtTotIPI;
        private zCaixaValores txtTotII;
        private zCaixaValores txtTotDesconto;
        private zCaixaValores txtTotSeguro;
        private zCaixaValores txtTotICMS;
        private zCaixaValores txtTotFrete;
        private zCaixaValores txtTotProdutos;
        private zCaixaValores txtTotICMSST;
        private zCaixaValores txtBaseCalcICMSST;
        private zCaixaValores txtBaseCalcICMS;
        private DevExpress.XtraTab.XtraTabPage tpISSQN;
        private Panel pagina4;
        private Label label53;
        private Label label54;
        private Label label55;
        private Label label64;
        private Label label65;
        private zCaixaValores txtTotServNaoTributICMS;
        private zCaixaValores txtCOFINSServ;
        private zCaixaValores txtPISServ;
        private zCaixaValores txtTotISS;
        private zCaixaValores txtBaseCalcISS;
        private DevExpress.XtraTab.XtraTabPage tpRetTributos;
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
        private DevExpress.XtraTab.XtraTabPage tpCobranca;
        private zPainel pnNotaExistente;
        private Label label79;
        private Label label13;
        /// <summary>
        /// Filled by CarregarResponsavel; it shows Nome, its value is idPessoa, and the logged-in
        /// user is selected first.
        /// </summary>
        private zCaixaCombo cboResponsavel;
        private Panel pagina2;
        private DevExpress.XtraEditors.SimpleButton btCalcularNF;
        private zGrade dgvItens;
        /// <summary>
        /// Filled by CarregarUFIESubstituto with idEstado as both the text and the value.
        /// </summary>
        private zCaixaCombo cboUFIESubstituto;
        private Label label20;
        private zCaixaIE txtIESubstituto;
        private Label label25;
        private zCaixaValores txtTotServicos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btExcluirItem;
        private DevExpress.XtraEditors.SimpleButton btAlterarItem;
        private DevExpress.XtraEditors.SimpleButton btIncluirItem;
        private Label label30;
        private Label lblTotalN;
        private Label label10;
        private zBotao btNumeroNF;
        private zBotao btAlterarNatOpe;
        private ToolTipController toolTip;
        private CheckBox chkDestacar;
        private CheckBox chkDeduzir;
        private DevExpress.XtraEditors.SimpleButton btCalcularNF2;
        /// <summary>
        /// Shown only when Config.UsaNFSe is on, as set in ConfigurarTela.
        /// </summary>
        private DevExpress.XtraTab.XtraTabPage tpNFSe;
        private zCaixaTexto txtDataAutorizacao;
        private Label label105;
        private zCaixaTexto txtDataCancelamento;
        private Label label18;
        private zCaixaTexto txtCodVerificacao;
        private Label lblLote;
        /// <summary>
        /// Holds the three F600 combos whose default indices ConfigurarTela sets.
        /// </summary>
        private DevExpress.XtraEditors.GroupControl gpF600;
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
        private DataGridViewTextBoxColumn colTotalFinal;
        private DataGridViewTextBoxColumn colIDCodBarras;
        private DataGridViewTextBoxColumn colValor_II;
        private DataGridViewTextBoxColumn colvTotTrib;
        private DataGridViewTextBoxColumn xcolAcrescimoTotal;
        private DataGridViewTextBoxColumn colCSTPIS;
        private DataGridViewTextBoxColumn colAliqPIS;
        private DataGridViewTextBoxColumn colCSTCOFINS;
        private DataGridViewTextBoxColumn colAliqCOFINS;
        private DataGridViewTextBoxColumn colAliqtISS;
        private DevExpress.XtraEditors.GroupControl gpPagamento;
        private Panel pnDetalhePagto;
        private DevExpress.XtraEditors.GroupControl gpPagamentos;
        private zBotao btRemovePagto;
        private DataGridView dgvPagtos;
        private Panel panel11;
        private DevExpress.XtraEditors.GroupControl gpTotais;
        private Panel panel8;
        private zLabelValores lblTotalInformado;
        private Label label22;
        private Panel panel9;
        private zLabelValores lblTroco;
        private Label lblInfoTroco;
        private Panel panel10;
        private zLabelValores lblTotalNFe;
        private Label label24;
        private DevExpress.XtraEditors.SimpleButton btDinheiro;
        private DevExpress.XtraEditors.SimpleButton btCarteira;
        private DevExpress.XtraEditors.SimpleButton btCheque;
        private DevExpress.XtraEditors.SimpleButton btCartao;
        private Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpFatura;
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
        /// <summary>
        /// Enabled by ConfChavePIX only when PIXs(0) returns at least one entry.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton btPagPIX;
        private DevExpress.XtraTab.XtraTabPage tpDiscriminacao;
        private DevExpress.XtraEditors.GroupControl gpDiscriminacao;
        private zCaixaTexto txtDiscriminacao;
        private Panel panel2;
        private Label label2;
        private Label lblQtdCarac;
        /// <summary>
        /// Its image is switched between the toggle-on and toggle-off resources by ConfigurarTela,
        /// and the second constructor shows it only for an authorized note.
        /// </summary>
        private PictureBox pbWebService;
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
        /// <summary>
        /// Receives the toolbar buttons built by BotoesFormularios; ConfigurarTela also scans its
        /// child controls for the Button named mnuGravar.
        /// </summary>
        private Panel pnFerramentas;
        private Panel panel5;
        private MenuStrip msMenu;
        /// <summary>
        /// Source of the toolbar buttons: BotoesFormularios reads these menu items, and each
        /// resulting button's Tag carries the item name that ClickBotoes switches on.
        /// </summary>
        private ToolStripMenuItem mnuOpcoes;
        private ToolStripMenuItem mnuNovo;
        private ToolStripMenuItem mnuImpAtend;
        /// <summary>
        /// ConfigurarTela changes its text and image by Config.UsaNFSe and copies them to the
        /// toolbar button of the same name; its ShortcutKeys decide whether that button's tooltip
        /// gets the shortcut line.
        /// </summary>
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
        private DevExpress.XtraEditors.GroupControl gpInfoComplementar;
        private zBotao btObs;
        private zCaixaTexto txtInfoComplementar;
        private Panel panel4;
        /// <summary>
        /// Shown together with pbWebService only when the reopened note's StatusWrapper is
        /// Autorizada.
        /// </summary>
        private Label lblWebservice;
        private ToolStripMenuItem mnuExcluir;
        private ContextMenuStrip mnuContexto;
        private ToolStripMenuItem mnuNova;
        private ToolStripMenuItem mnuAlterarPessoa;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripMenuItem mnuAjustarColunas;
        private ToolStripMenuItem mnuGerenciarColunas;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripMenuItem mnuAtualizarLista;
    }
}
