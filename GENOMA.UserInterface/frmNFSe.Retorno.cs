/*
 * Handles each NFSe result raised through EventHub.On_Retorno and updates the fiscal document DF,
 * the form controls and the stored records according to which request produced it: emission, note
 * query, cancellation request, cancellation query or file download. The handler unsubscribes
 * itself on entry and subscribes again only just before it issues a follow-up query. While a note,
 * a cancellation or a file is still pending, it waits ten seconds on a new CancellationTokenSource
 * and then polls again. After the per-request branch, it compares DF.Status with the status
 * captured on entry to decide whether to persist the status and refresh the display.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using zFerramentas;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;
using Enums = BeldeBex.Geral.Enumeradores.Enums;
using BeldeBex.NFSe.Classes;
using System.Threading;
using System.Threading.Tasks;
namespace GENOMA.UserInterface
{
    public partial class frmNFSe : Form
    {
        /// <summary>
        /// Delegate type that takes a list of PessoasGrid rows and returns nothing.
        /// </summary>
        private delegate void CarregarPessoas(List<PessoasGrid> dtPessoas);
        /// <summary>
        /// Async void event handler, so exceptions thrown after an await are not returned to the
        /// code that raised the event.
        /// </summary>
        private async void On_Retorno(object sender, Retorno e)
        {
            // Each polling path subscribes again right before its next request, so removing the
            // subscription here keeps one result from running this handler more than once.
            EventHub.On_Retorno -= On_Retorno;
            // Cancels the ten-second wait of an earlier pass, if one is still running, so that
            // pass returns from its catch block and neither subscribes nor polls again.
            _ctsCancelProcessPlugNotas?.Cancel();

            if(e.Success)
            {
                // Captures the status before any branch changes DF.Status, so the check after the
                // branches can tell whether this result changed it.
                this.statusAtual = DF.Status;
                // Only the first entry is inspected; it is null when the list is null or empty,
                // and then none of the situacao comparisons match.
                RetornoConsultaEmissao lConsulta = e.ListaRetornoConsultaEmissao?.FirstOrDefault();
                if (e.Metodo == Enums.Metodo.EmitirNota)
                {
                    if(lConsulta?.situacao == "REJEITADO")
                    {
                        SetStatusNF();
                        // Only a rejection whose message mentions DiscriminacaoServico opens the
                        // editing tab; other rejections during emission show no message in this
                        // branch.
                        if (lConsulta.mensagem.Contains("DiscriminacaoServico"))
                        {
                            Alterar(false);
                            tpDiscriminacao.PageVisible = true;
                            tabNotaFiscal.SelectedTabPage = tpDiscriminacao;
                            // Joins the item descriptions with a pipe so the user can shorten
                            // them, for example items "A" and "B" become "A|B".
                            txtDiscriminacao.Text = string.Join("|", DF.Itens.Select(x => x.Descricao).ToList());
                            gpDiscriminacao.Text = lConsulta.mensagem;
                            MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.","Excesso de caracteres...",MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDiscriminacao.Focus();
                        }
                    }
                    else
                    {
                        // An accepted emission moves the note to PR and saves the returned
                        // document id and protocol; the status check below then starts polling by
                        // id.
                        if (e.GetRetornoEmissao != null)
                        {
                            DF.Status = "PR";
                            DF.BriviliaPlug = new Modelos.BeldeBex(null)
                            {
                                IdDFiscal = DF.idDFiscal,
                                Id = e.GetRetornoEmissao.documents.First().id,
                                ProtLote = e.GetRetornoEmissao.protocol
                            };
                            BLLBeldeBex.Salvar(DF.BriviliaPlug);
                        }
                    }
                }
                else if (e.Metodo == Enums.Metodo.ConsultarNota)
                {
                    // Rechecking that the status is not already AU keeps a repeated CONCLUIDO
                    // result from reapplying the authorization data and downloading the files
                    // again.
                    if(lConsulta?.situacao == "CONCLUIDO")
                    {
                        if (DF.Status != "AU")
                        {
                            txtNumNF.Text = e.ListaRetornoConsultaEmissao.FirstOrDefault().numeroNfse.ToString();
                            DF.Status = "AU";
                            DF.Lote = lConsulta.lote.ToString();
                            DF.Numero = lConsulta.numeroNfse;
                            DF.CodVerificacao = lConsulta.codigoVerificacao;
                            DF.DataAutorizacao = lConsulta.autorizacao;
                            DF.ChaveNFe = lConsulta.chaveAcessoNfse;
                            // Requests the PDF and XML files, using the same flag order as the
                            // retry in the file-download branch.
                            ObterArquivos(false, true, true);
                            // When a cancellation was requested, the progress bar stays visible,
                            // because the cancellation follow-up is still running.
                            if(!DF.BriviliaPlug.SolicitouCancelamento)
                            {
                                progressBar.Visible = false;
                                Cursor = Cursors.Default;
                            }
                        }
                    }
                    else if(lConsulta?.situacao == "CANCELADO")
                    {
                        // Skips Cancelar when the note was already CA on entry, but always hides
                        // the progress indicator.
                        if (statusAtual != "CA")
                        {
                            Cancelar(lConsulta.cancelamento);
                            ObterArquivos(false, true, true);
                        }
                        progressBar.Visible = false;
                        Cursor = Cursors.Default;
                    }
                    else if(lConsulta?.situacao == "PROCESSANDO")
                    {
                        // A new token source is stored for each wait, so the next entry can cancel
                        // this delay; 10000 ms is a ten-second pause between polls.
                        _ctsCancelProcessPlugNotas = new CancellationTokenSource();
                        try
                        {
                            await Task.Delay(10000, _ctsCancelProcessPlugNotas.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        // Subscribes again just before the query by id, so its result comes back
                        // to this handler.
                        EventHub.On_Retorno += On_Retorno;
                        Zpn_ConsultarId();
                    }
                    else if (lConsulta?.situacao == "REJEITADO")
                    {
                        SetStatusNF();
                        if (lConsulta.mensagem.Contains("DiscriminacaoServico"))
                        {
                            Alterar(false);
                            tpDiscriminacao.PageVisible = true;
                            tabNotaFiscal.SelectedTabPage = tpDiscriminacao;
                            txtDiscriminacao.Text = string.Join("|", DF.Itens.Select(x => x.Descricao).ToList());
                            gpDiscriminacao.Text = lConsulta.mensagem;
                            MessageBox.Show("Discriminação dos serviços ultrapassou o limite estabelecido pela prefeitura.", "Excesso de caracteres...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                            txtDiscriminacao.Focus();
                        }
                        else
                        {
                            // Rejections that are not about the service description are shown with
                            // the full text of the result.
                            MessageBox.Show(lConsulta.ToString(), "Rejeição...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
                else if (e.Metodo == Enums.Metodo.SolicitarCancelamento)
                {
                    // Stores the protocol returned by the cancellation request on the saved
                    // record.
                    DF.BriviliaPlug.ProtCancelamento = e.data.protocol;
                    BLLBeldeBex.Salvar(DF.BriviliaPlug);
                }
                else if (e.Metodo == Enums.Metodo.ConsultarCancelamento)
                {
                    // CONCLUIDO applies the cancellation with the returned date; PROCESSANDO waits
                    // and then queries by protocol again.
                    if (e.data?.status == "CONCLUIDO")
                    {
                        Cancelar(e.data.date.Value);
                        ObterArquivos(false, true, true);
                        progressBar.Visible = false;
                        Cursor = Cursors.Default;
                    }
                    else if (e.data?.status == "PROCESSANDO")
                    {
                        _ctsCancelProcessPlugNotas = new CancellationTokenSource();
                        try
                        {
                            await Task.Delay(10000, _ctsCancelProcessPlugNotas.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        EventHub.On_Retorno += On_Retorno;
                        Zpn_ConsultarProtocolo();
                    }
                }
                else if (e.Metodo == Enums.Metodo.ObterArquivo)
                {
                    // A failed download is retried after the pause for the same file type only,
                    // for example a failed PDF requests only the PDF again.
                    if (!e.GetArquivos.Success)
                    {                        
                        _ctsCancelProcessPlugNotas = new CancellationTokenSource();
                        try
                        {
                            await Task.Delay(10000, _ctsCancelProcessPlugNotas.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        EventHub.On_Retorno += On_Retorno;
                        ObterArquivos(false, e.GetArquivos.TipoDoArquivo == Enums.TipoArquivo.PDF, e.GetArquivos.TipoDoArquivo == Enums.TipoArquivo.XML);
                    }
                    else
                    {
                        if(e.GetArquivos.TipoDoArquivo == Enums.TipoArquivo.XML)
                        {
                            // The access key is replaced only when the returned key is non-empty
                            // and differs from the current one; it is then shown and saved.
                            if(!string.IsNullOrEmpty(e.GetArquivos.Chave) && DF.ChaveNFe != e.GetArquivos.Chave)
                            {
                                DF.ChaveNFe = e.GetArquivos.Chave;
                                lblChaveAcesso.Text = DF.ChaveNFe;
                                ObjDF.GravarChaveNFe(DF.idDFiscal, DF.ChaveNFe);
                            }
                        }
                    }
                }                

                // A changed status is persisted; PR starts the next poll by id, and any other
                // status goes to TratandoStatus before the display is refreshed.
                if (statusAtual != DF.Status)
                {
                    ObjDF.AtualizarStatus(DF);
                    if (DF.Status == "PR")
                    {
                        _ctsCancelProcessPlugNotas = new CancellationTokenSource();
                        try
                        {
                            await Task.Delay(10000, _ctsCancelProcessPlugNotas.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }
                        EventHub.On_Retorno += On_Retorno;
                        Zpn_ConsultarId();
                    }
                    else
                    {
                        TratandoStatus();
                    }
                    StatusNFSe(DF.StatusWrapper);
                }
                else if(e.ToString().Contains("Cancelamento em processamento") || ((DF.Status == "AU") && (DF.BriviliaPlug?.SolicitouCancelamento ?? false)))
                {
                    ObjDF.AtualizarStatus(DF);
                    _ctsCancelProcessPlugNotas = new CancellationTokenSource();
                    try
                    {
                        await Task.Delay(10000, _ctsCancelProcessPlugNotas.Token);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                    EventHub.On_Retorno += On_Retorno;
                    Zpn_ConsultarProtocolo();
                    StatusNFSe(DF.StatusWrapper);
                }

                // Without a saved record, the emission was never accepted, so the error is shown
                // and editing is enabled again.
                if(DF.BriviliaPlug == null)
                {
                    SetStatusNF();
                    MessageBox.Show(e.ToString(), "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AtivarAlteracao();
                }
            }
            else
            {
                // On failure, a "Cancelamento em processamento" message keeps polling by protocol,
                // except when it answers the cancellation request itself.
                if(e.Metodo != Enums.Metodo.SolicitarCancelamento && e.ToString().Contains("Cancelamento em processamento"))
                {
                    _ctsCancelProcessPlugNotas = new CancellationTokenSource();
                    try
                    {
                        await Task.Delay(10000, _ctsCancelProcessPlugNotas.Token);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                    EventHub.On_Retorno += On_Retorno;
                    Zpn_ConsultarProtocolo();
                    StatusNFSe(DF.StatusWrapper);
                }
                else
                {
                    // Any other failure stops the progress indicator, shows the error and enables
                    // editing again.
                    progressBar.Visible = false;
                    Cursor = Cursors.Default;
                    MessageBox.Show(e.ToString(), "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    AtivarAlteracao();
                }
            }
        }
    }
}
