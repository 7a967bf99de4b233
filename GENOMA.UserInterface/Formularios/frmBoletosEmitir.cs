/*
 * Emits bank slips (boletos) for a list of titles: the user picks an account from a tree split
 * into API and CNAB groups, checks up to four messages and sets print and late-payment options,
 * and the form produces the PDFs and lists them on the Arquivos tab. Titles reach the emission
 * code either as Titulos or through TitulosParaEmissao, which regroups them per title or, when
 * chkUnificado is checked, per person and due date. Accounts flagged API go through
 * EmissaoBancoBrasil, EmissaoInter, EmissaoSicoob or EmissaoSicredi, which register each slip
 * remotely and store the returned codes. Other accounts get a nosso número from the BLL sequence
 * and a BoletoNet layout. Both paths end in SalvarPDF, which renders the file and records its path
 * in ArquivosPDF. The constructor loads titles, accounts and messages, Load may emit at once and
 * close, and the Emitindo property locks the inputs while a run is active.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using static GENOMA.Modelos.BoletosG;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using zFerramentas;
using SolsaLor;
using SolsaLor.Classes.BancoBrasilAPI;
using SolsaLor.Classes.InterAPI;
using SolsaLor.Classes.SicoobAPI;
using SolsaLor.Classes.SicrediAPI;
using SolsaLor.PDF;
using SolsaLor.PDF.Classes;

namespace GENOMA.UserInterface.Formularios
{
    public partial class frmBoletosEmitir : Form
    {
        #region Propriedades da classe

        /// <summary>
        /// Data access for accounts; here it only supplies the boleto accounts shown in tvBancos.
        /// </summary>
        private readonly BLLContas objConta = new BLLContas();
        /// <summary>
        /// Data access for titles, used for nosso número sequences, for persisting slip data and
        /// for building BoletoNet slips.
        /// </summary>
        private readonly BLLTitulos objTitulo = new BLLTitulos();
        /// <summary>
        /// Every PDF path produced while the form is open; BoletosPDF hands out this same instance.
        /// SalvarPDF, ObterBoletoPdf and GerarBoletoIndividual add a path only when it is not
        /// already present. ArquivoClean empties the list box but not this list, so paths from an
        /// earlier run in the same form stay here.
        /// </summary>
        private List<string> ArquivosPDF { get; set; } = new List<string>();
        /// <summary>
        /// Backing field for Emitindo; write through the property so the controls follow the value.
        /// </summary>
        private bool emitindo = false;
        /// <summary>
        /// Builds a new TitulosBoletoMensagens for each checked item on every read, using the
        /// item's ToString as the text; with nothing checked it returns an empty list rather than
        /// null.
        /// </summary>
        private List<TitulosBoletoMensagens> MensagensSelecionadas =>
            listaMensagens.CheckedItems.Count > 0
                ? listaMensagens.CheckedItems.Cast<object>()
                    .Select(item => new TitulosBoletoMensagens { Mensagem = item.ToString() }).ToList()
                : new List<TitulosBoletoMensagens>();
        /// <summary>
        /// Text of each checked entry in listaArquivos, which holds the full PDF paths added by
        /// ArquivoAdd; an empty list when nothing is checked.
        /// </summary>
        private List<string> ArquivosPdfSelecionados =>
            listaArquivos.CheckedItems.Count > 0
                ? listaArquivos.CheckedItems.Cast<object>().Select(item => item.ToString()).ToList()
                : new List<string>();
        /// <summary>
        /// Account stored in the Tag of the selected tree node. Group header nodes have no Tag, so
        /// selecting one, or having no selection, gives null. The object is the clone built in
        /// CarregarListaBancos, so changes such as a new pathBoleto live on that copy.
        /// </summary>
        private Modelos.Contas ContaSelecionada => (Modelos.Contas)tvBancos.SelectedNode?.Tag;
        /// <summary>
        /// Titles as loaded in the constructor; stays null when the constructor received no titles,
        /// which Load then reports.
        /// </summary>
        private List<Titulos> Titulos { get; set; }
        /// <summary>
        /// Titles regrouped for emission. The getter runs the whole grouping again on every read
        /// and builds new Titulos objects. Values set on an item from one read therefore do not
        /// reach Titulos or a later read, while reference fields such as Conta and MensagensBoleto
        /// are shared with the source rows.
        /// </summary>
        private List<Titulos> TitulosParaEmissao
        {
            get
            {
                // Without unification, rows are grouped by idTitulo and the first row supplies
                // every field. With unification, they are grouped by idPessoa and Vencimento:
                // histories are joined with " | ", the earliest Emissao is kept, and Valor and
                // Deducao are summed. Example: two rows for one person due the same day, Valor 100
                // and 50, Deducao 0 and 10, become one title with Valor 150 and Deducao 10.
                // idTitulo is not copied in either branch, so it keeps its type's default. All
                // source rows go into Parcelas.
                return !chkUnificado.Checked
                    ? Titulos.GroupBy(t => t.idTitulo)
                        .Select(g => new Titulos
                        {
                            RP = g.First().RP,
                            idPessoa = g.First().idPessoa,
                            Vencimento = g.First().Vencimento,
                            Historico = g.First().Historico,
                            Emissao = g.First().Emissao,
                            Pessoa = g.First().Pessoa,
                            Valor = g.First().Valor,
                            Deducao = g.First().Deducao,
                            Conta = g.First().Conta,
                            Obs = g.First().Obs,
                            BoletoDiasProtesto = g.First().BoletoDiasProtesto,
                            BoletoNossoNumero = g.First().BoletoNossoNumero,
                            BoletoNumeroDocumento = g.First().BoletoNumeroDocumento,
                            BoletoIdConta = g.First().BoletoIdConta,
                            BoletoAuxCode = g.First().BoletoAuxCode,
                            LinhaDigitavel = g.First().LinhaDigitavel,
                            CodigoBarras = g.First().CodigoBarras,
                            QRCodePIX = g.First().QRCodePIX,
                            Api = g.First().Api,
                            MensagensBoleto = g.First().MensagensBoleto,
                            Parcelas = g.ToList(),
                        })
                        .ToList()
                    : Titulos.GroupBy(t => new
                        {
                            t.idPessoa,
                            t.Vencimento,
                        })
                        .Select(g => new Titulos
                        {
                            RP = g.First().RP,
                            idPessoa = g.Key.idPessoa,
                            Vencimento = g.Key.Vencimento,
                            Historico = string.Join(" | ", g.Select(h => h.Historico).ToList()),
                            Emissao = g.Min(x => x.Emissao),
                            Pessoa = g.First().Pessoa,
                            Valor = g.Sum(x => x.Valor),
                            Deducao = g.Sum(x => x.Deducao),
                            Conta = g.First().Conta,
                            Obs = g.First().Obs,
                            BoletoDiasProtesto = g.First().BoletoDiasProtesto,
                            BoletoNossoNumero = g.First().BoletoNossoNumero,
                            BoletoNumeroDocumento = g.First().BoletoNumeroDocumento,
                            BoletoIdConta = g.First().BoletoIdConta,
                            BoletoAuxCode = g.First().BoletoAuxCode,
                            LinhaDigitavel = g.First().LinhaDigitavel,
                            CodigoBarras = g.First().CodigoBarras,
                            QRCodePIX = g.First().QRCodePIX,
                            Api = g.First().Api,
                            MensagensBoleto = g.First().MensagensBoleto,
                            Parcelas = g.ToList(),
                        })
                        .ToList();
            }
        }
        /// <summary>
        /// Every account returned for boletos, kept before the API and CNAB copies are made.
        /// </summary>
        private List<Modelos.Contas> ContasBancarias { get; set; }
        /// <summary>
        /// Starts with an empty delegate, so raising it without subscribers does not throw;
        /// GerarBoletoCarne and GerarBoletoIndividual raise it with the full Titulos list.
        /// </summary>
        public event EventHandler<ListDataItemEventArgs<Titulos>> AoGerarBoleto = delegate { };

        /// <summary>
        /// Same list instance as ArquivosPDF, so callers see later additions.
        /// </summary>
        public List<string> BoletosPDF => ArquivosPDF;

        /// <summary>
        /// Runs the TitulosParaEmissao grouping again, so each read returns new objects.
        /// </summary>
        public List<Titulos> TitulosBoletos => TitulosParaEmissao;

        /// <summary>
        /// Juros and multa go to the bank only when the box is checked and the configured rate is
        /// above zero; SalvarPDF reads the check boxes alone.
        /// </summary>
        private bool CobraJuros => chkJuros.Checked && Config.Juros > 0;
        private bool CobraMulta => chkMulta.Checked && Config.Multa > 0;

        /// <summary>
        /// Suffix for status texts: empty for exactly one grouped title, "s" for zero or several.
        /// It counts TitulosParaEmissao, which with unification can be shorter than Titulos.
        /// </summary>
        private string Plural => (TitulosParaEmissao?.Count ?? 0) == 1 ? "" : "s";

        /// <summary>
        /// Setting it enables or disables, as a group, the emit and close buttons, the option
        /// panels and the message editor. btEmitir_Click reads it to refuse a second start while a
        /// run is active. The Escape key does not close the form while it is true.
        /// </summary>
        private bool Emitindo
        {
            get => emitindo;
            set
            {
                emitindo = value;
                btEmitir.Enabled = !value;
                btFechar.Enabled = !value;
                pnfBancos.Enabled = !value;
                pnfInformacoes.Enabled = !value;
                pnfJuros.Enabled = !value;
                pnfMensagens.Enabled = !value;
                btEditarMensagens.Enabled = !value;
            }
        }
        #endregion

        #region Construtor

        /// <summary>
        /// InitializeComponent must run first because the loaders fill tvBancos and listaMensagens.
        /// </summary>
        public frmBoletosEmitir(List<Titulos> titulos)
        {
            InitializeComponent();
            CarregarVariavelGlobalTitulos(titulos);
            CarregarListaBancos();
            CarregarMensagens();
        }

        /// <summary>
        /// Null or empty input leaves Titulos null. Only the first title's TemBoleto is checked.
        /// When it is true, Titulos becomes whatever ListaTitulosComMesmoBoletoNossoNumero returns
        /// for the ids of all the given titles, instead of the given list.
        /// </summary>
        private void CarregarVariavelGlobalTitulos(List<Titulos> titulos)
        {
            if (!(titulos?.Any() ?? false))
                return;

            if (!titulos.First().TemBoleto)
            {
                Titulos = titulos;
            }
            else
                Titulos = objTitulo.ListaTitulosComMesmoBoletoNossoNumero(titulos
                    .Select(x => x.idTitulo)
                    .ToList());
        }

        /// <summary>
        /// Builds two root nodes: API accounts first, then CNAB accounts. Each node holds its own
        /// Clone of the account, and an account flagged both API and CNAB appears under both roots.
        /// The first API account is selected when there is one, otherwise the first CNAB account.
        /// </summary>
        private void CarregarListaBancos()
        {
            tvBancos.Nodes.Clear();

            ContasBancarias = objConta.ListaContasBoleto();

            var colecao = ContasBancarias;

            // With no boleto accounts the tree stays empty and ContaSelecionada stays null, which
            // ValidarContaESelecionarPasta reports.
            if (colecao == null || !colecao.Any())
                return;

            var contasApi = ContasBancarias?
                .Where(x => x.API)
                .Select(x => x.Clone())
                .ToList();
            var contasCnab = ContasBancarias?
                .Where(x => x.CNAB)
                .Select(x => x.Clone())
                .ToList();

            // Bold for the group headers and regular for the account nodes, both in the tree's own
            // font family and size.
            Font fontBold = new Font(tvBancos.Font.Name, tvBancos.Font.Size, FontStyle.Bold);
            Font fontRegular = new Font(tvBancos.Font.Name, tvBancos.Font.Size, FontStyle.Regular);

            if (contasApi != null && contasApi.Any())
            {
                // Header node with the gear image and no Tag, so selecting it gives a null
                // ContaSelecionada.
                var nodeApi = new TreeNode
                {
                    NodeFont = fontBold,
                    ImageIndex = 1,
                    SelectedImageIndex = 1,
                    Text = "API (Conexão direta com o Banco)",
                };

                foreach (var conta in contasApi)
                {
                    // The image depends on the bank code; the selected image is index 2 for every
                    // account node.
                    nodeApi.Nodes.Add(new TreeNode
                    {
                        NodeFont = fontRegular,
                        ImageIndex = IndexImageBanco(conta.idBanco),
                        SelectedImageIndex = 2,
                        Text = conta.ToString(),
                        Tag = conta,
                    });
                }

                tvBancos.Nodes.Add(nodeApi);
                nodeApi.ExpandAll();
                // contasApi is non-empty here, so Nodes[0] exists.
                tvBancos.SelectedNode = nodeApi.Nodes[0];
            }

            if (contasCnab != null && contasCnab.Any())
            {
                var nodeCnab = new TreeNode
                {
                    NodeFont = fontBold,
                    ImageIndex = 0,
                    SelectedImageIndex = 0,
                    Text = "CNAB (Transferência de arquivos Remessa/Retorno)",
                };

                foreach (var conta in contasCnab)
                {
                    // The copy under CNAB carries no ContaBoletoApi, so the ContaBoletoApi checks
                    // in GerarBoletoIndividual and GerarBoletosApi find none for this node.
                    conta.ContaBoletoApi = null;

                    nodeCnab.Nodes.Add(new TreeNode
                    {
                        NodeFont = fontRegular,
                        ImageIndex = IndexImageBanco(conta.idBanco),
                        SelectedImageIndex = 2,
                        Text = conta.ToString(),
                        Tag = conta,
                    });
                }

                tvBancos.Nodes.Add(nodeCnab);

                // The CNAB group is expanded and selected only when no API group was added.
                if (!(contasApi != null && contasApi.Any()))
                {
                    nodeCnab.Expand();
                    tvBancos.SelectedNode = nodeCnab.Nodes[0];
                }
            }
        }

        /// <summary>
        /// Reloads messages from BLLBoleto. Every item starts checked or unchecked according to
        /// Config.BoletosChecked, so a reload drops the user's current checks.
        /// </summary>
        private void CarregarMensagens()
        {
            listaMensagens.Items.Clear();
            var mensagens = BLLBoleto.CarregarListaMensagens();
            if (mensagens != null && mensagens.Any())
            {
                foreach (var item in mensagens)
                {
                    listaMensagens.Items.Add(item, Config.BoletosChecked);
                }
            }
        }

        /// <summary>
        /// Maps a bank code to an imageList1 index, matching the key names set in the designer:
        /// code 1 gives 3, code 756 gives 10. Unknown codes give 0, the same image as the CNAB
        /// header.
        /// </summary>
        private int IndexImageBanco(int idBanco)
        {
            if (idBanco == 1)
                return 3; // Brasil
            else if (idBanco == 33)
                return 4; // Santander
            else if (idBanco == 77)
                return 5; // Inter
            else if (idBanco == 104)
                return 6; // Caixa
            else if (idBanco == 237)
                return 7; // Bradesco
            else if (idBanco == 341)
                return 8; // Itaú
            else if (idBanco == 748)
                return 9; // Sicredi
            else if (idBanco == 756)
                return 10; // Sicoob
            else
                return 0; // CNAB
        }

        #endregion

        #region Eventos

        /// <summary>
        /// KeyPreview is on, so these keys reach the form before the focused control.
        /// </summary>
        private void frmBoletosEmitir_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (!Emitindo)
                    Close();
            }
            else if (e.KeyCode == Keys.F1)
            {
                e.Handled = true;
                PedirAjuda.Ajudar();
            }
        }

        /// <summary>
        /// Tab headers are hidden, so only code switches between Dados and Arquivos. The rates come
        /// from Config. With a culture that uses a comma, a rate of 2 formats as "2,00%" and the
        /// Replace shortens it to "2%", while 1.5 stays "1,50%".
        /// </summary>
        private void frmBoletosEmitir_Shown(object sender, EventArgs e)
        {
            tabPrincipal.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            chkJuros.Checked = Config.Juros > 0;
            chkJuros.Text = string.Format("Cobrar juros de mora de {0:N2}% ao mês", Config.Juros).Replace(",00%", "%");
            chkMulta.Checked = Config.Multa > 0;
            chkMulta.Text = string.Format("Aplicar multa de {0:N2}%", Config.Multa).Replace(",00%", "%");

            tvBancos.Focus();
        }

        private void frmBoletosEmitir_HelpButtonClicked(object sender, CancelEventArgs e)
        {
            PedirAjuda.Ajudar();
        }

        /// <summary>
        /// Appends one path and updates the folder button: one file reads "Abrir pasta do arquivo",
        /// two or more read "Abrir pasta dos arquivos".
        /// </summary>
        private void ArquivoAdd(string path)
        {
            listaArquivos.Items.Add(path);

            var count = listaArquivos.Items.Count;
            var plural = count > 1 ? "s" : "";

            btAbrirPasta.Enabled = count > 0;
            btAbrirPasta.Text = "Abrir pasta do" + plural + " arquivo" + plural;
        }
        /// <summary>
        /// Resets the file list box and the folder button; ArquivosPDF itself is left untouched.
        /// </summary>
        private void ArquivoClean()
        {
            listaArquivos.Items.Clear();
            btAbrirPasta.Enabled = false;
            btAbrirPasta.Text = "Abrir pasta dos arquivos";
        }
        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Emitindo is set before the checks so a second click is ignored, and each failed check
        /// clears it again. The API path is taken only when the account is flagged API and no title
        /// has a nosso número yet; otherwise GerarBoletoIndividual runs. After a successful
        /// GerarBoletoIndividual run Emitindo stays true, and only btFechar is enabled again.
        /// </summary>
        private async void btEmitir_Click(object sender, EventArgs e)
        {
            if (Emitindo) return;
            Emitindo = true;

            if (!ValidarContaESelecionarPasta())
            {
                Emitindo = false;
                return;
            }
            // At most four messages may be checked; five or more stop the emission.
            if (listaMensagens.CheckedItems.Count > 4)
            {
                MessageBox.Show("Quantidade máxima de mensagens é 4 (quatro).\n" +
                    "Verifique e tente novamente.",
                    "Dados inválidos...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                Emitindo = false;
                return;
            }

            try
            {
                // ContaSelecionada is non-null here because ValidarContaESelecionarPasta rejects a
                // null account.
                if (ContaSelecionada.API && Titulos.All(titulo => string.IsNullOrEmpty(titulo.BoletoNossoNumero)))
                {
                    // The Emissao methods clear Emitindo themselves after their loop.
                    await EmitirBoletoApi(exibirMensagens: true);
                }
                else
                {
                    if (!GerarBoletoIndividual(abrirBoleto: true))
                        Emitindo = false;
                }
            }
            catch
            {
                // An exception clears Emitindo so the form can be used again, and is then
                // rethrown; from an async void handler it is raised on the UI thread's
                // synchronization context.
                Emitindo = false;
                throw;
            }
        }

        /// <summary>
        /// Registers each grouped title through the ApiSicredi client and saves its PDF. A title
        /// with a nosso número but no linha digitável is looked up first and the returned data
        /// stored; a title still without a linha digitável is then emitted. A failed emission shows
        /// the bank's error and skips to the next title. Any exception is shown and the loop goes
        /// on, so one bad title does not stop the batch.
        /// </summary>
        private async Task EmissaoSicredi(bool exibirMensagens)
        {
            var credenciais = new CredenciaisBeneficiarioSicredi
            {
                ApiKey = ContaSelecionada.ContaBoletoApi.AppKey,
                Password = ContaSelecionada.ContaBoletoApi.Password,
                Conta = ContaSelecionada.Conta,
                Cooperativa = ContaSelecionada.Agencia,
                Posto = ContaSelecionada.Posto,
            };
            var server = new ApiSicredi(credenciais);
            var count = 0;

            lblStatus.Text = string.Format("Iniciando emissão de {0} boleto{1}...", TitulosParaEmissao.Count, Plural);
            Application.DoEvents();

            // foreach reads TitulosParaEmissao once, so the loop updates that one set of objects;
            // the Count reads below rebuild the grouping but give the same count.
            foreach (var titulo in TitulosParaEmissao)
            {
                // Messages already stored on the title take precedence; otherwise the checked
                // messages are used, or null when none are checked.
                if (titulo.MensagensBoleto?.Any() != true)
                {
                    titulo.MensagensBoleto = MensagensSelecionadas.Any() ? MensagensSelecionadas : null;
                }

                try
                {
                    // Only titles missing the nosso número or the linha digitável contact the
                    // bank; a title with both goes straight to SalvarPDF with its stored codes.
                    if (string.IsNullOrEmpty(titulo.BoletoNossoNumero) || string.IsNullOrEmpty(titulo.LinhaDigitavel))
                    {
                        if (!string.IsNullOrEmpty(titulo.BoletoNossoNumero))
                        {
                            // ConfigureAwait(true) brings the continuation back to the UI thread,
                            // which the later control reads and MessageBox calls need.
                            var cnsRepost = await server.ConsultarBoletoAsync(titulo.BoletoNossoNumero).ConfigureAwait(true);

                            // When the lookup fails nothing is stored, and the title falls through
                            // to a new emission below because LinhaDigitavel is still empty.
                            if (cnsRepost.Ok)
                            {
                                titulo.Conta = ContaSelecionada;
                                titulo.BoletoNossoNumero = cnsRepost.RetornoDoEnvio.nossoNumero;
                                titulo.LinhaDigitavel = cnsRepost.RetornoDoEnvio.linhaDigitavel;
                                titulo.CodigoBarras = cnsRepost.RetornoDoEnvio.codigoBarras;
                                titulo.QRCodePIX = cnsRepost.RetornoDoEnvio.qrCode;
                                titulo.BoletoInfoHistorico = chkImprimirHistorico.Checked;
                                titulo.BoletoInfoObservacao = chkImprimirObs.Checked;
                                titulo.BoletoProtestar = chkProtestar.Checked;
                                // Protest days are stored only when protest is checked, otherwise
                                // 0.
                                titulo.BoletoDiasProtesto = chkProtestar.Checked ? txtQtdDiasProtesto.Valor16 : (short)0;
                                titulo.idContaPrevista = ContaSelecionada.idConta;
                                titulo.BoletoIdConta = ContaSelecionada.idConta;
                                titulo.Api = true;

                                // Persists the bank's data before the PDF is made, so a later PDF
                                // failure does not lose the registration.
                                objTitulo.AlterarDadosBoletoAPI(titulo);
                            }
                        }

                        if (string.IsNullOrEmpty(titulo.LinhaDigitavel))
                        {
                            var boleto = CriarBoletoSicredi(titulo);
                            var result = await server.EmitirBoletoAsync(boleto).ConfigureAwait(true);

                            if (!result.Ok)
                            {
                                MessageBox.Show(result.Erro.MensagemErro, result.Erro.error,
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                // continue still runs the finally block, so the counter also
                                // advances for skipped titles.
                                continue;
                            }

                            titulo.Conta = ContaSelecionada;
                            titulo.BoletoNossoNumero = result.RetornoDoEnvio.nossoNumero;
                            titulo.LinhaDigitavel = result.RetornoDoEnvio.linhaDigitavel;
                            titulo.CodigoBarras = result.RetornoDoEnvio.codigoBarras;
                            titulo.QRCodePIX = result.RetornoDoEnvio.qrCode;
                            titulo.BoletoInfoHistorico = chkImprimirHistorico.Checked;
                            titulo.BoletoInfoObservacao = chkImprimirObs.Checked;
                            titulo.BoletoProtestar = chkProtestar.Checked;
                            titulo.BoletoDiasProtesto = chkProtestar.Checked ? txtQtdDiasProtesto.Valor16 : (short)0;
                            titulo.idContaPrevista = ContaSelecionada.idConta;
                            titulo.BoletoIdConta = ContaSelecionada.idConta;
                            titulo.Api = true;

                            objTitulo.AlterarDadosBoletoAPI(titulo);
                        }
                    }

                    // SalvarPDF returns an empty string when no folder is chosen or the PDF data
                    // cannot be built. File.Exists of an empty string is false, which triggers
                    // this message.
                    var arquivoBoleto = SalvarPDF(titulo);
                    if (!File.Exists(arquivoBoleto))
                    {
                        MessageBox.Show("Não foi possível obter o PDF do boleto.", "Erro PDF...",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Erro ao processar título {titulo.idTitulo}:\n{ex.Message}", "Erro...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    // ++count runs for every title, including failed and skipped ones, so the last
                    // message reads N of N.
                    lblStatus.Text = string.Format("Processando título {0} de {1}...", ++count, TitulosParaEmissao.Count);
                    Application.DoEvents();
                }
            }
            lblStatus.Text = string.Format("{0} título{1} processado{2}...", TitulosParaEmissao.Count, Plural, Plural);
            Application.DoEvents();
            // Clearing Emitindo re-enables the inputs; when files exist, the next lines disable
            // Emitir again and leave Fechar enabled.
            Emitindo = false;

            // Success is judged by ArquivosPDF as a whole, which can also hold paths from earlier
            // runs in this form.
            if (ArquivosPDF?.Any() == true)
            {
                btEmitir.Enabled = false;
                // The bar switches from the moving marquee to a full solid bar.
                progressBar.Style = ProgressBarStyle.Blocks;
                progressBar.Value = progressBar.Maximum;
                btFechar.Enabled = true;

                if (exibirMensagens)
                    MessageBox.Show("Emissão de boleto" + Plural + " concluída.", "Finalizado...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Setting DialogResult on a form shown with ShowDialog closes it.
                DialogResult = DialogResult.OK;
                return;
            }

            // With no PDF at all, the form returns to the Dados tab so the options can be changed
            // and Emitir tried again.
            tabPrincipal.SelectedTabPage = tpDados;
        }

        /// <summary>
        /// Same flow as EmissaoSicredi with the ApiSicoob client. Titles that have a nosso número
        /// but no linha digitável are looked up, those still missing it are emitted, and the result
        /// is persisted before the PDF is saved.
        /// </summary>
        private async Task EmissaoSicoob(bool exibirMensagens)
        {
            // int.Parse of CodBoletoCedente runs before the loop, so a non-numeric value throws
            // out of this method instead of being reported per title.
            var credenciais = new CredenciaisBeneficiarioSicoob
            {
                NumeroCliente = int.Parse(ContaSelecionada.CodBoletoCedente),
                ClientId = ContaSelecionada.ContaBoletoApi.ClientId,
                CertificadoDigital = ContaSelecionada.ContaBoletoApi.CertificadoDigital,
            };
            var server = new ApiSicoob(credenciais);
            var count = 0;

            lblStatus.Text = string.Format("Iniciando emissão de {0} boleto{1}...", TitulosParaEmissao.Count, Plural);
            Application.DoEvents();

            foreach (var titulo in TitulosParaEmissao)
            {
                if (titulo.MensagensBoleto?.Any() != true)
                {
                    titulo.MensagensBoleto = MensagensSelecionadas.Any() ? MensagensSelecionadas : null;
                }

                try
                {
                    // A failed lookup leaves LinhaDigitavel empty, so the title is emitted anew in
                    // the block below.
                    if (string.IsNullOrEmpty(titulo.BoletoNossoNumero) || string.IsNullOrEmpty(titulo.LinhaDigitavel))
                    {
                        if (!string.IsNullOrEmpty(titulo.BoletoNossoNumero))
                        {
                            var cnsRepost = await server.ConsultaBoletoAsync(titulo.BoletoNossoNumero).ConfigureAwait(true);

                            if (cnsRepost.Ok)
                            {
                                titulo.Conta = ContaSelecionada;
                                // The client returns nossoNumero as a number, so it is turned into
                                // text here.
                                titulo.BoletoNossoNumero = cnsRepost.RetornoDoEnvio.resultado.nossoNumero.ToString();
                                titulo.LinhaDigitavel = cnsRepost.RetornoDoEnvio.resultado.linhaDigitavel;
                                titulo.CodigoBarras = cnsRepost.RetornoDoEnvio.resultado.codigoBarras;
                                titulo.BoletoInfoHistorico = chkImprimirHistorico.Checked;
                                titulo.BoletoInfoObservacao = chkImprimirObs.Checked;
                                titulo.BoletoProtestar = chkProtestar.Checked;
                                titulo.BoletoDiasProtesto = chkProtestar.Checked ? txtQtdDiasProtesto.Valor16 : (short)0;
                                titulo.idContaPrevista = ContaSelecionada.idConta;
                                titulo.BoletoIdConta = ContaSelecionada.idConta;
                                titulo.QRCodePIX = cnsRepost.RetornoDoEnvio.resultado.qrCode;
                                titulo.Api = true;

                                objTitulo.AlterarDadosBoletoAPI(titulo);
                            }
                        }

                        if (string.IsNullOrEmpty(titulo.LinhaDigitavel))
                        {
                            var boleto = CriarBoletoSicoob(titulo);
                            var result = await server.EmitirBoletoAsync(boleto).ConfigureAwait(true);

                            if (!result.Ok)
                            {
                                // Errors appear under a fixed "Erro..." caption, unlike the
                                // Sicredi flow, which uses the error code as the caption.
                                MessageBox.Show(result.Erro.MensagemErro, "Erro...",
                                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                                continue;
                            }

                            titulo.Conta = ContaSelecionada;
                            titulo.BoletoNossoNumero = result.RetornoDoEnvio.resultado.nossoNumero.ToString();
                            titulo.LinhaDigitavel = result.RetornoDoEnvio.resultado.linhaDigitavel;
                            titulo.CodigoBarras = result.RetornoDoEnvio.resultado.codigoBarras;
                            titulo.BoletoInfoHistorico = chkImprimirHistorico.Checked;
                            titulo.BoletoInfoObservacao = chkImprimirObs.Checked;
                            titulo.BoletoProtestar = chkProtestar.Checked;
                            titulo.BoletoDiasProtesto = chkProtestar.Checked ? txtQtdDiasProtesto.Valor16 : (short)0;
                            titulo.idContaPrevista = ContaSelecionada.idConta;
                            titulo.BoletoIdConta = ContaSelecionada.idConta;
                            titulo.QRCodePIX = result.RetornoDoEnvio.resultado.qrCode;
                            titulo.Api = true;

                            objTitulo.AlterarDadosBoletoAPI(titulo);
                        }
                    }

                    // Also runs for titles that were already registered, so a second run recreates
                    // their PDFs from the stored codes.
                    var arquivoBoleto = SalvarPDF(titulo);
                    if (!File.Exists(arquivoBoleto))
                    {
                        MessageBox.Show("Não foi possível obter o PDF do boleto.", "Erro PDF...",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Erro ao processar título {titulo.idTitulo}:\n{ex.Message}", "Erro...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    lblStatus.Text = string.Format("Processando título {0} de {1}...", ++count, TitulosParaEmissao.Count);
                    Application.DoEvents();
                }
            }
            lblStatus.Text = string.Format("{0} título{1} processado{2}...", TitulosParaEmissao.Count, Plural, Plural);
            Application.DoEvents();
            Emitindo = false;

            if (ArquivosPDF?.Any() == true)
            {
                btEmitir.Enabled = false;
                progressBar.Style = ProgressBarStyle.Blocks;
                progressBar.Value = progressBar.Maximum;
                btFechar.Enabled = true;

                if (exibirMensagens)
                    MessageBox.Show("Emissão de boleto" + Plural + " concluída.", "Finalizado...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                DialogResult = DialogResult.OK;
                return;
            }

            tabPrincipal.SelectedTabPage = tpDados;
        }

        /// <summary>
        /// Unlike the Sicredi and Sicoob flows there is no lookup. A title is sent to ApiBB only
        /// when it has no nosso número; a title that has one goes straight to SalvarPDF with
        /// whatever codes it holds.
        /// </summary>
        private async Task EmissaoBancoBrasil(bool exibirMensagens)
        {
            // Convênio, agência and conta are parsed with int.Parse, so non-numeric account data
            // throws before any title is processed.
            var credenciais = new CredenciaisBeneficiarioBB
            {
                NumeroConvenio = int.Parse(ContaSelecionada.BoletoCedenteConvenio),
                Agencia = int.Parse(ContaSelecionada.Agencia),
                Conta = int.Parse(ContaSelecionada.Conta),
                ApiKey = ContaSelecionada.ContaBoletoApi.AppKey,
                ClientId = ContaSelecionada.ContaBoletoApi.ClientId,
                ClientSecret = ContaSelecionada.ContaBoletoApi.ClientSecret,
            };
            var server = new ApiBB(credenciais);
            var count = 0;

            lblStatus.Text = string.Format("Iniciando emissão de {0} boleto{1}...", TitulosParaEmissao.Count, Plural);
            Application.DoEvents();

            foreach (var titulo in TitulosParaEmissao)
            {
                if (titulo.MensagensBoleto?.Any() != true)
                {
                    titulo.MensagensBoleto = MensagensSelecionadas.Any() ? MensagensSelecionadas : null;
                }

                try
                {
                    if (string.IsNullOrEmpty(titulo.BoletoNossoNumero))
                    {
                        var boleto = CriarBoletoBB(titulo);
                        var result = await server.EmitirBoletoAsync(boleto).ConfigureAwait(true);

                        if (!result.Ok)
                        {
                            MessageBox.Show(result.Erro.Mensagens, "Erro...",
                                MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }

                        // Passing the returned number through Int64 drops leading zeros, e.g.
                        // "000123" becomes "123".
                        titulo.BoletoNossoNumero = Convert.ToInt64(result.RetornoDoEnvio.numero).ToString();
                        titulo.LinhaDigitavel = result.RetornoDoEnvio.linhaDigitavel;
                        titulo.CodigoBarras = result.RetornoDoEnvio.codigoBarraNumerico;
                        // A response without a PIX QR code stores an empty string.
                        titulo.QRCodePIX = result.RetornoDoEnvio.qrCode?.emv ?? string.Empty;
                        titulo.Conta = ContaSelecionada;
                        titulo.BoletoInfoHistorico = chkImprimirHistorico.Checked;
                        titulo.BoletoInfoObservacao = chkImprimirObs.Checked;
                        titulo.BoletoProtestar = chkProtestar.Checked;
                        titulo.BoletoDiasProtesto = chkProtestar.Checked ? txtQtdDiasProtesto.Valor16 : (short)0;
                        titulo.idContaPrevista = ContaSelecionada.idConta;
                        titulo.BoletoIdConta = ContaSelecionada.idConta;
                        titulo.Api = true;

                        objTitulo.AlterarDadosBoletoAPI(titulo);
                    }

                    var arquivoBoleto = SalvarPDF(titulo);
                    if (!File.Exists(arquivoBoleto))
                    {
                        MessageBox.Show("Não foi possível obter o PDF do boleto.", "Erro PDF...",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Erro ao processar título {titulo.idTitulo}:\n{ex.Message}", "Erro...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    lblStatus.Text = string.Format("Processando título {0} de {1}...", ++count, TitulosParaEmissao.Count);
                    Application.DoEvents();
                }
            }
            lblStatus.Text = string.Format("{0} título{1} processado{2}...", TitulosParaEmissao.Count, Plural, Plural);
            Application.DoEvents();
            Emitindo = false;

            if (ArquivosPDF?.Any() == true)
            {
                btEmitir.Enabled = false;
                progressBar.Style = ProgressBarStyle.Blocks;
                progressBar.Value = progressBar.Maximum;
                btFechar.Enabled = true;

                if (exibirMensagens)
                    MessageBox.Show("Emissão de boleto" + Plural + " concluída.", "Finalizado...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                DialogResult = DialogResult.OK;
                return;
            }

            tabPrincipal.SelectedTabPage = tpDados;
        }

        /// <summary>
        /// Any title missing either the nosso número or the linha digitável is sent to ApiInter
        /// again, without a prior lookup.
        /// </summary>
        private async Task EmissaoInter(bool exibirMensagens)
        {
            // The account number and its check digit are joined as text: Conta "12345" and
            // Conta_dv "6" give "123456".
            var credenciais = new CredenciaisBeneficiarioInter
            {
                ContaCorrente = ContaSelecionada.Conta + ContaSelecionada.Conta_dv,
                ClientId = ContaSelecionada.ContaBoletoApi.ClientId,
                ClientSecret = ContaSelecionada.ContaBoletoApi.ClientSecret,
                CertificadoDigital = ContaSelecionada.ContaBoletoApi.CertificadoDigital,
            };
            var server = new ApiInter(credenciais);
            var count = 0;

            lblStatus.Text = string.Format("Iniciando emissão de {0} boleto{1}...", TitulosParaEmissao.Count, Plural);
            Application.DoEvents();

            foreach (var titulo in TitulosParaEmissao)
            {
                if (titulo.MensagensBoleto?.Any() != true)
                {
                    titulo.MensagensBoleto = MensagensSelecionadas.Any() ? MensagensSelecionadas : null;
                }

                try
                {
                    if (string.IsNullOrEmpty(titulo.BoletoNossoNumero) || string.IsNullOrEmpty(titulo.LinhaDigitavel))
                    {
                        var boleto = CriarBoletoInter(titulo);
                        var result = await server.BoletoEmitirAsync(boleto).ConfigureAwait(true);

                        if (!result.Ok)
                        {
                            // Even on failure the response may carry a request code. That code is
                            // stored as BoletoAuxCode and persisted, so the title keeps a link to
                            // the request, before the error is shown and the title skipped.
                            if (!string.IsNullOrEmpty(result.RetornoDoEnvio?.cobranca?.codigoSolicitacao))
                            {
                                titulo.Conta = ContaSelecionada;
                                titulo.BoletoAuxCode = result.RetornoDoEnvio.cobranca.codigoSolicitacao;
                                titulo.Api = true;
                                objTitulo.AlterarDadosBoletoAPI(titulo);
                            }

                            MessageBox.Show(result.Erro.MensagemCompleta, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            continue;
                        }

                        titulo.Conta = ContaSelecionada;
                        // Missing boleto or pix parts store empty strings instead of null.
                        titulo.BoletoNossoNumero = result.RetornoDoEnvio.boleto?.nossoNumero ?? string.Empty;
                        titulo.LinhaDigitavel = result.RetornoDoEnvio.boleto?.linhaDigitavel ?? string.Empty;
                        titulo.CodigoBarras = result.RetornoDoEnvio.boleto?.codigoBarras ?? string.Empty;
                        titulo.QRCodePIX = result.RetornoDoEnvio.pix?.pixCopiaECola ?? string.Empty;
                        titulo.BoletoAuxCode = result.RetornoDoEnvio.cobranca.codigoSolicitacao;
                        titulo.BoletoInfoHistorico = chkImprimirHistorico.Checked;
                        titulo.BoletoInfoObservacao = chkImprimirObs.Checked;
                        titulo.BoletoProtestar = chkProtestar.Checked;
                        titulo.BoletoDiasProtesto = chkProtestar.Checked ? txtQtdDiasProtesto.Valor16 : (short)0;
                        titulo.idContaPrevista = ContaSelecionada.idConta;
                        titulo.BoletoIdConta = ContaSelecionada.idConta;
                        titulo.Api = true;

                        objTitulo.AlterarDadosBoletoAPI(titulo);
                    }

                    var arquivoBoleto = SalvarPDF(titulo);
                    if (!File.Exists(arquivoBoleto))
                    {
                        MessageBox.Show("Não foi possível obter o PDF do boleto.", "Erro PDF...",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show($"Erro ao processar título {titulo.idTitulo}:\n{ex.Message}", "Erro...",
                        MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                finally
                {
                    lblStatus.Text = string.Format("Processando título {0} de {1}...", ++count, TitulosParaEmissao.Count);
                    Application.DoEvents();
                }
            }
            lblStatus.Text = string.Format("{0} título{1} processado{2}...", TitulosParaEmissao.Count, Plural, Plural);
            Application.DoEvents();
            Emitindo = false;

            if (ArquivosPDF?.Any() == true)
            {
                btEmitir.Enabled = false;
                progressBar.Style = ProgressBarStyle.Blocks;
                progressBar.Value = progressBar.Maximum;
                btFechar.Enabled = true;

                if (exibirMensagens)
                    MessageBox.Show("Emissão de boleto" + Plural + " concluída.", "Finalizado...",
                        MessageBoxButtons.OK, MessageBoxIcon.Information);

                DialogResult = DialogResult.OK;
                return;
            }

            tabPrincipal.SelectedTabPage = tpDados;
        }

        /// <summary>
        /// Clears the file list, switches to the Arquivos tab and starts the marquee. It then hands
        /// over to the bank-specific method chosen by the account's flags, checked in the order
        /// shown; an account matching none of the four emits nothing.
        /// </summary>
        private async Task EmitirBoletoApi(bool exibirMensagens = true)
        {
            ArquivoClean();
            tabPrincipal.SelectedTabPage = tpArquivos;
            progressBar.Style = ProgressBarStyle.Marquee;
            Application.DoEvents();

            if (ContaSelecionada.BancoDoBrasil)
                await EmissaoBancoBrasil(exibirMensagens);

            else if (ContaSelecionada.Inter)
                await EmissaoInter(exibirMensagens);

            else if (ContaSelecionada.Sicoob)
                await EmissaoSicoob(exibirMensagens);

            else if (ContaSelecionada.Sicredi)
                await EmissaoSicredi(exibirMensagens);
        }
        /// <summary>
        /// Issues every title locally and joins all slips in one carnê PDF. Titles already issued
        /// are checked first: if any of their accounts does not allow carnê printing, nothing is
        /// done. A title without a nosso número or account gets the selected account, a new
        /// bank-formatted nosso número, protest days, a document number and the checked messages,
        /// all persisted. An issued title is checked for its folder, and its stored nosso número is
        /// cut back to the bank's own digits.
        /// </summary>
        private bool GerarBoletoCarne()
        {
            // Not issued means no slip account or no nosso número; Except then leaves the rest as
            // issued.
            var titulosNaoEmitidos = Titulos.Where(titulo => titulo.BoletoIdConta == 0 || string.IsNullOrEmpty(titulo.BoletoNossoNumero)).ToList();
            var titulosEmitidos = Titulos.Except(titulosNaoEmitidos).ToList();

            BoletoNet.BoletoBancario boleta = null;
            List<BoletoNet.BoletoBancario> boletos = new List<BoletoNet.BoletoBancario>();
            var imprimirHistorico = chkImprimirHistorico.Checked;
            var imprimirObs = chkImprimirObs.Checked;
            var diasParaProtesto = txtQtdDiasProtesto.Valor16;

            if (titulosEmitidos.Any(titulo => !titulo.Conta.BancoPermiteImprimirCarne))
            {
                MessageBox.Show("Não foi possível imprimir carnê.\nSelecione apenas contas que permitam impressão em carnê.",
                                "Impressão Carnê...",
                                MessageBoxButtons.OK,
                                MessageBoxIcon.Error);
                return false;
            }

            foreach (var titulo in Titulos)
            {
                if (string.IsNullOrEmpty(titulo.BoletoNossoNumero) || titulo.Conta == null)
                {
                    titulo.Conta = ContaSelecionada;
                    if (titulo.Conta.BancoDoBrasil)
                    {
                        var x = objTitulo.NossoNumeroBRASIL(titulo.Conta);
                        if (x.Item1)
                        {
                            // The width follows the convênio length: 7 or more digits give 10
                            // digits, 6 give 5 and 4 give 7. For example, sequence 42 with a
                            // 7-digit convênio becomes "0000000042". Other lengths leave
                            // BoletoNossoNumero unchanged.
                            if (titulo.Conta.BoletoCedente.Convenio.Length >= 7)
                                titulo.BoletoNossoNumero = x.Item2.ToString("D10");
                            else if (titulo.Conta.BoletoCedente.Convenio.Length == 6)
                                titulo.BoletoNossoNumero = x.Item2.ToString("D5");
                            else if (titulo.Conta.BoletoCedente.Convenio.Length == 4)
                                titulo.BoletoNossoNumero = x.Item2.ToString("D7");
                        }

                        // The stored value is the convênio followed by the number, plus a trailing
                        // "0" when the convênio is shorter than 7 digits.
                        var nossoNumero = titulo.Conta.BoletoCedente.Convenio.ToString() + titulo.BoletoNossoNumero;

                        if (titulo.Conta.BoletoCedente.Convenio.Length < 7)
                            nossoNumero += "0";

                        objTitulo.AlterarNossoNumero(titulo.idTitulo, nossoNumero);
                    }

                    //Caixa Econômica Federal
                    else if (titulo.Conta.CaixaEconomicaFederal)
                    {
                        var nn = objTitulo.NossoNumeroCAIXA(titulo.Conta);
                        // When the sequence call fails, the nosso número keeps its current value,
                        // and that value is what gets stored.
                        if (nn.Item1)
                            titulo.BoletoNossoNumero = "14" + Converter.toCodigo(nn.Item2, 15);

                        objTitulo.AlterarNossoNumero(titulo.idTitulo, titulo.BoletoNossoNumero);
                    }

                    //Bradesco
                    else if (titulo.Conta.Bradesco)
                    {
                        var x = objTitulo.NossoNumeroBRADESCO(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2;

                        // Stored as the carteira through Converter.toCodigo with 3, the number
                        // with 11, then "0"; the issued-title branch below reads the number back
                        // with Substring(3, 11).
                        objTitulo.AlterarNossoNumero(titulo.idTitulo, Converter.toCodigo(titulo.Conta.BoletoCedente.Carteira, 3) +
                                                                    Converter.toCodigo(titulo.BoletoNossoNumero, 11) + "0");
                    }

                    //Itaú
                    else if (titulo.Conta.Itau)
                    {
                        var x = objTitulo.NossoNumeroITAU(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2.ToString();

                        // Same layout as the Bradesco branch, with 8 for the number, read back
                        // with Substring(3, 8).
                        objTitulo.AlterarNossoNumero(titulo.idTitulo, Converter.toCodigo(titulo.Conta.BoletoCedente.Carteira, 3) +
                                                                    Converter.toCodigo(titulo.BoletoNossoNumero, 8) + "0");
                    }

                    //Sicredi
                    else if (titulo.Conta.Sicredi)
                    {
                        var x = objTitulo.NossoNumeroSICREDI(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2.ToString();

                        // Stored as today's two-digit year, the number and a trailing "0".
                        objTitulo.AlterarNossoNumero(titulo.idTitulo, DateTime.Today.ToString("yy") + titulo.BoletoNossoNumero + "0");
                    }

                    //Santander
                    else if (titulo.Conta.Santander)
                    {
                        var x = objTitulo.NossoNumeroSANTANDER(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = Converter.toCodigo(x.Item2, 7);

                        // The stored value is the 7-wide form; the issued-title branch reads back
                        // its first 7 characters.
                        objTitulo.AlterarNossoNumero(titulo.idTitulo, titulo.BoletoNossoNumero);
                    }

                    //Sicoob
                    else if (titulo.Conta.Sicoob)
                    {
                        var x = objTitulo.NossoNumeroSICOOB(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2;

                        objTitulo.AlterarNossoNumero(titulo.idTitulo, titulo.BoletoNossoNumero);
                    }

                    //Se nenhum banco appiou pode cancelar
                    else
                    {
                        // An account of an unsupported bank ends the whole run; titles handled
                        // before it keep what was already persisted.
                        MessageBox.Show("Banco ainda não homologado no GENOMA.", "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    titulo.BoletoInfoHistorico = imprimirHistorico;
                    titulo.BoletoInfoObservacao = imprimirObs;
                    titulo.BoletoDiasProtesto = diasParaProtesto;
                    objTitulo.AlterarDiasProtesto(titulo);
                    titulo.BoletoIdConta = titulo.Conta.idConta;

                    if (string.IsNullOrEmpty(titulo.BoletoNumeroDocumento))
                    {
                        // The document number is the account's ProximoIdBoleto, which is then
                        // incremented and saved: with 100 the title gets "100" and the account
                        // moves to 101.
                        titulo.BoletoNumeroDocumento = titulo.Conta.ProximoIdBoleto.ToString();
                        titulo.Conta.ProximoIdBoleto++;

                        var bll = new BLLContas();
                        bll.Alterar(titulo.Conta);
                    }

                    objTitulo.AlterarBoletoIdContaNumeroDocumento(titulo);

                    // Each checked message is stored for the title, then the list is read back
                    // from the BLL so the title carries the stored messages.
                    foreach (var mensagem in MensagensSelecionadas)
                    {
                        TitulosBoletoMensagens tbm = new TitulosBoletoMensagens
                        {
                            idTitulo = titulo.idTitulo,
                            Mensagem = mensagem.Mensagem
                        };
                        objTitulo.IncluirMensagemBoleto(tbm);
                    }

                    titulo.MensagensBoleto = objTitulo.ExibirBoletoMensagens(titulo.idTitulo);
                }
                else
                {
                    // Issued titles need their account's CaminhoBoleto folder to exist; a missing
                    // folder ends the run.
                    if (!Directory.Exists(titulo.Conta.CaminhoBoleto))
                    {
                        MessageBox.Show("O caminho selecionado para gravação dos boletos, não foi encontrado.",
                            "Faltam dados...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Error);
                        return false;
                    }

                    //Bradesco
                    if (titulo.Conta.Bradesco) titulo.BoletoNossoNumero = titulo.BoletoNossoNumero.Substring(3, 11);

                    //Itaú
                    else if (titulo.Conta.Itau) titulo.BoletoNossoNumero = titulo.BoletoNossoNumero.Substring(3, 8);

                    //Santander
                    else if (titulo.Conta.Santander) titulo.BoletoNossoNumero = titulo.BoletoNossoNumero.Substring(0, 7);
                }

                // One BoletoNet slip per title, in Titulos order; the last one built is also the
                // object used to assemble the carnê.
                boleta = objTitulo.ObterBoletoBancario(titulo);
                boletos.Add(boleta);

                // Copies the values to the first row with the same idTitulo, which is not
                // necessarily this row when Titulos holds several rows for one title.
                var tit = Titulos.FirstOrDefault(t => t.idTitulo == titulo.idTitulo);
                tit.BoletoNossoNumero = titulo.BoletoNossoNumero;
                tit.BoletoNumeroDocumento = titulo.BoletoNumeroDocumento;
            }

            // The carnê goes into the first title's CaminhoBoleto folder, named Carne_ plus the
            // current date and time as yyyyMMdd_HHmmss.
            var caminhoCarne = string.Format("{0}\\Carne_{1:yyyyMMdd_HHmmss}.pdf",
                                             Titulos.FirstOrDefault().Conta.CaminhoBoleto,
                                             DateTime.Now);

            // boleta is null when Titulos is empty, and then no PDF is built; the file opens only
            // when MontarPDFCarne reports success.
            if (boleta?.MontarPDFCarne(caminhoCarne, boletos, string.Empty) ?? false)
                Process.Start(caminhoCarne);

            AoGerarBoleto(this, new ListDataItemEventArgs<Titulos>(Titulos));
            return true;
        }

        /// <summary>
        /// Issues each title in Titulos, not the grouped list, without calling a bank API. A title
        /// without a nosso número or account gets the selected account and a new nosso número from
        /// the BLL sequence for its bank. Each title is then rendered through ObterBoletoPdf while
        /// progress is shown. Returns false only when a bank is not supported; exceptions propagate
        /// to the caller.
        /// </summary>
        private bool GerarBoletoIndividual(bool abrirBoleto)
        {
            ArquivoClean();
            tabPrincipal.SelectedTabPage = tpArquivos;
            lblStatus.Text = string.Format("Iniciando emissão de {0} boleto{1}...", Titulos.Count, Plural);
            progressBar.Style = ProgressBarStyle.Marquee;
            Application.DoEvents();
            var count = 0;

            foreach (var titulo in Titulos)
            {
                if (string.IsNullOrEmpty(titulo.BoletoNossoNumero) || titulo.Conta == null)
                {
                    titulo.Conta = ContaSelecionada;
                    // retorno is the stored form of the nosso número, which for some banks adds
                    // the carteira, the year or a trailing digit to BoletoNossoNumero; it is
                    // persisted once after the bank branches.
                    var retorno = string.Empty;

                    if (titulo.Conta.BancoDoBrasil)
                    {
                        // Same width rules as in GerarBoletoCarne: the convênio length picks 10, 5
                        // or 7 digits, and other lengths leave the number unchanged.
                        var x = objTitulo.NossoNumeroBRASIL(titulo.Conta);
                        if (x.Item1)
                        {
                            if (titulo.Conta.BoletoCedente.Convenio.Length >= 7)
                                titulo.BoletoNossoNumero = x.Item2.ToString("D10");
                            else if (titulo.Conta.BoletoCedente.Convenio.Length == 6)
                                titulo.BoletoNossoNumero = x.Item2.ToString("D5");
                            else if (titulo.Conta.BoletoCedente.Convenio.Length == 4)
                                titulo.BoletoNossoNumero = x.Item2.ToString("D7");
                        }

                        var nossoNumero = titulo.Conta.BoletoCedente.Convenio.ToString() + titulo.BoletoNossoNumero;

                        if (titulo.Conta.BoletoCedente.Convenio.Length < 7)
                            nossoNumero += "0";

                        retorno = nossoNumero;
                    }

                    //Caixa Econômica Federal
                    else if (titulo.Conta.CaixaEconomicaFederal)
                    {
                        var nn = objTitulo.NossoNumeroCAIXA(titulo.Conta);
                        if (nn.Item1)
                            titulo.BoletoNossoNumero = "14" + Converter.toCodigo(nn.Item2, 15);

                        retorno = titulo.BoletoNossoNumero;
                    }

                    //Bradesco
                    else if (titulo.Conta.Bradesco)
                    {
                        var x = objTitulo.NossoNumeroBRADESCO(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2;

                        // Same carteira, 11-wide number and trailing "0" layout as in
                        // GerarBoletoCarne.
                        retorno = Converter.toCodigo(titulo.Conta.BoletoCedente.Carteira, 3) +
                                  Converter.toCodigo(titulo.BoletoNossoNumero, 11) + "0";
                    }

                    //Itaú
                    else if (titulo.Conta.Itau)
                    {
                        var x = objTitulo.NossoNumeroITAU(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2.ToString();

                        retorno = Converter.toCodigo(titulo.Conta.BoletoCedente.Carteira, 3) +
                                  Converter.toCodigo(titulo.BoletoNossoNumero, 8) + "0";
                    }

                    //Sicredi
                    else if (titulo.Conta.Sicredi)
                    {
                        var x = objTitulo.NossoNumeroSICREDI(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2.ToString();

                        // Today's two-digit year, the number and a trailing "0".
                        retorno = DateTime.Today.ToString("yy") + titulo.BoletoNossoNumero + "0";
                    }

                    //Santander
                    else if (titulo.Conta.Santander)
                    {
                        var x = objTitulo.NossoNumeroSANTANDER(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = Converter.toCodigo(x.Item2, 7);

                        retorno = titulo.BoletoNossoNumero;
                    }

                    //Sicoob
                    else if (titulo.Conta.Sicoob)
                    {
                        var x = objTitulo.NossoNumeroSICOOB(titulo.Conta);
                        if (x.Item1)
                            titulo.BoletoNossoNumero = x.Item2;

                        retorno = titulo.BoletoNossoNumero;
                    }

                    //Boleto API
                    else if (titulo.Conta.ContaBoletoApi != null && titulo.Conta.ContaCredenciadaParaBoletoApi)
                    {
                    }

                    //Se nenhum banco appiou pode cancelar
                    else
                    {
                        MessageBox.Show("Banco ainda não homologado no GENOMA.", "Atenção...",
                            MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return false;
                    }

                    // Print options and protest days come from the form. Unlike the API methods,
                    // protest days are stored here whether or not chkProtestar is checked.
                    titulo.BoletoInfoHistorico = chkImprimirHistorico.Checked;
                    titulo.BoletoInfoObservacao = chkImprimirObs.Checked;
                    titulo.BoletoDiasProtesto = txtQtdDiasProtesto.Valor16;
                    objTitulo.AlterarDiasProtesto(titulo);
                    objTitulo.AlterarNossoNumero(titulo.idTitulo, retorno);
                    titulo.BoletoIdConta = titulo.Conta.idConta;

                    // The document number is taken from the account's ProximoIdBoleto, which
                    // advances as in GerarBoletoCarne.
                    if (string.IsNullOrEmpty(titulo.BoletoNumeroDocumento))
                    {
                        titulo.BoletoNumeroDocumento = titulo.Conta.ProximoIdBoleto.ToString();
                        titulo.Conta.ProximoIdBoleto++;

                        var bll = new BLLContas();
                        bll.Alterar(titulo.Conta);
                    }
                    objTitulo.AlterarBoletoIdContaNumeroDocumento(titulo);

                    foreach (var mensagem in MensagensSelecionadas)
                    {
                        TitulosBoletoMensagens tbm = new TitulosBoletoMensagens
                        {
                            idTitulo = titulo.idTitulo,
                            Mensagem = mensagem.Mensagem
                        };
                        objTitulo.IncluirMensagemBoleto(tbm);
                    }

                    titulo.MensagensBoleto = objTitulo.ExibirBoletoMensagens(titulo.idTitulo);
                }
                else
                {
                    //Bradesco
                    if (titulo.Conta.Bradesco)
                        titulo.BoletoNossoNumero = titulo.NossoNumero.Substring(3, 11);

                    //Itaú
                    else if (titulo.Conta.Itau)
                        titulo.BoletoNossoNumero = titulo.NossoNumero.Substring(3, 8);
                }

                // For issued titles, the branch above rebuilt BoletoNossoNumero from NossoNumero
                // for Bradesco and Itaú. ObterBoletoPdf normally adds its path to ArquivosPDF
                // already, so the check below adds it to the list and the box only when neither
                // call did.
                string arquivoBoleto = ObterBoletoPdf(titulo);
                if (!ArquivosPDF.Any(x => x == arquivoBoleto)) {
                    ArquivosPDF.Add(arquivoBoleto);
                    ArquivoAdd(arquivoBoleto);
                }

                count++;
                lblStatus.Text = string.Format("Processando título {0} de {1}...", count, Titulos.Count);
                Application.DoEvents();
            }

            lblStatus.Text = string.Format("{0} título{1} processado{2}...", Titulos.Count, Plural, Plural);
            // The bar becomes a full solid bar and btFechar is re-enabled, while Emitindo keeps
            // its current value.
            progressBar.Style = ProgressBarStyle.Blocks;
            progressBar.Value = progressBar.Maximum;
            btFechar.Enabled = true;
            Application.DoEvents();

            // The PDF opens automatically only when the caller asks for it and ArquivosPDF holds
            // exactly one file; Load passes false.
            if (abrirBoleto && (ArquivosPDF?.Count ?? 0) == 1) {
                Process.Start(ArquivosPDF[0]);
            }

            AoGerarBoleto(this, new ListDataItemEventArgs<Titulos>(Titulos));
            return true;
        }

        /// <summary>
        /// Returns null when the title has no account. BoletoNet computes the barcode and linha
        /// digitável, which are stored on the title for SalvarPDF to print. If SalvarPDF throws,
        /// the error is shown and the path built from pathBoleto and NossoNumero is returned
        /// instead. Exceptions from ObterBoletoBancario are not caught here.
        /// </summary>
        public string ObterBoletoPdf(Titulos titulo)
        {
            if (titulo.Conta == null) return null;
            string arquivoBoleto = System.IO.Path.Combine(titulo.Conta.pathBoleto, titulo.NossoNumero + ".pdf");
            var boleto = objTitulo.ObterBoletoBancario(titulo);
            titulo.CodigoBarras = boleto.Boleto.CodigoBarra.Codigo;
            titulo.LinhaDigitavel = boleto.Boleto.CodigoBarra.LinhaDigitavel;
            try
            {
                arquivoBoleto = SalvarPDF(titulo);
            }
            catch (Exception ex)
            {
                MessageBox.Show($"Erro ao gerar PDF do boleto {titulo.BoletoNossoNumero}:\n{ex.Message}", "Erro...",
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            // Records the returned path unless it is already listed; this can be the fallback path
            // or an empty string from SalvarPDF.
            if (!ArquivosPDF.Any(x => x == arquivoBoleto)) ArquivosPDF.Add(arquivoBoleto);
            return arquivoBoleto;
        }

        /// <summary>
        /// Iterator: nothing below runs until the caller enumerates the result. Titles without an
        /// account get the selected one and the BLL emits them. Results are grouped by
        /// BoletoNossoNumero, so titles sharing one slip yield one file. Accounts without API
        /// configuration are rendered through ObterBoletoPdf. For the others, the slip's Base64 PDF
        /// is decoded and written to pathBoleto, overwriting a file with the same name.
        /// </summary>
        private IEnumerable<string> GerarBoletosApi(IEnumerable<Titulos> titulos)
        {
            // ToArray forces the Select, so the account assignment happens before the BLL call.
            titulos = titulos
                .Select(titulo =>
                {
                    titulo.Conta = titulo.Conta ?? ContaSelecionada;

                    return titulo;
                })
                .ToArray();

            var titulosComBoleto = objTitulo.EmitirBoletoApi(titulos).ToArray();

            // No emitted titles ends the sequence with no paths.
            if (!(titulosComBoleto?.Any() ?? false))
                yield break;

            var grp = titulosComBoleto.GroupBy(x => x.BoletoNossoNumero);

            foreach (var tit in grp)
            {
                var titulo = tit.ToArray().FirstOrDefault();
                if (titulo.Conta.ContaBoletoApi == null)
                {
                    yield return ObterBoletoPdf(titulo);
                    continue;
                }
                string caminhoArquivoBoleto = System.IO.Path.Combine(titulo.Conta.pathBoleto, titulo.NossoNumero + ".pdf");
                // Convert.FromBase64String throws FormatException on text that is not valid
                // Base64.
                System.IO.File.WriteAllBytes(caminhoArquivoBoleto, Convert.FromBase64String(titulo.BoletoAtivo.Pdf));
                yield return caminhoArquivoBoleto;
            }
        }

        /// <summary>
        /// Checks run in order and stop at the first failure. First, a due date more than 1000 days
        /// after today fails: 1001 fails, 1000 passes, and past dates give negative days and pass.
        /// Then a missing account fails, and finally the PDF folder is checked.
        /// </summary>
        private bool ValidarContaESelecionarPasta()
        {
            if (Titulos.Any(x => (x.Vencimento.Date - DateTime.Today).Days > 1000))
            {
                MessageBox.Show("Data de vencimento do título não pode ser maior que 1000 dias da data atual.",
                    "Dados inválidos...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }
            else if (ContaSelecionada == null)
            {
                MessageBox.Show("É necessário selecionar uma conta bancária.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Exclamation);
                return false;
            }
            else
            if (!ValidarPathFilePdf())
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// When the account's pathBoleto does not exist, the user must choose a folder; cancelling
        /// or choosing nothing fails. The choice is written to pathBoleto of the selected node's
        /// account object and is not saved by this method. Later calls in the same form find the
        /// folder and do not ask again.
        /// </summary>
        private bool ValidarPathFilePdf()
        {
            if (!Directory.Exists(ContaSelecionada.pathBoleto))
            {
                FolderBrowserDialog fb = new FolderBrowserDialog
                {
                    ShowNewFolderButton = true,
                    Description = "Selecione o local onde serão gravados os boletos em formato PDF.",
                };
                using (fb)
                {
                    DialogResult result = fb.ShowDialog();

                    if (result != DialogResult.OK || string.IsNullOrWhiteSpace(fb.SelectedPath))
                    {
                        MessageBox.Show("É necessário selecionar o local onde os boletos em formato PDF serão armazenados.",
                            "Caminho não informado...",
                            MessageBoxButtons.OK,
                            MessageBoxIcon.Information);
                        return false;
                    }

                    ContaSelecionada.pathBoleto = fb.SelectedPath;
                }
            }
            return true;
        }

        /// <summary>
        /// Builds the ApiSicredi request. A blank document number is first filled from
        /// BLLGeral.ObterProximoValor and kept on the title, so the value sent as seuNumero is also
        /// the one persisted later.
        /// </summary>
        private BoletoSicredi CriarBoletoSicredi(Titulos titulo)
        {
            if (string.IsNullOrWhiteSpace(titulo.BoletoNumeroDocumento))
                titulo.BoletoNumeroDocumento = BLLGeral.ObterProximoValor().ToString();

            // Protest days are null when protest is unchecked, an account with QRCode uses HIBRIDO
            // billing, and an empty nosso número is sent as null. The amount is ValorDeduzido.
            // tipoMulta is always PERCENTUAL, while tipoJuros is null and both rates are 0 when
            // not charged.
            var boleto = new BoletoSicredi
            {
                codigoBeneficiario = ContaSelecionada.Conta,
                DataVencimento = titulo.Vencimento,
                diasProtestoAuto = chkProtestar.Checked ? (int?)txtQtdDiasProtesto.Valor32 : null,
                especieDocumento = SolsaLor.Classes.SicrediAPI.EspecieDocumento.DUPLICATA_MERCANTIL,
                tipoCobranca = ContaSelecionada.ContaBoletoApi.QRCode ? SolsaLor.Classes.SicrediAPI.TipoCobranca.HIBRIDO : SolsaLor.Classes.SicrediAPI.TipoCobranca.NORMAL,
                nossoNumero = !string.IsNullOrEmpty(titulo.BoletoNossoNumero) ? titulo.BoletoNossoNumero : null,
                seuNumero = titulo.BoletoNumeroDocumento,
                valor = titulo.ValorDeduzido,
                tipoMulta = SolsaLor.Classes.SicrediAPI.TipoValor.PERCENTUAL,
                Multa = CobraMulta ? Config.Multa : 0,
                tipoJuros = CobraJuros ? (SolsaLor.Classes.SicrediAPI.TipoValor?)SolsaLor.Classes.SicrediAPI.TipoValor.PERCENTUAL : null,
                Juros = CobraJuros ? Config.Juros : 0,
                validadeAposVencimento = (int)ContaSelecionada.BoletoDiasLimite,
                informativos = null,
                mensagens = titulo.MensagensBoleto?.Select(x => x.Mensagem).ToList(),
                pagador = new SolsaLor.Classes.SicrediAPI.Pagador
                {
                    cep = titulo.Pessoa.EnderecoCobranca.CEP,
                    cidade = titulo.Pessoa.EnderecoCobranca.Cidade,
                    documento = titulo.Pessoa.CPFCNPJ_SemFormatacao,
                    endereco = titulo.Pessoa.EnderecoCobranca.Extenso,
                    nome = titulo.Pessoa.Nome,
                    tipoPessoa = titulo.Pessoa.Fisica ? SolsaLor.Classes.SicrediAPI.TipoPessoa.FISICA : SolsaLor.Classes.SicrediAPI.TipoPessoa.JURIDICA,
                    uf = titulo.Pessoa.EnderecoCobranca.idUF,
                },
            };
            return boleto;
        }

        /// <summary>
        /// Builds the ApiSicoob request, filling a blank document number the same way as
        /// CriarBoletoSicredi.
        /// </summary>
        private BoletoSicoob CriarBoletoSicoob(Titulos titulo)
        {
            if (string.IsNullOrWhiteSpace(titulo.BoletoNumeroDocumento))
                titulo.BoletoNumeroDocumento = BLLGeral.ObterProximoValor().ToString();

            // Multa and juros start this many days after the due date, at least 1: Tolerancia 0
            // gives the due date plus 1, and Tolerancia 3 gives plus 3.
            var tolerancia = Config.Tolerancia <= 0 ? 1 : Config.Tolerancia;
            // numeroContaCorrente uses int.Parse, which throws on a non-numeric account. The nosso
            // número is sent only when Verificar.isSoNumero accepts it, and int.Parse then throws
            // OverflowException above the int range. gerarPdf and PIX registration both follow the
            // account's QRCode flag. Payment is accepted until the due date plus BoletoDiasLimite
            // days.
            var boleto = new BoletoSicoob
            {
                numeroContaCorrente = int.Parse(ContaSelecionada.Conta),
                DataEmissao = titulo.Emissao,
                identificacaoEmissaoBoleto = 1,
                identificacaoDistribuicaoBoleto = 1,

                codigoProtesto = chkProtestar.Checked ? SolsaLor.Classes.SicoobAPI.CodigoProtesto.PROTESTAR_CORRIDOS : SolsaLor.Classes.SicoobAPI.CodigoProtesto.NAO_PROTESTAR,
                numeroDiasProtesto = chkProtestar.Checked ? (int?)txtQtdDiasProtesto.Valor32 : null,

                gerarPdf = ContaSelecionada.ContaBoletoApi.QRCode,
                codigoCadastrarPIX = ContaSelecionada.ContaBoletoApi.QRCode ? SolsaLor.Classes.SicoobAPI.CodigoCadastrarPIX.Cadastrar : SolsaLor.Classes.SicoobAPI.CodigoCadastrarPIX.NaoCadastrar,

                DataVencimento = titulo.Vencimento,
                nossoNumero = !Verificar.isSoNumero(titulo.BoletoNossoNumero) ? null : (int?)int.Parse(titulo.BoletoNossoNumero),
                seuNumero = titulo.BoletoNumeroDocumento,
                valor = titulo.ValorDeduzido,
                tipoMulta = CobraMulta ? SolsaLor.Classes.SicoobAPI.TipoMulta.PERCENTUAL : SolsaLor.Classes.SicoobAPI.TipoMulta.ISENTO,
                valorMulta = CobraMulta ? Config.Multa : 0,
                DataMulta = CobraMulta ? titulo.Vencimento.AddDays(tolerancia) : (DateTime?)null,
                tipoJurosMora = CobraJuros ? SolsaLor.Classes.SicoobAPI.TipoJurosMora.PERCENTUAL_MENSAL : SolsaLor.Classes.SicoobAPI.TipoJurosMora.ISENTO,
                valorJurosMora = CobraJuros ? Config.Juros : 0,
                DataJurosMora = CobraJuros ? titulo.Vencimento.AddDays(tolerancia) : (DateTime?)null,

                DataLimitePagamento = titulo.Vencimento.AddDays(ContaSelecionada.BoletoDiasLimite),

                pagador = new SolsaLor.Classes.SicoobAPI.Pagador
                {
                    cep = titulo.Pessoa.EnderecoCobranca.CEP,
                    cidade = titulo.Pessoa.EnderecoCobranca.Cidade,
                    numeroCpfCnpj = titulo.Pessoa.CPFCNPJ_SemFormatacao,
                    endereco = titulo.Pessoa.EnderecoCobranca.Extenso,
                    nome = titulo.Pessoa.Nome,
                    bairro = titulo.Pessoa.EnderecoCobranca.Bairro,
                    uf = titulo.Pessoa.EnderecoCobranca.idUF,
                },
            };
            return boleto;
        }

        private BoletoBB CriarBoletoBB(Titulos titulo)
        {
            // seuNumero keeps only the letters and digits of the document number; when that is
            // blank, a new value comes from BLLGeral.ObterProximoValor.
            var seuNumero = Converter.toSoLetrasNumeros(titulo.BoletoNumeroDocumento);
            if (string.IsNullOrWhiteSpace(seuNumero))
                seuNumero = BLLGeral.ObterProximoValor().ToString();

            // xPag is requested on every call, but its number is used only when the title has no
            // nosso número.
            var xPag = objTitulo.NossoNumeroBRASIL(ContaSelecionada);
            // A new nosso número is the convênio followed by the sequence in 10 digits: convênio
            // "1234567" and 42 give "12345670000000042".
            if (string.IsNullOrWhiteSpace(titulo.BoletoNossoNumero))
                titulo.BoletoNossoNumero = string.Format("{0}{1:D10}", ContaSelecionada.BoletoCedenteConvenio, xPag.Item2);

            // Convert.ToInt64 drops leading zeros and throws on non-digit text or a value beyond
            // the Int64 range.
            titulo.BoletoNossoNumero = Convert.ToInt64(titulo.BoletoNossoNumero).ToString();
            if (string.IsNullOrWhiteSpace(titulo.BoletoNumeroDocumento))
                titulo.BoletoNumeroDocumento = seuNumero;

            // numeroTituloCliente puts "000" in front: "12345670000000042" becomes
            // "00012345670000000042", 20 characters. tipoInscricao is 1 for a pessoa física and 2
            // otherwise, and juros, multa and protest are null when not charged.
            var boleto = new BoletoBB
            {
                numeroCarteira = int.Parse(ContaSelecionada.BoletoCedenteCarteira),
                numeroVariacaoCarteira = int.Parse(ContaSelecionada.Posto),
                codigoModalidade = int.Parse(ContaSelecionada.BoletoCedenteModalidade),
                DataEmissao = titulo.Emissao.Date,
                DataVencimento = titulo.Vencimento.Date,
                numeroDiasLimiteRecebimento = (int)ContaSelecionada.BoletoDiasLimite,
                valorOriginal = titulo.ValorDeduzido,
                numeroTituloBeneficiario = seuNumero,
                numeroTituloCliente = $"000{titulo.BoletoNossoNumero}",
                jurosMora = CobraJuros ? new SolsaLor.Classes.BancoBrasilAPI.JurosMora() { porcentagem = Config.Juros } : null,
                multa = CobraMulta ? new SolsaLor.Classes.BancoBrasilAPI.Multa() { Data = titulo.Vencimento.AddDays(Config.Tolerancia <= 0 ? 1 : Config.Tolerancia), porcentagem = Config.Multa } : null,
                quantidadeDiasProtesto = chkProtestar.Checked ? (int?)txtQtdDiasProtesto.Valor32 : null,

                pagador = new SolsaLor.Classes.BancoBrasilAPI.Pagador
                {
                    tipoInscricao = titulo.Pessoa.Fisica ? 1 : 2,
                    numeroInscricao = titulo.Pessoa.CPFCNPJ,
                    nome = titulo.Pessoa.Nome,
                    endereco = titulo.Pessoa.EnderecoCobranca.Logradouro,
                    cep = titulo.Pessoa.EnderecoCobranca.CEP,
                    cidade = titulo.Pessoa.EnderecoCobranca.Cidade,
                    bairro = titulo.Pessoa.EnderecoCobranca.Bairro,
                    uf = titulo.Pessoa.EnderecoCobranca.idUF,
                },

                QRCodePIX = ContaSelecionada.ContaBoletoApi.QRCode,
            };

            return boleto;
        }

        /// <summary>
        /// Builds the ApiInter request, filling a blank document number as the other builders do.
        /// tipoPessoa is "FISICA" only when Pessoa is "F", and multa or mora is null when not
        /// charged.
        /// </summary>
        private BoletoInter CriarBoletoInter(Titulos titulo)
        {
            if (string.IsNullOrWhiteSpace(titulo.BoletoNumeroDocumento))
                titulo.BoletoNumeroDocumento = BLLGeral.ObterProximoValor().ToString();

            var boleto = new BoletoInter
            {
                seuNumero = titulo.BoletoNumeroDocumento,
                valorNominal = titulo.ValorDeduzido,
                DataVencimento = titulo.Vencimento,
                numDiasAgenda = (int)ContaSelecionada.BoletoDiasLimite,

                pagador = new SolsaLor.Classes.InterAPI.Pagador
                {
                    numero = titulo.Pessoa.EnderecoCobranca.Numero,
                    complemento = titulo.Pessoa.EnderecoCobranca.Complemento,
                    cpfCnpj = titulo.Pessoa.CPFCNPJ,
                    tipoPessoa = titulo.Pessoa.Pessoa == "F" ? "FISICA" : "JURIDICA",
                    nome = titulo.Pessoa.Nome,
                    endereco = titulo.Pessoa.EnderecoCobranca.Logradouro,
                    bairro = titulo.Pessoa.EnderecoCobranca.Bairro,
                    cidade = titulo.Pessoa.EnderecoCobranca.Cidade,
                    uf = titulo.Pessoa.EnderecoCobranca.idUF,
                    cep = titulo.Pessoa.EnderecoCobranca.CEP,
                },
                multa = !CobraMulta ? null : new SolsaLor.Classes.InterAPI.Multa { taxa = Config.Multa },
                mora = !CobraJuros ? null : new SolsaLor.Classes.InterAPI.Mora { taxa = Config.Juros },
            };

            return boleto;
        }

        /// <summary>
        /// Builds the PDF data for one title and renders it into the selected account's folder.
        /// Returns the PDF path, adding it to ArquivosPDF and the list box once. Returns an empty
        /// string when no folder is available or BoletoPDF.ArquivoBoletoPDF reports failure.
        /// Beneficiary data come from EmitentePadrao, payer data from the title's billing address,
        /// and the codes are those already stored on the title.
        /// </summary>
        private string SalvarPDF(Titulos titulo)
        {
            #region Validar caminho de saída

            // From btEmitir_Click this normally passes at once because the folder was already
            // validated; in the Load path this is where the user may be asked.
            if (!ValidarPathFilePdf())
            {
                return string.Empty;
            }

            #endregion

            // PdfPath comes from ContaSelecionada, while the bank data come from titulo.Conta.
            // Histórico prints when a title with a real id has its flag set or any parcela has it.
            // For example, a unified title, whose idTitulo keeps its default, prints it when one
            // of two parcelas is flagged. Observação looks only at the first parcela's flag. Juros
            // and multa follow the check boxes.
            var dadosBoleto = new DadosParaBoletoPDF
            {
                Beneficiario = new DadosBeneficiario
                {
                    RazaoSocial = EmitentePadrao.RazaoSocial,
                    CNPJ = EmitentePadrao.CNPJ,
                    Endereco = new DadosEndereco
                    {
                        Logradouro = EmitentePadrao.Logradouro,
                        Numero = EmitentePadrao.Numero,
                        Complemento = EmitentePadrao.Complemento,
                        Bairro = EmitentePadrao.Bairro,
                        Cidade = EmitentePadrao.Cidade,
                        Estado = EmitentePadrao.idEstado,
                        CEP = EmitentePadrao.CEP,
                    },
                },

                Pagador = new DadosPagador
                {
                    Nome = titulo.Pessoa.Nome,
                    CPFCNPJ = titulo.Pessoa.CPFCNPJ,
                    Endereco = new DadosEndereco
                    {
                        Logradouro = titulo.Pessoa.EnderecoCobranca.Logradouro,
                        Numero = titulo.Pessoa.EnderecoCobranca.Numero,
                        Complemento = titulo.Pessoa.EnderecoCobranca.Complemento,
                        Bairro = titulo.Pessoa.EnderecoCobranca.Bairro,
                        Cidade = titulo.Pessoa.EnderecoCobranca.Cidade,
                        Estado = titulo.Pessoa.EnderecoCobranca.idUF,
                        CEP = titulo.Pessoa.EnderecoCobranca.CEP,
                    },
                },

                Codigos = new DadosCodigos
                {
                    QRCodePix = titulo.QRCodePIX,
                    LinhaDigitavel = titulo.LinhaDigitavel,
                    CodigoBarras = titulo.CodigoBarras,
                },

                ContaBancaria = new DadosContaBancaria
                {
                    NumeroBanco = titulo.Conta.idBanco,
                    Agencia = titulo.Conta.Agencia,
                    AgenciaDV = titulo.Conta.Agencia_dv,
                    Conta = titulo.Conta.Conta,
                    ContaDV = titulo.Conta.Conta_dv,
                    Carteira = titulo.Conta.BoletoCedenteCarteira,
                    PdfPath = ContaSelecionada.pathBoleto,
                },

                Mensagens = titulo.MensagensBoleto?.Select(x => x.Mensagem).ToList() ?? new List<string>(),

                Informacao1 = !(titulo.idTitulo > 0 && titulo.BoletoInfoHistorico) &&
                              !((titulo.Parcelas?.Count(x => x.BoletoInfoHistorico) ?? 0) > 0)
                            ? string.Empty : titulo.Historico,

                Informacao2 = !(titulo.idTitulo > 0 && titulo.BoletoInfoObservacao) &&
                              !(titulo.Parcelas?.FirstOrDefault()?.BoletoInfoObservacao ?? false)
                            ? string.Empty : titulo.Obs,

                Emissao = titulo.Emissao.Date,
                Vencimento = titulo.Vencimento.Date,
                Valor = titulo.ValorDeduzido,
                NossoNumero = titulo.NossoNumero,
                SeuNumero = titulo.BoletoNumeroDocumento,
                JurosMes = chkJuros.Checked ? Config.Juros : 0,
                Multa = chkMulta.Checked ? Config.Multa : 0,
                DiasParaProtesto = (int)titulo.BoletoDiasProtesto,
                BoletoDiasLimite = titulo.Conta.BoletoDiasLimite,
                BoletoImprimirDiasLimite = titulo.Conta.BoletoImprimirDiasLimite,
            };

            var dados = dadosBoleto;

            BLLGeral.AtualizarLogoTipo();
            // The conversion reads zBoleto.html from the application folder, the same name for
            // every title. The PDF is named after the letters and digits of NossoNumero, so two
            // titles with one nosso número share, and overwrite, one file.
            if (BoletoPDF.ArquivoBoletoPDF(dados))
            {
                string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "zBoleto.html");
                string pdffile = Path.Combine(dados.ContaBancaria.PdfPath, Converter.toSoLetrasNumeros(dados.NossoNumero) + ".pdf");

                Converter.HtmlToPDF(path, pdffile);

                if (!ArquivosPDF.Any(x => x == pdffile))
                {
                    ArquivosPDF.Add(pdffile);
                    ArquivoAdd(pdffile);
                }

                return pdffile;
            }
            else
                return string.Empty;
        }

        /// <summary>
        /// Deletes the selected message after confirmation, both in the BLL by idMensagem and in
        /// the list. Items must be MensagemBoleto objects, because the selected item is cast to
        /// that type.
        /// </summary>
        private void ExcluirMensagem()
        {
            if (listaMensagens.SelectedItem == null)
            {
                MessageBox.Show("Nenhuma mensagem selecionada.",
                    "Faltam dados...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Information);
            }
            else
            {
                var msg = (MensagemBoleto)listaMensagens.SelectedItem;
                var confirmar = MessageBox.Show("Confirma a exclusão da mensagem abaixo?\n" + msg.Mensagem, "Excluindo mensagem...",
                    MessageBoxButtons.YesNo,
                    MessageBoxIcon.Question);
                if (confirmar == DialogResult.Yes)
                {
                    BLLBoleto.ExcluirMensagemBoletoPor(msg.idMensagem);
                    listaMensagens.Items.Remove(msg);
                }
            }
        }

        #endregion

        private void btExcluirMensagem_Click(object sender, EventArgs e)
        {
            ExcluirMensagem();
        }

        /// <summary>
        /// Delete on the message list removes the selected message; Handled stops the key from
        /// going further.
        /// </summary>
        private void listaMensagens_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete)
            {
                e.Handled = true;

                ExcluirMensagem();
            }
        }

        /// <summary>
        /// After the editor closes the list is reloaded, which resets every check to
        /// Config.BoletosChecked.
        /// </summary>
        private void btEditarMensagens_Click(object sender, EventArgs e)
        {
            var form = new frmBoletoMensagens();
            form.ShowDialog();

            CarregarMensagens();
        }

        /// <summary>
        /// Opens each existing file with its associated program through the shell; missing paths
        /// are skipped without a message.
        /// </summary>
        private void AbrirPDF(List<string> files)
        {
            foreach (var item in files)
            {
                if (File.Exists(item))
                {
                    Process.Start(new ProcessStartInfo
                    {
                        FileName = item,
                        UseShellExecute = true,
                    });
                }
            }
        }

        private void btAbrirPDF_Click(object sender, EventArgs e)
        {
            AbrirPDF(ArquivosPdfSelecionados);
        }

        /// <summary>
        /// Opens the selected account's PDF folder through Process.Start, only when the folder
        /// exists.
        /// </summary>
        private void btAbrirPasta_Click(object sender, EventArgs e)
        {
            if (Directory.Exists(ContaSelecionada.pathBoleto))
            {
                Process.Start(ContaSelecionada.pathBoleto);
            }
        }

        /// <summary>
        /// Depth-first search of the tree for the node whose Tag account has the same idConta; the
        /// first match is selected and focused. Because the API group comes first, an account
        /// listed in both groups is selected under API. Returns false when no node matches, leaving
        /// the selection unchanged.
        /// </summary>
        private bool SelecionarConta(Modelos.Contas conta, TreeNode pNode = null)
        {
            TreeNodeCollection nodes = pNode == null ? tvBancos.Nodes : pNode.Nodes;
            foreach (TreeNode tn in nodes)
            {
                if (tn.Tag is Modelos.Contas tag && tag.idConta == conta.idConta)
                {
                    tvBancos.SelectedNode = tn;
                    tvBancos.Select();
                    return true;
                }

                if (SelecionarConta(conta, tn))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Decides whether the form needs the user. With no titles it shows a message and closes.
        /// If any title has no slip and no slip account, it returns and waits for input. Otherwise
        /// the titles are emitted at once, without completion messages or opening files, and the
        /// form closes with OK.
        /// </summary>
        private async void frmBoletosEmitir_Load(object sender, EventArgs e)
        {
            if (!(Titulos?.Any() ?? false))
            {
                MessageBox.Show("Não existe Título para geração de boleto!", "Atenção...",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
                Close();
                return;
            }

            if (Titulos.Any(titulo => titulo.TemBoleto == false && titulo.BoletoIdConta <= 0))
                return;

            // Titles that already share a nosso número and account count as one slip, e.g. two
            // rows with "123" on account 5.
            var existeDuplicidade = Titulos
                .Where(t => !string.IsNullOrWhiteSpace(t.BoletoNossoNumero))
                .GroupBy(t => new
                {
                    t.BoletoNossoNumero,
                    t.BoletoIdConta,
                })
                .Any(g => g.Count() > 1);

            // The check box drives TitulosParaEmissao, so rows already sharing one slip are
            // emitted as one unified title.
            chkUnificado.Checked = existeDuplicidade;

            // When every title has an account, the first title's account is selected in the tree
            // and the inputs are locked before emission starts.
            if (Titulos.All(titulo => titulo.BoletoIdConta > 0))
            {
                SelecionarConta(Titulos.FirstOrDefault().Conta, null);
                Emitindo = true;
            }

            if (ContaSelecionada.API)
            {
                await EmitirBoletoApi(false);
            }
            else
            {
                GerarBoletoIndividual(false);
            }

            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// ItemCheck fires before the check state changes, so BeginInvoke defers the update until
        /// CheckedItems includes the change. Checking the first item shows "Abrir selecionado";
        /// checking a second shows "Abrir selecionados".
        /// </summary>
        private void listaArquivos_ItemCheck(object sender, ItemCheckEventArgs e)
        {
            BeginInvoke((MethodInvoker)delegate {
                btAbrirPDF.Enabled = listaArquivos.CheckedItems.Count > 0;
                var plural = listaArquivos.CheckedItems.Count == 1 ? "" : "s";
                btAbrirPDF.Text = "Abrir selecionado" + plural;
            });
        }
    }
}
