/*
 * Lets a user recover stored electronic invoice XMLs into a folder, email one month's XMLs on
 * demand, and set up a saved automatic XML email job. Recovery is driven by btIniciar_Click: it
 * turns the checkboxes into ModeloNotaFiscal and SituacaoDaNotaFiscal values, asks
 * BLLDocumentosFiscais for the files and writes them into year-month folders. The automatic tab is
 * filled in Load through PreencherCamposTela. Most edits then call InstantSave, which rebuilds
 * ConfiguracaoEnvioAutomaticoXml from the controls and inserts or updates it. FormClosing reads
 * EnvioAutomaticoAtivado and ForcarEnvioAutomatico to offer a pending send before the window
 * closes.
 */
using Auxiliar;
using static Auxiliar.Infraestructure.ExtensionClass;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using GENOMA.UserGeral;
using Newtonsoft.Json;
using System;
using System.ComponentModel.DataAnnotations;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net.Mail;
using System.Windows.Forms;
using zFerramentas;

namespace GENOMA.UserInterface
{
    public partial class frmArquivosXML : Form
    {
        /// <summary>
        /// Accountant name, taken from chkUsaEmailContador_CheckedChanged or from the stored
        /// configuration; MontarModelConfiguracaoEnvioAutomaticoXml saves it only while the
        /// accountant-email box is checked.
        /// </summary>
        private string nomeContabilista = string.Empty;

        public frmArquivosXML()
        {
            InitializeComponent();

            // Any change in the recurrence control is saved at once through InstantSave.
            controleRecorrenciaComponentes.OnChange += ControleRecorrenciaComponentes_OnChange;
            cboMesEnvioManual.PopularComboBoxComEnum<MesesDoAno>();
            // Defaults the manual send to the previous month, and AddMonths(-1) rolls the year
            // back as well: run in January of year N, it selects December and year N-1.
            var meAnterior = DateTime.Now.AddMonths(-1);
            cboMesEnvioManual.SetEnum(zFerramentas.EnumExtension.GetEnumByShortName<MesesDoAno>(meAnterior.Month));
            // "D4" pads the year to four digits, which matches the text box MaxLength of 4.
            txtAnoEnvioManual.Text = meAnterior.Year.ToString("D4");
        }

        private void ControleRecorrenciaComponentes_OnChange(object sender, EventArgs e)
        {
            InstantSave();
        }

        private void frmArquivosXML_HelpButtonClicked(object sender, System.ComponentModel.CancelEventArgs e)
        {
            UserGeral.PedirAjuda.Ajudar();
        }

        private void btLocalizarPasta_Click(object sender, EventArgs e)
        {
            BuscarPasta(txtLocal);
        }

        /// <summary>
        /// Writes the chosen folder into the given box only when the path is non-empty and exists.
        /// Otherwise it shows an error, focuses the box and leaves its text unchanged. A cancelled
        /// dialog leaves SelectedPath empty on this new instance, so it goes to the "must inform a
        /// location" branch.
        /// </summary>
        private void BuscarPasta(TextBox txtSetarCaminho)
        {
            string lvLocal = string.Empty;
            FolderBrowserDialog lvDialog = new FolderBrowserDialog();
            lvDialog.ShowNewFolderButton = true;
            lvDialog.Description = "Selecione o local onde serão gravados os XMLs de Notas Fiscais Eletrônicas.";
            lvDialog.ShowDialog();
            // SelectedPath is read before Dispose releases the dialog.
            lvLocal = lvDialog.SelectedPath;
            lvDialog.Dispose();
            if (!string.IsNullOrEmpty(lvLocal) && !Directory.Exists(lvLocal))
            {
                MessageBox.Show("O caminho informado não existe.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSetarCaminho.Focus();
            }
            else if (string.IsNullOrEmpty(lvLocal))
            {
                MessageBox.Show("É necessário informar um local para gravação dos arquivos XML.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtSetarCaminho.Focus();
            }
            else
                txtSetarCaminho.Text = lvLocal;
        }

        /// <summary>
        /// The date range is active only in period mode. Leaving that mode clears both dates, so
        /// coming back starts with blank fields.
        /// </summary>
        private void chkSelPeriodo_CheckedChanged(object sender, EventArgs e)
        {
            this.txtDataIni.Enabled = this.txtDataFim.Enabled = this.lblA.Enabled = this.lblDe.Enabled = chkSelPeriodo.Checked;
            if (chkSelPeriodo.Checked)
                txtDataIni.Focus();
            else
            {
                txtDataIni.Text = string.Empty;
                txtDataFim.Text = string.Empty;
            }
        }

        /// <summary>
        /// Checks the destination folder first. In period mode it then checks that both dates are
        /// present and in order, and only after that does any file work.
        /// </summary>
        private void btIniciar_Click(object sender, EventArgs e)
        {

            // A typed path that does not exist is rejected before the empty-path case; both return
            // without touching files.
            if (!string.IsNullOrEmpty(txtLocal.Text) && !Directory.Exists(txtLocal.Text))
            {
                MessageBox.Show("O caminho informado não existe.", "Dados inválidos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLocal.Focus();
                return;
            }
            else if (string.IsNullOrEmpty(txtLocal.Text))
            {
                MessageBox.Show("É necessário informar um local para gravação dos arquivos XML.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtLocal.Focus();
                return;
            }

            if (chkSelPeriodo.Checked)
            {
                if (Verificar.isDate(txtDataIni.Text) && Verificar.isDate(txtDataFim.Text))
                {
                    // Equal dates pass, so a single-day range is allowed.
                    if (txtDataIni.Valor > txtDataFim.Valor)
                    {
                        MessageBox.Show("A data inicial deve ser menor que a data final.", "Dados Incorretos...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        txtDataIni.Focus();
                        return;
                    }
                }
                else
                {
                    MessageBox.Show("É necessário informar a data inicial e final da emissão das Notas Fiscais.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    txtDataIni.Focus();
                    return;
                }
            }

            try
            {
                // pnGeral and btIniciar stay disabled during the run, and FormClosing cancels a
                // close while btIniciar is disabled. Application.DoEvents in the loop can deliver
                // such close requests. The finally block turns both back on even after an error.
                Cursor = Cursors.WaitCursor;
                this.pnGeral.Enabled = btIniciar.Enabled = false;
                BLLDocumentosFiscais lvBllDocFiscais = new BLLDocumentosFiscais();
                // Maps the three model boxes to one ModeloNotaFiscal value. Example: 55 and
                // Fornecedor checked gives Nfe | Fornecedor, and nothing checked gives Nenhum. All
                // three checked matches no branch and keeps TodasNotas.
                ModeloNotaFiscal lvModeloNotaFiscal = ModeloNotaFiscal.TodasNotas;
                if (chk55.Checked && chk65.Checked && !chkFornec.Checked)
                    lvModeloNotaFiscal = ModeloNotaFiscal.NFeNFCe;
                else if (chk55.Checked && !chk65.Checked && !chkFornec.Checked)
                    lvModeloNotaFiscal = ModeloNotaFiscal.Nfe;
                else if (!chk55.Checked && chk65.Checked && !chkFornec.Checked)
                    lvModeloNotaFiscal = ModeloNotaFiscal.Nfce;
                else if (chk55.Checked && !chk65.Checked && chkFornec.Checked)
                    lvModeloNotaFiscal = ModeloNotaFiscal.Nfe | ModeloNotaFiscal.Fornecedor;
                else if (!chk55.Checked && chk65.Checked && chkFornec.Checked)
                    lvModeloNotaFiscal = ModeloNotaFiscal.Nfce | ModeloNotaFiscal.Fornecedor;
                else if (!chk55.Checked && !chk65.Checked && chkFornec.Checked)
                    lvModeloNotaFiscal = ModeloNotaFiscal.Fornecedor;
                else if (!chk55.Checked && !chk65.Checked && !chkFornec.Checked)
                    lvModeloNotaFiscal = ModeloNotaFiscal.Nenhum;

                SituacaoDaNotaFiscal lvStatus = SituacaoDaNotaFiscal.TodosStatus;
                if (chkAutorizadas.Checked && !chkCanceladas.Checked)
                    lvStatus = SituacaoDaNotaFiscal.Autorizada;
                else if (!chkAutorizadas.Checked && chkCanceladas.Checked)
                    lvStatus = SituacaoDaNotaFiscal.Cancelada;
                else if (!chkAutorizadas.Checked && !chkCanceladas.Checked)
                    lvStatus = SituacaoDaNotaFiscal.Nenhum;

                // Dates are passed only in period mode; otherwise both bounds are null. ToList
                // fixes the result once, so the repeated Count calls below all see the same list.
                var lvListaArquivos = lvBllDocFiscais.RecuperarArqXML(chkSelPeriodo.Checked ? (DateTime?)txtDataIni.Valor : null,
                    chkSelPeriodo.Checked ? (DateTime?)txtDataFim.Valor : null, lvModeloNotaFiscal, lvStatus).ToList();

                int i = 0;
                string lvNomeArq;
                // With an empty result the maximum is 0, the loop does not run, and the success
                // message still appears.
                pbProgresso.Maximum = lvListaArquivos.Count();
                pbProgresso.Value = 0;
                foreach (var arq in lvListaArquivos)
                {
                    i++;
                    // Integer division truncates the percentage: file 3 of 8 shows (300)/8 = 37%.
                    // Count cannot be zero here because the loop runs only when files exist.
                    lblProcesso.Text = string.Format("Recuperando arquivo {0} de {1}. ({2}%)", i, lvListaArquivos.Count(), (i * 100) / lvListaArquivos.Count());

                    // The loop runs on the UI thread, so DoEvents is what lets the label and
                    // progress bar repaint between files.
                    Application.DoEvents();

                    // Each file goes into a subfolder named after its DataArquivo as yyyyMM.
                    // Example: Year 2019 and Month 7 give "201907", because D2 pads the month.
                    string lvCaminhoCompletoGravacao = Path.Combine(txtLocal.Text, string.Format("{0:D4}{1:D2}", arq.DataArquivo.Year, arq.DataArquivo.Month));
                    string lvCaminhoCompletoArq = Path.Combine(lvCaminhoCompletoGravacao, arq.NomeArquivo);

                    if (!Directory.Exists(lvCaminhoCompletoGravacao))
                        Directory.CreateDirectory(lvCaminhoCompletoGravacao);
                    // A "Fornecedor" subfolder is created inside every month folder; this loop
                    // itself writes nothing into it.
                    if (!Directory.Exists(lvCaminhoCompletoGravacao + "\\Fornecedor"))
                        Directory.CreateDirectory(lvCaminhoCompletoGravacao + "\\Fornecedor");

                    // Existing files are never overwritten, so running it again only adds files
                    // that are missing.
                    if (!File.Exists(lvCaminhoCompletoArq))
                        File.WriteAllText(lvCaminhoCompletoArq, arq.Conteudo);

                    // The cancellation XML goes straight under the chosen folder, not the month
                    // folder. When NotaCancelada is null the name collapses to empty, and the
                    // write is gated by TemNotaCancelada.
                    lvNomeArq = Path.Combine(txtLocal.Text, arq.NotaCancelada?.NomeArquivo ?? string.Empty);
                    if (!File.Exists((lvNomeArq)) && arq.TemNotaCancelada)
                        File.WriteAllText((lvNomeArq), arq.NotaCancelada.Conteudo);
                    pbProgresso.Value++;
                }

                MessageBox.Show("Arquivos recuperados com sucesso!", "Recuperando arquivos XML...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                // Any exception ends the loop, and files already written are left in place.
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                Cursor = Cursors.Default;
                this.pnGeral.Enabled = btIniciar.Enabled = true;
            }
        }

        /// <summary>
        /// Last built or loaded configuration. Its Id is carried into each rebuild, and that Id
        /// decides between Incluir and Alterar.
        /// </summary>
        private ConfiguracaoEnvioAutomaticoXml ConfiguracaoEnvioAutomaticoXml { get; set; }

        /// <summary>
        /// Builds a new instance on each call from the current control values. Only the Id and the
        /// activation flag are copied from the previous instance; with no previous instance,
        /// activation comes from EnvioAutomaticoAtivado. The path is saved only when folder saving
        /// is checked. In accountant mode Destinatario is blank and the name is saved; otherwise
        /// the reverse.
        /// </summary>
        private void MontarModelConfiguracaoEnvioAutomaticoXml()
        {
            ConfiguracaoEnvioAutomaticoXml = new ConfiguracaoEnvioAutomaticoXml
            {
                IdConfiguracaoEnvioAutomaticoXml = ConfiguracaoEnvioAutomaticoXml?.IdConfiguracaoEnvioAutomaticoXml ?? 0,
                RecorrenciaWrapper = controleRecorrenciaComponentes.Recorrencia,
                DiaEscolhido = controleRecorrenciaComponentes.DiaEscolhido,
                ModeloNotaFiscalWrapper = MontarEnumModeloNotaFiscal(),
                StatusNotasWrapper = MontarEnumStatusNotaFiscal(),
                CaminhoArquivoGravacao = chkGravarArquivosEmPasta.Checked ? txtCaminhoArquivo.Text : string.Empty,
                Destinatario = chkUsaEmailContador.Checked ? string.Empty : txtDestinatarioXmlAutomatico.Text,
                NomeContabilista = chkUsaEmailContador.Checked ? nomeContabilista : string.Empty,
                EnvioAutomaticoAtivado = ConfiguracaoEnvioAutomaticoXml?.EnvioAutomaticoAtivado ?? EnvioAutomaticoAtivado,
                NomeDoComputador = txtNomeComputador.Text
            };
        }

        /// <summary>
        /// A null config yields defaults: all statuses, NF-e plus NFC-e, no folder, deactivated,
        /// and this machine's name. Setting Checked properties here fires their CheckedChanged
        /// handlers. For example, a change to chkUsaEmailContador replaces the recipient text with
        /// the accountant's email.
        /// </summary>
        private void PreencherCamposTela(ConfiguracaoEnvioAutomaticoXml config)
        {
            controleRecorrenciaComponentes.SetConfiguracaoEnvioAutomaticoXml(config);
            txtDestinatarioXmlAutomatico.Text = config?.Destinatario;
            chkUsaEmailContador.Checked = config?.UsarEmailDoContabilista ?? false;
            SetarStatusNotaFiscal(config?.StatusNotasWrapper ?? SituacaoDaNotaFiscal.TodosStatus);
            SetarModelosNotaFiscal(config?.ModeloNotaFiscalWrapper ?? ModeloNotaFiscal.NFeNFCe);
            chkGravarArquivosEmPasta.Checked = config?.GravarArquivosAposEnvio ?? false;
            txtCaminhoArquivo.Text = config?.CaminhoArquivoGravacao;
            EnvioAutomaticoAtivado = config?.EnvioAutomaticoAtivado ?? false;
            nomeContabilista = config?.NomeContabilista;
            // A blank stored computer name falls back to the current machine name.
            txtNomeComputador.Text = string.IsNullOrWhiteSpace(config?.NomeDoComputador) ? System.Environment.MachineName : config.NomeDoComputador;
            // Checked only when the stored name is this machine; its handler then locks or unlocks
            // the name box.
            chkUsarEsteComputador.Checked = System.Environment.MachineName.Equals(txtNomeComputador.Text);
            btnSendMail.Image = GetIconSendMail(config);
            // The manual tab's recipient starts as a copy of the automatic recipient.
            txtDestinatarioEmailManual.Text = txtDestinatarioXmlAutomatico.Text;
            // Saving right after loading writes the shown state back; with Id 0 this calls
            // Incluir.
            InstantSave();
        }

        /// <summary>
        /// Each checked box adds its flag, and unchecked boxes add Nenhum. Example: NF-e and
        /// Fornecedor checked gives Nfe | Fornecedor.
        /// </summary>
        private ModeloNotaFiscal MontarEnumModeloNotaFiscal()
        {
            return (chkNfe_Automatico.Checked ? ModeloNotaFiscal.Nfe : ModeloNotaFiscal.Nenhum)
                | (chkNfce_Automatico.Checked ? ModeloNotaFiscal.Nfce : ModeloNotaFiscal.Nenhum)
                | (chkFornecedor_Automatico.Checked ? ModeloNotaFiscal.Fornecedor : ModeloNotaFiscal.Nenhum);
        }

        private SituacaoDaNotaFiscal MontarEnumStatusNotaFiscal()
        {
            return (chkAutorizadas_Automatico.Checked ? SituacaoDaNotaFiscal.Autorizada : SituacaoDaNotaFiscal.Nenhum) |
                (chkCanceladas_Automatico.Checked ? SituacaoDaNotaFiscal.Cancelada : SituacaoDaNotaFiscal.Nenhum);
        }

        /// <summary>
        /// Reverses MontarEnumModeloNotaFiscal by testing each flag with HasFlag.
        /// </summary>
        private void SetarModelosNotaFiscal(ModeloNotaFiscal modelosNotaFiscal)
        {
            chkNfe_Automatico.Checked = modelosNotaFiscal.HasFlag(ModeloNotaFiscal.Nfe);
            chkNfce_Automatico.Checked = modelosNotaFiscal.HasFlag(ModeloNotaFiscal.Nfce);
            chkFornecedor_Automatico.Checked = modelosNotaFiscal.HasFlag(ModeloNotaFiscal.Fornecedor);
        }

        private void SetarStatusNotaFiscal(SituacaoDaNotaFiscal modelosNotaFiscal)
        {
            chkAutorizadas_Automatico.Checked = modelosNotaFiscal.HasFlag(SituacaoDaNotaFiscal.Autorizada);
            chkCanceladas_Automatico.Checked = modelosNotaFiscal.HasFlag(SituacaoDaNotaFiscal.Cancelada);
        }

        /// <summary>
        /// A close is refused while a recovery is running. Sending is considered only when
        /// automatic sending is active or forced. The sender address comes from the user's profile
        /// first, then from the default issuer.
        /// </summary>
        private void frmArquivosXML_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!btIniciar.Enabled)
                e.Cancel = true;
            if (!EnvioAutomaticoAtivado && !ForcarEnvioAutomatico)
                return;
            BLLEnvioAutomaticoXml bllEnvioAutomatico = new BLLEnvioAutomaticoXml();
            Emails meuEmailRemetente = Modelos.Util.UsuarioAtual?.Perfil?.MeuEmail ?? Modelos.Util.EmitentePadrao?.MeuEmail;
            if (meuEmailRemetente == null)
            {
                MessageBox.Show("Email do remetente não configurado perfil do usuário logado ou no emitente.", "Email não cadastrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            // Forced mode skips the pending check and uses the overload without a reference time;
            // normal mode uses DateTime.Now.
            if (!bllEnvioAutomatico.TemEnvioAutomaticoPendente(this.ConfiguracaoEnvioAutomaticoXml) && !ForcarEnvioAutomatico) return;

            var envio = ForcarEnvioAutomatico ? bllEnvioAutomatico.BuscarEnvio(this.ConfiguracaoEnvioAutomaticoXml) : bllEnvioAutomatico.BuscarEnvio(this.ConfiguracaoEnvioAutomaticoXml, DateTime.Now);
            if (!envio.ListaDocumentosFiscaisArquivosXml.Any())
            {
                MessageBox.Show("Nenhum XML encontrado para envio!", "Enviar email xml...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Cancel keeps the window open, No closes without sending, and Yes sends before
            // closing.
            var lvDialog = MessageBox.Show("Tem envio para ser feito!" + Environment.NewLine + "Deseja fazer o envio agora?", "Enviar email xml...", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
            if (lvDialog == DialogResult.Cancel) e.Cancel = true;
            if (lvDialog == DialogResult.No) return;
            if (lvDialog == DialogResult.Yes)
            {
                try
                {
                    bllEnvioAutomatico.EnviarEmail(envio, meuEmailRemetente);
                    // Whether files are written after sending follows the fetched envio's
                    // configuration, not the checkbox on screen.
                    if (envio.ConfiguracaoDeEnvio.GravarArquivosAposEnvio)
                        bllEnvioAutomatico.GravarArquivosNaPasta(envio);
                    MessageBox.Show("Email enviado", "Envio de xml...", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
                catch (Exception ex)
                {
                    // A failed send is reported, but the close is not cancelled.
                    MessageBox.Show("Não foi possível enviar XML." + Environment.NewLine + Environment.NewLine + ex.Message, "Falha de Envio...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        /// <summary>
        /// Cached accountant: loaded on first use as the first active accountant, or Pessoas.Empty
        /// when none exists.
        /// </summary>
        private Pessoas Contabilista { get; set; }

        /// <summary>
        /// Runs on every change, including changes made in code, and overwrites the recipient text
        /// with the accountant's email whether checking or unchecking. When there is no accountant
        /// or no email, it unchecks itself. That re-enters this handler with Checked false, which
        /// then runs the layout steps.
        /// </summary>
        private void chkUsaEmailContador_CheckedChanged(object sender, EventArgs e)
        {
            Contabilista = Contabilista ?? new BLLPessoas().ListarContabilistasAtivos()?.FirstOrDefault() ?? Pessoas.Empty;
            txtDestinatarioXmlAutomatico.Text = Contabilista?.Email;
            nomeContabilista = Contabilista?.Nome;
            if (Pessoas.IsNullOrEmpty(Contabilista) && chkUsaEmailContador.Checked)
            {
                chkUsaEmailContador.Checked = false;
                return;
            }
            if (string.IsNullOrWhiteSpace(Contabilista.Emails.FirstOrDefault()) && chkUsaEmailContador.Checked)
            {
                MessageBox.Show("Contabilista não possui email cadastrado!", "Faltam dados...", MessageBoxButtons.OK,
                    MessageBoxIcon.Warning);
                chkUsaEmailContador.Checked = false;
                return;
            }
            txtDestinatarioXmlAutomatico.BackColor = Color.PaleGreen;
            btnEditarContabilista.BackColor = Color.PaleGreen;
            pnEditarContabilista.BackColor = Color.PaleGreen;
            txtDestinatarioXmlAutomatico.Enabled = !chkUsaEmailContador.Checked;
            btnEditarContabilista.Visible = chkUsaEmailContador.Checked;
            pnEditarContabilista.Visible = chkUsaEmailContador.Checked;
            txtDestinatarioXmlAutomatico.Focus();
            // The box starts at x 90. Width 322 ends it at 412, just under the edit button at x
            // 411; unchecked, 343 takes over the button's space.
            int width = chkUsaEmailContador.Checked ? 322 : 343;
            txtDestinatarioXmlAutomatico.Size = new System.Drawing.Size(width, 21);
        }

        /// <summary>
        /// Fills in a default path only when folder saving is turned on with an empty path.
        /// </summary>
        private void chkGravarArquivosEmPasta_CheckedChanged(object sender, EventArgs e)
        {
            txtCaminhoArquivo.Enabled = chkGravarArquivosEmPasta.Checked;
            btnProcurarCaminho.Enabled = chkGravarArquivosEmPasta.Checked;

            if (chkGravarArquivosEmPasta.Checked && string.IsNullOrWhiteSpace(txtCaminhoArquivo.Text))
            {
                // Starts from the ApplicationData folder's parent. On major version 6 or later it
                // climbs one more level, then appends "Documents". Example:
                // <profile>\AppData\Roaming goes to AppData, then to <profile>, giving
                // <profile>\Documents\.
                string documentsFolder = Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData)).FullName;

                if (Environment.OSVersion.Version.Major >= 6)
                {
                    documentsFolder = Directory.GetParent(documentsFolder).ToString();
                }
                txtCaminhoArquivo.Text = documentsFolder + "\\Documents\\";
            }
        }

        private void btnProcurarCaminho_Click(object sender, EventArgs e)
        {
            // Saves even if BuscarPasta rejected the choice and left the path unchanged.
            BuscarPasta(txtCaminhoArquivo);
            InstantSave();
        }

        private void tabArquivosXml_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // The Iniciar button panel belongs only to the recovery tab.
            this.pnBotoes.Visible = tabArquivosXml.SelectedTabPage == tpRecuperarArquivosXml;
        }

        private void frmArquivosXML_Load(object sender, EventArgs e)
        {
            BLLConfiguracaoEnvioAutomaticoXml bllConfigEnvioXmlAutomatico = new BLLConfiguracaoEnvioAutomaticoXml();
            ConfiguracaoEnvioAutomaticoXml = bllConfigEnvioXmlAutomatico.Read();
            PreencherCamposTela(ConfiguracaoEnvioAutomaticoXml);
        }

        /// <summary>
        /// The setter updates the label text, its colour and the button icon, then stores the
        /// value. It does not save the configuration.
        /// </summary>
        private bool EnvioAutomaticoAtivado
        {
            get => envioAutomaticoAtivado;
            set
            {
                var textReference = value ? "ATIVADO" : "DESATIVADO";
                var textBtn = value ? "Desativar" : "Ativar";
                var cor = value ? Color.Green : Color.Red;
                var icon = value ? Properties.Resources.ok_48 : Properties.Resources.cancel_48;
                lblAtivarDesativar.ForeColor = cor;
                lblAtivarDesativar.Text = $"O Envio Automático{Environment.NewLine}Está {textReference}{Environment.NewLine}[Clique Para {textBtn}]";
                btnAtivarDesativarEnvioAutomatico.Image = icon;
                this.envioAutomaticoAtivado = value;
            }
        }
        private bool envioAutomaticoAtivado = false;
        private bool forcarEnvioAutomatico = false;

        /// <summary>
        /// Validates the recipient, statuses, models and folder, then saves the configuration with
        /// the flipped activation flag. The on-screen state is toggled only after the save
        /// succeeds, so a failed save leaves the display unchanged. The flip has to be applied to
        /// the model explicitly, because MontarModelConfiguracaoEnvioAutomaticoXml copies the
        /// previous flag.
        /// </summary>
        private void btnAtivarDesativarEnvioAutomatico_Click(object sender, EventArgs e)
        {
            MontarModelConfiguracaoEnvioAutomaticoXml();
            if (!chkUsaEmailContador.Checked && string.IsNullOrWhiteSpace(txtDestinatarioXmlAutomatico.Text))
            {
                MessageBox.Show("Se não deseja utilizar o email do contabilista como destinatário, informe o mesmo no campo Destinatário.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtDestinatarioXmlAutomatico.Focus();
                return;
            }
            // Nenhum here means neither status box is checked.
            if (ConfiguracaoEnvioAutomaticoXml.StatusNotasWrapper == SituacaoDaNotaFiscal.Nenhum)
            {
                MessageBox.Show("Nenhum Status da nota selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chkAutorizadas_Automatico.Focus();
                return;
            }
            if (ConfiguracaoEnvioAutomaticoXml.ModeloNotaFiscalWrapper == ModeloNotaFiscal.Nenhum)
            {
                MessageBox.Show("Nenhum Modelo do Documento selecionado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                chkNfe_Automatico.Focus();
                return;
            }
            if (chkGravarArquivosEmPasta.Checked && string.IsNullOrWhiteSpace(txtCaminhoArquivo.Text))
            {
                MessageBox.Show("Informe um local de uma pasta para realizar gravação dos arquivos após envio do xml.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCaminhoArquivo.Focus();
                return;
            }
            BLLConfiguracaoEnvioAutomaticoXml bllConfigEnvioXmlAutomatico = new BLLConfiguracaoEnvioAutomaticoXml();
            ConfiguracaoEnvioAutomaticoXml.EnvioAutomaticoAtivado = !EnvioAutomaticoAtivado;
            try
            {
                if (ConfiguracaoEnvioAutomaticoXml.IdConfiguracaoEnvioAutomaticoXml == 0)
                {
                    bllConfigEnvioXmlAutomatico.Incluir(ConfiguracaoEnvioAutomaticoXml);
                }
                else
                {
                    bllConfigEnvioXmlAutomatico.Alterar(ConfiguracaoEnvioAutomaticoXml);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            EnvioAutomaticoAtivado = !EnvioAutomaticoAtivado;
        }

        /// <summary>
        /// An empty path unchecks folder saving, and that checkbox's handler then disables the path
        /// controls. File.GetAttributes throws ArgumentException for a malformed path and
        /// FileNotFound or DirectoryNotFound exceptions for a missing one. A path that points to a
        /// file is rejected. The configuration is saved only after a valid folder is given.
        /// </summary>
        private void txtCaminhoArquivo_Leave(object sender, EventArgs e)
        {
            var temTexto = txtCaminhoArquivo.Text;
            chkGravarArquivosEmPasta.Checked = !string.IsNullOrWhiteSpace(temTexto);
            if (!chkGravarArquivosEmPasta.Checked) return;

            System.IO.FileAttributes attr;
            try
            {
                attr = File.GetAttributes(temTexto);
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Caminho inválido", "Caminho Pasta...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCaminhoArquivo.Focus();
                return;
            }
            catch (IOException ex) when (ex is FileNotFoundException || ex is DirectoryNotFoundException)
            {
                MessageBox.Show("Caminho inválido", "Caminho Pasta...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCaminhoArquivo.Focus();
                return;
            }

            if (!attr.HasFlag(System.IO.FileAttributes.Directory))
            {
                MessageBox.Show("Caminho não pode apontar para um arquivo e sim para uma pasta", "Caminho Pasta...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtCaminhoArquivo.Focus();
                return;
            }
            InstantSave();
        }

        private void txtDestinatarioXmlAutomatico_TextChanged(object sender, EventArgs e)
        {
            if (chkUsaEmailContador.Checked) return;

            if (string.IsNullOrWhiteSpace(txtDestinatarioXmlAutomatico.Text)) return;
            var listaEmail = txtDestinatarioXmlAutomatico.Text.Split(';');
            foreach (var email in listaEmail)
            {
                if (!CheckEmail(email.Trim()))
                {
                    txtDestinatarioXmlAutomatico.BackColor = Color.FromArgb(255, 153, 155);
                    btnEditarContabilista.BackColor = Color.FromArgb(255, 153, 155);
                    pnEditarContabilista.BackColor = Color.FromArgb(255, 153, 155);
                    return;
                }
            }
            txtDestinatarioXmlAutomatico.BackColor = Color.PaleGreen;
            btnEditarContabilista.BackColor = Color.PaleGreen;
            pnEditarContabilista.BackColor = Color.PaleGreen;
            InstantSave();
        }

        /// <summary>
        /// A blank recipient switches to the accountant's email. Otherwise each invalid address
        /// shows its own message, with the address as the title.
        /// </summary>
        private void txtDestinatarioXmlAutomatico_Leave(object sender, EventArgs e)
        {
            if (chkUsaEmailContador.Checked) return;
            if (string.IsNullOrWhiteSpace(txtDestinatarioXmlAutomatico.Text))
            {
                chkUsaEmailContador.Checked = true;
                return;
            }
            var listaEmail = txtDestinatarioXmlAutomatico.Text.Split(';');
            foreach (var email in listaEmail)
            {
                if (!CheckEmail(email.Trim()))
                {
                    MessageBox.Show("Email inválido!", email, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    txtDestinatarioXmlAutomatico.Focus();
                }
            }
        }

        private bool CheckEmail(string email)
        {
            try
            {
                var addr = new MailAddress(email);
                if (addr.Address != email) return false;
            }
            catch
            {
                return false;
            }
            return true;
        }

        private void InstantSave()
        {
            MontarModelConfiguracaoEnvioAutomaticoXml();
            if (ConfiguracaoEnvioAutomaticoXml.ModeloNotaFiscalWrapper == ModeloNotaFiscal.Nenhum)
            {
                MessageBox.Show("Nenhum modelo do documento selecionado", "Modelo...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ConfiguracaoEnvioAutomaticoXml.ModeloNotaFiscalWrapper = ModeloNotaFiscal.NFeNFCe;
                SetarModelosNotaFiscal(ConfiguracaoEnvioAutomaticoXml.ModeloNotaFiscalWrapper);
            }

            if (ConfiguracaoEnvioAutomaticoXml.StatusNotasWrapper == SituacaoDaNotaFiscal.Nenhum)
            {
                MessageBox.Show("Nenhum status do documento selecionado", "Status...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                ConfiguracaoEnvioAutomaticoXml.StatusNotasWrapper = SituacaoDaNotaFiscal.TodosStatus;
                SetarStatusNotaFiscal(ConfiguracaoEnvioAutomaticoXml.StatusNotasWrapper);
            }
            BLLConfiguracaoEnvioAutomaticoXml bllConfigEnvioXmlAutomatico = new BLLConfiguracaoEnvioAutomaticoXml();
            if (ConfiguracaoEnvioAutomaticoXml.IdConfiguracaoEnvioAutomaticoXml == 0)
            {
                bllConfigEnvioXmlAutomatico.Incluir(ConfiguracaoEnvioAutomaticoXml);
            }
            else
            {
                bllConfigEnvioXmlAutomatico.Alterar(ConfiguracaoEnvioAutomaticoXml);
            }

            // In forced mode the lock icon stays, so the pending-send icon is not refreshed.
            if (ForcarEnvioAutomatico) return;
            btnSendMail.Image = GetIconSendMail(ConfiguracaoEnvioAutomaticoXml);
        }

        private Image GetIconSendMail(ConfiguracaoEnvioAutomaticoXml config)
        {
            var bll = new BLLEnvioAutomaticoXml();
            // Shows the send_mail icon while a send is pending and sended_mail otherwise.
            return bll.TemEnvioAutomaticoPendente(config) ? Properties.Resources.send_mail : Properties.Resources.sended_mail;
        }

        /// <summary>
        /// Shared by several checkboxes. Click is not raised when Checked is set in code, so
        /// loading the form does not trigger saves through this handler.
        /// </summary>
        private void chk_Click(object sender, EventArgs e)
        {
            InstantSave();
        }

        private void chkUsarEsteComputador_CheckedChanged(object sender, EventArgs e)
        {
            // Checking fills in this machine's name and locks the box; unchecking keeps the name
            // but makes it editable.
            if (chkUsarEsteComputador.Checked) txtNomeComputador.Text = Environment.MachineName;
            txtNomeComputador.Enabled = !chkUsarEsteComputador.Checked;
        }

        private void txtNomeComputador_TextChanged(object sender, EventArgs e)
        {
            // Folder saving is allowed only when the name matches this machine exactly; the
            // comparison is case-sensitive. Otherwise folder saving is unchecked, and its handler
            // disables the path controls.
            var meuComputador = txtNomeComputador.Text.Equals(Environment.MachineName);
            chkGravarArquivosEmPasta.Enabled = meuComputador;
            if (!chkGravarArquivosEmPasta.Enabled)
                chkGravarArquivosEmPasta.Checked = false;
            var color = meuComputador ? Color.PaleGreen : Color.FromArgb(255, 153, 155);
            txtNomeComputador.BackColor = color;
        }

        /// <summary>
        /// When set, the icon becomes a lock; when cleared, the pending-send icon is recomputed.
        /// FormClosing treats forced mode as a send even when automatic sending is off.
        /// </summary>
        private bool ForcarEnvioAutomatico
        {
            get => forcarEnvioAutomatico;
            set
            {
                btnSendMail.Image = value ? Properties.Resources.lock_send_mail : GetIconSendMail(ConfiguracaoEnvioAutomaticoXml);
                forcarEnvioAutomatico = value;
            }
        }

        private void btnSendMail_DoubleClick(object sender, EventArgs e)
        {
            // Each double-click toggles forced mode.
            ForcarEnvioAutomatico = !ForcarEnvioAutomatico;
        }

        private void txtNomeComputador_Leave(object sender, EventArgs e)
        {
            // A blank name falls back to this machine, then the checkbox is synced and the
            // configuration saved.
            if (string.IsNullOrEmpty(txtNomeComputador.Text)) txtNomeComputador.Text = Environment.MachineName;
            chkUsarEsteComputador.Checked = txtNomeComputador.Text.Equals(Environment.MachineName);
            InstantSave();
        }

        /// <summary>
        /// Opens the person editor for the cached accountant. If the edited person is no longer an
        /// accountant or has no email, accountant mode is turned off and the cache cleared. The
        /// next check then reloads the first active accountant.
        /// </summary>
        private void btnEditarContabilista_Click(object sender, EventArgs e)
        {
            if (!chkUsaEmailContador.Checked) return;
            var frmPessoa = new frmPessoas(Contabilista.idPessoa);
            frmPessoa.ShowDialog();
            if (!frmPessoa.GetPessoa.xContador || string.IsNullOrWhiteSpace(frmPessoa.GetPessoa.Email))
            {
                chkUsaEmailContador.Checked = false;
                Contabilista = null;
                return;
            }

            Contabilista = frmPessoa.GetPessoa;
            txtDestinatarioXmlAutomatico.Text = Contabilista.Email;
        }

        private void btEnviarEmailManual_Click(object sender, EventArgs e)
        {
            // The selected month's short name must parse as a number.
            var mes = zFerramentas.EnumExtension.GetDisplayShortName(cboMesEnvioManual.GetSelectedItemEnum<MesesDoAno>());
            if (!int.TryParse(mes, out int intMes))
            {
                MessageBox.Show("O Mês está no formato incorreto", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Keeps the year within DateTime's range, so the constructor below accepts it.
            if (txtAnoEnvioManual.Valor32 < DateTime.MinValue.Year || txtAnoEnvioManual.Valor32 > DateTime.MaxValue.Year)
            {
                MessageBox.Show("O Ano está no formato incorreto", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            var anoMes = new DateTime(txtAnoEnvioManual.Valor32, intMes, 1);
            // The current month passes, because its first day is not after now.
            if (anoMes > DateTime.Now)
            {
                MessageBox.Show("O mês de Referência não pode ser maior que o mês atual", "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            var bllEnvioAutomatico = new BLLEnvioAutomaticoXml();
            // Uses a one-off configuration that is never saved: every model and status, monthly
            // recurrence. The reference is day 1 of the next month, so month 5 is sent with day 1
            // of month 6 as the reference. No files are written to a folder.
            var envio = bllEnvioAutomatico.BuscarEnvio(
                new ConfiguracaoEnvioAutomaticoXml()
                {
                    Destinatario = txtDestinatarioEmailManual.Text,
                    ModeloNotaFiscalWrapper = ModeloNotaFiscal.TodasNotas,
                    StatusNotasWrapper = SituacaoDaNotaFiscal.TodosStatus,
                    RecorrenciaWrapper = Recorrencia.Mensal,
                },
                anoMes.AddMonths(1));

            if (!envio.ListaDocumentosFiscaisArquivosXml.Any())
            {
                MessageBox.Show("Nenhum XML encontrado para envio!", "Enviar email xml...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            Emails meuEmailRemetente = Modelos.Util.UsuarioAtual?.Perfil?.MeuEmail ?? Modelos.Util.EmitentePadrao?.MeuEmail;
            if (meuEmailRemetente == null)
            {
                MessageBox.Show("Email do remetente não configurado perfil do usuário logado ou no emitente.", "Email não cadastrado", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                bllEnvioAutomatico.EnviarEmail(envio, meuEmailRemetente);
                MessageBox.Show("Email enviado", "Envio de xml...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception ex)
            {
                MessageBox.Show("Não foi possível enviar XML." + Environment.NewLine + Environment.NewLine + ex.Message, "Falha de Envio...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        
        }

        private void frmArquivosXML_Shown(object sender, EventArgs e)
        {
            // Focuses the manual recipient, which is on the tab selected at startup.
            this.txtDestinatarioEmailManual.Focus();
        }
    }
}
