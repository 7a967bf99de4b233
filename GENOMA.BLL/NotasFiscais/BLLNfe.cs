/*
 * Sends NF-e and NFC-e requests to the SEFAZ web service picked by each request's TipoEmissao and
 * applies the answers to a DocumentosFiscais record. Every Sync method checks the certificate,
 * posts through Executar and has the converter turn the reply text into a RetornoComNotaXmlClass;
 * most also have the converter build the request XML first. The async void wrappers run a Sync
 * call on a worker task, save status changes through BLLDocumentosFiscais and raise OnRefresh and
 * OnNotify. Emission chains into receipt polling and key lookup, and the authorizing and
 * cancelling outcomes end in ProcessoAutorizacao and ProcessoCancelamento. One shared
 * CancellationTokenSource stops the retry loops and suppresses most notifications.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe;
using GENOMA.BLL.NotasFiscais.Converters.Classes;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using System.Threading.Tasks;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais
{
    /// <summary>
    /// The converter is fixed to BLLDocumentosFiscaisNFe_4_00_Converter in the constructor. The
    /// instance keeps one certificate for its whole life. Every method that reaches SEFAZ throws
    /// ApplicationException when that certificate is null.
    /// </summary>
    public class BLLNfe : IBLLNf
    {
        #region [ ATRIBUTOS ]

        /// <summary>
        /// Código de Status retornado pela SEFAZ quando a Nota atual já foi enviada anteriormente e 
        /// possivelmente autorizada.
        /// </summary>
        public const string CODIGO_ERRO_DUPLICIDADE = "204";
        /// <summary>
        /// Used both to build the converter and to create each web-service client; readonly, so it
        /// never changes after construction.
        /// </summary>
        private readonly X509Certificate2 certificado;
        /// <summary>
        /// Builds every request XML and extracts every value read from replies, such as the
        /// protocol, dates, receipt number and digest.
        /// </summary>
        private readonly IBLLNfe_Converter bllConverter;

        #endregion [ ATRIBUTOS ]

        #region [ PROPRIEDADES ]

        /// <summary>
        /// Expression-bodied, so each read builds a fresh dictionary with four new clients;
        /// Executar reads it once per request. A TipoEmissao outside these four keys makes the
        /// indexer throw KeyNotFoundException.
        /// </summary>
        private Dictionary<TipoEmissao, IComunicacaoWebService> DicWebService =>
            new Dictionary<TipoEmissao, IComunicacaoWebService>
            {
                { TipoEmissao.NFC_HOMOLOGA, new BLLComunicacaoWebserviceNFCe_Homologacao(certificado) },
                { TipoEmissao.NFC_PROD, new BLLComunicacaoWebserviceNFCe_Producao(certificado) },
                { TipoEmissao.NFE_HOMOLOGA, new BLLComunicacaoWebserviceNFe_Homologacao(certificado) },
                { TipoEmissao.NFE_PROD, new BLLComunicacaoWebserviceNFe_Producao(certificado) }
            };
        #endregion [ PROPRIEDADES ]

        #region [ EVENTOS ]

        /// <summary>
        /// Chamado na primeira tentativa de reenviar uma nota
        /// </summary>
        public event NotaEletronicaEventHandler OnRetry = delegate { };
        /// <summary>
        /// Chamado a cada solicitação de emissao de nota bem sucedida
        /// </summary>
        public event NotaEletronicaEventHandler OnNotify = delegate { };
        /// <summary>
        /// Chamado quando a lista precisa ser atualizado, e ela so eh atualizada se a nota teve mudança de status
        /// </summary>
        public event NotaEletronicaEventHandler OnRefresh = delegate { };

        /// <summary>
        /// Like the three events above, it starts with an empty delegate, so it can be raised
        /// without a null check; it carries progress and failure messages for the user.
        /// </summary>
        public event EventHandler<LogEventArgs> Log = delegate { };
        #endregion [ EVENTOS ]

        /// <summary>
        /// Shared by every async method: each one reads its Token at the start and tests it before
        /// notifying or retrying. CancelarProcessamento cancels it and nothing in the class
        /// replaces it, so once it is cancelled every later call on this instance sees a cancelled
        /// token.
        /// </summary>
        private CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();

        /// <summary>
        /// A null certificate is accepted here; the check happens on each SEFAZ call instead.
        /// </summary>
        public BLLNfe(X509Certificate2 certificado)
        {
            this.certificado = certificado;
            this.bllConverter = new BLLDocumentosFiscaisNFe_4_00_Converter(certificado);
        }

        /// <summary>
        /// Unlike the cancellation and query methods, this does not validate the items. The request
        /// built here is attached to the reply through SetEnvioXmlClass, so the caller gets both
        /// the request and the answer.
        /// </summary>
        public RetornoComNotaXmlClass InutilizarNumeracaoSync(DocumentosFiscais documentosFiscais, int ano, int numeroInicial, int numeroFinal, string motivoInutilizacao)
        {
            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var envioXmlClass = bllConverter.EnvioInutilizarNumeracao(documentosFiscais, ano, numeroInicial, numeroFinal, motivoInutilizacao);

            // Executar returns null when the web request throws WebException, and that null goes
            // to the converter as it is.
            var respostaTexto = Executar(envioXmlClass);

            var retorno = bllConverter.RespostaInutilizarNumeracao(respostaTexto);

            // Null-conditional: when the converter yields no reply object, null is returned and
            // the async wrapper ends without any event.
            retorno?.SetEnvioXmlClass(envioXmlClass);

            return retorno;
        }

        /// <summary>
        /// Same pattern as InutilizarNumeracaoSync; numeroSequencialEvento is passed unchanged to
        /// the converter for the correction event.
        /// </summary>
        public RetornoComNotaXmlClass CartaCorrecaoSync(DocumentosFiscais documentosFiscais, string descricaoDaCorrecao, int numeroSequencialEvento)
        {
            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var envioXmlClass = bllConverter.EnvioCartaCorrecao(documentosFiscais, descricaoDaCorrecao, numeroSequencialEvento);

            var respostaTexto = Executar(envioXmlClass);

            var retorno = bllConverter.RespostaCartaCorrecao(respostaTexto);

            retorno?.SetEnvioXmlClass(envioXmlClass);

            return retorno;
        }

        /// <summary>
        /// Requires a non-null document with at least one item and no item whose CFOP is 0.
        /// Itens?.Any() != true treats a null list like an empty one. These checks run before the
        /// certificate check, so their message wins when several checks fail.
        /// </summary>
        public RetornoComNotaXmlClass CancelarNFeSync(DocumentosFiscais documentosFiscais)
        {
            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (documentosFiscais.Itens?.Any() != true)
                throw new ApplicationException("Itens da nota não informado");

            if (documentosFiscais.Itens.Any(item => item.CFOP == 0))
                throw new ApplicationException("CFOP não informado no item");

            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var envioXmlClass = bllConverter.EnvioCancelamento(documentosFiscais);

            var respostaTexto = Executar(envioXmlClass);

            var retorno = bllConverter.RespostaCancelamento(respostaTexto);

            retorno?.SetEnvioXmlClass(envioXmlClass);

            return retorno;
        }

        /// <summary>
        /// Same guards as CancelarNFeSync; ConsultarChave compares the digest in this reply with
        /// the one stored at emission.
        /// </summary>
        public RetornoComNotaXmlClass ConsultarChaveSync(DocumentosFiscais documentosFiscais)
        {
            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (documentosFiscais.Itens?.Any() != true)
                throw new ApplicationException("Itens da nota não informado");

            if (documentosFiscais.Itens.Any(item => item.CFOP == 0))
                throw new ApplicationException("CFOP não informado no item");

            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var envioXmlClass = bllConverter.EnvioConsultaPorChave(documentosFiscais);

            var respostaTexto = Executar(envioXmlClass);

            var retorno = bllConverter.RespostaConsultaPorChave(respostaTexto);

            retorno?.SetEnvioXmlClass(envioXmlClass);

            return retorno;
        }

        /// <summary>
        /// Same guards as CancelarNFeSync; ConsultaRecibo calls it again and again while the answer
        /// says the note is still in processing.
        /// </summary>
        public RetornoComNotaXmlClass ConsultaReciboSync(DocumentosFiscais documentosFiscais)
        {
            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (documentosFiscais.Itens?.Any() != true)
                throw new ApplicationException("Itens da nota não informado");

            if (documentosFiscais.Itens.Any(item => item.CFOP == 0))
                throw new ApplicationException("CFOP não informado no item");

            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var envioXmlClass = bllConverter.EnvioConsultaRecibo(documentosFiscais);

            var respostaTexto = Executar(envioXmlClass);

            var retorno = bllConverter.RespostaConsultaRecibo(respostaTexto);

            retorno?.SetEnvioXmlClass(envioXmlClass);

            return retorno;
        }

        /// <summary>
        /// Takes an envio that is already built and carries the certificate instead of building
        /// one, so EmitirNF can validate it, save its DigestValue and resend the very same XML on
        /// retries.
        /// </summary>
        public RetornoComNotaXmlClass EmitirNFSync(EnvioXmlClassNfe envioXmlClass)
        {
            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var respostaTexto = Executar(envioXmlClass);

            var retorno = bllConverter.RespostaEmissaoNota(respostaTexto);

            retorno?.SetEnvioXmlClass(envioXmlClass);

            return retorno;
        }

        /// <summary>
        /// Builds the availability query from the document; there are no item checks here.
        /// </summary>
        public RetornoComNotaXmlClass ConsultarStatusServicoSync(DocumentosFiscais documentosFiscais)
        {
            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var envioXmlClass = bllConverter.EnvioConsultaDisponibilidadeSEFAZ(documentosFiscais);

            var respostaTexto = Executar(envioXmlClass);

            var retorno = bllConverter.RespostaConsultaDisponibilidadeSEFAZ(respostaTexto);

            retorno?.SetEnvioXmlClass(envioXmlClass);

            return retorno;
        }

        /// <summary>
        /// Runs InutilizarNumeracaoSync on a worker task. Because the method is async void,
        /// exceptions thrown here or by the Sync call are not returned to the caller; they are
        /// raised through the synchronization context captured at the start, or on the thread pool
        /// when there is none.
        /// </summary>
        public async void InutilizarNumeracao(DocumentosFiscais documentosFiscais, int ano, int numeroInicial, int numeroFinal, string motivoInutilizacao)
        {
            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            // The flag is checked only after the reply arrives, so a CancelarProcessamento issued
            // while SEFAZ is answering still suppresses the notification.
            var token = cancellationTokenSource.Token;
            // StartNew runs the blocking web call on a thread-pool thread; the code after the
            // await resumes on the caller's synchronization context when there is one, and the
            // events are raised there.
            var resposta = await Task.Factory.StartNew(() => InutilizarNumeracaoSync(documentosFiscais, ano, numeroInicial, numeroFinal, motivoInutilizacao));

            // A null reply ends the call without any event; the query methods retry in this case
            // instead.
            if (resposta == null)
                return;

            // On success OnRefresh is raised even after cancellation, so the list still shows the
            // new state; only OnNotify is gated by the token.
            if (resposta.Sucesso)
            {
                OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                if (!token.IsCancellationRequested)
                    OnNotify(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
            }
            else
            {
                if (!token.IsCancellationRequested)
                    OnNotify(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
            }
        }

        /// <summary>
        /// Same flow as InutilizarNumeracao, except that a failed reply carries the fixed text
        /// 'Falha ao emitir carta de correção'.
        /// </summary>
        public async void CartaCorrecao(DocumentosFiscais documentosFiscais, string descricaoDaCorrecao, int numeroSequencialEvento)
        {
            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var token = cancellationTokenSource.Token;
            var resposta = await Task.Factory.StartNew(() => CartaCorrecaoSync(documentosFiscais, descricaoDaCorrecao, numeroSequencialEvento));

            if (resposta == null)
                return;

            if (resposta.Sucesso)
            {
                OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                if (!token.IsCancellationRequested)
                    OnNotify(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
            }
            else
            {
                if (!token.IsCancellationRequested)
                    OnNotify(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais, "Falha ao emitir carta de correção"));
            }
        }

        /// <summary>
        /// The Log event fires before the null check, so listeners see the progress message even
        /// when the argument is null.
        /// </summary>
        public async void CancelarNF(DocumentosFiscais documentosFiscais)
        {
            Log(this, new LogEventArgs("Cancelando nota fiscal... Aguarde!"));

            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (certificado == null)
            {
                string mensagem = "Certificado Digital não informado";
                Log(this, new LogEventArgs(mensagem));
                throw new ApplicationException(mensagem);
            }

            var token = cancellationTokenSource.Token;
            var resposta = await Task.Factory.StartNew(() => CancelarNFeSync(documentosFiscais));

            if (resposta == null)
                return;

            // On success ProcessoCancelamento saves the protocol, removes the financial entries
            // and returns the stock before the user is notified.
            if (resposta.Sucesso)
            {
                ProcessoCancelamento(documentosFiscais, resposta);

                if (!token.IsCancellationRequested)
                    OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais, "NF-e cancelada com sucesso"));
            }
            else
            {
                // When SEFAZ says the note is already cancelled, ConsultarChave fetches its
                // current state and runs ProcessoCancelamento itself through its NotaJaCancelada
                // branch.
                if (resposta.NotaJaCancelada)
                {
                    ConsultarChave(documentosFiscais);
                }
                else
                    OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais, "Falha ao cancelar DF-e.\n\n" + resposta.MensagemRetorno));
            }
        }

        /// <summary>
        /// When envio is given, it replaces the request attached to the reply, so the events carry
        /// the caller's request XML instead of the key-query XML.
        /// </summary>
        public async void ConsultarChave(DocumentosFiscais documentosFiscais, EnvioXmlClassBase envio = null)
        {
            Log(this, new LogEventArgs("Consultando Chave... Aguarde!"));

            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            // Each failed guard is first logged and then thrown, so listeners of Log also see the
            // reason.
            if (documentosFiscais.Itens?.Any() != true)
            {
                string mensagem = "Itens da nota não informado";
                Log(this, new LogEventArgs(mensagem));
                throw new ApplicationException(mensagem);
            };

            if (documentosFiscais.Itens.Any(item => item.CFOP == 0))
            {
                string mensagem = "CFOP não informado no item";
                Log(this, new LogEventArgs(mensagem));
                throw new ApplicationException(mensagem);
            }

            if (certificado == null)
            {
                string mensagem = "Certificado Digital não informado";
                Log(this, new LogEventArgs(mensagem));
                throw new ApplicationException(mensagem);
            }

            var token = cancellationTokenSource.Token;
            var resposta = await Task.Factory.StartNew(() => ConsultarChaveSync(documentosFiscais));

            // With no reply, the method calls itself again at once with the same arguments until a
            // reply arrives or the token is cancelled. There is no wait between attempts, and each
            // retry is a new async void call.
            if (resposta == null)
            {
                if (!token.IsCancellationRequested)
                    ConsultarChave(documentosFiscais, envio);

                return;
            }

            resposta.EnvioXmlClass = envio ?? resposta.EnvioXmlClass;
            // The digest read from the reply is compared below with DocumentosFiscais.DigestValue,
            // which EmitirNF saves before sending.
            var digestValue = bllConverter.ObterDigestValue(resposta);

            var bllDocumentosFiscais = new BLLDocumentosFiscais();

            if (resposta.Sucesso)
            {
                // Equal digests mean the note SEFAZ holds is the XML this record sent, so it is
                // taken as authorized. Example: EmitirNF stored digest D and the query returns D,
                // so ProcessoAutorizacao runs. Any other value means the note SEFAZ holds is not
                // this record's XML.
                if (documentosFiscais.DigestValue == digestValue)
                {
                    ProcessoAutorizacao(documentosFiscais, resposta);

                    if (!token.IsCancellationRequested)
                        OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                }
                else
                {
                    // Mismatch: the record goes back to status NF and its stored digest is cleared
                    // in the database, and the user is told 'Duplicidade de NFe'. The in-memory
                    // DigestValue is left as it is.
                    documentosFiscais.StatusWrapper = StatusNotasFiscais.NF;
                    bllDocumentosFiscais.RemoverDigestValue(documentosFiscais.idDFiscal);

                    OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                    if (!token.IsCancellationRequested)
                        OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais, "Duplicidade de NFe"));
                }
            }
            else
            {
                // A rejected query whose reply says the note is already cancelled is handled as a
                // completed cancellation.
                if (resposta.NotaJaCancelada)
                {
                    ProcessoCancelamento(documentosFiscais, resposta);

                    if (!token.IsCancellationRequested)
                        OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais, "NF-e cancelada com sucesso"));
                }
                else
                {
                    // Any other rejection resets the record to NF and clears the stored digest, as
                    // the mismatch branch does, with the message 'NFe não emitida'.
                    documentosFiscais.StatusWrapper = StatusNotasFiscais.NF;
                    bllDocumentosFiscais.RemoverDigestValue(documentosFiscais.idDFiscal);

                    OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                    if (!token.IsCancellationRequested)
                        OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais, "NFe não emitida"));
                }
            }
        }

        /// <summary>
        /// Polls the receipt, with the same guards and logging as ConsultarChave.
        /// </summary>
        public async void ConsultaRecibo(DocumentosFiscais documentosFiscais, EnvioXmlClassBase envio = null)
        {
            Log(this, new LogEventArgs("Consultando Recibo... Aguarde!"));

            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (documentosFiscais.Itens?.Any() != true)
            {
                string mensagem = "Itens da nota não informado";
                Log(this, new LogEventArgs(mensagem));
                throw new ApplicationException(mensagem);
            };

            if (documentosFiscais.Itens.Any(item => item.CFOP == 0))
            {
                string mensagem = "CFOP não informado no item";
                Log(this, new LogEventArgs(mensagem));
                throw new ApplicationException(mensagem);
            }

            if (certificado == null)
            {
                string mensagem = "Certificado Digital não informado";
                Log(this, new LogEventArgs(mensagem));
                throw new ApplicationException(mensagem);
            }

            var token = cancellationTokenSource.Token;
            var resposta = await Task.Factory.StartNew(() => ConsultaReciboSync(documentosFiscais));

            // With no reply, the method retries at once with the same envio unless the token is
            // cancelled.
            if (resposta == null)
            {
                if (!token.IsCancellationRequested)
                    ConsultaRecibo(documentosFiscais, envio);

                return;
            }

            var bllDocumentosFiscais = new BLLDocumentosFiscais();

            // Still in processing: status EmProcessamento is saved and shown, then the query
            // repeats at once until SEFAZ gives a final answer or the token is cancelled. This
            // check comes before envio replaces the reply's request.
            if (resposta.NotaEmProcessamento)
            {
                documentosFiscais.StatusWrapper = StatusNotasFiscais.EmProcessamento;
                bllDocumentosFiscais.AtualizarStatus(documentosFiscais);
                Log(this, new LogEventArgs("Nota em processamento"));
                OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                if (!token.IsCancellationRequested)
                {
                    ConsultaRecibo(documentosFiscais, envio);
                }
                return;
            }

            // From here on, the events carry the caller's emission XML when one was passed.
            resposta.EnvioXmlClass = envio ?? resposta.EnvioXmlClass;

            if (resposta.Sucesso)
            {
                ProcessoAutorizacao(documentosFiscais, resposta);

                if (!token.IsCancellationRequested)
                    OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
            }
            else
            {
                // The duplicity code hands over to ConsultarChave, which uses the digest to decide
                // whether the earlier submission was this same XML.
                if (resposta.CodigoErro == CODIGO_ERRO_DUPLICIDADE)
                {
                    ConsultarChave(documentosFiscais, envio);
                }
                else
                {
                    // Other rejections set status NF, clear the stored digest and raise both
                    // events.
                    documentosFiscais.StatusWrapper = StatusNotasFiscais.NF;
                    bllDocumentosFiscais.RemoverDigestValue(documentosFiscais.idDFiscal);

                    OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs((envio ?? resposta.EnvioXmlClass), resposta, documentosFiscais));
                    if (!token.IsCancellationRequested)
                        OnNotify(this, new NotaEletronicaDetalhadaEventArgs((envio ?? resposta.EnvioXmlClass), resposta, documentosFiscais));
                }
            }
        }

        /// <summary>
        /// Validates the record, builds or reloads the XML, saves the digest and status Enviado,
        /// then sends it. Depending on the reply, it authorizes directly, polls the receipt, looks
        /// up the key on duplicity, or resets the record to NF. When SEFAZ cannot be reached but
        /// the internet is up, it resends the same XML every 500 ms until a reply arrives or the
        /// token is cancelled.
        /// </summary>
        public async void EmitirNF(DocumentosFiscais documentosFiscais)
        {
            if (documentosFiscais == null)
                throw new ArgumentNullException(nameof(documentosFiscais));

            if (documentosFiscais.Itens?.Any() != true)
                throw new ApplicationException("Itens da nota não informado");

            if (documentosFiscais.Itens.Any(item => item.CFOP == 0))
                throw new ApplicationException("CFOP não informado no item");

            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var token = cancellationTokenSource.Token;
            // The XML saved in ArquivoNFe is reused when the converter yields one from it; only
            // when that gives null is a new XML generated from the record. Both paths receive the
            // certificate. The cast throws InvalidCastException if the object is of another type.
            var envioXmlClass = (EnvioXmlClassNfe)(
                bllConverter.EnvioEmissaoNota(documentosFiscais.ArquivoNFe)
                ?.SetCertificado(certificado)
                ?? ObterXmlEnvio(documentosFiscais).SetCertificado(certificado));

            // Validation runs before anything is saved. On failure the record is left untouched
            // and, unless the token is cancelled, both events carry the validation message with a
            // null reply.
            if (!IsValid(envioXmlClass, out string message))
            {
                if (!token.IsCancellationRequested)
                {
                    OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(envioXmlClass, null, documentosFiscais));
                    OnNotify(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(envioXmlClass, null, documentosFiscais, message));
                }
                return;
            }

            // Status Enviado and the envio's DigestValue are saved before the network call, both
            // in the database and on the object. ConsultarChave later compares against this digest
            // to tell this record's authorized XML from another.
            documentosFiscais.StatusWrapper = StatusNotasFiscais.Enviado;
            new BLLDocumentosFiscais().AtualizarDigestValue(documentosFiscais.idDFiscal, envioXmlClass.DigestValue, documentosFiscais.StatusWrapper);
            documentosFiscais.DigestValue = envioXmlClass.DigestValue;

            OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(envioXmlClass, null, documentosFiscais));

            // The Log message below is raised only after this await returns, that is, after SEFAZ
            // answered or the call failed.
            var resposta = await Task.Factory.StartNew(() => EmitirNFSync(envioXmlClass));
            Log(this, new LogEventArgs("Nota enviada para SEFAZ... Aguarde!"));

            // No reply from Executar; Auxiliar.Verificar.IsInternet decides between a SEFAZ outage
            // and a missing connection.
            if (resposta == null)
            {
                var isInternet = Auxiliar.Verificar.IsInternet(true);

                // The status was set to Enviado above, so this normally gives Enviado when the
                // internet is reachable and NF when it is not. The result is saved either way.
                if (documentosFiscais.StatusWrapper != StatusNotasFiscais.NF)
                    documentosFiscais.StatusWrapper = isInternet ? StatusNotasFiscais.Enviado : StatusNotasFiscais.NF;

                new BLLDocumentosFiscais().AtualizarStatus(documentosFiscais);

                // OnRefresh is raised regardless of cancellation. The notification uses
                // FalhaComunicacaoWebServiceEventArgs, which carries no reply.
                OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(envioXmlClass, resposta, documentosFiscais));
                var msg = isInternet ? "SEFAZ Offline" : "Sem conexão com a internet";

                if (!token.IsCancellationRequested)
                {
                    Log(this, new LogEventArgs(msg));
                    OnNotify(this, new FalhaComunicacaoWebServiceEventArgs(envioXmlClass, documentosFiscais, msg));
                }

                // With status NF the method stops here; only a record still marked Enviado enters
                // the retry loop.
                if (documentosFiscais.StatusWrapper == StatusNotasFiscais.NF)
                    return;

                // Retry loop on a worker thread: it waits 500 ms, resends the same envio, and
                // stops at the first non-null reply or when the token is cancelled. A cancellation
                // returns null.
                resposta = await Task.Factory.StartNew(() =>
                {
                RetornoComNotaXmlClass r = null;

                    while (!token.IsCancellationRequested && r == null)
                    {
                        Thread.Sleep(500);
                        r = EmitirNFSync(envioXmlClass);
                    }
                    return r;
                });

                // Duplicity on a retried send goes straight to ConsultarChave, before the checks
                // below.
                if (resposta?.CodigoErro == CODIGO_ERRO_DUPLICIDADE)
                {
                    ConsultarChave(documentosFiscais);
                    return;
                }

                // The reply is null here only after cancellation; otherwise the retried reply goes
                // through the same handling as a first reply.
                if (resposta == null)
                    return;
            }

            // Processing is asynchronous: the receipt number is read from the reply into the
            // record, and ConsultaRecibo polls it without an envio.
            if (resposta.NotaEmProcessamento)
            {
                documentosFiscais.Recibo = bllConverter.ObterNumeroDoRecibo(resposta);
                ConsultaRecibo(documentosFiscais);
                return;
            }

            if (resposta.Sucesso)
            {
                // A successful reply with no receipt number is a synchronous authorization and is
                // processed at once. With a receipt, the number is saved and ConsultaRecibo polls
                // for the result, carrying this envio.
                documentosFiscais.Recibo = bllConverter.ObterNumeroDoRecibo(resposta);

                if (documentosFiscais.Recibo == null)
                {
                    ProcessoAutorizacao(documentosFiscais, resposta);

                    if (!token.IsCancellationRequested)
                        OnNotify(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                    return;
                }

                new BLLDocumentosFiscais().AtualizarRecibo(documentosFiscais.idDFiscal, documentosFiscais.Recibo);

                ConsultaRecibo(documentosFiscais, resposta.EnvioXmlClass);
            }
            else
            {
                // A duplicity code leads to the key lookup with the sent XML. Any other rejection
                // logs the SEFAZ message, returns the record to NF, clears the saved digest and
                // raises both events.
                if (CODIGO_ERRO_DUPLICIDADE.Contains(resposta.CodigoErro))
                {
                    ConsultarChave(documentosFiscais, resposta.EnvioXmlClass);
                }
                else
                {
                    Log(this, new LogEventArgs(resposta.MensagemRetorno));
                    documentosFiscais.StatusWrapper = StatusNotasFiscais.NF;
                    new BLLDocumentosFiscais().RemoverDigestValue(documentosFiscais.idDFiscal);
                    OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                    if (!token.IsCancellationRequested)
                        OnNotify(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
                }
            }
        }

        /// <summary>
        /// Asks SEFAZ for the service state and reports the reply only through OnNotify. Nothing is
        /// saved, a null reply is dropped, and the cancellation token is not checked.
        /// </summary>
        public async void ConsultarStatusServico(DocumentosFiscais documentosFiscais)
        {
            if (certificado == null)
                throw new ApplicationException("Certificado Digital não informado");

            var resposta = await Task.Factory.StartNew(() => ConsultarStatusServicoSync(documentosFiscais));

            if (resposta == null)
                return;

            OnNotify(this, new NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
        }

        /// <summary>
        /// Builds the emission XML from the record through the converter, with
        /// TypeNFeResolve_EnviNFe as the type argument; EmitirNF uses it when ArquivoNFe yields no
        /// XML.
        /// </summary>
        public EnvioXmlClassNfe ObterXmlEnvio(DocumentosFiscais documentosFiscais)
        {
            return bllConverter.EnvioEmissaoNota<Converters.Classes.TypeNFeResolve_EnviNFe>(documentosFiscais);
        }
        /// <summary>
        /// Delegates to the converter; when the result is false, EmitirNF passes message to
        /// OnNotify as the reason.
        /// </summary>
        public bool IsValid(EnvioXmlClassNfe envioXmlClass, out string message)
        {
            return bllConverter.IsValid(envioXmlClass, out message);
        }

        /// <summary>
        /// Requests already sent are not undone. Running loops stop at their next token check, and
        /// the events guarded by the token are no longer raised by this instance.
        /// </summary>
        public void CancelarProcessamento()
        {
            cancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// Returns the converter's XML for the record, with TypeNFeResolve_ProcNFe as the type
        /// argument; nothing is sent to SEFAZ.
        /// </summary>
        public IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais)
        {
            return bllConverter.ObterProcNFe<Converters.Classes.TypeNFeResolve_ProcNFe>(documentosFiscais);
        }
        /// <summary>
        /// Returns the converter's cancellation-event XML for the record; nothing is sent to SEFAZ.
        /// </summary>
        public IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais)
        {
            return bllConverter.ObterprocEventoNFe(documentosFiscais);
        }

        /// <summary>
        /// All requests go out through here. The client is picked by envio.TipoEmissao, a
        /// WebException becomes a null reply text, and other exceptions reach the caller.
        /// </summary>
        private string Executar(EnvioXmlClassNfe envioXmlClass)
        {
            var webService = DicWebService[envioXmlClass.TipoEmissao];
            string resposta;

            try
            {
                resposta = webService.Executar(envioXmlClass);
            }
            catch (System.Net.WebException)
            {
                return null;
            }

            return resposta;
        }

        /// <summary>
        /// Copies the protocol, date, SEFAZ message and application version from the reply and
        /// marks the record Autorizada. It then saves the status, message and protocol, followed by
        /// the XML, financial entries, stock and QR code, and finally raises OnRefresh.
        /// DataAutorizacao must have a value, since .Value on an empty nullable throws
        /// InvalidOperationException.
        /// </summary>
        private void ProcessoAutorizacao(DocumentosFiscais documentosFiscais, RetornoComNotaXmlClass resposta)
        {
            documentosFiscais.ProtAutorizacao = bllConverter.ObterProtocoloDeAutorizacao(resposta);
            documentosFiscais.DataAutorizacao = bllConverter.ObterDataHoraAutorizacao(resposta);
            documentosFiscais.cMsg = bllConverter.ObterCodigoMensagem(resposta);
            documentosFiscais.xMsg = bllConverter.ObterTextoMensagem(resposta);
            documentosFiscais.StatusWrapper = StatusNotasFiscais.Autorizada;
            documentosFiscais.verAplic = bllConverter.ObterVersaoDaAplicacaoNfe(resposta);
            Log(this, new LogEventArgs("Nota Fiscal AUTORIZADA! - Protocolo: " + documentosFiscais.ProtAutorizacao));

            var bll = new BLLDocumentosFiscais();
            bll.AtualizarStatus(documentosFiscais);
            bll.GravarMensagemSEFAZ(documentosFiscais);
            bll.AlterarProtAutorizacao(documentosFiscais.idDFiscal, documentosFiscais.ProtAutorizacao, documentosFiscais.DataAutorizacao.Value, documentosFiscais.verAplic);

            // The processed XML is saved only when the record already has ArquivoNFe content.
            if(!string.IsNullOrEmpty(documentosFiscais.ArquivoNFe))
            {
                var protocoloDeNFe = bllConverter.ObterProcNFe(resposta);
                bll.GravarXML(documentosFiscais.idDFiscal, protocoloDeNFe.ByteXML);
            }

            // GerenciarEstoque throws when the record has no items, and that would stop the QR
            // code save and the OnRefresh below.
            GerirFinanceiro(documentosFiscais);
            GerenciarEstoque(documentosFiscais, false);
            bll.GravarQRCode(documentosFiscais.idDFiscal, documentosFiscais.QRCode);

            OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais));
        }

        /// <summary>
        /// Reads the protocol, date and reason from the reply and marks the record Cancelada. It
        /// saves the protocol with type 'C', removes the note's financial entries, saves the status
        /// and reverses the stock movement with cancelamento = true.
        /// </summary>
        public void ProcessoCancelamento(DocumentosFiscais documentosFiscais, RetornoComNotaXmlClass resposta)
        {
            documentosFiscais.ProtCancelamento = bllConverter.ObterProtocoloDeCancelamento(resposta);
            documentosFiscais.DataCancelamento = bllConverter.ObterDataHoraCancelamento(resposta);
            documentosFiscais.JustCancelamento = bllConverter.ObterMotivoCancelamento(resposta);
            documentosFiscais.StatusWrapper = StatusNotasFiscais.Cancelada;
            Log(this, new LogEventArgs("Nota Fiscal CANCELADA! - Protocolo: " + documentosFiscais.ProtCancelamento));

            var bll = new BLLDocumentosFiscais();
            bll.AtualizarProtocolo(documentosFiscais.idDFiscal, documentosFiscais.ProtCancelamento, "C", documentosFiscais.JustCancelamento, documentosFiscais.DataCancelamento);
            bll.ExcluirFinanceiro(documentosFiscais.idDFiscal);
            bll.AtualizarStatus(documentosFiscais);

            GerenciarEstoque(documentosFiscais, true);

            OnRefresh(this, new Modelos.Base.Infraestructure.Events.Args.NotaEletronicaDetalhadaEventArgs(resposta.EnvioXmlClass, resposta, documentosFiscais, null));
        }

        /// <summary>
        /// Creates one financial entry for each payment detail of the note. Lancamentos are
        /// immediate entries dated at the server time; Titulos are open items due on the detail's
        /// Vencimento. Nothing is created when Finalidade is 2, when the CFOP is not marked
        /// financial, for bonus attendances, or when the detail list is null or empty.
        /// </summary>
        public void GerirFinanceiro(DocumentosFiscais documentosFiscais)
        {
            if (documentosFiscais?.Finalidade == 2 || !documentosFiscais.Cfop.xFinanceiro || documentosFiscais.AtendimentosDoTipoBonificacao)
                return;

            var bdl = new BLLDocumentosFiscais();

            var detalhesDePagamento = bdl.ListarDetalhePagto(documentosFiscais.idDFiscal, false);
            // Each counter is read with postfix ++, so the first entry of its kind gets 1.
            // Example: note 123 with two credit details of qtdParcelas 2 gives Documento
            // NFe123.1.2 and NFe123.2.2.
            var nParcelaCredito = 1;
            var nParcelaDebito = 1;
            var nParcelaCarteira = 1;
            var nParcelaCartao = 1;
            // Read once, so every entry of this note shares the same timestamp.
            var dataEHora = BLLGeral.DataHoraServidor;

            if (detalhesDePagamento?.Any() ?? false)
            {
                foreach (var item in detalhesDePagamento)
                {
                    // Cash: an immediate entry for vPagFinal in the note's cash account, or in
                    // Config.idContaCaixaPadrao when that id is 0 or less.
                    if (item.Dinheiro)
                    {
                        var L = new Lancamentos
                        {
                            idDFiscal = documentosFiscais.idDFiscal,
                            idPessoa = documentosFiscais.idPessoa,
                            idCentro = documentosFiscais.IdCentroDeCusto,
                            DataLancamento = dataEHora,
                            DataCompensado = dataEHora,
                            DataOcorrencia = dataEHora,
                            DataVencimento = dataEHora,
                            Documento = "NFe" + documentosFiscais.Numero,
                            Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome }",
                            Valor = item.vPagFinal,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idEmitente = EmitentePadrao.idEmitente,
                            NumControle = documentosFiscais.idDFiscal + "",
                            Obs = $"Lançamento gerado pelo emissor de NFe referente a Nota número {documentosFiscais.Numero}, série {documentosFiscais.Serie}.\nChave de acesso: {documentosFiscais.ChaveNFe}\n{documentosFiscais.InfoContribuinte}",
                            idConta = documentosFiscais.IdContaCaixa > 0 ? documentosFiscais.IdContaCaixa : Config.idContaCaixaPadrao
                        };

                        // When the note's Caixa has idCaixa above 0, the entry is bound to it and
                        // documented as 'SANGRIA'.
                        if (documentosFiscais?.Caixa?.idCaixa > 0)
                        {
                            L.Documento = "SANGRIA";
                            L.idCaixa = documentosFiscais.Caixa.idCaixa;
                        }

                        var bllLancamentos = new BLLLancamentos();

                        bllLancamentos.Incluir(L);
                    }
                    else if (item.Cheque)
                    {
                        // With Config.Cheque 3 a cheque posts at once into the default cash
                        // account. Any other setting creates a receivable that holds the cheque's
                        // bank data, with NumControle 'CK.' plus the cheque number.
                        if (Config.Cheque == 3)
                        {
                            var L = new Lancamentos
                            {
                                idDFiscal = documentosFiscais.idDFiscal,
                                idPessoa = documentosFiscais.idPessoa,
                                idCentro = documentosFiscais.IdCentroDeCusto,
                                DataLancamento = dataEHora,
                                DataCompensado = dataEHora,
                                DataOcorrencia = dataEHora,
                                DataVencimento = dataEHora,
                                Documento = $"NFe{ documentosFiscais.Numero }.{nParcelaDebito++}.{item.qtdParcelas}",
                                Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome }",
                                Valor = item.vPagFinal,
                                idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                                idEmitente = EmitentePadrao.idEmitente,
                                NumControle = documentosFiscais.idDFiscal + "",
                                Obs = $"Lançamento gerado pelo emissor de NFe referente a Nota número {documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                                idConta = Config.idContaCaixaPadrao
                            };

                            var bllLancamentos = new BLLLancamentos();

                            bllLancamentos.Incluir(L);
                        }
                        else
                        {
                            var T = new Titulos
                            {
                                RP = "R",
                                idCentro = documentosFiscais.IdCentroDeCusto,
                                idPessoa = documentosFiscais.idPessoa,
                                idDFiscal = documentosFiscais.idDFiscal,
                                Documento = $"NFe{ documentosFiscais.Numero }.{nParcelaDebito++}.{item.qtdParcelas}",
                                Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome}",
                                Vencimento = item.Vencimento,
                                Emissao = dataEHora,
                                Valor = item.vPag,
                                Total = item.vPag,
                                Portador = string.Empty,
                                NumControle = "CK." + item.ckNumero,
                                CkNumero = item.ckNumero,
                                CkidBanco = item.ckidBanco,
                                CkTitular = item.ckTitular,
                                CkCPFCNPJ = item.ckCPFCNPJ,
                                ckAgencia = item.ckAgencia,
                                ckNumConta = item.ckNumConta,
                                CkTroco = item.Troco,
                                Cheque = true,
                                idEmitente = EmitentePadrao.idEmitente,
                                idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                                Obs = $"Título gerado pelo emissor de NFe referente a Nota número {documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                            };

                            var bllTitulos = new BLLTitulos();

                            bllTitulos.Incluir(T, T.Valor, 1, 0);
                        }
                    }
                    else if (item.Credito)
                    {
                        // Credit card: setting 2 creates a receivable named after the card, with
                        // its fee; setting 3 posts vPagFinal at once into the card's account; any
                        // other setting creates nothing.
                        if (Config.cCredito == 2)
                        {
                            // TarifaCartao is Tarifa times vPag, rounded through an N2 string.
                            // Example: Tarifa 0.035 and vPag 99.90 give 3.4965, which is formatted
                            // as 3.50 and parsed back to 3.50.
                            var T = new Titulos
                            {
                                RP = "R",
                                Cartao = true,
                                idCartao = item.Cartao.idCartao,
                                TarifaCartao = Convert.ToDecimal((item.Cartao.Tarifa * item.vPag).ToString("N2")),
                                idCentro = documentosFiscais.IdCentroDeCusto,
                                idPessoa = documentosFiscais.idPessoa,
                                idDFiscal = documentosFiscais.idDFiscal,
                                Documento = $"NFe{ documentosFiscais.Numero }.{nParcelaCredito++}.{item.qtdParcelas}",
                                Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome}",
                                Vencimento = item.Vencimento,
                                Emissao = dataEHora,
                                Valor = item.vPag,
                                Total = item.vPag,
                                Portador = item.Cartao.Descricao,
                                NumControle = item.cAut_Opc,
                                idEmitente = EmitentePadrao.idEmitente,
                                idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                                idContaPrevista = item.idCCP,
                                Obs = $"Título gerado pelo emissor de NFe referente a Nota número {documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                            };

                            var bllTitulos = new BLLTitulos();

                            bllTitulos.Incluir(T, T.Valor, 1, 0);
                        }
                        else if (Config.cCredito == 3)
                        {
                            var L = new Lancamentos
                            {
                                idDFiscal = documentosFiscais.idDFiscal,
                                idPessoa = documentosFiscais.idPessoa,
                                idCentro = documentosFiscais.IdCentroDeCusto,
                                DataLancamento = dataEHora,
                                DataCompensado = dataEHora,
                                DataOcorrencia = dataEHora,
                                DataVencimento = dataEHora,
                                Documento = $"NFe{ documentosFiscais.Numero }.{nParcelaCredito++}.{item.qtdParcelas}",
                                Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome}",
                                Valor = item.vPagFinal,
                                idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                                idEmitente = EmitentePadrao.idEmitente,
                                NumControle = documentosFiscais.idDFiscal + "",
                                Obs = $"Lançamento gerado pelo emissor de NFe referente a Nota número { documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                                idConta = item.Cartao.idConta
                            };

                            var bllLancamentos = new BLLLancamentos();

                            bllLancamentos.Incluir(L);
                        }
                    }
                    else if (item.Debito)
                    {
                        // Debit card follows the credit branch, using Config.cDebito and
                        // nParcelaDebito.
                        if (Config.cDebito == 2)
                        {
                            var T = new Titulos
                            {
                                RP = "R",
                                Cartao = true,
                                idCartao = item.Cartao.idCartao,
                                TarifaCartao = Convert.ToDecimal((item.Cartao.Tarifa * item.vPag).ToString("N2")),
                                idCentro = documentosFiscais.IdCentroDeCusto,
                                idPessoa = documentosFiscais.idPessoa,
                                idDFiscal = documentosFiscais.idDFiscal,
                                Documento = $"NFe{ documentosFiscais.Numero }.{nParcelaDebito++}.{item.qtdParcelas}",
                                Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome}",
                                Vencimento = item.Vencimento,
                                Emissao = dataEHora,
                                Valor = item.vPag,
                                Total = item.vPag,
                                Portador = item.Cartao.Descricao,
                                NumControle = item.cAut_Opc,
                                idEmitente = EmitentePadrao.idEmitente,
                                idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                                idContaPrevista = item.idCCP,
                                Obs = $"Título gerado pelo emissor de NFe referente a Nota número {documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                            };

                            var bllTitulos = new BLLTitulos();

                            bllTitulos.Incluir(T, T.Valor, 1, 0);
                        }
                        else if (Config.cDebito == 3)
                        {
                            var L = new Lancamentos
                            {
                                idDFiscal = documentosFiscais.idDFiscal,
                                idPessoa = documentosFiscais.idPessoa,
                                idCentro = documentosFiscais.IdCentroDeCusto,
                                DataLancamento = dataEHora,
                                DataCompensado = dataEHora,
                                DataOcorrencia = dataEHora,
                                DataVencimento = dataEHora,
                                Documento = $"NFe{ documentosFiscais.Numero }.{nParcelaDebito++}.{item.qtdParcelas}",
                                Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome}",
                                Valor = item.vPagFinal,
                                idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                                idEmitente = EmitentePadrao.idEmitente,
                                NumControle = documentosFiscais.idDFiscal + "",
                                Obs = $"Lançamento gerado pelo emissor de NFe referente a Nota número { documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                                idConta = item.Cartao.idConta
                            };

                            var bllLancamentos = new BLLLancamentos();

                            bllLancamentos.Incluir(L);
                        }
                    }
                    else if (item.Carteira)
                    {
                        // Wallet: a receivable when TipoOperacao is 1, otherwise a payable. The
                        // detail's own Documento wins over the generated one; a whitespace-only
                        // Documento is still used as Documento, but the history falls back to the
                        // note number. Example: note 123, second wallet detail of 3 parcels, no
                        // Documento gives NFe123.2.3, and BoletoNumeroDocumento 123/2 when
                        // Config.PreencherBolNumDocNFe is on.
                        var T = new Titulos
                        {
                            RP = documentosFiscais.TipoOperacao == 1 ? "R" : "P",
                            idCentro = documentosFiscais.IdCentroDeCusto,
                            idPessoa = documentosFiscais.idPessoa,
                            idDFiscal = documentosFiscais.idDFiscal,
                            Documento = !string.IsNullOrEmpty(item.Documento) 
                                        ? item.Documento
                                        : $"NFe{ documentosFiscais.Numero}.{nParcelaCarteira}.{item.qtdParcelas}",
                            Historico = !string.IsNullOrEmpty(item.Documento) && !string.IsNullOrWhiteSpace(item.Documento)
                                        ? $"{ item.Documento } - { documentosFiscais.Nome}"
                                        : $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome}",
                            BoletoNumeroDocumento = Config.PreencherBolNumDocNFe ? $"{documentosFiscais.Numero}/{nParcelaCarteira}" : null,
                            Vencimento = item.Vencimento,
                            Emissao = dataEHora,
                            Valor = item.vPag,
                            Total = item.vPag,
                            Portador = item.Portador,
                            NumControle = item.cAut_Opc,
                            idEmitente = EmitentePadrao.idEmitente,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idContaPrevista = item.idCCP,
                            Obs = $"Título gerado pelo emissor de NFe referente a Nota número {documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                        };
                        // Incremented after the object is built, so the values above used the
                        // current parcel number.
                        nParcelaCarteira++;

                        var bllTitulos = new BLLTitulos();

                        bllTitulos.Incluir(T, T.Valor, 1, 0);
                    }
                    else if (item.Pix)
                    {
                        // Pix: posts vPagFinal at once into the account item.idCCP, using the
                        // detail's Documento as it is.
                        var L = new Lancamentos
                        {
                            idDFiscal = documentosFiscais.idDFiscal,
                            idPessoa = documentosFiscais.idPessoa,
                            idCentro = documentosFiscais.IdCentroDeCusto,
                            DataLancamento = dataEHora,
                            DataCompensado = dataEHora,
                            DataOcorrencia = dataEHora,
                            DataVencimento = dataEHora,
                            Documento = item.Documento,
                            Historico = $"{ "NFe" + documentosFiscais.Numero } - { documentosFiscais.Nome }",
                            Valor = item.vPagFinal,
                            idGFinanceiro = item.GFinanceiro.idGFinanceiro,
                            idEmitente = EmitentePadrao.idEmitente,
                            NumControle = documentosFiscais.idDFiscal + "",
                            Obs = $"Lançamento gerado pelo emissor de NFe referente a Nota número { documentosFiscais.Numero }, série { documentosFiscais.Serie }.\nChave de acesso: { documentosFiscais.ChaveNFe }\n{ documentosFiscais.InfoContribuinte }",
                            idConta = item.idCCP
                        };
                        
                        var bllLancamentos = new BLLLancamentos();

                        bllLancamentos.Incluir(L);
                    }
                }
            }
        }

        /// <summary>
        /// Moves stock for each item of the note. Throws on a null record or one without items.
        /// Exempt items and CFOPs are skipped; the rest add or remove stock according to the CFOP
        /// type and whether this is a cancellation.
        /// </summary>
        public void GerenciarEstoque(DocumentosFiscais documentoFiscal, bool cancelamento)
        {
            if (documentoFiscal == null)
                throw new ArgumentNullException(nameof(documentoFiscal));

            if (documentoFiscal.Itens?.Any() != true)
                throw new ApplicationException("Sem itens para gerenciar o estoque");

            var bllDocumentosFiscais = new BLLDocumentosFiscais();
            var bllItens = new BLLItens();

            // Whole-note exemptions: NaoMovEstoque, TemAtendimentoFaturado, Finalidade 2, or a
            // note-level CFOP not marked for stock.
            if (documentoFiscal.NaoMovEstoque || documentoFiscal.TemAtendimentoFaturado
                || documentoFiscal.Finalidade == 2 || !documentoFiscal.Cfop.xEstoque)
                return;

            foreach (var item in documentoFiscal.Itens)
            {
                // A zero CFOP throws in the middle of the loop; items processed before it have
                // already moved stock and stay that way.
                if (item.CFOP == 0)
                    throw new ApplicationException("CFOP do item não pode estar zerado");

                if (item.CFOP == 5929 || item.CFOP == 6929)
                    continue; //não movimenta estoque

                // The item's own CFOP is looked up to read its Tipo, while the note-level Cfop
                // above decided whether stock moves at all.
                var cfop = bllDocumentosFiscais.ExibirCFOP(item.CFOP);

                if (item.xEstoque)
                {
                    // Stock is added for an entry CFOP on emission or an exit CFOP on
                    // cancellation; every other case removes, including a Tipo other than E or S.
                    // Example: a sale item with CFOP type S removes its quantity on authorization
                    // and adds it back when the note is cancelled.
                    if ((cfop.Tipo == "E" && !cancelamento) || (cfop.Tipo == "S" & cancelamento))
                    {
                        // Adding uses idItem, idCodBarras and QtdeComercial, while removing
                        // receives the whole item.
                        bllItens.EstoqueAdd(item.idItem, item.idCodBarras, item.QtdeComercial);
                    }
                    else
                    {
                        bllItens.EstoqueRemove(item);
                    }
                }
            }
        }
    }
}
