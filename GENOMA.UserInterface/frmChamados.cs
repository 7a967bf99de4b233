/*
 * Edits one support ticket (chamado) in a Windows form. The constructors fill the lookup combos
 * from BLLChamados, then either start a blank record or load one by id, optionally stepping
 * through the rows of a caller's grid. The client list and the product list load on worker threads
 * and hand their results back to the UI thread through BeginInvoke; after that, the client grid is
 * filtered locally as the user types. Attachments and notifications live only in the list view and
 * the combo until Gravar copies every control into the Chamados object, inserts or updates it,
 * reloads it, raises the notification events and, for status 2, emails a satisfaction survey. The
 * tipo field ties these steps together: "I" marks an unsaved new ticket and "A" a stored one.
 */
using System;
using System.Linq;
using System.Data;
using GENOMA.BLL;
using GENOMA.Modelos;
using System.Threading;
using System.Threading.Tasks;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using GENOMA.UserGeral;
using System.Collections.Generic;
using DevExpress.XtraEditors;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using DevExpress.Utils;
using GENOMA.UserInterface.Properties;

namespace GENOMA.UserInterface
{
    public partial class frmChamados : Form
    {
        /// <summary>
        /// Prefix for attachments created by pasting a clipboard image with Ctrl+V; the paste
        /// handler numbers them Print_1, Print_2 and so on.
        /// </summary>
        private const string NOME_PADRAO_ANEXO_PRINT = "Print_";
        private const string EXTENSAO_PADRAO_ANEXO_PRINT = ".bmp";
        /// <summary>
        /// Start index for string.Remove when the "name (n)" suffix of a duplicate attachment is
        /// stripped off.
        /// </summary>
        private const int INDEX_ZERO = 0;
        private readonly BLLPessoas ObjP = new BLLPessoas();
        private readonly BLLChamados ObjC = new BLLChamados();
        /// <summary>
        /// Ticket being edited. NovoChamado replaces it with an empty object and ExibirDados with
        /// the stored one. Gravar overwrites its fields from the controls and then swaps it for a
        /// fresh reload.
        /// </summary>
        private Chamados chamado = null;
        /// <summary>
        /// Grid of the list screen that opened this form. The navigation buttons walk its rows, and
        /// Gravar refreshes it. It is null when the form is opened on its own.
        /// </summary>
        private DataGridView dgv;
        /// <summary>
        /// Client chosen through the search grid or taken from the loaded ticket. Gravar copies it
        /// into chamado.Pessoa; the text in txtPessoa is only a filter.
        /// </summary>
        private Pessoas pessoa { get; set; }
        /// <summary>
        /// Full client list, loaded once by ThreadPessoas. FiltrarLocalizar always filters from
        /// this list, so clearing the search text restores every row.
        /// </summary>
        private List<PessoasGrid> ListaDePessoas = new List<PessoasGrid>();
        /// <summary>
        /// Drives btNovo.Enabled and MinimizeBox. It is applied both in the Shown handler and when
        /// the product list arrives, so it has to be set before the form is shown.
        /// </summary>
        public bool PodeCriarNovoChamado { get; set; } = true;
        /// <summary>
        /// Both events start with an empty handler, so Gravar can raise them without a null check.
        /// They fire only after a successful insert or update.
        /// </summary>
        public event ListDataItemEventHandler<NotificacaoChamado> AoDeletarNotificacoes = (a, b) => { };
        public event ListDataItemEventHandler<NotificacaoChamado> AoAlterarNotificacoes = (a, b) => { };
        /// <summary>
        /// "I" means the ticket has not been saved yet and Gravar must call Incluir. "A" means it
        /// exists and Gravar calls Alterar.
        /// </summary>
        private string tipo = "I";
        /// <summary>
        /// Filter passed unchanged to ObjC.RelatChamados when the caller's grid is refreshed after
        /// a save.
        /// </summary>
        private string filtro = string.Empty;
        /// <summary>
        /// Set after the client grid columns are configured the first time, so GerenciarColunas
        /// runs only once.
        /// </summary>
        private bool confGridPessoas = false;
        /// <summary>
        /// Index of the caller's grid row currently shown; the navigation buttons keep it between 0
        /// and Rows.Count - 1.
        /// </summary>
        private int nRow = 0;
        private ContextMenu menuAnexo = new ContextMenu();
        /// <summary>
        /// Dialog used to add or edit notifications. It is built for a specific ticket and client
        /// id, so it is rebuilt whenever another ticket is loaded.
        /// </summary>
        private frmNotificacao frmNotificacaoChamado;
        /// <summary>
        /// Bytes of the last pasted clipboard image, compared against the next paste so the same
        /// image is not attached twice in a row. It starts empty.
        /// </summary>
        private byte[] ultimaImagemGravadaDoPrint = Array.Empty<byte>();
        /// <summary>
        /// Notifications removed since the last save. Gravar sends them together with the combo
        /// contents, raises AoDeletarNotificacoes with them, then clears the list.
        /// </summary>
        private List<NotificacaoChamado> notificacoesDeletadas = new List<NotificacaoChamado>();
        private List<NotificacaoChamado> notificacoesAlteradas = new List<NotificacaoChamado>();

        /// <summary>
        /// Opens the form on a blank ticket. Atendentes are loaded inside NovoChamado, which also
        /// selects the current user.
        /// </summary>
        public frmChamados(DataGridView d, string f)
        {
            InitializeComponent();
            dgv = d;
            filtro = f;
            CarregarStatus();
            CarregarCategorias();
            CarregarProcessos();
            CarregarOrigens();
            NovoChamado();
        }

        /// <summary>
        /// Opens an existing ticket. When d is given, idRow picks the row whose colidChamado is
        /// loaded, and id is not used. Without a grid, id is loaded directly and the navigation
        /// panel stays hidden.
        /// </summary>
        public frmChamados(int id, DataGridView d, int idRow, string f)
        {
            InitializeComponent();
            CarregarStatus();
            CarregarCategorias();
            CarregarProcessos();
            CarregarOrigens();
            CarregarAtendentes();
            pnNavegacao.Visible = d != null;
            dgv = d;
            filtro = f;
            if (dgv != null)
            {
                pnNavegacao.Visible = true;
                nRow = idRow;
                botoesNavegacao();
            }
            else
            {
                ExibirDados(id);
            }
        }



        /// <summary>
        /// Fills the client side panel and the search box from a Pessoas record. Setting
        /// txtPessoa.Text fires TextChanged, which narrows the client grid to that name.
        /// </summary>
        private void ExibirDadosPessoa(Pessoas _p)
        {
            lblFantasia.Text = _p.Fantasia;
            // Joins the three phone fields with commas whether or not each one is filled, e.g.
            // "1111, , 2222".
            lblTelefones.Text = string.Format("{0}, {1}, {2}", _p.TelefoneRes, _p.TelefoneCom, _p.Celular);
            txtObsCliente.Text = _p.Obs;
            lblContato.Text = _p.Contato;

            // A client without overdue titles gets a green banner; otherwise the banner turns red
            // and shows DataVenctoTitulo as a short date.
            if (_p.TitulosVencidos == false)
            {
                lblFinanceiro.BackColor = Color.Green;
                lblFinanceiro.Text = "SEM PENDÊNCIA FINANCEIRA";
            }
            else
            {
                lblFinanceiro.BackColor = Color.FromArgb(192, 0, 0);
                lblFinanceiro.Text = string.Format("PENDÊNCIA FINANCEIRA\nVENCIMENTO: {0}", _p.DataVenctoTitulo.Value.ToShortDateString());
            }
            txtEmail.Text = _p.Email;
            // The window caption also shows the client name.
            txtPessoa.Text = this.Text = _p.Nome;
            // Lets the label and text changes paint before the caller continues.
            Application.DoEvents();
        }

        /// <summary>
        /// Loads the ticket with the given id from BLLChamados into every control and switches the
        /// form to edit mode. The client panel is filled last, from the Pessoa inside the loaded
        /// ticket.
        /// </summary>
        private void ExibirDados(int id)
        {
            tipo = "A";
            chamado = ObjC.ExibirChamado(id);
            pessoa = chamado.Pessoa;
            // "D9" pads the id to nine digits, so 42 shows as 000000042. The number is coloured
            // with the status colour.
            lblNumero2.Text = chamado.idChamado.ToString("D9");
            lblNumero2.ForeColor = chamado.Status.Cor;
            lblAbertura2.Text = chamado.Abertura.ToString("G");
            lblAtualizacao2.Text = chamado.Atualizacao.ToString("G");

            cboStatus.SelectedValue = chamado.Status.idStatus;
            cboProcesso.SelectedValue = chamado.Processo.idProcesso;
            cboCategoria.SelectedValue = chamado.Categoria.idCategoria;
            cboOrigem.SelectedValue = chamado.Origem.idOrigem;
            // If the stored value matches no list item, the combo keeps whatever selection setting
            // SelectedValue leaves it with.
            cboAtendente.SelectedValue = chamado.Atendente.idPessoa;
            // The product combo may still be loading on its worker thread; carregarItens sets this
            // value again once the list arrives.
            cboProduto.SelectedValue = chamado.Item.idItem;
            txtContato.Text = chamado.Contato;
            txtProblema.Text = chamado.Problema;
            txtSolucao.Text = chamado.Solucao;

            lstViewAnexos.Items.Clear();
            lstViewAnexos.Items.AddRange(chamado.ListaAnexos.Select(anexoArquivo => (ListViewItemAnexo)anexoArquivo).ToArray());

            cboNotificacao.Items.Clear();
            // Orders notifications newest DataNotificar first, the same order
            // Frm_AoAdicionarNotificacao keeps, and selects the first one when any exist.
            cboNotificacao.Items.AddRange(chamado.ListaNotificacoes
                                        .OrderByDescending(x => x.DataNotificar)
                                        .Select(notificacoes => (ComboBoxItemNotificacao)notificacoes).ToArray());

            if (chamado.ListaNotificacoes.Any())
                cboNotificacao.SelectedIndex = 0;

            // A new dialog is bound to this ticket and client, so notifications added through it
            // belong to the ticket now shown. Navigation rebuilds it on every step.
            frmNotificacaoChamado = new frmNotificacao(chamado.idChamado, chamado.Pessoa.idPessoa);
            frmNotificacaoChamado.AoAdicionarNotificacao += Frm_AoAdicionarNotificacao;
            frmNotificacaoChamado.AoAlterarNotificacao += Frm_AoAlterarNotificacao;

            ExibirDadosPessoa(chamado.Pessoa);
        }

        /// <summary>
        /// Binds the status combo and selects index 0, the row the status handler calls the
        /// "selecione" line. If ObjC.ExibirStatus returns a status, that status is selected
        /// instead.
        /// </summary>
        private void CarregarStatus()
        {
            cboStatus.DataSource = ObjC.ListarStatus(true);
            cboStatus.DisplayMember = "Descricao";
            cboStatus.ValueMember = "idStatus";
            cboStatus.SelectedIndex = 0;

            ChamadosStatus status_inicial = ObjC.ExibirStatus();
            if(status_inicial!=null)
                cboStatus.SelectedValue = status_inicial.idStatus;
        }

        /// <summary>
        /// Same binding pattern as the other lookups. The true argument goes to ListarProcessos,
        /// and index 0 is selected so a new ticket starts on the first row.
        /// </summary>
        private void CarregarProcessos()
        {
            cboProcesso.DataSource = ObjC.ListarProcessos(true);
            cboProcesso.DisplayMember = "Descricao";
            cboProcesso.ValueMember = "idProcesso";
            cboProcesso.SelectedIndex = 0;
        }

        private void CarregarCategorias()
        {
            cboCategoria.DataSource = ObjC.ListarCategorias(true);
            cboCategoria.DisplayMember = "Descricao";
            cboCategoria.ValueMember = "idCategoria";
            cboCategoria.SelectedIndex = 0;
        }

        private void CarregarOrigens()
        {
            cboOrigem.DataSource = ObjC.ListarOrigens(true);
            cboOrigem.DisplayMember = "Descricao";
            cboOrigem.ValueMember = "idOrigem";
            cboOrigem.SelectedIndex = 0;
        }

        /// <summary>
        /// Resets the form for a new ticket. It clears the detail tab through
        /// Utilidades.LimparTelas, blanks the client panel, empties attachments and notifications,
        /// and forgets pending notification changes so they cannot leak into the next save.
        /// </summary>
        private void NovoChamado()
        {
            Utilidades.LimparTelas(tabCotacao, false);
            tipo = "I";
            pessoa = null;
            chamado = new Chamados();
            txtPessoa.Focus();
            btGravar.Enabled = true;
            lblFantasia.Text =
            lblTelefones.Text =
            lblContato.Text =
            lblFinanceiro.Text = "...";
            txtEmail.Text = string.Empty;
            lblFinanceiro.BackColor = Color.FromArgb(224, 224, 224);
            lstViewAnexos.Items.Clear();
            cboNotificacao.Items.Clear();
            notificacoesAlteradas.Clear();
            notificacoesDeletadas.Clear();
            CarregarAtendentes();
        }

        /// <summary>
        /// Binds the attendant combo and preselects the logged-in user. If the user is not in the
        /// list, SelectedIndex stays below 0 and the first row is used instead.
        /// </summary>
        private void CarregarAtendentes()
        {
            cboAtendente.DataSource = ObjP.ListarAtendente(true);
            cboAtendente.DisplayMember = "Nome";
            cboAtendente.ValueMember = "Id";
            cboAtendente.SelectedValue = Modelos.Util.UsuarioAtual.idPessoa;
            if (cboAtendente.SelectedIndex < 0)
                cboAtendente.SelectedIndex = 0;
        }

        /// <summary>
        /// Carrega itens na thread Principal.
        /// Apenas utilize esta função por meio do delegate CarregarItens
        /// </summary>
        /// <param name="dtItens">Datatable com os itens para o combo de produtos</param>
        private void carregarItens(DataTable dtItens)
        {
            // Runs on the UI thread, called through BeginInvoke from ThreadSecundaria.
            cboProduto.DataSource = dtItens;
            cboProduto.DisplayMember = "Descricao";
            cboProduto.ValueMember = "idItem";
            btNovo.Enabled = PodeCriarNovoChamado;
            MinimizeBox = PodeCriarNovoChamado;
            // The ticket may have been loaded before the list arrived, so its product is selected
            // again here.
            if (chamado != null && chamado.Item != null)
            {
                cboProduto.SelectedValue = chamado.Item.idItem;
            }
            // Clears the wait cursors set in CarregarComboItens.
            this.Cursor = cboProduto.Cursor = Cursors.Default;
        }
        private delegate void CarregarItens(DataTable dtItens);
        /// <summary>
        /// Worker thread body. ListarItens is evaluated here, off the UI thread, and only its
        /// DataTable result is marshalled to carregarItens. The preferences ask for resale items,
        /// services, and a "Selecione" line.
        /// </summary>
        private void ThreadSecundaria()
        {
            try
            {
                var bllItens = new BLLItens();
                // Indico o método que trata o retorno da chamada demorada
                CarregarItens cI = new CarregarItens(carregarItens);
                // No Invoke da tela chamo meu método tratador do retorno, com o retorno da chamada demorada
                this.BeginInvoke(cI, bllItens.ListarItens(new PreferenciasLocalizarItem 
                { Somente_Itens_Para_Revenda = true, Exibir_Servicos = true, Exibir_Linha_Selecione = true }));
            }
            catch (Exception ex)
            {
                // The message box is shown from the worker thread, not the form's thread.
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Carrega o combo de produtos em uma thread secundária
        /// </summary>
        private void CarregarComboItens()
        {
            // Crio uma nova Thread com a função que será chamada
            Thread tsItens = new Thread(new ThreadStart(ThreadSecundaria));
            // Estou alterando o status da tela para WaitCursor.
            this.Cursor = Cursors.WaitCursor;
            // Both the form and the combo show a wait cursor until carregarItens resets them.
            cboProduto.Cursor = Cursors.WaitCursor;
            // Inicio minha Thread com a função ThreadSecundaria
            tsItens.Start();
        }

        #region Eventos Tela

        private void btFechar_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs once, when the form is first shown. It starts both background loads, prepares the
        /// attachment icons and context menu, and builds the notification dialog from the current
        /// ticket. A missing ticket or client gives id 0.
        /// </summary>
        private void frmCotacao_Shown(object sender, EventArgs e)
        {
            CarregarComboItens();
            CarregarGridPessoas();
            txtPessoa.Focus();

            //Utilizado para imagens
            ImageList listaImagemAnexo = new ImageList();
            // The two images become indexes 0 and 1 of the list shared by the large and small
            // views of the attachment list.
            listaImagemAnexo.Images.Add(Resources.image_icon);
            listaImagemAnexo.Images.Add(Resources.attach_icon);
            lstViewAnexos.LargeImageList = listaImagemAnexo;
            lstViewAnexos.SmallImageList = listaImagemAnexo;
            lstViewAnexos.View = View.LargeIcon;

            frmNotificacaoChamado = new frmNotificacao(chamado?.idChamado ?? 0, chamado?.Pessoa?.idPessoa ?? 0);
            frmNotificacaoChamado.AoAdicionarNotificacao += Frm_AoAdicionarNotificacao;
            frmNotificacaoChamado.AoAlterarNotificacao += Frm_AoAlterarNotificacao;

            menuAnexo.MenuItems.Add("Abrir", MenuAnexo_Abrir);
            menuAnexo.MenuItems.Add("Novo Anexo", MenuAnexo_AdicionarNovo);
            menuAnexo.MenuItems.Add("Remover", MenuAnexo_Remover);
            menuAnexo.MenuItems.Add("Extrair na Pasta", MenuAnexo_ExtrairNaPasta);
            lstViewAnexos.ContextMenu = menuAnexo;
            btNovo.Enabled = PodeCriarNovoChamado;
            MinimizeBox = PodeCriarNovoChamado;
        }

        private void MenuAnexo_Remover(object sender, EventArgs e) => RemoverArquivoSelecionado();

        private void MenuAnexo_Abrir(object sender, EventArgs e) => AbrirArquivoSelecionado();

        private void MenuAnexo_AdicionarNovo(object sender, EventArgs e) => NovoAnexo();

        /// <summary>
        /// Writes each selected attachment into the chosen folder as name plus extension, decoding
        /// its Base64 FileContent. File.WriteAllBytes replaces a file of the same name. The folder
        /// is then opened in the shell.
        /// </summary>
        private void MenuAnexo_ExtrairNaPasta(object sender, EventArgs e)
        {
            if (lstViewAnexos.SelectedItems.Count <= 0)
                return;

            var folderBrowserDialog = new FolderBrowserDialog();
            var result = folderBrowserDialog.ShowDialog();

            if (result != DialogResult.OK)
                return;

            lstViewAnexos.SelectedItems.Cast<ListViewItemAnexo>()
                .ToList().ForEach(lstItem =>
            {
                File.WriteAllBytes(
                    folderBrowserDialog.SelectedPath + @"\" + lstItem.ArquivoDeAnexo.NomeArquivo + lstItem.ArquivoDeAnexo.ExtensaoArquivo,
                    Convert.FromBase64String(lstItem.ArquivoDeAnexo.FileContent));
            });
            System.Diagnostics.Process.Start(folderBrowserDialog.SelectedPath);
        }

        /// <summary>
        /// Saves the ticket and returns true on success. It returns false when a new notification
        /// is already due, when the save throws, or when a status 2 ticket has no sender email
        /// configured. In that last case the ticket has already been written; the false result only
        /// tells frmChamados_KeyDown not to close.
        /// </summary>
        private async Task<bool> Gravar()
        {
            // Only notifications that are not yet stored (id 0) and not yet notified are checked,
            // e.g. a new one dated five minutes ago blocks the save.
            var listaNotificacaoChamado =
                cboNotificacao.Items
                .Cast<ComboBoxItemNotificacao>()
                .Select(x => x.NotificacaoChamado)
                .Where(x => !x.JaFoiNotificadoWapper
                && x.IdNotificacaoChamado == 0);

            bool temNotificacaoComTempoExpirado = listaNotificacaoChamado.Any(x => x.DataNotificar <= DateTime.Now);

            if(temNotificacaoComTempoExpirado)
            {
                MessageBox.Show("Existem notificações com a data menor que a data atual.",
                                                "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            try
            {
                // A new ticket gets a fresh object, so a failed earlier attempt leaves no stale
                // fields behind.
                if (tipo == "I")
                    chamado = new Chamados();
                // Lookups are sent as objects holding only their ids, taken from each combo's
                // SelectedValue.
                chamado.Atendente = new Pessoas { idPessoa = Convert.ToInt64(cboAtendente.SelectedValue) };
                chamado.Pessoa = pessoa;
                chamado.Contato = txtContato.Text;
                chamado.Problema = txtProblema.Text;
                chamado.Solucao = txtSolucao.Text;
                chamado.Status = new ChamadosStatus { idStatus = Convert.ToInt32(cboStatus.SelectedValue) };
                chamado.Categoria = new ChamadosCategorias { idCategoria = Convert.ToInt32(cboCategoria.SelectedValue) };
                chamado.Processo = new ChamadosProcessos { idProcesso = Convert.ToInt32(cboProcesso.SelectedValue) };
                chamado.Origem = new ChamadosOrigens { idOrigem = Convert.ToInt32(cboOrigem.SelectedValue) };
                chamado.Item = new Itens { idItem = Convert.ToInt64(cboProduto.SelectedValue) };
                chamado.ListaAnexos = lstViewAnexos.Items.Cast<ListViewItemAnexo>().Select(x => x.ArquivoDeAnexo);
                // Removed notifications travel with the current ones, each marked Excluido, so the
                // business layer can delete them.
                chamado.ListaNotificacoes = cboNotificacao.Items.Cast<ComboBoxItemNotificacao>().Select(x => x.NotificacaoChamado).Concat(notificacoesDeletadas).ToList();
                if (tipo == "I")
                {
                    // After Incluir, tipo switches to "A" so a second click updates instead of
                    // inserting again.
                    ObjC.Incluir(chamado);
                    tipo = "A";
                }
                else ObjC.Alterar(chamado);

                // Reloads the stored ticket so the header shows the number, opening and update
                // times the database holds.
                chamado = ObjC.ExibirChamado(chamado.idChamado);

                lblNumero2.Text = chamado.idChamado.ToString("D9");
                lblAbertura2.Text = chamado.Abertura.ToString("G");
                lblAtualizacao2.Text = chamado.Atualizacao.ToString("G");
                Application.DoEvents();
                
                var argsAlterados = new ListDataItemEventArgs<NotificacaoChamado>(notificacoesAlteradas);
                var argsDeletados = new ListDataItemEventArgs<NotificacaoChamado>(notificacoesDeletadas);
                // Listeners receive the pending lists before they are cleared on the next lines.
                AoAlterarNotificacoes(this, argsAlterados);
                AoDeletarNotificacoes(this, argsDeletados);

                notificacoesAlteradas.Clear();
                notificacoesDeletadas.Clear();

                // Re-runs the caller's report with its filter so the list screen shows the change.
                if (dgv != null)
                    dgv.DataSource = ObjC.RelatChamados(filtro);

                MessageBox.Show("Chamado gravado com sucesso.", "GENOMA Empresarial...", MessageBoxButtons.OK, MessageBoxIcon.Information);

                // Status id 2 triggers the satisfaction survey email to the address in txtEmail.
                if (chamado.Status.idStatus == 2)
                {
                    // The user's own profile email is preferred; the default emitter's is the
                    // fallback.
                    var emailParaEnvioPesquisaSatisfacao = Modelos.Util.UsuarioAtual.Perfil.MeuEmail ?? Modelos.Util.EmitentePadrao.MeuEmail;

                    if(emailParaEnvioPesquisaSatisfacao is null)
                    {
                        MessageBox.Show("Não há configuração de email do remetente para enviar Pesquisa de Satisfação.", "Configuração de Email",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return false;
                    }

                    var pesquisaSatisfacaoChamado = new PesquisaSatisfacaoChamado
                    {
                        NomeUsuario = chamado.Contato,
                        Categoria = cboCategoria.Text,
                        Processo = cboProcesso.Text,
                        NomeProduto = cboProduto.Text,
                        DadosDoEmail = emailParaEnvioPesquisaSatisfacao
                    };
                    // The email text is converted through Destinatario's explicit conversion and
                    // cast back to string below to check for blanks.
                    pesquisaSatisfacaoChamado.DadosDoEmail.Destinatarios = (Destinatario)txtEmail.Text;
                    pesquisaSatisfacaoChamado.IdChamado = chamado.idChamado;

                    #region Chamada assíncrona para envio de Email

                    var bllPesquisaSatisfacaoChamado = new BLLPesquisaSatisfacaoChamado();
                    // Send failures are reported through this event rather than as exceptions from
                    // the await.
                    bllPesquisaSatisfacaoChamado.AoOcorrerErroDeEnvioDePesquisaSatisfacao +=
                    BllPesquisaSatisfacaoChamado_AoOcorrerErroDeEnvioDePesquisaSatisfacao;

                    //Lista nao pode ser null, caso seja envia exceção desconhecida
                    if (!string.IsNullOrWhiteSpace((string)pesquisaSatisfacaoChamado.DadosDoEmail.Destinatarios))
                        await bllPesquisaSatisfacaoChamado.EnviarEmailComPesquisaDeSatisfacao(pesquisaSatisfacaoChamado);
                    #endregion
                }

                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }
        }
        /// <summary>
        /// Handles a failed survey send. If the form has already been disposed, it asks whether to
        /// reopen the ticket named in the error and opens a new frmChamados for that id on Yes.
        /// Otherwise it shows an OK-only error, so the result is never Yes and the method returns
        /// there.
        /// </summary>
        private void BllPesquisaSatisfacaoChamado_AoOcorrerErroDeEnvioDePesquisaSatisfacao(object sender, DataItemEventArgs<PesquisaSatisfacaoChamadoException> e)
        {
            DialogResult result;

            if (IsDisposed)
            {
                result = MessageBox.Show(
                    $"Erro ao enviar Email para {e.DataItem?.PesquisaSatisfacaoChamado?.DadosDoEmail?.Destinatarios} " +
                    $"da Pesquisa de satisfação. Detalhes do erro:{Environment.NewLine}" +
                    $"{Environment.NewLine}{e.DataItem.Message}{Environment.NewLine}{Environment.NewLine}" +
                    $"Este erro é correspondente ao chamado: {e.DataItem.PesquisaSatisfacaoChamado.IdChamado}{Environment.NewLine}" +
                    $"{Environment.NewLine}{Environment.NewLine}Deseja Abrir Chamado?",
                    "Envio Pesquisa Satisfação Chamado...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            }
            else
                result = MessageBox.Show(
                    $"Erro ao enviar Email para {e.DataItem?.PesquisaSatisfacaoChamado?.DadosDoEmail?.Destinatarios} " +
                    $"da Pesquisa de satisfação. Detalhes do erro:{Environment.NewLine}" +
                    $"{Environment.NewLine}{e.DataItem.Message}",
                    "Envio Pesquisa Satisfação Chamado...", MessageBoxButtons.OK, MessageBoxIcon.Error);

            if (result != DialogResult.Yes)
                return;

            #region Abertura Chamado
            var frmOpenChamados = new frmChamados(e.DataItem.PesquisaSatisfacaoChamado.IdChamado, null, 0, string.Empty);
            frmOpenChamados.Show();
            #endregion
        }

        /// <summary>
        /// async void, because WinForms event handlers must return void; Gravar shows its own
        /// messages.
        /// </summary>
        private async void btGravar_Click(object sender, EventArgs e)
        {
            await Gravar();
        }

        private void btNovo_Click(object sender, EventArgs e)
        {
            // While tipo is "I" the current ticket has never been saved, so a new one can only
            // start after a save or when an existing ticket is shown.
            if (tipo == "I")
            {

                MessageBox.Show("Para iniciar um novo chamado é necessário concluir o chamado atual.", "Cotação não concluída...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return;
            }
            else
                NovoChamado();
        }

        /// <summary>
        /// Loads the ticket of row nRow from the caller's grid and sets the buttons. With 5 rows
        /// and nRow = 4, Próximo and Último are disabled and the label reads "5 / 5".
        /// </summary>
        private void botoesNavegacao()
        {
            // The caller's grid must have a column named colidChamado holding the ticket id.
            ExibirDados(Convert.ToInt32(dgv.Rows[nRow].Cells["colidChamado"].Value));

            //Primeiro e Anterior
            btPrimeiro.Enabled =
            btAnterior.Enabled = nRow != 0;

            //Próximo e Último
            btProximo.Enabled =
            btUltimo.Enabled = nRow < dgv.Rows.Count - 1;

            lblRegistro.Text = string.Format("Posição do registro:\n{0} / {1}", (nRow + 1).ToString(), dgv.Rows.Count.ToString());
        }

        private void btPrimeiro_Click(object sender, EventArgs e)
        {
            nRow = 0;
            botoesNavegacao();
        }

        private void btAnterior_Click(object sender, EventArgs e)
        {
            // The bounds checks here and in btProximo_Click keep nRow inside the grid, even though
            // disabled buttons already block those clicks.
            if (nRow != 0) nRow--;
            botoesNavegacao();
        }

        private void btProximo_Click(object sender, EventArgs e)
        {
            if (nRow < dgv.Rows.Count - 1) nRow++;
            botoesNavegacao();
        }

        private void btUltimo_Click(object sender, EventArgs e)
        {
            nRow = dgv.Rows.Count - 1;
            botoesNavegacao();
        }

        /// <summary>
        /// Enter in the contact box jumps straight to cboOrigem, skipping txtEmail, which comes
        /// next in tab order.
        /// </summary>
        private void txtContato_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                cboOrigem.Focus();
            }
        }

        /// <summary>
        /// Recolours the ticket number to match the chosen status. Index 0 is the "selecione" row
        /// and shows black.
        /// </summary>
        private void cboStatus_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (cboStatus.SelectedIndex <= 0) //0 da linha selecione
            {
                lblNumero2.ForeColor = Color.Black;
            }
            else
            {
                // Assumes the status DataSource is a DataTable whose rows line up with the combo
                // indexes and carry the RGB parts in CorR, CorG and CorB.
                DataRow linha = ((DataTable)cboStatus.DataSource).Rows[cboStatus.SelectedIndex];
                lblNumero2.ForeColor = Color.FromArgb(
                    Convert.ToInt32(linha["CorR"]),
                    Convert.ToInt32(linha["CorG"]),
                    Convert.ToInt32(linha["CorB"])
                    );
            }
        }

        /// <summary>
        /// A tab character reaching KeyPress is swallowed and sends focus to cboOrigem, like Enter
        /// in txtContato_KeyDown.
        /// </summary>
        private void txtContato_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\t')
            {
                e.Handled = true;
                cboOrigem.Focus();
            }
        }

        #endregion

        #region Destinatário

        /// <summary>
        /// UI thread half of the client load, called through BeginInvoke from ThreadPessoas. It
        /// stores the full list, binds it, configures the columns once, and re-applies any search
        /// the user typed while the list was loading.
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

            dgvListarPessoas.Cursor = Cursors.Default;
            this.Cursor = Cursors.Default;
            // A client is already chosen when a ticket was loaded before the list arrived, so
            // focus moves on to the contact box.
            if (this.pessoa != null)
                txtContato.Focus();
            else
                txtPessoa.Focus();
        }
        private delegate void CarregarPessoas(List<PessoasGrid> dtPessoas);
        private void ThreadPessoas()
        {
            try
            {
                // An empty search term loads every client of type Cliente; narrowing happens
                // locally in FiltrarLocalizar.
                var pessoasGrid = ObjP.LocalizarPessoa("", Modelos.Enums.TipoPessoa.Cliente, true);

                CarregarPessoas cI = new CarregarPessoas(preencheDataGrid);

                this.BeginInvoke(cI, pessoasGrid);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atenção...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        /// <summary>
        /// Starts the client load on a worker thread and shows wait cursors until preencheDataGrid
        /// resets them.
        /// </summary>
        private void CarregarGridPessoas()
        {
            // Crio uma nova Thread com a função que será chamada
            Thread tsPessoas = new Thread(new ThreadStart(ThreadPessoas));
            this.Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            tsPessoas.Start();
        }

        /// <summary>
        /// Case-insensitive substring search over thirteen client fields, rebuilt from
        /// ListaDePessoas on every keystroke. For example, "silva" keeps a row whose Nome is "João
        /// Silva" or whose Bairro contains "Silva". Null fields never match, because "?. == true"
        /// treats them as false.
        /// </summary>
        private void FiltrarLocalizar()
        {
            string termo = txtPessoa.Text?.Trim().ToLower();

            if (string.IsNullOrEmpty(termo))
            {
                dgvListarPessoas.DataSource = ListaDePessoas;
                return;
            }

            dgvListarPessoas.DataSource = ListaDePessoas
                .Where(p =>
                    p.Nome?.ToLower().Contains(termo) == true ||
                    p.Fantasia?.ToLower().Contains(termo) == true ||
                    p.Contato?.ToLower().Contains(termo) == true ||
                    p.CPFCNPJ?.ToLower().Contains(termo) == true ||
                    p.RGIE?.ToLower().Contains(termo) == true ||
                    p.TelefoneCom?.ToLower().Contains(termo) == true ||
                    p.TelefoneRes?.ToLower().Contains(termo) == true ||
                    p.Celular?.ToLower().Contains(termo) == true ||
                    p.Logradouro?.ToLower().Contains(termo) == true ||
                    p.Numero?.ToLower().Contains(termo) == true ||
                    p.Bairro?.ToLower().Contains(termo) == true ||
                    p.Cidade?.ToLower().Contains(termo) == true ||
                    p.idUF?.ToLower().Contains(termo) == true
                ).ToList();
        }

        #region Localizar Cliente

        private void txtPessoa_TextChanged(object sender, EventArgs e) => FiltrarLocalizar();

        /// <summary>
        /// Up or Down moves focus into the result grid. Enter loads and shows the grid on first
        /// use, shows it when there are several matches, and picks the client at once when exactly
        /// one row remains. With zero rows, Enter does nothing.
        /// </summary>
        private void txtPessoa_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Down || e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                if (dgvListarPessoas.Rows.Count > 0)
                    dgvListarPessoas.Focus();
            }
            else if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if (dgvListarPessoas.DataSource == null)
                {
                    dgvListarPessoas.Visible = true;
                    CarregarGridPessoas();
                }
                else
                {
                    if (dgvListarPessoas.Rows.Count > 1)
                    {
                        dgvListarPessoas.Visible = true;
                        dgvListarPessoas.Focus();
                    }
                    else if (dgvListarPessoas.Rows.Count == 1)
                    {
                        SelecionarPessoa();
                    }
                }
            }
        }
        /// <summary>
        /// Acts only when exactly one grid row is selected. It loads that client, hides the grid,
        /// and shrinks the panel back to its collapsed 63-pixel height.
        /// </summary>
        private void SelecionarPessoa()
        {
            if (dgvListarPessoas.SelectedRows.Count==1)
            {
                SelecionarPessoa(Convert.ToInt64(dgvListarPessoas.SelectedRows[0].Cells["colidPessoa"].Value));
                dgvListarPessoas.Visible = false;
                pnDestinatario.Size = new Size(749, 63);
            }
        }
        /// <summary>
        /// Fetches the full client record by id, since the grid rows hold only summary fields.
        /// </summary>
        private void SelecionarPessoa(long idPessoa)
        {
            pessoa = ObjP.Exibir(idPessoa);
            dgvListarPessoas.Visible = false;
            ExibirDadosPessoa(pessoa);
            txtContato.Focus();
        }

        /// <summary>
        /// The text box is only a search field, so leaving it puts back the chosen client's name
        /// when the grid is closed.
        /// </summary>
        private void txtPessoa_Leave(object sender, EventArgs e)
        {
            // Restaura o nome da pessoa selecionada quando o grid não estiver visível
            if (!dgvListarPessoas.Visible && pessoa != null)
                txtPessoa.Text = pessoa.Nome;
        }

        /// <summary>
        /// Clicking the search box opens the grid, loading it on first use. Its text is selected so
        /// typing replaces the old name.
        /// </summary>
        private void LocalizarPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.DataSource == null)
                CarregarGridPessoas();

            dgvListarPessoas.Visible = true;
            txtPessoa.Focus();
            txtPessoa.SelectAll();
        }

        /// <summary>
        /// Showing the grid grows the client panel from 63 to 421 pixels. SelecionarPessoa shrinks
        /// it again.
        /// </summary>
        private void dgvListarPessoas_VisibleChanged(object sender, EventArgs e)
        {
            if (dgvListarPessoas.Visible == true)
                pnDestinatario.Size = new Size(749, 421);
        }

        private void dgvListarPessoas_DoubleClick(object sender, EventArgs e) => SelecionarPessoa();

        private void dgvListarPessoas_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                if(dgvListarPessoas.SelectedRows.Count==1)
                    SelecionarPessoa();
            }
        }

        #endregion

        /// <summary>
        /// KeyPreview is on, so Escape reaches the form first. Any answer other than No saves; if
        /// the save fails the form stays open, and answering No closes without saving.
        /// </summary>
        private async void frmChamados_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                if (MessageBox.Show("Deseja salvar o chamado?", "Atenção...", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.No)
                    if (!await Gravar())
                        return;
                Close();
            }
        }

        private void btAddAnexo_Click(object sender, EventArgs e) => NovoAnexo();

        /// <summary>
        /// Adds each chosen file as an attachment. A file too large to load only shows a message,
        /// and the remaining files are still added.
        /// </summary>
        private void NovoAnexo()
        {
            var openFileDialog = new OpenFileDialog();
            openFileDialog.Multiselect = true;
            var result = openFileDialog.ShowDialog();

            if (result != DialogResult.OK)
                return;

            var bllAnexoArquivos = new BLLAnexoArquivos();
            openFileDialog.FileNames.ToList().ForEach(fileName =>
            {
                try
                {
                    AdicionarItemAoListViewAnexos(bllAnexoArquivos.BuildByPath(fileName));
                }
                catch (OutOfMemoryException)
                {
                    MessageBox.Show("Arquivo muito grande para anexo.", "Estouro de Memória...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                }
            });
        }

        /// <summary>
        /// Adds an attachment to the list, numbering it when the list already contains an equal one
        /// and the user agrees. For example, with "relatorio (1)" and "relatorio (3)" present, the
        /// new one becomes "relatorio (4)"; with no numbered copies it becomes "relatorio (1)".
        /// </summary>
        private void AdicionarItemAoListViewAnexos(AnexoArquivo anexoArquivo)
        {
            var arquivosAnexado = lstViewAnexos.Items.Cast<ListViewItemAnexo>().Select(x => x.ArquivoDeAnexo);
            DialogResult result = DialogResult.None;
            if (arquivosAnexado.Contains(anexoArquivo))
            {
                result = MessageBox.Show("Já existe um anexo com este nome." + Environment.NewLine + "Deseja adicionar o anexo mesmo assim?", anexoArquivo.ToString(), MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result != DialogResult.Yes)
                    return;

                var listAnexosMesmoNome = arquivosAnexado
                    .Where(x => x.NomeArquivo.StartsWith($"{anexoArquivo.NomeArquivo} \u0028"))
                    .Select(x => x.NomeArquivo);

                // Removing name length + 2 characters drops "name (", and removing ")" leaves the
                // number. Names whose remainder is not an integer are ignored.
                var listaNumero = listAnexosMesmoNome
                    .Where(x => int.TryParse(x.Remove(INDEX_ZERO, anexoArquivo.NomeArquivo.Length + 2).Replace(@")", ""), out _))
                    .Select(x => int.Parse(x.Remove(INDEX_ZERO, anexoArquivo.NomeArquivo.Length + 2).Replace(@")", "")));;;;
                int numeroAnexoAtual = listaNumero.Any()? listaNumero.Max() + 1 : 1;
                anexoArquivo.NomeArquivo += $" ({numeroAnexoAtual})";
            }

            lstViewAnexos.Items.Add(new ListViewItemAnexo(anexoArquivo));
        }

        /// <summary>
        /// Asks once for all selected items, using a plural "s" when more than one is selected. The
        /// selection is copied with ToList before removal so the selected collection is not changed
        /// while it is being read.
        /// </summary>
        private void RemoverArquivoSelecionado()
        {
            if (lstViewAnexos.SelectedItems.Count <= 0)
                return;

            var tipoPlural = lstViewAnexos.SelectedItems.Count > 1 ? "s" : string.Empty;
            var result = MessageBox.Show($"Deseja remover anexo{tipoPlural} selecionado{tipoPlural}?", "Confirmação Exclusão...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            lstViewAnexos.SelectedItems.Cast<ListViewItemAnexo>().ToList().ForEach(x => lstViewAnexos.Items.Remove(x));
        }

        /// <summary>
        /// Opens the first selected attachment with the program the shell associates with its
        /// extension. A list item that is not a ListViewItemAnexo raises an ApplicationException.
        /// </summary>
        private void AbrirArquivoSelecionado()
        {
            if (lstViewAnexos.SelectedItems.Count <= 0)
                return;
            ListViewItemAnexo lstViewItemAnexoSelecionado = lstViewAnexos.SelectedItems[0] as ListViewItemAnexo;
            if (lstViewItemAnexoSelecionado == null)
                throw new ApplicationException("Tipo de item da lista não corresponde ao esperado");

            var listaListViewItemExcetoSelecionada = lstViewAnexos.Items.Cast<ListViewItemAnexo>()
                .Where(x => x.EhAnexoDeImagem && x != lstViewItemAnexoSelecionado);

            var arquivoDeAnexoASerAberto = lstViewItemAnexoSelecionado.ArquivoDeAnexo;
            // Every open first empties %TEMP%\anexo, files and subfolders alike, except those still
            // held open by another program, so a file opened earlier from this screen is deleted
            // when the next one is opened.
            string pastaDosAnexos = Path.GetTempPath() + @"anexo\";
            if (!Directory.Exists(pastaDosAnexos))
                Directory.CreateDirectory(pastaDosAnexos);

            DirectoryInfo dir = new DirectoryInfo(pastaDosAnexos);
            var arquivos = dir.EnumerateFiles();
            arquivos.ToList().ForEach(x =>
            {
                try { x.Delete(); }
                catch (IOException) { }
            });
            var pastas = dir.EnumerateDirectories();
            pastas.ToList().ForEach(x =>
            {
                try { x.Delete(true); }
                catch (IOException) { }
            });

            // The file is written as name plus extension; an IOException, such as a file still
            // locked from an earlier open, is ignored and the existing file is opened.
            string arquivoSelecionado = pastaDosAnexos + arquivoDeAnexoASerAberto.NomeArquivo + arquivoDeAnexoASerAberto.ExtensaoArquivo;
            try { File.WriteAllBytes(arquivoSelecionado, Convert.FromBase64String(arquivoDeAnexoASerAberto.FileContent)); }
            catch (IOException) { }

            // When an image is opened, every other image attachment is written to the same folder
            // beside it.
            if (lstViewItemAnexoSelecionado.EhAnexoDeImagem)
            {
                listaListViewItemExcetoSelecionada.ToList().ForEach(anexo =>
                {
                    Application.DoEvents();
                    string arquivoParaSerGravado = pastaDosAnexos + anexo.ArquivoDeAnexo.NomeArquivo + anexo.ArquivoDeAnexo.ExtensaoArquivo;
                    try { File.WriteAllBytes(arquivoParaSerGravado, Convert.FromBase64String(anexo.ArquivoDeAnexo.FileContent)); }
                    catch (IOException) { }
                });
            }

            System.Diagnostics.Process.Start(arquivoSelecionado);
        }

        private void lstViewAnexos_DoubleClick(object sender, EventArgs e) => AbrirArquivoSelecionado();

        /// <summary>
        /// Also wired to btAddAnexo's KeyDown, so these shortcuts work while that button has focus.
        /// Ctrl+Shift+A first passes the Ctrl+A test and selects everything, then the next test
        /// deselects non-images, leaving only images selected.
        /// </summary>
        private void lstViewAnexos_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Delete) RemoverArquivoSelecionado();
            if (e.KeyCode == Keys.Enter) AbrirArquivoSelecionado();
            if (e.Control && e.KeyCode == Keys.A) foreach (ListViewItemAnexo item in lstViewAnexos.Items) item.Selected = true;
            if (e.Shift && e.Control && e.KeyCode == Keys.A) foreach (ListViewItemAnexo item in lstViewAnexos.Items.Cast<ListViewItemAnexo>().Where(x => !x.EhAnexoDeImagem)) item.Selected = false;
            // Ctrl+V turns a clipboard image into a new attachment named Print_N.bmp. N is one
            // more than the highest existing Print_<integer>.bmp, e.g. Print_1 and Print_2 give
            // Print_3. DefaultIfEmpty makes the first paste Print_1.
            if (e.Control && e.KeyCode == Keys.V)
            {
                var image = Clipboard.GetImage();
                if (image == null)
                    return;

                ImageConverter converter = new ImageConverter();
                byte[] bytes = (byte[])converter.ConvertTo(image, typeof(byte[]));
                // A paste identical to the previous one, byte for byte, is refused.
                if (bytes.SequenceEqual(ultimaImagemGravadaDoPrint))
                {
                    MessageBox.Show("Print já foi adicionado no último anexo.", "Repetição de Comando...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }

                ultimaImagemGravadaDoPrint = bytes;

                var base64ImageContent = Convert.ToBase64String(bytes);
                var foundNames = lstViewAnexos.Items.Cast<ListViewItemAnexo>()
                    .Where(x => x.ArquivoDeAnexo.NomeArquivo.StartsWith(NOME_PADRAO_ANEXO_PRINT) &&
                    int.TryParse(x.ArquivoDeAnexo.NomeArquivo.Remove(0, NOME_PADRAO_ANEXO_PRINT.Length), out _) &&
                    x.ArquivoDeAnexo.ExtensaoArquivo.Equals(EXTENSAO_PADRAO_ANEXO_PRINT))
                    .Select(x => int.Parse(x.ArquivoDeAnexo.NomeArquivo.Remove(0, NOME_PADRAO_ANEXO_PRINT.Length))).DefaultIfEmpty();
                var nameSuffix = foundNames.Max() + 1;
                var nomeArquivo = $"{NOME_PADRAO_ANEXO_PRINT}{nameSuffix}{EXTENSAO_PADRAO_ANEXO_PRINT}";

                BLLAnexoArquivos bllAnexoArquivos = new BLLAnexoArquivos();
                AnexoArquivo newAnexoArquivo = bllAnexoArquivos.BuildByContent(nomeArquivo, base64ImageContent);

                var newListItemAnexo = new ListViewItemAnexo(newAnexoArquivo);
                lstViewAnexos.Items.Add(newListItemAnexo);
            }
        }

        /// <summary>
        /// The dialog raises AoAdicionarNotificacao, handled by Frm_AoAdicionarNotificacao, to put
        /// the new item in the combo.
        /// </summary>
        private void btnAddNotificacao_Click(object sender, EventArgs e)
            => frmNotificacaoChamado.ShowDialog();

        /// <summary>
        /// Edits the selected notification in the dialog, preferring the copy read from the
        /// database by its id. When ReadById returns null, the in-memory item is edited instead.
        /// The dialog's AoAlterarNotificacao then replaces the selected combo entry.
        /// </summary>
        private void btnEditarNotificacao_Click(object sender, EventArgs e)
        {

            if (!(cboNotificacao.SelectedItem is ComboBoxItemNotificacao selectedNotificacao))
                return;

            BLLNotificacaoChamado bllNotificacaoChamado = new BLLNotificacaoChamado();
            NotificacaoChamado notificacaoBanco =
                bllNotificacaoChamado.ReadById(selectedNotificacao.NotificacaoChamado.IdNotificacaoChamado);

            frmNotificacaoChamado.NotificacaoChamado = notificacaoBanco ?? selectedNotificacao.NotificacaoChamado;
            frmNotificacaoChamado.ShowDialog();
        }

        /// <summary>
        /// Removes the selected notification only when it has not been shown yet and its date is
        /// still in the future. A stored record is re-read first when the item's flag says it was
        /// already notified.
        /// </summary>
        private void btnRemoverNotificacao_Click(object sender, EventArgs e)
        {
            if (!(cboNotificacao.SelectedItem is ComboBoxItemNotificacao selectedNotificacao))
                return;

            NotificacaoChamado notificacaoNoBancoDeDados = null;
            if (selectedNotificacao.NotificacaoChamado?.JaFoiNotificadoWapper == true)
            {
                BLLNotificacaoChamado bllNotificacaoChamado = new BLLNotificacaoChamado();
                notificacaoNoBancoDeDados =
                    bllNotificacaoChamado.ReadById(selectedNotificacao.NotificacaoChamado.IdNotificacaoChamado);
            }

            if (notificacaoNoBancoDeDados?.JaFoiNotificadoWapper == true || selectedNotificacao.NotificacaoChamado?.JaFoiNotificadoWapper == true)
            {
                MessageBox.Show("A notificação já foi exibida", "Notificação Já Exibida", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            if (selectedNotificacao.NotificacaoChamado?.DataNotificar <= DateTime.Now)
            {
                MessageBox.Show("A data da notificação já expirou.", "Data Expirada", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }


            var result = MessageBox.Show($"Deseja remover Notificação selecionadoa?", "Confirmação Exclusão...", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (result != DialogResult.Yes)
                return;

            // After removal the first, newest entry is selected, when one remains.
            cboNotificacao.Items.Remove(selectedNotificacao);
            if (cboNotificacao.Items.Count > 0)
                cboNotificacao.SelectedIndex = 0;

            // A clone marked Excluido goes into the deleted list that Gravar sends, and any
            // pending change for it is dropped.
            NotificacaoChamado removidoNotificacao = (NotificacaoChamado)selectedNotificacao.NotificacaoChamado.Clone();
            removidoNotificacao.EstadoAcompanhamento = Modelos.Enums.EstadoAcompanhamento.Excluido;
            notificacoesDeletadas.Add(removidoNotificacao);
            notificacoesAlteradas.Remove(removidoNotificacao);
        }

        /// <summary>
        /// Appends the new notification and reloads the combo sorted newest DataNotificar first,
        /// matching ExibirDados. The item is marked Inserido and selected.
        /// </summary>
        private void Frm_AoAdicionarNotificacao(object sender, DataItemEventArgs<NotificacaoChamado> e)
        {
            var notificacao = (ComboBoxItemNotificacao)e.DataItem;
            IList<ComboBoxItemNotificacao> lista = cboNotificacao.Items.Cast<ComboBoxItemNotificacao>().ToList();
            lista.Add(notificacao);

            cboNotificacao.Items.Clear();
            cboNotificacao.Items.AddRange(lista.OrderByDescending(x => x.NotificacaoChamado.DataNotificar)
                .ToArray());

            notificacao.NotificacaoChamado.EstadoAcompanhamento = Modelos.Enums.EstadoAcompanhamento.Inserido;
            cboNotificacao.SelectedIndex = cboNotificacao.Items.IndexOf(notificacao);
        }

        /// <summary>
        /// Replaces the combo entry at the current selection, which is the one btnEditarNotificacao
        /// opened. The item is marked Alterado and its pending change is recorded once: it is
        /// updated in place if already listed, otherwise a clone is added.
        /// </summary>
        private void Frm_AoAlterarNotificacao(object sender, DataItemEventArgs<NotificacaoChamado> e)
        {
            var notificacao = (ComboBoxItemNotificacao)e.DataItem;
            cboNotificacao.Items[cboNotificacao.SelectedIndex] = notificacao;

            notificacao.NotificacaoChamado.EstadoAcompanhamento = Modelos.Enums.EstadoAcompanhamento.Alterado;

            if (notificacoesAlteradas.Contains(notificacao.NotificacaoChamado))
                notificacoesAlteradas[notificacoesAlteradas.IndexOf(notificacao.NotificacaoChamado)] = notificacao.NotificacaoChamado;
            else
                notificacoesAlteradas.Add((NotificacaoChamado)notificacao.NotificacaoChamado.Clone());

        }
        #endregion
    }
}
