/*
 * Drives a service-document form, through its two constructors, the loading of its lists and the
 * opening of a new document. One constructor prepares an empty document of a given type code. The
 * other prepares the same controls and then shows an existing document by id. Lists of people and
 * items are queried on worker threads and handed back to the UI thread with BeginInvoke, and each
 * grid gets its column layout once on its first load. People are filtered locally from the last
 * loaded list. A document is created only after a recipient is chosen and passes the data-update
 * check. Creating it enables the editing panels.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using GENOMA.UserGeral;
using GENOMA.Modelos;
using Auxiliar;
using static GENOMA.Modelos.Enums;
using GENOMA.BLL;
using zFerramentas;
using System.Threading;
using static QRCoder.PayloadGenerator;
using static GENOMA.Modelos.Util;
using XmlSources;
using WelvaRa;
using BeldeBex;
using sync = GENOMA.Modelos.Enums;
using System.Text.RegularExpressions;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.UserInterface
{
    public partial class frmAtendimento2 : Form
    {
        #region Atributos

        /// <summary>
        /// Backing field for Pessoa. In this file it is written only through the property setter,
        /// so the debit and credit labels are refreshed whenever it changes.
        /// </summary>
        private Pessoas pessoa;

        public Enderecos endereco;
        /// <summary>
        /// The document currently open on the form, or null while none exists. It is null until
        /// IncluirOutroDoc stores one, and Novo sets it back to null. ThreadPessoas uses it to
        /// restrict the people query, and the Shown handler uses it to choose where focus goes.
        /// </summary>
        private Atendimentos OutroDoc;

        #endregion

        #region Propriedades

        public Pessoas Pessoa
        {
            get
            {
                return pessoa;
            }
            // The labels are updated from the incoming value before the field is assigned, because
            // AtualizarPessoaTela reads its parameter rather than the field.
            set
            {
                AtualizarPessoaTela(value);
                pessoa = value;
            }
        }

        public string AcaoItem { get; set; } = "I";

        private BLLAtendimentos objAtend = new BLLAtendimentos();
        private BLLPessoas objPessoas = new BLLPessoas();
        private BLLItens objItem = new BLLItens();

        /// <summary>
        /// Set to true after each grid's first load, so GerenciarColunas.ConfigurarDataGrid runs
        /// once per grid and not on every reload.
        /// </summary>
        private bool confGridPessoas = false;
        private bool confGridItens = false;
        private bool confGridItensConsumo = false;
        /// <summary>
        /// Filled by Configurar from the document's person. Configurar changes them only when it
        /// gets a non-null document; otherwise they keep their previous values.
        /// </summary>
        private bool solSenhaCheque = false;
        private bool solSenhaTitulo = false;
        private bool gravou = false;
        private int indiceItem = 0;

        #region NOVOS ATRIBUTOS E PROPRIEDADES

        private int qtdSeparadorDecimal = 0;
        /// <summary>
        /// Taken from the current culture's number format in both constructors.
        /// </summary>
        private string separadorDecimal;
        private string separadorGrupo;
        private string sinalNegativo;
        private long idPessoaInicial = 0;
        private bool liberarVenda = false;

        public int IdAtendimentoItem { get; set; }

        #endregion

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Construtores

        /// <summary>
        /// Builds the form for a new document of the given type code. The lookup lists and grids
        /// are loaded first. Assigning null to Pessoa at the end runs AtualizarPessoaTela, which
        /// reloads the configuration and resets the debit and credit labels.
        /// </summary>
        public frmAtendimento2(string tipo)
        {
            InitializeComponent();

            cboClasse.Visible = Config.AtendUsaClassif;

            //Definindo formatos de valores
            System.Globalization.NumberFormatInfo formato = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = formato.NumberDecimalSeparator;
            separadorGrupo = formato.NumberGroupSeparator;
            sinalNegativo = formato.NegativeSign;

            AtualizarComboTipo(tipo);
            CarregarTranspEnd(0);
            CarregarClasses();
            CarregarFormaPagto();
            CarregarAtendentes();
            CarregarTecnicos();
            ConfigurarTela();
            // Selected again: without services ConfigurarTela removes an entry, which clears the selection.
            AtualizarComboTipo(tipo);
            ConfGridAtendItens();
            Pessoa = null;
            
            return;
        }

        /// <summary>
        /// Builds the form for an existing document. Setup matches the type-code constructor except
        /// that no type is preselected. Exibir runs last, after the combos and the item grid are
        /// configured.
        /// </summary>
        public frmAtendimento2(long idAtendimento)
        {
            InitializeComponent();

            cboClasse.Visible = Config.AtendUsaClassif;

            //Definindo formatos de valores
            System.Globalization.NumberFormatInfo formato = System.Globalization.CultureInfo.CurrentCulture.NumberFormat;
            separadorDecimal = formato.NumberDecimalSeparator;
            separadorGrupo = formato.NumberGroupSeparator;
            sinalNegativo = formato.NegativeSign;

            CarregarTranspEnd(0);
            CarregarClasses();
            CarregarFormaPagto();
            CarregarAtendentes();
            CarregarTecnicos();
            ConfigurarTela();
            ConfGridAtendItens();
            Exibir(idAtendimento);

            return;
        }
        /// <summary>
        /// Maps a type code to a combo index. The positions for PE, LC and BO move down by one when
        /// Config.PrestaServico is false, because the combo then has one entry fewer. For example,
        /// "LC" gives index 5 with services and 4 without. Unknown codes fall back to index 2, the
        /// same as "OR". Novo repeats this mapping using Config.TipoDAVPadrao.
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
                    cboTipoAtendimento.SelectedIndex = Config.PrestaServico ? 4 : 3;
                    break;
                case "LC":
                    cboTipoAtendimento.SelectedIndex = Config.PrestaServico ? 5 : 4;
                    break;
                case "BO":
                    cboTipoAtendimento.SelectedIndex = Config.PrestaServico ? 6 : 5;
                    break;
                default:
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
            }
        }

        #endregion

        #region Configuração da tela

        private void ConfGridAtendItens()
        {
            GerenciarColunas.ConfigurarDataGrid(dgvItens, string.Empty);
        }

        /// <summary>
        /// Both combos share one DataSet. The address combo binds through the TxE relation under
        /// the Transportador table, so with the form's shared binding context its list follows the
        /// row selected in the carrier combo. The constructors call this with 0. Modality index 5
        /// is the default that Novo also restores.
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
        /// The cheque and card buttons are disabled when their config value equals 1. The title
        /// flag is set when the person has xPrazo. It is also set when the person has overdue
        /// titles and Config.FormaPagtoBloqTitVenc is on.
        /// </summary>
        private void Configurar(Atendimentos Atend)
        {
            btCheque.Enabled = !(Config.Cheque == 1);
            btCartao.Enabled = !(Config.cCredito == 1);

            if (Atend != null)
            {
                solSenhaCheque = Atend.Pessoa.xCheque;
                solSenhaTitulo = Atend.Pessoa.xPrazo || (Atend.Pessoa.TitulosVencidos && Config.FormaPagtoBloqTitVenc);
            }
        }

        /// <summary>
        /// Reloads the configuration from the database on every Pessoa assignment, which also
        /// refreshes Util.Config for the rest of the form. A null configuration counts as not
        /// hiding values.
        /// </summary>
        private void AtualizarPessoaTela(Pessoas pessoa)
        {
            Util.Config = new BLLConfiguracoes().Exibir();

            string valorDebito = VALOR_OCULTO;
            string valorCredito = VALOR_OCULTO;
            bool ocultar = Util.Config?.OcultarDebitoCredito ?? false;

            if (!ocultar)
            {
                // When values are not hidden, a null person shows zero formatted as N2, for
                // example "0,00" under a Brazilian culture.
                valorDebito = (pessoa?.ValorTitulosR ?? 0m).ToString("N2");
                valorCredito = (pessoa?.ValorTitulosP ?? 0m).ToString("N2");
            }

            btnOcultarCreditoDebito.Image = ocultar ? Properties.Resources.olho : Properties.Resources.olho_block;
            lblValorDebito.Text = valorDebito;
            lblValorCredito.Text = valorCredito;
        }

        /// <summary>
        /// Writes values from row index 0 after Rows.Add, so both grids are expected to start
        /// empty. Each row gets an icon, a payment name and 0 in column 2. Term rows also get 1 in
        /// column 3 and 0 in column 4.
        /// </summary>
        private void CarregarFormaPagto()
        {
            string[] formasVista = { "DINHEIRO", "CHEQUE À VISTA" };
            string[] formasPrazo = { "CHEQUE A PRAZO", "CONTAS A RECEBER", "CARTÃO DE CRÉDITO", "CARTÃO DE DÉBITO", "FINANCIAMENTO" };

            dgvFormaPagtoVista.Rows.Add(formasVista.Length);
            for (int i = 0; i < formasVista.Length; i++)
            {
                dgvFormaPagtoVista.Rows[i].Cells[0].Value = Properties.Resources.zVerde;
                dgvFormaPagtoVista.Rows[i].Cells[1].Value = formasVista[i];
                dgvFormaPagtoVista.Rows[i].Cells[2].Value = 0;
            }

            dgvFormaPagtoPrazo.Rows.Add(formasPrazo.Length);
            for (int i = 0; i < formasPrazo.Length; i++)
            {
                dgvFormaPagtoPrazo.Rows[i].Cells[0].Value = Properties.Resources.zVerde;
                dgvFormaPagtoPrazo.Rows[i].Cells[1].Value = formasPrazo[i];
                dgvFormaPagtoPrazo.Rows[i].Cells[2].Value = 0;
                dgvFormaPagtoPrazo.Rows[i].Cells[3].Value = 1;
                dgvFormaPagtoPrazo.Rows[i].Cells[4].Value = 0;
            }
        }

        #endregion

        #region DataGrid
        /// <summary>
        /// The full, unfiltered result of the last people load. FiltrarLocalizar always filters
        /// from this list, so clearing the search box brings every row back.
        /// </summary>
        List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();
        /// <summary>
        /// Runs on the UI thread, queued by ThreadPessoas or ThreadPessoasTodos. It rebinds the
        /// grid and reapplies any text already in the search box. Focus goes to the item
        /// description when a person is chosen and the list is hidden, and to the search box
        /// otherwise. It also restores the cursors that CarregarGridPessoas set to waiting.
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

            if (txtPessoa.Text != string.Empty)
                FiltrarLocalizar();

            if (Pessoa != null && !dgvListarPessoas.Visible)
            {
                txtDescricao.Focus();
            }
            else
            {
                txtPessoa.Focus();
                txtPessoa.SelectAll();
            }
            dgvListarPessoas.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
        }
        private delegate void CarregarPessoas(List<PessoasGrid> dc);
        /// <summary>
        /// Runs on a worker thread. The query runs there, and BeginInvoke queues preencheDataGrid
        /// with the result on the UI thread. With an open document, the query adds a condition on
        /// p.idPessoa so that only that document's person is listed.
        /// </summary>
        private void ThreadPessoas()
        {
            try
            {
                CarregarPessoas dadosPessoa = new CarregarPessoas(preencheDataGrid);

                if (OutroDoc != null)
                    BeginInvoke(dadosPessoa, objPessoas.LocalizarPessoa(string.Format("AND p.idPessoa = {0}", OutroDoc.idPessoa), TipoPessoa.Cliente, true));
                else
                    BeginInvoke(dadosPessoa, objPessoas.LocalizarPessoa(string.Empty, TipoPessoa.Cliente, false));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
        /// <summary>
        /// Carrega todos os registros da tabela pessoas em um novo thread, para o DataGrid de destinatário. 
        /// </summary>
        private void ThreadPessoasTodos()
        {
            try
            {
                CarregarPessoas dadosPessoa = new CarregarPessoas(preencheDataGrid);

                // Unlike ThreadPessoas, this ignores OutroDoc and always asks for the unrestricted
                // list.
                BeginInvoke(dadosPessoa, objPessoas.LocalizarPessoa(string.Empty, TipoPessoa.Cliente, false));
            }
            catch (Exception ex) 
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            } 
        }
        /// <summary>
        /// Sets wait cursors on the form and the grid before starting the worker. preencheDataGrid
        /// sets them back to default when the results arrive.
        /// </summary>
        private void CarregarGridPessoas()
        {
            Thread threadPessoas = new Thread(new ThreadStart(this.ThreadPessoas));

            this.Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            threadPessoas.Start();
        }
        /// <summary>
        /// Name and trade name match by word prefixes without accents; CPF/CNPJ, code (idAuxiliar)
        /// and RG/IE match by plain substring against the lowercased term.
        /// </summary>
        private void FiltrarLocalizar()
        {
            // A null or blank search shows the whole list. Otherwise the lowercased term is
            // matched as a substring against CPF/CNPJ, RG/IE and the code. For example, "123"
            // matches "123.456.789-00", and code 45 matches the term "4".
            var termo = txtPessoa.Text?.Trim().ToLower();

            if (string.IsNullOrEmpty(termo))
            {
                dgvListarPessoas.DataSource = ListaDePessoas;
                return;
            }

            dgvListarPessoas.DataSource = ListaDePessoas
                .Where(p =>
                    ContemTodosNumeros(p.Nome, termo) ||
                    ContemTodosNumeros(p.Fantasia, termo) ||
                    (!string.IsNullOrEmpty(p.CPFCNPJ) && p.CPFCNPJ.Contains(termo))||
                    p.idAuxiliar.ToString().Contains(termo) ||
                    (!string.IsNullOrEmpty(p.RGIE) && p.RGIE.Contains(termo)))
                .ToList();
        }

        /// <summary>
        /// Returns true when every word typed is the start of some word in the text, ignoring case,
        /// accents and the separators listed. Accents are removed by FormD decomposition followed
        /// by stripping the combining marks (\p{M}). Word order does not matter, and two typed
        /// words may match the same word. For example, text "José da Silva-Souza" splits into jose,
        /// da, silva, souza: "jo sou" is true and "jo xa" is false. A term made only of separators,
        /// such as "-", has no words, so All returns true.
        /// </summary>
        private bool ContemTodosNumeros(string texto, string nomeDigitados)
        { 
            if (string.IsNullOrEmpty(texto) || string.IsNullOrEmpty(nomeDigitados))
                return false;

            var textoSemAcentos = Regex.Replace(
                texto.Normalize(NormalizationForm.FormD), @"\p{M}", "").ToLower();

            var nomeSemAcentos = Regex.Replace(
                nomeDigitados.Normalize(NormalizationForm.FormD), @"\p{M}", "").ToLower();

            var separadores = new char[] { ' ', '-', '_', '.', ',' };

            var palavrasNome = textoSemAcentos.Split(separadores, StringSplitOptions.RemoveEmptyEntries);
            var palavrasBusca = nomeSemAcentos.Split(separadores, StringSplitOptions.RemoveEmptyEntries);

            return palavrasBusca.All(parteBusca =>
                palavrasNome.Any(parteNome => parteNome.StartsWith(parteBusca)));
        }

        #endregion

        #region Eventos Clicks dos botões
        /// <summary>
        /// Runs on the UI thread, queued by ThreadSecundaria1. It binds the sale-item grid,
        /// configures its columns on the first load, re-enables the main panel and the new-item
        /// button, and restores the cursors set by CarregarDataGridItens.
        /// </summary>
        private void carregarItens(DataTable dtComboItens)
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
            this.Cursor = txtDescricao.Cursor = dgvItens.Cursor = Cursors.Default;
        }
        /// <summary>
        /// Consumable counterpart of carregarItens, queued by ThreadSecundaria2. It has its own
        /// configure-once flag and focuses the consumable description box.
        /// </summary>
        private void carregarItensConsumo(DataTable dtComboItens)
        {
            dgvRelatSelItensConsumo.DataSource = dtComboItens;
            btNovo.Enabled = true;

            if (!confGridItensConsumo)
            {
                GerenciarColunas.ConfigurarDataGrid(dgvRelatSelItensConsumo, string.Empty);

                confGridItensConsumo = true;
            }
            pnPrincipal.Enabled = true;
            txtDescricaoConsumo.Focus();
            this.Cursor = txtDescricaoConsumo.Cursor = dgvItensConsumo.Cursor = Cursors.Default;
            
        }

        private delegate void CarregarItens(DataTable dc);
        private delegate void CarregarItensConsumo(DataTable dc);
        /// <summary>
        /// Runs on a worker thread and queries sale items: composite items, resale items and
        /// products, plus services only when Config.PrestaServico is on. The price table comes from
        /// lblTabelaPreco.Tag; Convert.ToInt32 gives 0 when the Tag is null. The person id is 0
        /// when no person is selected. Any exception, including a Tag that cannot convert, is shown
        /// in a message box.
        /// </summary>
        private void ThreadSecundaria1()
        {
            try
            {
                CarregarItens dadosPessoa = new CarregarItens(carregarItens);

                BeginInvoke(dadosPessoa, objItem.ListarItens(new PreferenciasLocalizarItem { Exibir_Itens_Compostos = true,
                                                                                            Somente_Itens_Para_Revenda = true,
                                                                                            Exibir_Produtos = true,
                                                                                            Exibir_Servicos = Config.PrestaServico,
                                                                                            Somente_Venda = true,
                                                                                            IdTabelaPreco = Convert.ToInt32(lblTabelaPreco.Tag),
                                                                                            IdPessoa = Pessoa?.idPessoa ?? 0
                }));
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }
        /// <summary>
        /// Queries consumable items with fewer filters than the sale-item load. The price table
        /// comes from the selected person, or 0 when there is none.
        /// </summary>
        private void ThreadSecundaria2()
        {
            try
            {
                CarregarItensConsumo dadosPessoa = new CarregarItensConsumo(carregarItensConsumo);

                BeginInvoke(dadosPessoa, objItem.ListarItens(new PreferenciasLocalizarItem
                {
                    Exibir_Itens_Compostos = true,
                    Exibir_Produtos = true,
                    IdTabelaPreco = Pessoa?.idTabelaPreco ?? 0
                }));
            }
            catch (Exception ex) { MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error); }
        }

        private void CarregarDataGridItens(bool consumo)
        {
            if (!consumo)
            {
                // The busca flag blocks a second sale-item load; it is set here and cleared only
                // where the list must load again (new price table, new item, refresh menu).
                // Consumable loads have no such guard.
                if (!busca)
                {
                    busca = true;
                    Thread threadSecundaria1 = new Thread(new ThreadStart(this.ThreadSecundaria1));
                    this.Cursor = Cursors.WaitCursor;
                    txtDescricao.Cursor = Cursors.WaitCursor;
                    threadSecundaria1.Start();
                }
            }
            else
            {
                // Each consumable load starts a new thread. Repeated calls can therefore have
                // several loads running, and each one rebinds the grid when it finishes.
                Thread threadSecundaria2 = new Thread(new ThreadStart(this.ThreadSecundaria2));
                this.Cursor = Cursors.WaitCursor;
                txtDescricaoConsumo.Cursor = Cursors.WaitCursor;
                threadSecundaria2.Start();
            }
        }
        /// <summary>
        /// Filters the already loaded grid on its "Busca" column as text. Nothing happens until a
        /// load has set the grid's DataSource.
        /// </summary>
        private void FiltrarLocalizarItem(bool consumo)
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
        /// <summary>
        /// Creates a new document in the database for the selected recipient. It returns false,
        /// creating nothing, when no person is selected or VerificarAtualizacao refuses. The object
        /// returned by objAtend.Incluir replaces the local one, and its number, dates and
        /// occurrence fill the labels. The class id comes from Convert.ToInt32 of the combo's
        /// SelectedValue, which gives 0 when nothing is selected.
        /// </summary>
        private bool IncluirOutroDoc(string tipo)
        {
            if (Pessoa == null)
            {
                MessageBox.Show("É necessário selecionar um Destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtPessoa.Focus();

                return false;
            }

            if (!VerificarAtualizacao()) return false;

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

            // The window title uses the address's NomeCF when an address is set, and otherwise the
            // person's name.
            if (endereco != null)
                this.Text = endereco.NomeCF;
            else
                this.Text = Pessoa.Nome;

            txtOcorrencia.Text = OutroDoc.Ocorrencia.ToShortDateString();
            lblAbertura2.Text = Convert.ToDateTime(OutroDoc.Abertura).ToString("G");
            lblAtualizacao2.Text = Convert.ToDateTime(OutroDoc.Atualizacao).ToString("G");
            lblNumero2.Text = OutroDoc.idAtendimento.ToString();

            btItemNovo.Enabled = btItemExcluir.Enabled = btAlterarItem.Enabled = btGravar.Enabled =
                pnDescontoProduto.Enabled = btConcluir.Enabled = pnDescontoServico.Enabled =
                pnDestinatario.Enabled = pnLancaItens.Enabled = pnNumero.Visible = pnStatus.Visible =
                pnAbertura.Visible = pnAtualizacao.Visible = true;
            lblStatus2.Text = "Aberto";
            pnNumero.BackColor2 = pnStatus.BackColor2 = Color.LightGreen;
            pnStatus.Refresh();
            pnNumero.Refresh();
            // Processes pending window messages so that the refreshed status and number panels are
            // painted before returning.
            Application.DoEvents();

            // The Finalizar button is shown only when the configuration allows partial services.
            btFinalizar.Visible = Config.AtendParcial;

            return true;
        }

        /// <summary>
        /// Decides whether a document may be opened for Pessoa. The default consumer always passes.
        /// Otherwise the reference date is the last service date when one exists. When there is
        /// none, the record's update date is used, and the user must hold REA_PRI_ATE_CLI to go on.
        /// </summary>
        private bool VerificarAtualizacao()
        {
            // sem data de atualização
            if (Config.idConsumidor == Pessoa.idPessoa) return true;

            DateTime dtUltAtualizacao = Convert.ToDateTime(Pessoa.Atualizacao);

            if (Pessoa.UltimoAtendimento.HasValue)
                dtUltAtualizacao = Convert.ToDateTime(Pessoa.UltimoAtendimento);
            else if (!Permissao.Permitir("REA_PRI_ATE_CLI"))
                return false;

            // Only when the check is configured does the age of the data matter. Days are counted
            // from the server's clock as whole days. For example, with DiasUltAtend at 90, 100
            // days prompts while 89 days and 23 hours counts as 89 and passes. Past the limit, the
            // user needs ATE_CLI_DAD_CAD_DES and must answer Yes. After that, bllPessoa.Alterar is
            // called with the person.
            if(Config.SolSenhaUltAtend)
            {
                DateTime dtAtual = BLLGeral.DataHoraServidor;
                TimeSpan intervalo = dtAtual - dtUltAtualizacao;

                if(intervalo.Days >= Config.DiasUltAtend)
                {
                    if(Permissao.Permitir("ATE_CLI_DAD_CAD_DES"))
                    {
                        if (MessageBox.Show("Atenção!\n\n" +
                            $"O último atendimento ou cadastro realizado para este cliente foi há {intervalo.Days} dias.\n" +
                            $"O sistema está configurado para solicitar atualização a cada {Config.DiasUltAtend} dias.\n" +
                            "Porém, você tem permissão para realizar o atendimento sem atualizar os dados do cliente.\n\n" +
                            "Deseja realmente continuar o atendimento sem atualizar os dados?",
                            "Cliente com dados desatualizados...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                            return false;

                        //solicita alterações nos dados
                        BLLPessoas bllPessoa = new BLLPessoas();
                        bllPessoa.Alterar(Pessoa);                        
                    }
                    else                    
                        return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Resets the form for another document. The type is preselected from Config.TipoDAVPadrao
        /// with the same mapping as AtualizarComboTipo. OutroDoc and Pessoa are cleared before the
        /// panel is emptied, and setting Pessoa resets the debit and credit labels.
        /// </summary>
        private void Novo()
        {
            switch (Config.TipoDAVPadrao)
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
                    cboTipoAtendimento.SelectedIndex = Config.PrestaServico ? 4 : 3;
                    break;

                case "LC":
                    cboTipoAtendimento.SelectedIndex = Config.PrestaServico ? 5 : 4;
                    break;

                case "BO":
                    cboTipoAtendimento.SelectedIndex = Config.PrestaServico ? 6 : 5;
                    break;

                default:
                    cboTipoAtendimento.SelectedIndex = 2;
                    break;
            }

            OutroDoc = null;

            Pessoa = null;
            Utilidades.LimparTelas(pnPrincipal, false);

            // Defaults the attendant to the current user and falls back to the first entry when
            // that user is not in the list.
            cboAtendente.SelectedValue = Util.UsuarioAtual.idPessoa;
            if (cboAtendente.SelectedIndex < 0) cboAtendente.SelectedIndex = 0;

            cboTranspModalidade.SelectedIndex = 5;

            lblCodigo.Text = lblIdentificacao.Text = lblCPFCNPJ.Text = lblDataAtualizacao.Text = lblTabelaPreco.Text = 
                lblDataEntregaDif.Text = lblStatus2.Text = "...";

            dgvItens.DataSource = new List<ItensDataGridView>();

            btCancelar.Enabled = btImprimir.Enabled = gravou = false;

            // Loads the sale-item list when its grid has no data yet.
            if (dgvRelatSelItensOutroDocumento.DataSource == null)
            {
                CarregarDataGridItens(false);
            }

            // When automatic consumer selection is on, the default consumer is selected and focus
            // moves to the item description.
            if (Config.CliConAutomatico)
            {
                SelecionarPessoa(Config.idConsumidor, 1);

                txtDescricao.Focus();
            }
            else
                txtPessoa.Focus();
        }

        /// <summary>
        /// Minimize is allowed only when the configuration makes the service window floating. An
        /// existing document sends focus to the item description. A new one follows the same
        /// automatic consumer rule as Novo.
        /// </summary>
        private void frmAtendimento2_Shown(object sender, EventArgs e)
        {
            this.MinimizeBox = Config.xAtendFlutuante;

            if (OutroDoc != null)
                txtDescricao.Focus();
            else
            {
                if (Config.CliConAutomatico)
                {
                    SelecionarPessoa(Config.idConsumidor, 1);

                    txtDescricao.Focus();
                }
                else
                    txtPessoa.Focus();
            }
        }

        #endregion

        #region Alteração

        #region Alterar Itens

        /// <summary>
        /// Starts as false, so the first sale-item load requested by CarregarDataGridItens(false)
        /// goes ahead.
        /// </summary>
        private bool busca = false;
        private decimal QtdAlteracao = 0;
        private string InfAdicAlteracao = string.Empty;
        private TipoItem TpItemAlteracao = TipoItem.Servico;
        #endregion
        #endregion
    }
}
