using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using GENOMA.UserGeral;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Resources;
using System.Threading;
using System.Windows.Forms;
using BeldeBex.Geral.Classes;
using BeldeBex.NFSe.Classes;
using zFerramentas;
using BeldeBex.Geral.Enumeradores;
using Enums = BeldeBex.Geral.Enumeradores.Enums;
using System.Runtime.CompilerServices;

namespace GENOMA.UserInterface
{
    public partial class frmNFSe : Form
    {
        #region CadComprador Click e Atualizar Grid do CadComprador,Pessoas,Fornecedores
        private void mnuAlterarPessoa_Click(object sender, EventArgs e)
        {
            if (dgvListarPessoas.SelectedRows.Count == 1)
            {
                // Permission is asked only once exactly one row is selected.
                if (!Permissao.Permitir("ALT_CAD_PES", true)) { return; }
                var frmPessoa = new frmPessoas
                (((PessoasGrid)dgvListarPessoas.SelectedRows[0].DataBoundItem).idPessoa, dgvListarPessoas, dgvListarPessoas.CurrentRow.Index)
                {
                    ShowInTaskbar = false
                };
                frmPessoa.ShowDialog();
                if (frmPessoa.GetGravou)
                {
                    if (frmPessoa.GetPessoa != null) txtPessoa.Text = frmPessoa.GetPessoa.Nome;
                    CarregarGridPessoas();
                }
            }
        }

        private void mnuAtualizarLista_Click(object sender, EventArgs e)
        {
            CarregarGridPessoas();
        }

        private void txtPessoa_Click(object sender, EventArgs e)
        {
            // The customer grid loads on first use only.
            if ((dgvListarPessoas.DataSource == null)) CarregarGridPessoas();
            dgvListarPessoas.Visible = true;
            txtPessoa.Focus();
            txtPessoa.SelectAll();
        }

        private void btAlterarCliente_Click(object sender, EventArgs e)
        {
            frmPessoas frmPessoa;
            if (pessoa != null) frmPessoa = new frmPessoas(pessoa.idPessoa, null, 0);
            else frmPessoa = new frmPessoas("CLIENTE");
            frmPessoa.ShowInTaskbar = false;
            frmPessoa.ShowDialog();
            if (frmPessoa.GetGravou)
            {
                CarregarGridPessoas();
                if (frmPessoa.IdPessoaCadastrada > 0)
                {
                    // With no address chosen yet, address id 1 is used.
                    if (endereco == null) SelecionarPessoa(frmPessoa.IdPessoaCadastrada, 1);
                    else SelecionarPessoa(frmPessoa.IdPessoaCadastrada, endereco.idEndereco);
                }
                else txtPessoa.Focus();
            }
        }

        private void CarregarTodasPessoas()
        {
            var thread = new Thread(ThreadPessoasTodos);
            Cursor = Cursors.WaitCursor;
            dgvListarPessoas.Cursor = Cursors.WaitCursor;
            thread.Start();
        }

        private void lblDestinatario_Click(object sender, EventArgs e)
        {
            CarregarTodasPessoas();
        }
        #endregion

        #region Botões de Ação
        private void mnuNovo_Click(object sender, EventArgs e)
        {
            NovaNota();
        }

        private void mnuGravar_Click(object sender, EventArgs e)
        {
            Gravar();
        }

        private void mnuAlterar_Click(object sender, EventArgs e)
        {
            Alterar(true);
        }

        private void mnuEnviar_Click(object sender, EventArgs e)
        {
            Enviar();
        }

        private void mnuImpAtend_Click(object sender, EventArgs e)
        {
            ImportarAtendimentos();
        }

        private void mnuImprimir_Click(object sender, EventArgs e)
        {
            ObterArquivos(true, true, false);
        }

        private void mnuGerarBoleto_Click(object sender, EventArgs e)
        {
            Boleto();
        }

        private void mnuEnviarEmail_Click(object sender, EventArgs e)
        {
            EnviarMaisEmail();
        }

        private void mnuEnviarWhats_Click(object sender, EventArgs e)
        {
            EnviarWhats();
        }

        private void mnuExcluir_Click(object sender, EventArgs e)
        {
            Excluir();
        }

        private void mnuConsultarNFSe_Click(object sender, EventArgs e)
        {
            Zpn_ConsultarId();
        }

        private void mnuCancelarNFe_Click(object sender, EventArgs e)
        {
            CancelarNFSe();
        }

        private void mnuFechar_Click(object sender, EventArgs e)
        {
            Close();
        }
        #endregion

        private void frmNFSe_Load(object sender, EventArgs e)
        {
            EventHub.On_Retorno += On_Retorno;
            EventHub.On_Log += On_Log_PlugNotas;
        }

        private void frmNFSe_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The hub outlives this form; unsubscribing keeps late replies from touching closed
            // controls.
            EventHub.On_Retorno -= On_Retorno;
            EventHub.On_Log -= On_Log_PlugNotas;
            // Stops any provider processing still running for this form.
            _ctsCancelProcessPlugNotas?.Cancel();
        }

        private void SetStatusNF()
        {
            DF.Status = "NF";
            ObjDF.AtualizarStatus(DF);
            progressBar.Visible = false;
            Cursor = Cursors.Default;
        }

        /// <summary>
        /// Provider replies land here. Authorized stores the integration id and imports the
        /// returned XML; Rejected keeps the error text as status. Any other status not listed below
        /// changes nothing and leaves the progress bar and wait cursor on.
        /// </summary>
#if false // On_Retorno stands twice in frmNFSe: the copy in frmNFSe.Retorno.cs is built
        private async void On_Retorno(object sender, Retorno e)
        {
            ExibirLinhaLog("Retorno PlugNotas");
            if (e.StatusDFe == TipoStatusDFe.Autorizado)
            {
                // The integration id is saved before the XML downloads, so it is kept even if a
                // download or the import fails.
                DF.BriviliaPlug.Id = e.Id;
                DF.BriviliaPlug.AtualizarIdBeldeBex();

                var bllDFItens = new BLLDocumentosFiscaisItens();
                DF.Itens = bllDFItens.FindbyDFiscalID(DF.idDFiscal); //Consulta Itens da NFe que foram emitidos e Rejeitados

                var arrayXml = new List<byte[]>();
                // When the reply carries a cancelled, replaced or duplicate document, its XML goes
                // into the array ahead of the authorized XML.
                if (e.CanceladoOuSubstituidoOuDuplicado.LinkXml != null)
                {
                    arrayXml.Add(await ProcessGetXml.GetByLink(e.CanceladoOuSubstituidoOuDuplicado.LinkXml));
                }
                arrayXml.Add(await ProcessGetXml.GetByLink(e.LinkXmlAutorizado));
                using (var cNFe = new ImportarXmlNFSe())
                {
                    // The import returns a new DF object, so everything set on DF from here on
                    // goes onto the imported document.
                    DF = cNFe.ImportarNFSe(arrayXml.ToArray());
                }
                DF.Checksum = Checksum.GeneratehMD5Hash(string.Join(String.Empty, arrayXml.Select(b => System.Text.Encoding.UTF8.GetString(b))));

                // Status is saved as "NF" only after the import and checksum, so the saved row
                // reflects the imported document.
                SetStatusNF();

                // Files are fetched before the email is sent.
                ObterArquivos(false, false);
                EnviarMaisEmail(true);
                return;
            }

            if (e.StatusDFe == TipoStatusDFe.Rejeitado)
            {
                // A rejection can arrive before any integration record exists; one is created,
                // tied to this idDFiscal, so the error can be saved.
                if (DF.BriviliaPlug == null) DF.BriviliaPlug = new Modelos.BeldeBex((DocumentosFiscais)null) { IdDFiscal = DF.idDFiscal };
                // A single Error is the only case that pops a message box; an Erros list keeps
                // just its first entry.
                if (e.Status == TipoStatusResultado.Erro && e.Error != null)
                {
                    DF.BriviliaPlug.Message = e.Error.Message;
                    DF.BriviliaPlug.Code = e.Error.Code;
                    DF.Status = e.Error.Message;

                    MessageBox.Show($"{e.Error.Message}", "Erro gerando Nota Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else if (e.Status == TipoStatusResultado.Erro && e.Erros != null)
                {
                    DF.BriviliaPlug.Message = e.Erros[0].Descricao;
                    DF.BriviliaPlug.Code = e.Erros[0].Codigo;
                    DF.Status = e.Erros[0].Descricao;
                }
                else
                {
                    // With no error detail, the provider's reason fills status, message and code
                    // alike, and the returned id is kept.
                    DF.Status = e.MotivoStatusDFe;
                    DF.BriviliaPlug.Message = e.MotivoStatusDFe;
                    DF.BriviliaPlug.Code = e.MotivoStatusDFe;
                    DF.BriviliaPlug.IdBeldeBex = e.Id;
                }
                Cursor = Cursors.Default;
                ObjDF.AtualizarStatus(DF);
                progressBar.Visible = false;
                return;
            }

            // These in-progress and file-error states are saved as "NF", the same as Authorized,
            // and the reason is shown to the user.
            if (new[] { TipoStatusDFe.AguardandoAssinatura, TipoStatusDFe.EmProcessamento, TipoStatusDFe.ArquivoComErros, TipoStatusDFe.ErroAoSalvarXml }.Contains(e.StatusDFe))
            {
                SetStatusNF();
                MessageBox.Show($"{e.MotivoStatusDFe}", "Erro gerando Nota Fiscal...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }
#endif

        private void On_Log_PlugNotas(object sender, string e) => ExibirLinhaLog(e);

        /// <summary>
        /// Every log line turns the progress bar and wait cursor on; only SetStatusNF or the
        /// Rejected branch turns them off again.
        /// </summary>
        private void ExibirLinhaLog(string mensagem)
        {
            progressBar.Visible = true;
            Cursor = Cursors.WaitCursor;
            lbLog.Items.Add("» " + mensagem.Trim());
            lbLog.SelectedIndex = lbLog.Items.Count - 1;
            // Lets the list repaint while provider replies keep arriving.
            Application.DoEvents();
        }

        private void mnuAbrirLog_Click(object sender, EventArgs e)
        {
            var mensagem = "Arquivo de Log não encontrado.";
            // A log file is only looked up once the invoice has an integration id.
            if (!string.IsNullOrWhiteSpace(DF?.BriviliaPlug?.Id))
            {
                var pathDFe = new PathDFe(Config.GetDFeFileDirectories.Principal, DF.Emissao, Enums.TipoDFe.NFSe);
                // File name is the emission date as yyyyMMdd, then "_" and idDFiscal; idDFiscal 42
                // ends in "_42.txt".
                var pathLog = Path.Combine(pathDFe.LogMesAno, $"{DF.Emissao:yyyyMMdd}_{DF.idDFiscal}.txt");
                if (File.Exists(pathLog))
                {
                    Process.Start(pathLog);
                    return;
                }
                // The expected path is shown so the user can look for the file.
                mensagem += $"\n\n{pathLog}";
            }
            MessageBox.Show(mensagem, "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        private async void mnuSalvarXML_Click(object sender, EventArgs e)
        {
            // arquivoXML is checked once the download is done; nothing is offered when that file
            // does not exist.
            await ObterArquivosAsync(false, false, true);
            if (File.Exists(arquivoXML))
            {
                using (var saveDialog = new SaveFileDialog())
                {
                    saveDialog.InitialDirectory = Config.GetDFeFileDirectories.Principal;
                    saveDialog.Filter = @"NFS-e (*.xml)|";
                    saveDialog.Title = @"Salvar NFS-e";
                    var result = saveDialog.ShowDialog();
                    if (result != DialogResult.Cancel)
                    {
                        var strLocal = saveDialog.FileName;
                        // Appends ".xml" when the chosen name does not already end in it.
                        if (strLocal.Substring(strLocal.Length - 4, 4) != ".xml") strLocal += ".xml";
                        File.Copy(arquivoXML, strLocal, true);
                    }
                }
            }
        }

        private void btIdBeldeBexAlterar_Click(object sender, EventArgs e)
        {
            if (DF == null) return;

            var login = new frmNewLogin("ProtDFe");
            login.ShowDialog();
            // One login result unlocks editing of the id, its save button and the PR consult
            // together.
            btIdBeldeBexSalvar.Enabled = txtIdBeldeBex.AceitarEditar = btBeldeBexPRConsultar.Enabled = login.Permitir;
            txtIdBeldeBex.Focus();
        }

        private void btIdBeldeBexSalvar_Click(object sender, EventArgs e)
        {
            if (DF == null) return;

            try
            {
                if (DF.BriviliaPlug == null) DF.BriviliaPlug = new Modelos.BeldeBex((DocumentosFiscais)null) { IdDFiscal = DF.idDFiscal };
                DF.BriviliaPlug.Id = txtIdBeldeBex.Text;
                BLLBeldeBex.Salvar(DF.BriviliaPlug);
                txtIdBeldeBex.AceitarEditar = false;
                btIdBeldeBexSalvar.Enabled = false;
                MessageBox.Show("ID de Integração gravado com sucesso!", "Brivilia PlugNotas...", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                txtIdBeldeBex.Focus();
            }
        }

        private void btBeldeBexPRConsultar_Click(object sender, EventArgs e)
        {
            // The status is saved as "PR" before the lookup runs. The button stays disabled until
            // the next login unlocks it.
            DF.Status = "PR";
            ObjDF.AtualizarStatus(DF);
            btBeldeBexPRConsultar.Enabled = false;
            Zpn_ConsultarId();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
