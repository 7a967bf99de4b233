/*
 * Drives a Windows Forms screen for entering or reopening a service invoice (NFS-e) that is sent
 * through a FocusNFSe client built from `Config` settings. The parameterless constructor fills
 * defaults for a new note. The other constructor loads an existing record by id, recalculates it,
 * and turns editing and menu items on or off based on `DF.Status`. Both constructors finish by
 * building the permission-driven toolbar, whose clicks all reach `ClickBotoes`, which dispatches
 * on the button's Tag string. The customer grid's context menu opens `frmPessoas` modally and
 * reloads the grid after a save; helper loaders bind the combo boxes and pick fallback selections.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Net.Http;
using System.Windows.Forms;
using DevExpress.Utils;
using GENOMA.BLL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using TelriNia.NFSe;
using zFerramentas;
using System.Net.Http.Headers;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : Form
    {
        public Pessoas pessoa;
        public Enderecos endereco;
        //
        #region AtributosPrivados
        private DocumentosFiscais DF { get; set; } = null;
        /// <summary>
        /// Business-layer objects are created once per form instance and reused by every action on
        /// it. `ObjP` feeds the responsible-person combo in `CarregarResponsavel`.
        /// </summary>
        private readonly BLLDocumentosFiscais ObjDF = new BLLDocumentosFiscais();
        private readonly BLLAtendimentos ObjAt = new BLLAtendimentos();
        private readonly BLLTitulos ObjT = new BLLTitulos();
        private readonly BLLPessoas ObjP = new BLLPessoas();
        private bool solSenhaCheque = false; //possibilita solicitar a senha de supervisão caso o cheque alterado tenha sido incluido por outro usuário
        private bool solSenhaTitulo = false; //possibilita solicitar a senha de supervisão caso o título alterado tenha sido incluido por outro usuário
        private List<long> idsAtends = new List<long>();
        private string arquivoPDF = string.Empty;
        private string arquivoXML = string.Empty;
        private List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();
        private bool confGridPessoas = false;
        /// <summary>
        /// Built by a field initializer, which runs before either constructor body. The token, file
        /// directory and `NFSeNacional` values in `Config` must therefore already be set when the
        /// form is instantiated.
        /// </summary>
        private readonly TelriNia.NFSe.FocusNFSe ObjZfocus = new TelriNia.NFSe.FocusNFSe(Config.GenomaTokenDFe, Config.GetDFeFileDirectories.Principal, Config.NFSeNacional);
        private string StatusAtual = string.Empty; //guarda o status da nota no momento da abertura do form
        private bool excluido = false;
        private string previa_numNFS = string.Empty;
        /// <summary>
        /// Defaults held for a new note. The "NF" value here is the same status code the second
        /// constructor compares with `DF.Status` to decide whether editing is allowed.
        /// </summary>
        private string tipo = "I";
        private string status = "NF";
        /// <summary>
        /// Default operation nature used by the parameterless constructor. The second constructor
        /// overwrites it with its optional argument, which may be an empty string.
        /// </summary>
        private string NatOperacao { get; set; } = "PRESTAÇÃO DE SERVIÇO";
        /// <summary>
        /// Zero means a note that has not been loaded. The second constructor sets it from
        /// `_idDFiscal` before any data is displayed.
        /// </summary>
        private long Id { get; set; } = 0;
        private bool Alterado { get; set; } = false;
        #endregion
        //
        #region AtributosPublicos
        public long IdDFiscal => Id;
        public bool HouveAlteracao => Alterado;
        #endregion
        //
        #region Construtores
        public frmNFSeFocus()
        {
            // Must run first, because every later step reads or writes designer controls that are
            // null until this call creates them.
            InitializeComponent();
            // Sets the retention combos before anything else touches them. The indexes used there
            // depend on the item order in the designer.
            ConfigurarTela();
            CarregarCentro(-1);
            // Dates and times are written as text in the current culture's short formats. Issue
            // and exit both default to now.
            txtDSaida.Text = DateTime.Today.ToShortDateString();
            txtHSaida.Text = DateTime.Now.ToShortTimeString();
            txtDEmissao.Text = DateTime.Today.ToShortDateString();
            txtHEmissao.Text = DateTime.Now.ToShortTimeString();
            // Chained assignment sets all three combos to their first item. The next line sets
            // operation type and payment form to their second item.
            cboTipoRecolhimento.SelectedIndex = cboFinalidade.SelectedIndex = cboTipoRetenPisCofinsCsll.SelectedIndex = 0;
            cboTipoOperacao.SelectedIndex = cboFormaPagto.SelectedIndex = 1;
            // Loads the "Saida" natures with the default "PRESTAÇÃO DE SERVIÇO". If the stored
            // list is non-empty and lacks that text, the loader inserts it into the database as a
            // side effect.
            CarregarNaturezaOperacao(TipoNatOpe.Saida, NatOperacao);
            // With -1 as the argument, the combo then tries to select the logged-in user and falls
            // back to the first row.
            CarregarResponsavel(-1);
            CarregarUFIESubstituto();
            ConfChavePIX();
            // Toolbar buttons are created last, after the controls they affect are loaded. Every
            // button built here routes its click to `ClickBotoes`.
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);
        }
        public frmNFSeFocus(long _idDFiscal, string _natOperacao = "")
        {
            InitializeComponent();
            ConfigurarTela();
            CarregarCentro(-1);
            // Id and nature are stored before `ExibirDados` runs later in this constructor. This
            // order lets the loaders see the requested document rather than the defaults.
            Id = _idDFiscal;
            NatOperacao = _natOperacao;
            CarregarUFIESubstituto();
            ConfChavePIX();
            // An existing note keeps its number and series, so those labels and fields are locked
            // for the rest of the form's life.
            lblNumeroNota.Enabled = txtNumNF.Enabled = lblSerieNota.Enabled = txtSerie.Enabled = false;
            ExibirDados(false);
            // Totals are recalculated from the loaded data, so the value fields reflect the items
            // rather than whatever the designer left in them.
            CalcularNF();
            // Editing is enabled only while the status is "NF". Any other status opens the note
            // read-only.
            AtivarEdicao(DF.Status == "NF");
            // Query, print, WhatsApp and e-mail share one boolean, true only for status "AU" or
            // "CA". The boleto item on the next line requires "AU" alone.
            mnuConsultarNFSe.Enabled =
            mnuImprimir.Enabled =
            mnuEnviarWhats.Enabled =
            mnuEnviarEmail.Enabled = (DF.Status == "AU" || DF.Status == "CA");
            mnuGerarBoleto.Enabled = (DF.Status == "AU");
            BotoesFormularios botoes = new BotoesFormularios(pnFerramentas, mnuOpcoes);
            botoes.CriarBotoes(ClickBotoes);
        }
        #endregion
        //
        #region MetodosPrivados
        /// <summary>
        /// Método para capturar o click dos botões criados dinamicamente de acordo com as permissões dos usuários
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ClickBotoes(object sender, EventArgs e)
        {
            // The sender is cast to `zBotao` and its Tag text is used as the command key. A sender
            // of another type throws InvalidCastException, and a null Tag throws
            // NullReferenceException.
            string mnuTag = ((zBotao)sender).Tag.ToString();
            // Tags that match no case fall through without any action, so a button with an unknown
            // tag does nothing.
            switch (mnuTag)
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
                    // `Alterar` receives true here; this dispatcher never calls it with any other
                    // argument.
                    Alterar(true);
                    break;
                case "mnuEnviar":
                    Enviar();
                    break;
                case "mnuImprimir":
                    // Printing goes through `ObterArquivos` with true. The same method name
                    // suggests it also fetches the files used for sending.
                    ObterArquivos(true);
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
                    Zfocus_ConsultarRef();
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
        /// Método para ajustar o tamanho das colunas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAjustarColunas_Click(object sender, EventArgs e)
        {
            // Each column is sized to its content one at a time, by index. Columns the user
            // resizes later are not locked.
            foreach (DataGridViewColumn coluna in dgvListarPessoas.Columns) dgvListarPessoas.AutoResizeColumn(coluna.Index);
        }
        /// <summary>
        /// Método para chamar a tela de gerenciar colunas do datagridview
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuGerenciarColunas_Click(object sender, EventArgs e)
        {
            GerenciarColunas.ConfigurarColunas(dgvListarPessoas, string.Empty);
        }
        /// <summary>
        /// Método para editar os dados de determinada pessoa
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAlterarPessoa_Click(object sender, EventArgs e)
        {
            // Acts only when exactly one row is selected, so zero or multiple selections are
            // ignored silently.
            if (dgvListarPessoas.SelectedRows.Count != 1) return;
            // Permission "ALT_CAD_PES" is checked after the selection test. A user without it gets
            // no dialog.
            if (!Permissao.Permitir("ALT_CAD_PES")) return;
            // The person id comes from the row's bound `PessoasGrid` item. The grid and current
            // row index are handed over too, so the editor can work against the same list.
            frmPessoas tela = new frmPessoas(((PessoasGrid)dgvListarPessoas.SelectedRows[0].DataBoundItem).idPessoa, dgvListarPessoas, dgvListarPessoas.CurrentRow.Index);
            tela.ShowInTaskbar = false;
            tela.ShowDialog();
            // Only a confirmed save copies the returned name into `txtPessoa` and reloads the
            // grid. Cancelling leaves both untouched.
            if (tela.GetGravou)
            {
                if (tela.GetPessoa != null) txtPessoa.Text = tela.GetPessoa.Nome;
                CarregarGridPessoas();
            }
        }
        /// <summary>
        /// Método para atualizar o datagridview com as pessoas
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuAtualizarLista_Click(object sender, EventArgs e)
        {
            CarregarGridPessoas();
        }
        /// <summary>
        /// Método para chamar a classe de novo cliente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void mnuNova_Click(object sender, EventArgs e)
        {
            // Permission "INC_PES" gates creation. The dialog opens in "CLIENTE" mode, and after a
            // save the new name fills `txtPessoa` just as an edit does.
            if (!Permissao.Permitir("INC_PES")) return;
            frmPessoas tela = new frmPessoas("CLIENTE");
            tela.ShowDialog();
            if (tela.GetGravou)
            {
                if (tela.GetPessoa != null) txtPessoa.Text = tela.GetPessoa.Nome;
                CarregarGridPessoas();
            }
        }
        /// <summary>
        /// Método para configurar se a pix está cadastrada ou não
        /// </summary>
        private void ConfChavePIX()
        {
            BLLPIX bllPIX = new BLLPIX();
            // Enabled only when `PIXs(0)` returns a non-null, non-empty sequence. A null result
            // counts as no key through `?.` and `??`.
            btPagPIX.Enabled = (bllPIX.PIXs(0)?.Any() ?? false);
        }
        /// <summary>
        /// Método para limpar as comboboxes responsáveis por conter o indice das tributações na aba das retenções
        /// </summary>
        private void ConfigurarTela()
        {
            // Nature-of-retention starts at its sixth entry (index 5); the other two start at
            // their first entry. These indexes must stay valid if designer items change.
            cboIND_NAT_RET.SelectedIndex = 5;
            cboIND_NAT_REC.SelectedIndex = 0;
            cboIND_DEC.SelectedIndex = 0;
        }
        /// <summary>
        /// Método para carregar e configurar a combobox da natureza da operação
        /// </summary>
        private void CarregarNaturezaOperacao(TipoNatOpe _tipoNatOpe, string _natOpe)
        {
            //caso a natureza de operação passada como parâmetro seja diferente de nulo ou vazio e que esteja na base de dados, carregar ela dentro da combobox
            if (string.IsNullOrWhiteSpace(_natOpe)) _natOpe = DF?.Natureza ?? string.Empty;
            BLLDocumentosFiscaisNatOpe bllNatOpe = new BLLDocumentosFiscaisNatOpe();
            // Loads every stored nature of the given type. The result is both the combo's data
            // source and the list searched below.
            List<DocumentosFiscaisNatOpe> lista = bllNatOpe.Relatorio(_tipoNatOpe);
            // The insert branch needs a non-empty list and a non-blank name. With an empty list, a
            // new nature is neither saved nor shown.
            if (lista != null && lista.Any() && !string.IsNullOrWhiteSpace(_natOpe))//verifica se a lista não está vazia
            {
                // The match is an exact, case-sensitive comparison on `Descricao`. "Prestação de
                // serviço" would not match "PRESTAÇÃO DE SERVIÇO" and would be inserted as a
                // second entry.
                bool contem = lista?.Exists(x => x.Descricao == _natOpe) ?? false; //verifica se já existe a natureza dentro da lista
                if (!contem) //caso ainda não encste, haverá apenas a adição do registro na lista e inserir no banco de dados para guardar a natureza da operação
                {
                    DocumentosFiscaisNatOpe natOpe = new DocumentosFiscaisNatOpe() { Descricao = _natOpe, Tipo = _tipoNatOpe };
                    // The new nature is saved first and then appended locally, so it appears in
                    // the combo without reloading. For example, two stored natures that lack the
                    // default become three, and the third is selected.
                    bllNatOpe.Incluir(natOpe);
                    lista.Add(natOpe);
                }
            }
            // Display text and value are both `Descricao`, so `SelectedValue` returns the nature's
            // text.
            cboNatureza.DataSource = lista;
            cboNatureza.DisplayMember = "Descricao";
            cboNatureza.ValueMember = "Descricao";
            // `FirstOrDefault` yields null when no entry has that text, which leaves nothing
            // selected; the next line handles that case.
            cboNatureza.SelectedItem = lista.Where(x => x.Descricao == _natOpe).FirstOrDefault();
            // Falls back to the first item whenever no match was selected. A list with zero items
            // leaves the combo empty.
            if (cboNatureza.SelectedIndex < 0 && cboNatureza.Items.Count > 0) cboNatureza.SelectedIndex = 0;
        }
        /// <summary>
        /// Método para realizar o load na combobox dos responsáveis
        /// </summary>
        private void CarregarResponsavel(long idFuncionario)
        {
            // Passing -1 is how both constructors request the list; the argument is forwarded
            // unchanged to `ListarResponsaveis`.
            DataTable rs = ObjP.ListarResponsaveis(idFuncionario);
            cboResponsavel.DataSource = rs;
            cboResponsavel.DisplayMember = "Nome";
            cboResponsavel.ValueMember = "idPessoa";
            // Tries to preselect the logged-in user by `idPessoa`. If that id is not in the table,
            // `SelectedIndex` stays -1, and the next line picks the first row.
            cboResponsavel.SelectedValue = UsuarioAtual.idPessoa; //busca o usuario atual nas pessoas (pode ser alterado antes da gravação)
            if (cboResponsavel.SelectedIndex < 0) cboResponsavel.SelectedIndex = 0;
        }
        /// <summary>
        /// Método para carregar e configurar a Combobox dos Estados IE Substituto
        /// </summary>
        private void CarregarUFIESubstituto()
        {
            // States are bound with both display and value set to `idEstado`, and the first entry
            // is selected by default.
            cboUFIESubstituto.DataSource = BLLEstados.ListarEstados(string.Empty, true, false);
            cboUFIESubstituto.DisplayMember = "idEstado";
            cboUFIESubstituto.ValueMember = "idEstado";
            cboUFIESubstituto.SelectedIndex = 0;
        }
        /// <summary>
        /// Método para retornar o indice dos combobox enquanto o arquivo xml traz o valor
        /// </summary>
        /// <param name="valor"></param>
        /// <param name="campo"></param>
        /// <returns></returns>
        private int RetornarIndice(int valor, string campo)
        {
            // Any field name not listed below returns 0, so an unknown name selects the first
            // item.
            int indice = 0;
            if (campo == "TipoEmissao" || campo == "Finalidade")
            {
                // These codes are 1-based while the combo is 0-based: value 1 gives index 0 and
                // value 2 gives index 1. A value of 0 would give -1, meaning no selection.
                indice = valor - 1;
            }
            else if (campo == "TipoOperacao" || campo == "FormaPagamento")
            {
                // These codes already match the combo positions, so value 1 gives index 1.
                indice = valor;
            }
            else if (campo == "ModFrete")
            {
                // Values 0 to 2 map to themselves, and anything above 2 collapses to 3. For
                // example, a value of 9 gives index 3, the fourth item.
                indice = valor > 2 ? 3 : valor;
            }
            return indice;
        }
        #endregion
        //
        #region Componentes
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl pcNota;
        private System.Windows.Forms.ImageList imageList1;
        private DevExpress.XtraTab.XtraTabControl tabNotaFiscal;
        private DevExpress.XtraTab.XtraTabPage tpPrincipal;
        private System.Windows.Forms.Panel pagina1;
        private zFerramentas.zCaixaHoras txtHSaida;
        private zFerramentas.zCaixaDatas txtDSaida;
        private System.Windows.Forms.Label label1;
        private zFerramentas.zCaixaCodigoNumerico txtNumNF;
        private System.Windows.Forms.Label lblNumeroNota;
        private System.Windows.Forms.Label lblSerieNota;
        private zFerramentas.zCaixaCodigoNumerico txtSerie;
        private System.Windows.Forms.Label label9;
        private zFerramentas.zCaixaDatas txtDEmissao;
        private zFerramentas.zCaixaCombo cboFormaPagto;
        private System.Windows.Forms.Label label8;
        private zFerramentas.zCaixaCombo cboFinalidade;
        private System.Windows.Forms.Label label7;
        private zFerramentas.zCaixaCombo cboNatureza;
        private System.Windows.Forms.Label label6;
        private zFerramentas.zCaixaCombo cboTipoOperacao;
        private System.Windows.Forms.Label label4;
        private DevExpress.XtraEditors.SimpleButton btExibirDadosNF;
        private DevExpress.XtraTab.XtraTabPage tpServicos;
        private DevExpress.XtraTab.XtraTabPage tpTotais;
        private DevExpress.XtraTab.XtraTabControl tabTotais;
        private DevExpress.XtraTab.XtraTabPage tpISSQN;
        private System.Windows.Forms.Panel pagina4;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.Label label65;
        private zFerramentas.zCaixaValores txtCOFINSServ;
        private zFerramentas.zCaixaValores txtPISServ;
        private zFerramentas.zCaixaValores txtTotISS;
        private zFerramentas.zCaixaValores txtBaseCalcISS;
        private DevExpress.XtraTab.XtraTabPage tpRetTributos;
        private System.Windows.Forms.Panel pagina5;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.Label label62;
        private zFerramentas.zCaixaValores txtRetPrevSocial;
        private zFerramentas.zCaixaValores txtValRetCOFINS;
        private zFerramentas.zCaixaValores txtBaseRetPrevSocial;
        private zFerramentas.zCaixaValores txtValRetIRRF;
        private zFerramentas.zCaixaValores txtBaseCalcIRRF;
        private zFerramentas.zCaixaValores txtValRetCSLL;
        private zFerramentas.zCaixaValores txtValRetPIS;
        private DevExpress.XtraTab.XtraTabPage tpCobranca;
        private zFerramentas.zPainel pnNotaExistente;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label13;
        private zFerramentas.zCaixaCombo cboResponsavel;
        private System.Windows.Forms.Panel pagina2;
        private zFerramentas.zGrade dgvItens;
        private zFerramentas.zCaixaCombo cboUFIESubstituto;
        private System.Windows.Forms.Label label20;
        private zFerramentas.zCaixaIE txtIESubstituto;
        private System.Windows.Forms.Label label25;
        private zFerramentas.zCaixaValores txtTotServicos;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private System.Windows.Forms.Panel panel3;
        private DevExpress.XtraEditors.SimpleButton btExcluirItem;
        private DevExpress.XtraEditors.SimpleButton btAlterarItem;
        private DevExpress.XtraEditors.SimpleButton btIncluirItem;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblTotalN;
        private System.Windows.Forms.Label label10;
        private zFerramentas.zBotao btNumeroNF;
        private zFerramentas.zBotao btAlterarNatOpe;
        private DevExpress.Utils.ToolTipController toolTip;
        private System.Windows.Forms.CheckBox chkDeduzir;
        private DevExpress.XtraEditors.SimpleButton btCalcularNF2;
        private DevExpress.XtraTab.XtraTabPage tpNFSe;
        private System.Windows.Forms.Label lblDataAutorizacao;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.Label lblDataCancelamento;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label lblCodVerificacao;
        private System.Windows.Forms.Label lblLote;
        private DevExpress.XtraEditors.GroupControl gpF600;
        private zFerramentas.zCaixaTexto txtCOD_REC;
        private zFerramentas.zCaixaCombo cboIND_DEC;
        private zFerramentas.zCaixaCombo cboIND_NAT_REC;
        private zFerramentas.zCaixaCombo cboIND_NAT_RET;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label27;
        private zFerramentas.zCaixaValores txtAliquotaISS;
        private DevExpress.XtraEditors.GroupControl gpPagamento;
        private System.Windows.Forms.Panel pnDetalhePagto;
        private DevExpress.XtraEditors.GroupControl gpPagamentos;
        private zFerramentas.zBotao btRemovePagto;
        private System.Windows.Forms.DataGridView dgvPagtos;
        private System.Windows.Forms.Panel panel11;
        private DevExpress.XtraEditors.GroupControl gpTotais;
        private System.Windows.Forms.Panel panel8;
        private zFerramentas.zLabelValores lblTotalInformado;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Panel panel9;
        private zFerramentas.zLabelValores lblTroco;
        private System.Windows.Forms.Label lblInfoTroco;
        private System.Windows.Forms.Panel panel10;
        private zFerramentas.zLabelValores lblTotalNFe;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.SimpleButton btDinheiro;
        private DevExpress.XtraEditors.SimpleButton btCarteira;
        private DevExpress.XtraEditors.SimpleButton btCheque;
        private DevExpress.XtraEditors.SimpleButton btCartao;
        private System.Windows.Forms.Panel panel1;
        private DevExpress.XtraEditors.GroupControl gpFatura;
        private System.Windows.Forms.CheckBox chkGerarFinanceiro;
        private System.Windows.Forms.Panel pnFatura;
        private zFerramentas.zBotao btCadeadoDescAuto;
        private System.Windows.Forms.Label label107;
        private zFerramentas.zCaixaValores txtFaturaValDescFinanc;
        private System.Windows.Forms.Label lblFaturaValDescFinanc;
        private System.Windows.Forms.Label label104;
        private zFerramentas.zCaixaCombo cboCentroR;
        private zFerramentas.zCaixaValores txtFaturaValLiquido;
        private zFerramentas.zCaixaTexto txtFaturaNumero;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label label89;
        private zFerramentas.zCaixaValores txtFaturaValDesconto;
        private System.Windows.Forms.Label label88;
        private zFerramentas.zCaixaValores txtFaturaValOriginal;
        private System.Windows.Forms.Label label87;
        private DevExpress.XtraEditors.SimpleButton btPagPIX;
        private DevExpress.XtraTab.XtraTabPage tpDiscriminacao;
        private DevExpress.XtraEditors.GroupControl gpDiscriminacao;
        private zFerramentas.zCaixaTexto txtDiscriminacao;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label lblQtdCarac;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label label3;
        private zFerramentas.zCaixaValores txtPercRetPrevSocial;
        private zFerramentas.zCaixaValores txtPercRetCOFINS;
        private zFerramentas.zCaixaValores txtPercBaseRetPrevSocial;
        private zFerramentas.zCaixaValores txtPercRetIRRF;
        private zFerramentas.zCaixaValores txtPercBaseCalcIRRF;
        private zFerramentas.zCaixaValores txtPercRetCSLL;
        private zFerramentas.zCaixaValores txtPercRetPIS;
        private zFerramentas.zCaixaCombo cboTipoRecolhimento;
        private System.Windows.Forms.Label label70;
        /// <summary>
        /// Columns of the payments grid `dgvPagtos`. Their order and names come from the designer.
        /// </summary>
        private System.Windows.Forms.DataGridViewImageColumn colDPImagem;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolDPtPag;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPValorTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDPTroco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNSU;
        private System.Windows.Forms.Panel pnFerramentas;
        private System.Windows.Forms.Panel panel5;
        private System.Windows.Forms.MenuStrip msMenu;
        private System.Windows.Forms.ToolStripMenuItem mnuOpcoes;
        private System.Windows.Forms.ToolStripMenuItem mnuNovo;
        private System.Windows.Forms.ToolStripMenuItem mnuImpAtend;
        private System.Windows.Forms.ToolStripMenuItem mnuGravar;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterar;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor2;
        private System.Windows.Forms.ToolStripMenuItem mnuImprimir;
        private System.Windows.Forms.ToolStripMenuItem mnuGerarBoleto;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviarEmail;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviarWhats;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor3;
        private System.Windows.Forms.ToolStripMenuItem mnuCancelarNFe;
        private System.Windows.Forms.ToolStripSeparator mnuOpcoesDivisor4;
        private System.Windows.Forms.ToolStripMenuItem mnuFechar;
        private System.Windows.Forms.Label lblTitulo;
        /// <summary>
        /// Public, unlike the other controls, so code outside the form can reach this panel
        /// directly.
        /// </summary>
        public zFerramentas.zPainel pnDestinatario;
        private System.Windows.Forms.Label lblDestinatario;
        private zFerramentas.zGrade dgvListarPessoas;
        /// <summary>
        /// Columns of `dgvListarPessoas`. The grid's rows are bound to `PessoasGrid` objects, as
        /// the cast in `mnuAlterarPessoa_Click` shows.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn colInativo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colidPessoa;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIdAuxiliar;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNome;
        private System.Windows.Forms.DataGridViewTextBoxColumn colFantasia;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCPFCNPJ;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolidEndereco;
        private System.Windows.Forms.DataGridViewTextBoxColumn colLogradouro;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNumero;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEnderecoUF;
        private zFerramentas.zCaixaTexto txtEndereco;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Panel panel6;
        private System.Windows.Forms.Label lblDataAtualizacao;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Label lblCPFCNPJ;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label lblIdentificacao;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label lblCodigo;
        private System.Windows.Forms.Label label110;
        private zFerramentas.zBotao btLocalizarPessoa;
        private zFerramentas.zCaixaTexto txtPessoa;
        private zFerramentas.zBotao btAlterarCliente;
        private System.Windows.Forms.Label label80;
        private zFerramentas.zCaixaHoras txtHEmissao;
        /// <summary>
        /// Context menu whose items `mnuNova`, `mnuAlterarPessoa`, `mnuAjustarColunas`,
        /// `mnuGerenciarColunas` and `mnuAtualizarLista` have the `_Click` handlers defined above.
        /// </summary>
        private System.Windows.Forms.ContextMenuStrip mnuContexto;
        private System.Windows.Forms.ToolStripMenuItem mnuNova;
        private System.Windows.Forms.ToolStripMenuItem mnuAlterarPessoa;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mnuAjustarColunas;
        private System.Windows.Forms.ToolStripMenuItem mnuGerenciarColunas;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mnuAtualizarLista;
        private DevExpress.XtraTab.XtraTabPage tpInformacoes;
        private DevExpress.XtraEditors.GroupControl gpInfoComplementar;
        private zFerramentas.zBotao btObs;
        private zFerramentas.zCaixaTexto txtInfoComplementar;
        private System.Windows.Forms.Panel pnLog;
        private System.Windows.Forms.ListBox lbLog;
        private System.Windows.Forms.ToolStripMenuItem mnuEnviar;
        private System.Windows.Forms.ToolStripMenuItem mnuDuplicatas;
        private System.Windows.Forms.ProgressBar progressBar;
        private System.Windows.Forms.ToolStripMenuItem ferramentasToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mnuSalvarXML;
        private System.Windows.Forms.ToolStripMenuItem mnuAbrirLog;
        private System.Windows.Forms.Panel panel4;
        private System.Windows.Forms.Label lblChaveAcesso;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ToolStripMenuItem mnuConsultarNFSe;
        /// <summary>
        /// Columns of the item grid `dgvItens`, which is what `CalcularNF` totals from in the
        /// second constructor.
        /// </summary>
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDDFiscalItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTipo;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDItem;
        private System.Windows.Forms.DataGridViewTextBoxColumn colEAN;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDescricao;
        private System.Windows.Forms.DataGridViewTextBoxColumn colNCM;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCFOP;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCST;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqtICMS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMedida;
        private System.Windows.Forms.DataGridViewTextBoxColumn colQuantidade;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoUnitario;
        private System.Windows.Forms.DataGridViewTextBoxColumn colPrecoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colDesconto;
        private System.Windows.Forms.DataGridViewTextBoxColumn xcolAcrescimoTotal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colTotalFinal;
        private System.Windows.Forms.DataGridViewTextBoxColumn colIDCodBarras;
        private System.Windows.Forms.DataGridViewTextBoxColumn colValor_II;
        private System.Windows.Forms.DataGridViewTextBoxColumn colvTotTrib;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqPIS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colCSTCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqCOFINS;
        private System.Windows.Forms.DataGridViewTextBoxColumn colAliqtISS;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label label45;
        private zFerramentas.zCaixaValores txtTotNota;
        private zFerramentas.zCaixaValores txtOutDesp;
        private zFerramentas.zCaixaValores txtTotDesconto;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.Panel panel12;
        private zFerramentas.zBotao btGerarNovoGuid;
        private zFerramentas.zCaixaTexto lblIdAPI;
        private System.Windows.Forms.ToolStripMenuItem mnuFerramentasConsultarNFSe;
        private zFerramentas.zCaixaCombo cboTipoRetenPisCofinsCsll;
        private System.Windows.Forms.Label label12;
        #endregion
    }
}
