/*
 * Runs an auto-centre attendance form. Its two constructors read the current culture's number
 * symbols, fill the carrier, class, payment, attendant and technician lists, and then either pick
 * a document type from a code or hand an existing attendance id to Exibir. Customer and item lists
 * are queried on worker threads, and the results are passed back with BeginInvoke to fill methods.
 * Those methods bind the grids, configure each grid's columns once and restore the wait cursors.
 * IncluirOutroDoc creates the attendance record only after a customer is chosen and
 * VerificarAtualizacao passes, and Novo clears the screen for the next one.
 */
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface.Properties;
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Threading;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimentoAutoCentro : Form
    {
        #region atributos da classe

        /// <summary>
        /// Full customer list from the last load; FiltrarLocalizar always filters from this copy,
        /// so changing the search text never needs a new query.
        /// </summary>
        private List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();
        /// <summary>
        /// Backing field for Pessoa; assign through the property so the debit and credit labels
        /// refresh.
        /// </summary>
        private Modelos.Pessoas pessoa;
        /// <summary>
        /// When set, IncluirOutroDoc stores it on the new attendance and uses its NomeCF as the
        /// window title instead of the customer's name.
        /// </summary>
        public Modelos.Enderecos endereco;
        private BLLAtendimentos objAtend = new BLLAtendimentos();
        private BLLPessoas objPessoas = new BLLPessoas();
        private BLLItens objItem = new BLLItens();

        /// <summary>
        /// Current attendance, null until IncluirOutroDoc creates one and cleared by Novo;
        /// ThreadPessoas and the Shown handler branch on whether it is set.
        /// </summary>
        private Atendimentos OutroDoc;
        /// <summary>
        /// Each grid flag starts false and is set after its first ConfigurarDataGrid call, so later
        /// rebinds of the same grid keep the configured columns.
        /// </summary>
        private Boolean confGridPessoas = false;
        private Boolean confGridItens = false;
        private Boolean confGridItensConsumo = false;
        /// <summary>
        /// Filled by Configurar from the attendance's customer flags; an attendance passed as null
        /// leaves both flags unchanged.
        /// </summary>
        private Boolean solSenhaCheque = false;
        private Boolean solSenhaTitulo = false;
        private Boolean gravou = false;
        private int indiceItem = 0;
        /// <summary>
        /// Decimal, group and negative symbols are captured from CultureInfo.CurrentCulture in both
        /// constructors.
        /// </summary>
        private string separadorDecimal;
        private string separadorGrupo;
        private string sinalNegativo;
        private int qtdSeparadorDecimal = 0;
        private long idPessoaInicial = 0;
        private bool liberarVenda = false;
        public string AcaoItem { get; set; } = "I";

        /// <summary>
        /// CarregarDataGridItens sets this before starting the sale-item thread and only starts one
        /// while it is false, so repeated calls don't launch overlapping loads.
        /// </summary>
        private Boolean busca = false;

        /// <summary>Shown in place of the customer's debit and credit while they are hidden.</summary>
        private static string VALOR_OCULTO = "----";

        private Modelos.Enums.TipoItem TpItemAlteracao = Modelos.Enums.TipoItem.Todos;
        decimal QtdAlteracao = 0;
        string InfAdicAlteracao = string.Empty;

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Propriedades

        /// <summary>
        /// The setter passes the new value to AtualizarPessoaTela before storing it, so labels
        /// follow the customer; null shows zero amounts unless they are hidden.
        /// </summary>
        public Pessoas Pessoa
        {
            get
            {
                return pessoa;
            }
            set
            {
                AtualizarPessoaTela(value);
                pessoa = value;
            }
        }
        public int IdAtendimentoItem { get; set; }

        #endregion

        /// <summary>
        /// Opens the form for a new attendance whose type combo is chosen from a code such as "OS";
        /// Pessoa = null at the end runs the setter to initialise the debit and credit labels.
        /// </summary>
        public frmAtendimentoAutoCentro(string tipo)
        {
            InitializeComponent();
            cboClasse.Visible = Util.Config.AtendUsaClassif;

            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nfi.NumberDecimalSeparator;
            separadorGrupo = nfi.NumberGroupSeparator;
            sinalNegativo = nfi.NegativeSign;

            AtualizarComboTipo(tipo);

            CarregarTranspEnd(0);
            CarregarClasses();
            CarregarFormaPagto();
            CarregarAtendentes();
            CarregarTecnicos();

            ConfigurarTela();
            ConfGridAtendItens();

            Pessoa = null;
        }

        /// <summary>
        /// Opens an existing attendance; the combos are filled and the screen configured before
        /// Exibir gets the id, so the loaded values have lists to select from.
        /// </summary>
        public frmAtendimentoAutoCentro(long idAtendimento)
        {
            InitializeComponent();
            cboClasse.Visible = Util.Config.AtendUsaClassif;

            NumberFormatInfo nfi = CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = nfi.NumberDecimalSeparator;
            separadorGrupo = nfi.NumberGroupSeparator;
            sinalNegativo = nfi.NegativeSign;

            CarregarTranspEnd(0);
            CarregarClasses();
            CarregarFormaPagto();
            CarregarAtendentes();
            CarregarTecnicos();

            ConfigurarTela();
            ConfGridAtendItens();

            Exibir(idAtendimento);
        }

        #region CarregarDataGrids

        #region Pessoas

        /// <summary>
        /// Runs on the UI thread through BeginInvoke. It swaps in the new list, reapplies any typed
        /// filter and moves focus to the item description when a customer is already chosen and the
        /// people grid is hidden, else to the customer box. It then restores the cursors that
        /// CarregarGridPessoas set.
        /// </summary>
        private void preencheDataGrid(List<PessoasGrid> dt)
        {
            ListaDePessoas = dt;
            dgvListarPessoas.DataSource = ListaDePessoas;
            if (!confGridPessoas)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvListarPessoas, string.Empty);
                confGridPessoas = true;
            }

            if (txtCliente.Text != string.Empty)
                FiltrarLocalizar();

            if (Pessoa != null && !dgvListarPessoas.Visible)
            {
                txtDescricao.Focus();
            }
            else
            {
                txtCliente.Focus();
                txtCliente.SelectAll();
            }

            dgvListarPessoas.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Runs on a worker thread, so the LocalizarPessoa query runs off the UI thread and only
        /// its result is marshalled back. With an open attendance whose idPessoa is 42, the filter
        /// text becomes "AND p.idPessoa = 42".
        /// </summary>
        private void ThreadPessoas()
        {
            try
            {
                // BeginInvoke takes a Delegate, so the fill method is wrapped in the
                // CarregarPessoas delegate type declared below.
                CarregarPessoas del_preenche = preencheDataGrid;

                if (OutroDoc != null)
                    this.BeginInvoke(del_preenche, objPessoas.LocalizarPessoa($"AND p.idPessoa = {OutroDoc.idPessoa}", Modelos.Enums.TipoPessoa.Cliente, true));
                else
                    this.BeginInvoke(del_preenche, objPessoas.LocalizarPessoa(string.Empty, Modelos.Enums.TipoPessoa.Cliente, false));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same as ThreadPessoas but always asks for the whole customer list, ignoring any open
        /// attendance.
        /// </summary>
        private void ThreadPessoasTodos()
        {
            try
            {
                CarregarPessoas del_preenche = preencheDataGrid;
                this.BeginInvoke(del_preenche, objPessoas.LocalizarPessoa(string.Empty, Modelos.Enums.TipoPessoa.Cliente, false));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Wait cursors are set before the thread starts; preencheDataGrid sets them back to
        /// Default when the list arrives.
        /// </summary>
        private void CarregarGridPessoas()
        {
            Thread mtPessoas = new Thread(new ThreadStart(ThreadPessoas));
            this.Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            mtPessoas.Start();
        }

        /// <summary>
        /// Case-insensitive substring match on Nome, with null names treated as empty: typed text "
        /// ar " becomes "ar" and matches any name containing "AR" in any case. ToList builds a new
        /// list, so ListaDePessoas stays complete.
        /// </summary>
        private void FiltrarLocalizar()
        {
            string termo = txtCliente.Text?.Trim().ToLower();
            if (string.IsNullOrEmpty(termo))
                dgvListarPessoas.DataSource = ListaDePessoas;
            else
                dgvListarPessoas.DataSource = ListaDePessoas.Where(p => (p.Nome ?? string.Empty).ToLower().Contains(termo)).ToList();
        }

        private delegate void CarregarPessoas(List<PessoasGrid> listaPessoas);
        #endregion

        #region Itens

        /// <summary>
        /// UI-thread callback for the sale-item list; it binds the grid, enables btNovo and
        /// pnPrincipal and resets the cursors set by CarregarDataGridItens.
        /// </summary>
        private void carregarItens(System.Data.DataTable dtComboItens)
        {
            dgvRelatSelItensOutroDocumento.DataSource = dtComboItens;
            btNovo.Enabled = true;
            if (!confGridItens)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensOutroDocumento, string.Empty);
                confGridItens = true;
            }
            pnPrincipal.Enabled = true;
            txtDescricao.Focus();
            txtDescricao.Cursor = dgvItens.Cursor = this.Cursor = Cursors.Default;
        }

        private void carregarItensConsumo(System.Data.DataTable dtComboItens)
        {
            dgvRelatSelItensConsumo.DataSource = dtComboItens;
            btNovo.Enabled = true;
            // confGridItensConsumo is kept apart from the sale-item grid's flag, so each grid gets
            // ConfigurarDataGrid once.
            if (!confGridItensConsumo)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensConsumo, string.Empty);
                confGridItensConsumo = true;
            }
            pnPrincipal.Enabled = true;
            txtDescricaoConsumo.Focus();
            txtDescricaoConsumo.Cursor = dgvItensConsumo.Cursor = this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Asks for resale and sale items, including composite items and products. Services are
        /// included only when PrestaServico is on. The price table comes from lblTabelaPreco.Tag,
        /// and the customer id is 0 when none is chosen.
        /// </summary>
        private void ThreadSecundaria1()
        {
            try
            {
                CarregarItens del_carregarItens = carregarItens;
                this.BeginInvoke(del_carregarItens, objItem.ListarItens(new Modelos.PreferenciasLocalizarItem()
                {
                    Exibir_Itens_Compostos = true,
                    Somente_Itens_Para_Revenda = true,
                    Exibir_Produtos = true,
                    Exibir_Servicos = Util.Config.PrestaServico,
                    Somente_Venda = true,
                    IdTabelaPreco = Convert.ToInt32(lblTabelaPreco.Tag),
                    IdPessoa = Pessoa?.idPessoa ?? 0
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Consumption list: composite items and products only, priced with the customer's table,
        /// or table 0 when no customer is set.
        /// </summary>
        private void ThreadSecundaria2()
        {
            try
            {
                CarregarItensConsumo del_carregarItensConsumo = carregarItensConsumo;
                this.BeginInvoke(del_carregarItensConsumo, objItem.ListarItens(new Modelos.PreferenciasLocalizarItem()
                {
                    Exibir_Itens_Compostos = true,
                    Exibir_Produtos = true,
                    IdTabelaPreco = Pessoa?.idTabelaPreco ?? 0
                }));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private delegate void CarregarItens(DataTable dtItens);
        private delegate void CarregarItensConsumo(DataTable dtItens);

        /// <summary>
        /// False loads the sale-item grid, guarded by busca; true loads the consumption grid with
        /// no guard, so each call starts a new thread.
        /// </summary>
        private void CarregarDataGridItens(Boolean consumo)
        {
            if (!consumo)
            {
                if (!busca)
                {
                    busca = true;
                    Thread mtItem = new Thread(new ThreadStart(ThreadSecundaria1));
                    this.Cursor = Cursors.WaitCursor;
                    txtDescricao.Cursor = Cursors.WaitCursor;
                    mtItem.Start();
                }
            }
            else
            {
                Thread mtConsumo = new Thread(new ThreadStart(ThreadSecundaria2));
                this.Cursor = Cursors.WaitCursor;
                txtDescricaoConsumo.Cursor = Cursors.WaitCursor;
                mtConsumo.Start();
            }
        }

        /// <summary>
        /// Does nothing until the chosen grid has a data source, so typing before the load finishes
        /// is ignored; matching is on the string column "Busca".
        /// </summary>
        private void FiltrarLocalizarItem(Boolean consumo)
        {
            if (!consumo)
            {
                if (dgvRelatSelItensOutroDocumento.DataSource != null)
                    Filtrar.DataGridAtendItens(dgvRelatSelItensOutroDocumento, txtDescricao.Text, "Busca", "System.String");
            }
            else
            {
                if (dgvRelatSelItensConsumo.DataSource != null)
                    Filtrar.DataGridAtendItens(dgvRelatSelItensConsumo, txtDescricaoConsumo.Text, "Busca", "System.String");
            }
        }
        #endregion
        #endregion

        #region Configuração da tela

        /// <summary>
        /// Both combos share one DataSet, and the address combo's member paths run through the
        /// carrier's "TxE" relation, so moving the carrier combo makes the address combo show that
        /// carrier's addresses. The first carrier and modality index 5 are selected, the same
        /// modality index Novo restores.
        /// </summary>
        private void CarregarTranspEnd(long idPessoa)
        {
            DataSet dsTransportadores = objPessoas.ListarTransportadorEnderecos(idPessoa);
            cboTranspTransportadora.DataSource = dsTransportadores;
            cboTranspEndereco.DataSource = dsTransportadores;
            cboTranspTransportadora.DisplayMember = "Transportador.Nome";
            cboTranspTransportadora.ValueMember = "Transportador.idPessoa";
            cboTranspEndereco.DisplayMember = "Transportador.TxE.Descricao";
            cboTranspEndereco.ValueMember = "Transportador.TxE.idEndereco";
            cboTranspTransportadora.SelectedIndex = 0;
            cboTranspModalidade.SelectedIndex = 5;
        }

        /// <summary>
        /// Maps a type code to a combo position. "PE", "LC" and "BO" shift with PrestaServico: for
        /// example, "LC" selects 5 when it is on and 4 when it is off. Unknown codes select 2, as
        /// "OR" does. Novo repeats this mapping for TipoDAVPadrao.
        /// </summary>
        private void AtualizarComboTipo(string tipo)
        {
            switch (tipo)
            {
                case "CD":
                    cboTipoAtendimento.SelectedIndex = 0;
                    break;
                case "GA":
                    cboTipoAtendimento.SelectedIndex = 1;
                    break;
                case "OR":
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
                case "OS":
                    cboTipoAtendimento.SelectedIndex = 3;
                    break;
                case "PE":
                    cboTipoAtendimento.SelectedIndex = Util.Config.PrestaServico ? 4 : 3;
                    break;
                case "LC":
                    cboTipoAtendimento.SelectedIndex = Util.Config.PrestaServico ? 5 : 4;
                    break;
                case "BO":
                    cboTipoAtendimento.SelectedIndex = Util.Config.PrestaServico ? 6 : 5;
                    break;
                default:
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
            }
        }

        private void ConfGridAtendItens()
        {
            GerenciarColunas.ConfigurarDataGrid(dgvItens, string.Empty);
        }

        /// <summary>
        /// Cheque and card buttons stay enabled unless the matching config value equals 1. The
        /// title password flag is set when the customer buys on credit, or has overdue titles while
        /// FormaPagtoBloqTitVenc is on.
        /// </summary>
        private void Configurar(Atendimentos Atend)
        {
            btCheque.Enabled = Util.Config.Cheque != 1;
            btCartao.Enabled = Util.Config.cCredito != 1;
            if (Atend != null)
            {
                solSenhaCheque = Atend.Pessoa.xCheque;
                solSenhaTitulo = Atend.Pessoa.xPrazo || (Atend.Pessoa.TitulosVencidos && Util.Config.FormaPagtoBloqTitVenc);
            }
        }

        /// <summary>
        /// Reloads Util.Config on every call, so the hide setting shown is the stored one. Debit
        /// shows ValorTitulosR and credit ValorTitulosP in "N2" format, or VALOR_OCULTO when hiding
        /// is on. A null customer shows 0 with two decimals in the current culture's format.
        /// </summary>
        private void AtualizarPessoaTela(Pessoas pessoa)
        {
            Util.Config = new BLLConfiguracoes().Exibir();
            string valorDebito = VALOR_OCULTO;
            string valorCredito = VALOR_OCULTO;
            bool ocultar = Util.Config?.OcultarDebitoCredito ?? false;
            if (!ocultar)
            {
                valorDebito = (pessoa?.ValorTitulosR ?? 0m).ToString("N2");
                valorCredito = (pessoa?.ValorTitulosP ?? 0m).ToString("N2");
            }
            // The eye icon is the opposite of the state: "olho" while values are hidden,
            // "olho_block" while they are shown.
            btnOcultarCreditoDebito.Image = ocultar ? Resources.olho : Resources.olho_block;
            lblValorDebito.Text = valorDebito;
            lblValorCredito.Text = valorCredito;
        }

        /// <summary>
        /// Adds fixed rows by index from 0, which relies on both grids starting empty; each
        /// constructor calls it once. Every row gets the green icon and a zero amount, and each
        /// credit row also gets 1 in its fourth cell and 0 in its fifth.
        /// </summary>
        private void CarregarFormaPagto()
        {
            string[] formasVista = { "DINHEIRO", "CHEQUE À VISTA" };
            dgvFormaPagtoVista.Rows.Add(formasVista.Length);
            for (int i = 0; i < formasVista.Length; i++)
            {
                DataGridViewRow linha = dgvFormaPagtoVista.Rows[i];
                linha.Cells[0].Value = Resources.zVerde;
                linha.Cells[1].Value = formasVista[i];
                linha.Cells[2].Value = 0;
            }

            string[] formasPrazo = { "CHEQUE A PRAZO", "CONTAS A RECEBER", "CARTÃO DE CRÉDITO", "CARTÃO DE DÉBITO", "FINANCIAMENTO" };
            dgvFormaPagtoPrazo.Rows.Add(formasPrazo.Length);
            for (int i = 0; i < formasPrazo.Length; i++)
            {
                DataGridViewRow linha = dgvFormaPagtoPrazo.Rows[i];
                linha.Cells[0].Value = Resources.zVerde;
                linha.Cells[1].Value = formasPrazo[i];
                linha.Cells[2].Value = 0;
                linha.Cells[3].Value = 1;
                linha.Cells[4].Value = 0;
            }
        }

        #endregion

        /// <summary>
        /// Returns false without creating anything when no customer is chosen or the update check
        /// refuses. Otherwise it saves the attendance and keeps the object that Incluir returns,
        /// since its id and dates fill the labels. It then unlocks the editing panels and marks the
        /// status green.
        /// </summary>
        private bool IncluirOutroDoc(string tipo)
        {
            if (Pessoa == null)
            {
                MessageBox.Show("É necessário selecionar um Destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtCliente.Focus();
                return false;
            }

            if (!VerificarAtualizacao())
                return false;

            // A null SelectedValue on cboClasse converts to 0 here.
            OutroDoc = new Atendimentos()
            {
                idPessoa = Pessoa.idPessoa,
                Pessoa = Pessoa,
                Endereco = endereco,
                Tipo = tipo,
                CPFCNPJ = Pessoa.CPFCNPJ,
                idClasse = Convert.ToInt32(cboClasse.SelectedValue)
            };
            OutroDoc = objAtend.Incluir(OutroDoc);
            Configurar(OutroDoc);

            if (endereco != null)
                this.Text = endereco.NomeCF;
            else
                this.Text = Pessoa.Nome;

            txtOcorrencia.Text = OutroDoc.Ocorrencia.ToShortDateString();
            lblAbertura2.Text = Convert.ToDateTime(OutroDoc.Abertura).ToString("g");
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("g");
            lblNumero2.Text = OutroDoc.idAtendimento.ToString();
            btConcluir.Enabled = true;

            pnAbertura.Visible = true;
            pnAtualizacao.Visible = true;
            pnNumero.Visible = true;
            pnStatus.Visible = true;

            Enabled1(true);

            lblStatus2.Text = "Aberto";
            pnNumero.BackColor2 = pnStatus.BackColor2 = System.Drawing.Color.LightGreen;

            pnStatus.Refresh();
            pnNumero.Refresh();
            // DoEvents lets the refreshed status panels paint before the method returns.
            Application.DoEvents();

            // The finish button is shown only when partial attendance is configured.
            btFinalizar.Visible = Util.Config.AtendParcial;

            return true;
        }

        /// <summary>
        /// Enables or disables all item, discount, plate, customer, prism, km and vehicle-info
        /// controls together.
        /// </summary>
        private void Enabled1(bool enabled)
        {
            btAlterarItem.Enabled = enabled;
            btGravar.Enabled = enabled;
            btItemExcluir.Enabled = enabled;
            btItemNovo.Enabled = enabled;
            pnDescontoProduto.Enabled = enabled;
            pnDescontoServico.Enabled = enabled;
            pnLancaItens.Enabled = enabled;
            pnPlaca.Enabled = enabled;
            pnCliente.Enabled = enabled;
            pnPrisma.Enabled = enabled;
            pnKm.Enabled = enabled;
            pnInfoClienteVeiculo.Enabled = enabled;
        }

        /// <summary>
        /// Enables or disables the header combos and both payment grids together.
        /// </summary>
        private void Enabled2(bool enabled)
        {
            cboClasse.Enabled = enabled;
            cboTipoAtendimento.Enabled = enabled;
            dgvFormaPagtoPrazo.Enabled = enabled;
            dgvFormaPagtoVista.Enabled = enabled;
        }

        #region TODOS

        /// <summary>
        /// The configured default consumer always passes. Other customers are measured from their
        /// last attendance, or from their last update when they have none; in that case
        /// REA_PRI_ATE_CLI permission is also required. When SolSenhaUltAtend is on, the age is
        /// taken against server time.
        /// </summary>
        private Boolean VerificarAtualizacao()
        {
            if (Util.Config.idConsumidor == Pessoa.idPessoa)
                return true;

            DateTime dataAtualizacao = Convert.ToDateTime(Pessoa.Atualizacao);
            if (Pessoa.UltimoAtendimento != null)
                dataAtualizacao = Convert.ToDateTime(Pessoa.UltimoAtendimento);
            else
                if (!Permissao.Permitir("REA_PRI_ATE_CLI", true))
                return false;

            if (Util.Config.SolSenhaUltAtend)
            {
                DateTime dtServidor = BLLGeral.DataHoraServidor;
                TimeSpan timeUsoT = dtServidor - dataAtualizacao;
                // Days truncates, so 179 days and 23 hours counts as 179. With DiasUltAtend = 180,
                // a gap of 200 days asks for confirmation, or returns false without
                // ATE_CLI_DAD_CAD_DES.
                if (timeUsoT.Days >= Util.Config.DiasUltAtend)
                {
                    if (Permissao.Permitir("ATE_CLI_DAD_CAD_DES", true))
                    {
                        DialogResult result = MessageBox.Show("Atenção!\n\n" +
                            $"O último atendimento ou cadastro realizado para este cliente foi há {timeUsoT.Days} dias.\n" +
                            $"O sistema está configurado para solicitar atualização a cada {Util.Config.DiasUltAtend} dias.\n" +
                            $"Porém, você tem permissão para realizar o atendimento sem atualizar os dados do cliente.\n\n" +
                            $"Deseja realmente continuar o atendimento sem atualizar os dados?",
                            "Cliente com dados desatualizados...",
                            MessageBoxButtons.YesNo,
                            MessageBoxIcon.Question);
                        if (result == DialogResult.No)
                            return false;

                        // Answering Yes saves the customer through Alterar before the attendance
                        // continues.
                        BLLPessoas objP = new BLLPessoas();
                        objP.Alterar(Pessoa);
                    }
                    else
                    {
                        return false;
                    }
                }
            }
            return true;
        }

        #endregion

        /// <summary>
        /// Resets the form for a new attendance. The type comes from TipoDAVPadrao, and the
        /// attendance and customer are cleared, with the Pessoa setter refreshing the labels. The
        /// current user becomes the attendant, labels show "...", and items are emptied. The
        /// sale-item load starts if needed, and the default consumer is selected when configured.
        /// </summary>
        private void Novo()
        {
            switch (Util.Config.TipoDAVPadrao)
            {
                case "CD":
                    cboTipoAtendimento.SelectedIndex = 0;
                    break;
                case "GA":
                    cboTipoAtendimento.SelectedIndex = 1;
                    break;
                case "OR":
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
                case "OS":
                    cboTipoAtendimento.SelectedIndex = 3;
                    break;
                case "PE":
                    cboTipoAtendimento.SelectedIndex = Util.Config.PrestaServico ? 4 : 3;
                    break;
                case "LC":
                    cboTipoAtendimento.SelectedIndex = Util.Config.PrestaServico ? 5 : 4;
                    break;
                case "BO":
                    cboTipoAtendimento.SelectedIndex = Util.Config.PrestaServico ? 6 : 5;
                    break;
                default:
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
            }

            OutroDoc = null;
            Pessoa = null;

            Utilidades.LimparTelas(pnPrincipal, false);
            cboAtendente.SelectedValue = Util.UsuarioAtual.idPessoa;
            // When the user's id is not in the attendant list, SelectedValue leaves the index at
            // -1, so the first attendant is taken instead.
            if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedIndex = 0;
            cboTranspModalidade.SelectedIndex = 5;

            lblCodigo.Text =
            lblIdentificacao.Text =
            lblCPFCNPJ.Text =
            lblTabelaPreco.Text =
            lblDataEntregaDif.Text =
            lblDataAtualizacao.Text =
            lblStatus2.Text = "...";

            dgvItens.DataSource = new List<ItensDataGridView>();

            // The chained assignment sets gravou, btCancelar and btImprimir all to false.
            btImprimir.Enabled =
            btCancelar.Enabled = gravou = false;

            // Loads the sale-item list when its grid has no data yet.
            if (dgvRelatSelItensOutroDocumento.DataSource == null)
            {
                CarregarDataGridItens(false);
            }

            if (Util.Config.CliConAutomatico)
            {
                // With automatic consumer selection the customer is filled in, so focus goes
                // straight to the item description.
                SelecionarPessoa(Util.Config.idConsumidor, 1);
                txtDescricao.Focus();
            }
            else
                txtCliente.Focus();

            // Clears the vehicle fields last, after the panel clear and customer selection.
            LimparDadosVeiculo(txtPlaca);
        }

        /// <summary>
        /// On first display, an already loaded attendance focuses the item description. A new one
        /// may auto-select the default consumer and then focuses the plate box.
        /// </summary>
        private void frmAtendimentoAutoCentro_Shown(object sender, EventArgs e)
        {
            tsCliente.Visible = false;
            MinimizeBox = Util.Config.xAtendFlutuante;

            if (OutroDoc != null)
                txtDescricao.Focus();
            else
            {
                if (Util.Config.CliConAutomatico)
                    SelecionarPessoa(Util.Config.idConsumidor, 1);
                txtPlaca.Focus();
            }
        }

    }
}
