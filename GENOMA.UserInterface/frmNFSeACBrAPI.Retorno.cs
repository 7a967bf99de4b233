/*
 * Handles each result raised by ObjZacbr for the note on this form, branching on which operation
 * produced it: issuing, querying, requesting cancellation, fetching files or synchronizing.
 * Successful results update fields of DF, persist them through ObjDF or BLLFendaTro, and switch
 * the progress bar and cursor. Notes still being processed are polled again by waiting on
 * tokenConsulta and then calling Zacbr_ConsultarId, whose result comes back through this same
 * handler. That loop continues until a final status arrives or the token is cancelled. The status
 * captured on entry in StatusAtual is compared near the end to decide whether to persist and react
 * to a change.
 */
using DevExpress.XtraEditors;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using System.Media;
using DevExpress.Utils;
using FendaTro.Geral.Enumeradores;
using Enums = FendaTro.Geral.Enumeradores.Enums;
using FendaTro.Geral;
using System.Threading.Tasks;
using GENOMA.UserGeral;

namespace GENOMA.UserInterface
{
    public partial class frmNFSeACBrAPI : Form
    {

        private delegate void CarregarPessoas(List<PessoasGrid> dtPessoas);
        /// <summary>
        /// The handler is async void, so the event raiser regains control at the first await, and
        /// every later step runs after that delay completes. Early returns skip the StatusNFSe
        /// refresh at the end.
        /// </summary>
        private async void ObjZacbr_EnviarDados(object sender, FendaTro.NFSe.Classes.Retorno e)
        {
            var nfse = e.Notas?.FirstOrDefault();
            // Results for a different reference are ignored. A result with no notes passes this
            // check, so nfse may be null below.
            if (nfse != null && nfse.Referencia != DF?.idAPI.ToString()) return;

            if (e.Success)
            {
                // Captured before any branch changes DF.Status, so the check near the end can tell
                // whether this result moved the status.
                StatusAtual = DF.Status;
                FendaTro.NFSe.Classes.Nota notaSalvar = nfse;
                if (e.Metodo == Enums.Metodo.EmitirNota)
                {
                    if (notaSalvar?.Status.IsDenied() == true)
                    {
                        SetStatusNF();
                        var mensagemAux = notaSalvar.MensagemCompleta;
                        MessageBox.Show(!string.IsNullOrWhiteSpace(mensagemAux) ? mensagemAux : notaSalvar.ToString(),
                            notaSalvar.Status.ToString().ToUpper() + "...", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                    }
                    else if (e.Notas?.Any() == true)
                    {
                        // A non-denied issue result only sets "PR" and stores a new record linking
                        // idDFiscal to the note Id. The status change is then persisted, and
                        // polling starts in the block further down.
                        DF.Status = "PR";
                        DF.BriviliaACBr = new Modelos.FendaTro(null)
                        {
                            IdDFiscal = DF.idDFiscal,
                            Id = notaSalvar.Id
                        };
                        BLLFendaTro.Salvar(DF.BriviliaACBr);
                    }
                }
                else if (e.Metodo == Enums.Metodo.ConsultarNota)
                {
                    // notaSalvar is used here without a null check, so a query result has to carry
                    // at least one note.
                    if (notaSalvar.Status.IsAuthorized())
                    {
                        // An already authorized note is left untouched and the handler stops,
                        // which also skips the final StatusNFSe refresh.
                        if (DF.Status == "AU") return;
                        txtNumNF.Text = e.Notas.FirstOrDefault().Numero.ToString();
                        DF.Status = "AU";
                        // int.Parse requires Numero to be a plain integer string and throws
                        // otherwise.
                        DF.Numero = int.Parse(notaSalvar.Numero);
                        // The code is routed by length. A 15-character code goes to CodVerificacao
                        // and clears ChaveNFe, while a 44-character one goes to ChaveNFe and
                        // clears CodVerificacao.
                        DF.CodVerificacao = notaSalvar.CodigoVerificacao.Length <= 20 ? notaSalvar.CodigoVerificacao : string.Empty;
                        DF.ChaveNFe = notaSalvar.CodigoVerificacao.Length > 20 ? notaSalvar.CodigoVerificacao : string.Empty;
                        DF.DataAutorizacao = notaSalvar.DataEmissao;
                        ObterArquivos(false);
                        
                        // While a cancellation request is pending, the progress bar and wait
                        // cursor stay on, because that flow keeps polling.
                        if(DF.BriviliaACBr.SolicitouCancelamento == false)
                        {
                            progressBar.Visible = false;
                            Cursor = Cursors.Default;
                        }
                    }
                    else if (notaSalvar.Status.IsCanceled())
                    {
                        // Cancelar and the file download run only when the status on entry was not
                        // already "CA", so a repeated cancelled result does not repeat them.
                        if (StatusAtual != "CA")
                        {
                            Cancelar(notaSalvar.Cancelamento.DataHora);
                            ObterArquivos(false);
                        }

                        progressBar.Visible = false;
                        Cursor = Cursors.Default;
                    }
                    else if (notaSalvar.Status.IsProcessed())
                    {
                        // Aguarda 5s
                        try
                        {
                            // A cancelled tokenConsulta makes Task.Delay throw
                            // OperationCanceledException, and returning here ends the polling
                            // loop.
                            await Task.Delay(5000, tokenConsulta.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        // Every third processing result counted by contProcessos triggers a sync
                        // before the next query. At counts 1 and 2 the handler only queries again;
                        // at 3 the counter resets to 0, Sincronizar is awaited, and then the query
                        // follows. The counter is a form field, so it carries across queries.
                        contProcessos++;
                        if (contProcessos > 2)
                        {
                            contProcessos = 0;
                            await ObjZacbr.Sincronizar(DF.BriviliaACBr.Id, string.Empty, DF.idDFiscal, DF.Emissao);
                        }
                        Zacbr_ConsultarId();
                    }
                    else if (notaSalvar.Status.IsDenied())
                    {
                        SetStatusNF();
                        var mensagemAux = notaSalvar.MensagemCompleta;
                        MessageBox.Show(!string.IsNullOrWhiteSpace(mensagemAux) ? mensagemAux : notaSalvar.ToString(),
                            notaSalvar.Status.ToString().ToUpper() + "...", MessageBoxButtons.OK,
                            MessageBoxIcon.Hand);
                        if (DF.Status == "NF") AtivarAlteracao();
                    }

                }
                else if (e.Metodo == Enums.Metodo.SolicitarCancelamento)
                {
                    // The returned Id is stored as the cancellation protocol and saved whatever
                    // status the request reports.
                    DF.BriviliaACBr.ProtCancelamento = e.Id; 
                    BLLFendaTro.Salvar(DF.BriviliaACBr);

                    if (e.Status == Enums.Status.cancelada)
                    {
                        // DataHora must have a value when the status is cancelada, since .Value
                        // throws otherwise.
                        Cancelar(e.DataHora.Value);

                        ObterArquivos(false);

                        progressBar.Visible = false;
                        Cursor = Cursors.Default;
                    }
                    else if (e.Status.IsProcessed())
                    {
                        // Aguarda 5s
                        try
                        {
                            await Task.Delay(5000, tokenConsulta.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        // A request that is still processing is followed by a query, whose result
                        // arrives here as a ConsultarNota event.
                        Zacbr_ConsultarId();
                    }
                }
                else if (e.Metodo == Enums.Metodo.ObterArquivo)
                {
                    // A failed download is retried after 5 seconds for the same file type only.
                    // For example, a failed PDF passes true for the PDF flag and false for the XML
                    // flag.
                    if(e.GetArquivos.Success == false)
                    {
                        // Aguarda 5s antes de tentar obter o arquivo novamente
                        try
                        {
                            await Task.Delay(5000, tokenConsulta.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        ObterArquivos(
                            false,
                            e.GetArquivos.TipoDoArquivo == Enums.TipoArquivo.PDF,
                            e.GetArquivos.TipoDoArquivo == Enums.TipoArquivo.XML
                        );
                    }
                    else
                    {
                        // Only an XML result with a non-empty InfNfseId that differs from the
                        // stored key updates the key, its label and the stored record.
                        if(e.GetArquivos.TipoDoArquivo == Enums.TipoArquivo.XML)
                            if(string.IsNullOrEmpty( e.GetArquivos.DadosParaLink?.InfNfseId) == false) 
                                if(DF.ChaveNFe != e.GetArquivos.DadosParaLink?.InfNfseId)
                                {
                                    DF.ChaveNFe = e.GetArquivos.DadosParaLink.InfNfseId;
                                    lblChaveAcesso.Text = DF.ChaveNFe;
                                    ObjDF.GravarChaveNFe(DF.idDFiscal, DF.ChaveNFe);
                                }
                    }

                    // File results return here, so they never reach the status comparison or the
                    // final StatusNFSe refresh.
                    return;
                }
                else if (e.Metodo == Enums.Metodo.Sincronizar)
                {
                    if (e.ReturnSincronismo.Sincronizado)
                    {
                        // A successful sync moves a note in "NF" to "PR" and persists it, then
                        // queries again after 3 seconds.
                        if (DF.Status == "NF")
                        {
                            DF.Status = "PR";
                            ObjDF.AtualizarStatus(DF);
                        }

                        // Aguarda 3s
                        try
                        {
                            await Task.Delay(3000, tokenConsulta.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        Zacbr_ConsultarId();
                    }
                    else
                    {
                        // A failed sync shows its details and stops without refreshing the status
                        // display.
                        MessageBox.Show(e.ReturnSincronismo.ToString(),
                                       "Sincronismo...", MessageBoxButtons.OK,
                                       MessageBoxIcon.Hand);
                        return;
                    }
                }

                // Tratando status da NF-e
                if (StatusAtual != DF.Status)
                {
                    ObjDF.AtualizarStatus(DF);

                    if (DF.Status == "PR")
                    {
                        // Aguarda 5s
                        try
                        {
                            await Task.Delay(5000, tokenConsulta.Token);
                        }
                        catch (OperationCanceledException)
                        {
                            return;
                        }

                        Zacbr_ConsultarId();
                    }
                    else TratandoStatus();
                }
                else if (e.Status == Enums.Status.cancelada &&
                    DF.Status == "AU" &&
                    DF.BriviliaACBr?.SolicitouCancelamento == true)
                {
                    ObjDF.AtualizarStatus(DF);
                    try
                    {
                        await Task.Delay(5000, tokenConsulta.Token);
                    }
                    catch (OperationCanceledException)
                    {
                        return;
                    }
                    Zacbr_ConsultarId();
                }

                // The error is shown only while no BriviliaACBr record exists, and AtivarAlteracao
                // is then called.
                if (DF.BriviliaACBr == null)
                {
                    if (e.Erro != null)
                    {
                        MessageBox.Show(e.ToString(),
                            "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                        AtivarAlteracao();
                    }
                }
            }
            else
            {
                progressBar.Visible = false;
                Cursor = Cursors.Default;

                // The message is chosen in order: Erro first, then ListaErros, then the text of
                // the whole result.
                var mensagemAux = e.Erro != null ? e.Erro.ToString() : e.ListaErros != null ? e.ListaErros.ToString() : e.ToString();
                MessageBox.Show(mensagemAux,
                       "Erro...", MessageBoxButtons.OK,
                       MessageBoxIcon.Hand);
                 AtivarAlteracao();
            }
            // Reached unless a branch returned early.
            StatusNFSe(DF.StatusWrapper);
        }
    }
}
