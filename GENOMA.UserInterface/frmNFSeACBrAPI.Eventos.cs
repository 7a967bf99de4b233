/*
 * Event handlers and helpers for a WinForms form that issues and manages NFS-e through an
 * ACBr-based API. Menu clicks forward to the form's own operations: new note, save, send, print,
 * cancel, query. These work on the shared current fiscal document DF. On load the form subscribes
 * to the static EventHub's return and log events, and on close it unsubscribes. While they are
 * subscribed, incoming log lines fill lbLog and show a busy state, and SetStatusNF clears that
 * state. Other handlers edit the integration id, pull debug files from the API, regenerate the API
 * GUID and resynchronize a note.
 */
using Auxiliar;
using DevExpress.XtraEditors;
using GENOMA.Modelos;
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GENOMA.UserGeral;
using FendaTro.Geral.Classes;
using FendaTro.Geral.Enumeradores;
using Enums = FendaTro.Geral.Enumeradores.Enums;
using FendaTro.NFSe.Classes;
using static GENOMA.BLL.BLLFendaTro;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeACBrAPI : Form
    {
        /// <summary>
        /// Currently selected customer; btAlterarCliente uses it to choose between editing this
        /// person and registering a new client.
        /// </summary>
        public Pessoas pessoa;
        /// <summary>
        /// Selected address of the customer; its id is reused to reselect the same address after
        /// the person form saves.
        /// </summary>
        public Enderecos endereco;

        #region Metodos

        #region Pessoas
        /// <summary>
        /// Fills the person grid only the first time, when it has no DataSource, then shows the
        /// list and selects the typed text so the next keystroke replaces it.
        /// </summary>
        private void txtPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.DataSource == null)
                CarregarGridPessoas();

            dgvListarPessoas.Visible = true;
            txtPessoa.Focus();
            txtPessoa.SelectAll();
        }
        /// <summary>
        /// Opens the person form in edit mode for the current pessoa, or in "CLIENTE" mode when
        /// none is set. Only a saved form triggers the refresh below.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas frmP;
            if (pessoa is not null)
                frmP = new(pessoa.idPessoa);
            else
                frmP = new("CLIENTE");

            frmP.ShowInTaskbar = false;
            frmP.ShowDialog();

            if (frmP.GetGravou)
            {
                CarregarGridPessoas();
                // A positive IdPessoaCadastrada selects that person. Address id 1 is passed when
                // no endereco is set, otherwise the current address id is kept.
                if (frmP.IdPessoaCadastrada > 0)
                {
                    if (endereco is null)
                        SelecionarPessoa(frmP.IdPessoaCadastrada, 1);
                    else
                        SelecionarPessoa(frmP.IdPessoaCadastrada, endereco.idEndereco);
                }
                else
                    txtPessoa.Focus();
            }
        }
        /// <summary>
        /// Runs ThreadPessoasTodos on a separate thread so the UI stays responsive. The wait
        /// cursors are set before Start, and this method does not restore them.
        /// </summary>
        private void CarregarTodasPessoas()
        {
            var ThreadTarefa = new System.Threading.Thread(ThreadPessoasTodos);
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            ThreadTarefa.Start();
        }
        #endregion

        #region Eventos botões
        private void lblDestinatario_Click(object sender, EventArgs e) => CarregarTodasPessoas();
        private void mnuNovo_Click(object sender, EventArgs e) => NovaNota();
        private void mnuGravar_Click(object sender, EventArgs e) => Gravar();
        private void mnuAlterar_Click(object sender, EventArgs e) => Alterar(true);
        private void mnuEnviar_Click(object sender, EventArgs e) => Enviar();
        private void mnuImpAtend_Click(object sender, EventArgs e) => ImportarAtendimentos();
        private void mnuImprimir_Click(object sender, EventArgs e) => ObterArquivos(true, true, false);
        private void mnuGerarBoleto_Click(object sender, EventArgs e) => Boleto();
        private void mnuEnviarEmail_Click(object sender, EventArgs e) => EnviarMaisEmail();
        private void mnuEnviarWhats_Click(object sender, EventArgs e) => EnviarWhats();
        private void mnuExcluir_Click(object sender, EventArgs e) => Excluir();
        private void mnuConsultarNFSe_Click(object sender, EventArgs e) => Zacbr_ConsultarId();
        private void mnuCancelarNFe_Click(object sender, EventArgs e) => CancelarNFSe();
        private void mnuFechar_Click(object sender, EventArgs e) => Close();
        #endregion

        #region Eventos Formulário
        private void frmNFSeACBrAPI_Load(object sender, EventArgs e)
        {
            // EventHub is accessed through its type, so these are static events. They must be
            // removed on close, or the hub keeps calling into this disposed form.
            FendaTro.Geral.Classes.EventHub.On_Retorno += On_Retorno;
            FendaTro.Geral.Classes.EventHub.On_Log += On_Log_ACBrApi;
        }
        private void frmNFSeACBrAPI_FormClosed(object sender, FormClosedEventArgs e)
        {
            FendaTro.Geral.Classes.EventHub.On_Retorno -= On_Retorno;
            FendaTro.Geral.Classes.EventHub.On_Log -= On_Log_ACBrApi;
        }

        #endregion

        #region Restante
        /// <summary>
        /// For a saved document (idDFiscal &gt; 0) whose status is not "NF", "AU" or "CA", resets
        /// the status to "NF" and persists it; for example "PR" becomes "NF". It always ends the
        /// busy state that ExibirLinhaLog turns on.
        /// </summary>
        private void SetStatusNF()
        {
            if (DF?.idDFiscal is not null && DF.idDFiscal > 0)
            {
                string[] listaStatus = { "NF", "AU", "CA" };
                if (!listaStatus.Contains(DF.Status))
                {
                    DF.Status = "NF";
                    ObjDF.AtualizarStatus(DF);
                }
            }
            
            progressBar.Visible = false;
            Cursor = Cursors.Default;
        }
        #endregion

        #region Brivilia ACBrAPI
        /// <summary>
        /// Forwards each API return to ObjZacbr_EnviarDados. Nothing is awaited here.
        /// </summary>
        private async void On_Retorno(object? sender, Retorno e) => ObjZacbr_EnviarDados(sender, e);
        private void On_Log_ACBrApi(object? sender, string e) => ExibirLinhaLog(e);
        /// <summary>
        /// Each log line turns on the progress bar and wait cursor, then appends the message with a
        /// "» " prefix. Selecting the last item scrolls the list to it, and DoEvents repaints while
        /// work continues on the UI thread.
        /// </summary>
        private void ExibirLinhaLog(string mensagem)
        {
            progressBar.Visible = true;
            Cursor = Cursors.WaitCursor;
            lbLog.Items.Add("» " + mensagem.Trim());
            lbLog.SelectedIndex = lbLog.Items.Count - 1;
            Application.DoEvents();
        }
        private void mnuAbrirLog_Click(object sender, EventArgs e)
        {
            var mensagem = "Arquivo de Log não encontrado.";
            // A null DF makes the lifted comparison false, so the method falls through to the "not
            // found" message.
            if (DF?.idDFiscal > 0)
            {
                var PathDFe = new PathDFe(
                    GENOMA.Modelos.Util.Config.GetDFeFileDirectories.Principal,
                    DF.Emissao,
                    Enums.TipoDFe.NFSe
                );
                // The log lives in the month/year log folder for the emission date and is named
                // yyyyMMdd_id.txt; id 42 gives "<yyyyMMdd>_42.txt".
                string path = Path.Combine(PathDFe.LogMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.txt");
                if (File.Exists(path))
                {
                    Process.Start(path);
                    return;
                }
                else
                    mensagem = $"{mensagem}\n\n{path}";
            }
            MessageBox.Show(mensagem, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }
        private async void mnuSalvarXML_Click(object sender, EventArgs e)
        {
            // Flag set (false, false, true) fetches only the XML into arquivoXML; if no file
            // results, nothing is offered for saving.
            await ObterArquivosAsync(false, false, true);
            if (!File.Exists(arquivoXML))
                return;

            using (SaveFileDialog sfd = new())
            {
                sfd.InitialDirectory = GENOMA.Modelos.Util.Config.GetDFeFileDirectories.Principal;
                sfd.Filter = "NFS-e (*.xml)|";
                sfd.Title = "Salvar NFS-e";

                DialogResult picks = sfd.ShowDialog();
                if (picks == DialogResult.Cancel)
                    return;

                string nomeArquivo = sfd.FileName;
                // Adds ".xml" when the chosen name lacks it, so "nota" is saved as "nota.xml".
                // An existing target is overwritten, since the dialog already asked to confirm it.
                if (nomeArquivo.Substring(nomeArquivo.Length - 4, 4) != ".xml")
                    nomeArquivo = nomeArquivo + ".xml";

                File.Copy(arquivoXML, nomeArquivo, true);
            }
        }
        #endregion

        private void btIdFendaTroAlterar_Click(object sender, EventArgs e)
        {
            if (DF == null)
                return;

            // A login with "ProtDFe" permission decides whether the integration id becomes
            // editable and both related buttons are enabled.
            UserGeral.frmNewLogin frmN = new("ProtDFe");
            frmN.ShowDialog();

            txtIdFendaTro.AceitarEditar = btIdFendaTroSalvar.Enabled = btFendaTroPRConsultar.Enabled = frmN.Permitir;
            txtIdFendaTro.Focus();
        }
        private void btIdFendaTroSalvar_Click(object sender, EventArgs e)
        {
            if (DF == null)
                return;

            try
            {
                // Creates the integration record on first save, linked to this document through
                // IdDFiscal.
                if (DF.BriviliaACBr == null) DF.BriviliaACBr = new(null) { IdDFiscal = DF.idDFiscal };

                DF.BriviliaACBr.Id = txtIdFendaTro.Text;

                GENOMA.BLL.BLLFendaTro.Salvar(DF.BriviliaACBr);

                // Locks the field again after a successful save; on failure it stays editable and
                // keeps focus.
                txtIdFendaTro.AceitarEditar = btIdFendaTroSalvar.Enabled = false;

                MessageBox.Show("ID de Integração gravado com sucesso!", "Brivilia ACBrAPI...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception erro)
            {
                MessageBox.Show(erro.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtIdFendaTro.Focus();
            }
        }
        private void btFendaTroPRConsultar_Click(object sender, EventArgs e)
        {
            // Marks the note as processing ("PR") and persists that before querying. The button is
            // disabled so the query cannot be repeated from here.
            DF.Status = "PR";
            ObjDF.AtualizarStatus(DF);
            btFendaTroPRConsultar.Enabled = false;
            Zacbr_ConsultarId();
        }
        private void lbLog_DoubleClick(object sender, EventArgs e)
        {
            if (lbLog.SelectedItem == null)
                return;

            // Shows the whole log line, which may be wider than the list box.
            string item = lbLog.SelectedItem.ToString();
            MessageBox.Show(item, "Log...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        #region Debug

        /// <summary>
        /// Needs an integration id and the "ObterXml" permission, granted directly or through a
        /// login. The method reads the debug record and takes the first request's HTTP id; if there
        /// is none, it stops silently.
        /// </summary>
        private async void mnuDebug_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrWhiteSpace(txtIdFendaTro.Text))
            {
                MessageBox.Show("Id de integração não informado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!Permissao.Permitir("ObterXml", true))
            {
                UserGeral.frmNewLogin frmL = new("ObterXml");
                frmL.ShowDialog();
                if (!frmL.Permitir)
                    return;
            }

            FendaTro.Geral.ACBrDebug ObjDebug = new();
            var result = await ObjDebug.DebugDFe(txtIdFendaTro.Text);
            string idRequest = result.Requisicoes?.FirstOrDefault()?.HttpRequest?.Id;
            if (!string.IsNullOrWhiteSpace(idRequest))
            {
                // Payload, request body and response body are all fetched with the token returned
                // by DebugDFe.
                var jsonPayload = await ObjDebug.PayloadOriginal(txtIdFendaTro.Text, result.Token);
                var xmlRequest = await ObjDebug.CorpoRequisicaoHttp(idRequest, result.Token);
                var xmlResposta = await ObjDebug.CorpoRespostaHttp(idRequest, result.Token);

                using (FolderBrowserDialog objFolder = new())
                {
                    objFolder.ShowNewFolderButton = true;
                    objFolder.Description = "Selecione o local onde serão armazenados os arquivos para debug:";
                    objFolder.ShowDialog();

                    var pathFiles = objFolder.SelectedPath;
                    // A cancelled dialog leaves SelectedPath empty, so this check also covers
                    // cancel.
                    if (!Directory.Exists(pathFiles))
                    {
                        MessageBox.Show("Nenhum local selecionado!", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // Files are named after the document id, for example Payload_42, Request_42
                    // and Response_42.
                    ArquivoHelper.SalvarConteudo(jsonPayload, pathFiles, $"Payload_{DF.idDFiscal}");
                    ArquivoHelper.SalvarConteudo(xmlRequest, pathFiles, $"Request_{DF.idDFiscal}");
                    ArquivoHelper.SalvarConteudo(xmlResposta, pathFiles, $"Response_{DF.idDFiscal}");

                    Process.Start("explorer.exe", pathFiles);
                }
            }
        }
        #endregion

        /// <summary>
        /// Needs a saved document whose status still allows changes and the "GerarGuid" permission,
        /// with no login fallback. The new idAPI is taken from ObjDF and displayed.
        /// </summary>
        private void btGerarNovoGuid_Click(object sender, EventArgs e)
        {
            if ((DF?.idDFiscal ?? 0) <= 0)
                return;

            if (!DF.StatusPodeSerExcluidoOuAlterado)
            {
                MessageBox.Show("Notas autorizadas, canceladas ou em processamento,\nnão podem ser alteradas!", "Alteração bloqueada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            
            if (!Permissao.Permitir("GerarGuid", true))
                return;

            DF.idAPI = ObjDF.AlterarIdAPIGuid(DF.idDFiscal);
            lblIdAPI.Text = DF.idAPI.ToString();
        }

        private async void mnuSincronizar_Click(object sender, EventArgs e)
        {
            if ((DF?.idDFiscal ?? 0) <= 0)
                return;

            // Accepts up to 32767 characters for the identifier typed by the user.
            UserGeral.frmInputText frmIT = new(
                titulo: "Sincronizar NFS-e",
                texto: $"Informe o número da nota, chave, rps, protocolo ou dps:",
                tamanho: 32767);
            frmIT.ShowDialog();
            if (frmIT.Cancelado)
                return;

            // Sincronizar uses DF.BriviliaACBr.Id, so an integration record must already exist for
            // this note.
            if (DF.BriviliaACBr == null)
            {
                MessageBox.Show("Id de integração não informado.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Passes the integration id, the typed identifier, and the document id and emission
            // date.
            await ObjZacbr.Sincronizar(DF.BriviliaACBr.Id, frmIT.TextoInformado, DF.idDFiscal, DF.Emissao);
        }

        #endregion

        /// <summary>
        /// Disposes designer components only on an explicit dispose, then lets the base Form
        /// release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
                components.Dispose();

            base.Dispose(disposing);
        }
    }
}
