/*
 * Handles this NFS-e form's buttons, menus and log list, and reacts to results and log lines
 * raised through EventHub, which the form subscribes to on Load and leaves on FormClosed.
 * On_Retorno branches on the Retorno's method and status and updates the shared DF record. It
 * persists through ObjDF.AtualizarStatus only when the status differs from the value captured in
 * StatusAtual. While the note is still processing, it waits five seconds and calls
 * Zfocus_ConsultarRef again, so consecutive replies form a polling loop. Log lines turn the
 * progress bar and wait cursor on, and SetStatusNF and the end-of-result branches turn them off.
 */
using GENOMA.BLL;
using DevExpress.Utils;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using GENOMA.UserGeral;
using zFerramentas;
using TelriNia.Geral.Classes;
using Enums = TelriNia.Geral.Classes.Enums;
using TelriNia.NFSe.Classes;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeFocus : Form
    {
        #region Botões
        /// <summary>
        /// Opens frmPessoas on the current pessoa, or as a new "CLIENTE" when none is loaded. Only
        /// after a save does it reload the grid and select the saved person, or focus txtPessoa
        /// when no id came back.
        /// </summary>
        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas p;
            if (pessoa != null)
                p = new frmPessoas(pessoa.idPessoa, null, 0);
            else
                p = new frmPessoas("CLIENTE");
            p.ShowInTaskbar = false;
            p.ShowDialog();
            if (p.GetGravou)
            {
                CarregarGridPessoas();
                if (p.IdPessoaCadastrada > 0)
                {
                    // With no endereco loaded, 1 is passed as the address id. Otherwise the
                    // current address id is kept for the newly selected person.
                    if (endereco == null)
                        SelecionarPessoa(p.IdPessoaCadastrada, 1);
                    else
                        SelecionarPessoa(p.IdPessoaCadastrada, endereco.idEndereco);
                }
                else
                    txtPessoa.Focus();
            }
        }

        /// <summary>
        /// Runs ThreadPessoasTodos on a separate thread. The cursors are switched to wait before
        /// Start so the busy state shows while the thread loads.
        /// </summary>
        private void CarregarTodasPessoas()
        {
            Thread thraux = new Thread(ThreadPessoasTodos);

            this.Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            thraux.Start();
        }

        private void lblDestinatario_Click(object sender, EventArgs e) => CarregarTodasPessoas();
        #endregion

        #region MENUS
        private void mnuNovo_Click(object sender, EventArgs e) => NovaNota();
        private void mnuGravar_Click(object sender, EventArgs e) => Gravar();
        private void mnuAlterar_Click(object sender, EventArgs e) => Alterar(true);
        private void mnuEnviar_Click(object sender, EventArgs e) => Enviar();
        private void mnuImpAtend_Click(object sender, EventArgs e) => ImportarAtendimentos();
        private void mnuImprimir_Click(object sender, EventArgs e) => ObterArquivos(true);
        private void mnuGerarBoleto_Click(object sender, EventArgs e) => Boleto();
        private void mnuEnviarEmail_Click(object sender, EventArgs e) => EnviarMaisEmail();
        private void mnuEnviarWhats_Click(object sender, EventArgs e) => EnviarWhats();
        private void mnuExcluir_Click(object sender, EventArgs e) => Excluir();
        /// <summary>
        /// This item and the one on the next line both run the same query by reference.
        /// </summary>
        private void mnuConsultarNFSe_Click(object sender, EventArgs e) => Zfocus_ConsultarRef();
        private void mnuFerramentasConsultarNFSe_Click(object sender, EventArgs e) => Zfocus_ConsultarRef();
        private void mnuCancelarNFe_Click(object sender, EventArgs e) => CancelarNFSe();
        private void mnuFechar_Click(object sender, EventArgs e) => Close();
        #endregion

        #region EVENTOS-Zifoc
        private void frmNFSeFocus_Load(object sender, EventArgs e)
        {
            // These subscriptions pair with the removals in FormClosed, so a closed form stops
            // receiving results and log lines.
            EventHub.On_Retorno += On_Retorno;
            EventHub.On_Log += On_Log_Focus;
        }

        private void frmNFSeFocus_FormClosed(object sender, FormClosedEventArgs e)
        {
            EventHub.On_Retorno -= On_Retorno;
            EventHub.On_Log -= On_Log_Focus;
        }

        /// <summary>
        /// Acts only on a saved note (idDFiscal &gt; 0) whose status is not NF, AU or CA. For
        /// example, PR becomes NF and is persisted, while AU is left alone. The busy indicators are
        /// cleared in every case.
        /// </summary>
        private void SetStatusNF()
        {
            if ((DF?.idDFiscal ?? 0) > 0 && !(new string[] { "NF", "AU", "CA" }).Contains(DF.Status))
            {
                DF.Status = "NF";
                ObjDF.AtualizarStatus(DF);
            }

            progressBar.Visible = false;
            this.Cursor = Cursors.Default;
        }

        /// <summary>
        /// Results may arrive off the UI thread, so the call is re-posted with BeginInvoke before
        /// any control or DF is touched. The method is async void, so the awaited delays free the
        /// UI between polls.
        /// </summary>
        private async void On_Retorno(object sender, Retorno e)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new EventHandler<Retorno>(On_Retorno), new object[] { sender, e });
                return;
            }

            if (e.Success)
            {
                // Captures the status before branching so the check after the branches can tell
                // whether anything changed and needs saving.
                StatusAtual = DF.Status;

                if (e.Metodo == Enums.Metodo.EmitirNota)
                {
                    // For an emission, any status other than processando_autorizacao is shown as
                    // an error, and SetStatusNF moves the note back to NF.
                    if (e.Status != "processando_autorizacao")
                    {
                        SetStatusNF();
                        MessageBox.Show(e.ToString(), e.Status.ToUpper() + "...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                    else
                    {
                        //Preparar para autorizacao
                        DF.Status = "PR";
                    }
                }
                else if (e.Metodo == Enums.Metodo.ConsultarNota)
                {
                    if (e.Status == "autorizado")
                    {
                        // A repeated authorized reply for a note already at AU returns early,
                        // skipping persistence and the StatusNFSe refresh.
                        if (DF.Status == "AU") return;

                        txtNumNF.Text = e.Numero;
                        DF.Status = "AU";
                        DF.Numero = int.Parse(e.Numero);
                        // The returned code is split by length. One of 20 characters or fewer goes
                        // to CodVerificacao and leaves ChaveNFe empty. A longer one, such as 44
                        // characters, goes to ChaveNFe instead.
                        DF.CodVerificacao = e.CodigoVerificacao.Length <= 20 ? e.CodigoVerificacao : string.Empty;
                        DF.ChaveNFe = e.CodigoVerificacao.Length > 20 ? e.CodigoVerificacao : string.Empty;
                        DF.DataAutorizacao = e.DataEmissao;
                        ObterArquivos(false);
                    }
                    else if (e.Status == "cancelado")
                    {
                        // Compares against the status from before this reply, so a repeated
                        // cancelled query does not run Cancelar twice.
                        if (StatusAtual != "CA")
                        {
                            Cancelar(DateTime.Now);
                            ObterArquivos(false);
                        }
                        progressBar.Visible = false;
                        this.Cursor = Cursors.Default;
                    }
                    else if (e.Status == "processando_autorizacao")
                    {
                        try
                        {
                            // Each processing reply waits five seconds and queries again, and that
                            // reply re-enters this method. Polling therefore continues until
                            // another status arrives.
                            await Task.Delay(5 * 1000);
                        }
                        catch (OperationCanceledException) { return; }

                        Zfocus_ConsultarRef();
                    }
                    else if (e.Status == "erro_autorizacao")
                    {
                        SetStatusNF();
                        MessageBox.Show(e.ToString(), e.Status.ToUpper() + "...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        // Editing is re-enabled only when SetStatusNF actually left the note at
                        // NF.
                        if (DF.Status == "NF") AtivarAlteracao();
                    }
                }
                else if (e.Metodo == Enums.Metodo.SolicitarCancelamento)
                {
                    if (e.Status == "cancelado")
                    {
                        Cancelar(DateTime.Now);
                        ObterArquivos(false);
                        progressBar.Visible = false;
                        this.Cursor = Cursors.Default;
                    }
                    else if (e.Status == "erro_cancelamento")
                    {
                        try
                        {
                            // After a cancellation error the note is queried again five seconds
                            // later. That reply is handled by the ConsultarNota branch.
                            await Task.Delay(5 * 1000);
                        }
                        catch (OperationCanceledException) { return; }

                        Zfocus_ConsultarRef();
                    }
                }

                // Saves only on change. A note that just became PR is saved and then polled. A
                // reply that finds DF already at PR changes nothing here, so no query is scheduled
                // by this block.
                if (StatusAtual != DF.Status)
                {
                    ObjDF.AtualizarStatus(DF);
                    if (DF.Status == "PR") //Preparar Autorizacao 
                    {
                        try
                        {
                            await Task.Delay(5 * 1000);
                        }
                        catch (OperationCanceledException) { return; }

                        Zfocus_ConsultarRef();
                    }
                    else
                        TratandoStatus();
                }
            }
            else
            {
                // On failure the busy state is cleared and e.Erro is preferred over the Retorno's
                // own text. Editing is then re-enabled.
                progressBar.Visible = false;
                this.Cursor = Cursors.Default;
                String msn = e.Erro != null ? e.Erro.ToString() : e.ToString();
                MessageBox.Show(msn, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                AtivarAlteracao();
            }

            // Reached on every path except the early returns, keeping the status display in line
            // with DF.
            StatusNFSe(DF.StatusWrapper);
        }

        private void On_Log_Focus(object sender, string e) => ExibirLinhaLog(e);

        /// <summary>
        /// Re-posts to the UI thread when needed, then shows the busy state and appends the trimmed
        /// line with a "» " prefix. Selecting the last item keeps it in view, and DoEvents repaints
        /// the list while work continues.
        /// </summary>
        private void ExibirLinhaLog(string mensagem)
        {
            if (InvokeRequired)
            {
                BeginInvoke(new Action<string>(ExibirLinhaLog), new object[] { mensagem });
                return;
            }

            progressBar.Visible = true;
            this.Cursor = Cursors.WaitCursor;

            lbLog.Items.Add("» " + mensagem.Trim());
            lbLog.SelectedIndex = lbLog.Items.Count - 1;
            Application.DoEvents();
        }
        #endregion
        private void mnuAbrirLog_Click(object sender, EventArgs e)
        {
            String msn = "Arquivo de Log não encontrado.";

            if ((DF?.idDFiscal ?? 0) > 0)
            {
                // The log file sits in the LogMesAno folder for the note's emission date and is
                // named by that date and idDFiscal. For example, id 57 gives "<Emissao as
                // yyyyMMdd>_57.txt".
                PathDFe path = new PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, Enums.TipoDFe.NFSe);
                String fileLog = Path.Combine(path.LogMesAno, $@"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.txt");

                if (File.Exists(fileLog))
                {
                    Process.Start(fileLog);
                    return;
                }
                else
                    msn += "\n\n" + fileLog;
            }

            MessageBox.Show(msn, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private async void mnuSalvarXML_Click(object sender, EventArgs e)
        {
            // Fetches the note's files first so arquivoXML points at this note's XML. The save
            // dialog appears only if that file exists.
            await ObterArquivosAsync(false);
            if (File.Exists(arquivoXML))
            {
                using (SaveFileDialog arqsalvar = new SaveFileDialog())
                {
                    arqsalvar.InitialDirectory = Config.GetDFeFileDirectories.Principal;
                    arqsalvar.Filter = "NFS-e (*.xml)|*.xml";
                    arqsalvar.Title = "Salvar NFS-e";
                    if (arqsalvar.ShowDialog() != DialogResult.Cancel)
                    {
                        string extensao = arqsalvar.FileName;
                        // Appends ".xml" when the last four characters differ. The comparison is
                        // case-sensitive, so "nota.XML" becomes "nota.XML.xml".
                        if (extensao.Substring(extensao.Length - 4, 4) != ".xml")
                            extensao = extensao + ".xml";

                        // Overwrites a file already at the chosen path.
                        System.IO.File.Copy(arquivoXML, extensao, true);
                    }
                }
            }
        }

        private void lbLog_DoubleClick(object sender, EventArgs e)
        {
            if (lbLog.SelectedItem == null) return;
            string txt = lbLog.SelectedItem.ToString();
            MessageBox.Show(txt, "Log...", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void btGerarNovoGuid_Click(object sender, EventArgs e)
        {
            // Requires a saved note whose status still allows changes, plus the "GerarGuid"
            // permission. Only then is a new idAPI stored through ObjDF and RefAPI shown.
            if ((DF?.idDFiscal ?? 0) <= 0) return;
            if (!DF.StatusPodeSerExcluidoOuAlterado)
            {
                MessageBox.Show("Notas autorizadas, canceladas ou em processamento,\nnão podem ser alteradas!", "Alteração bloqueada...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            if (!UserGeral.Permissao.Permitir("GerarGuid", true)) return;
            DF.idAPI = ObjDF.AlterarIdAPIGuid(DF.idDFiscal);
            lblIdAPI.Text = DF.RefAPI;
        }

        protected override void Dispose(bool disposing)
        {
            // Releases the designer's components before the base Form disposal.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
