/*
 * Picks and drives the web service client that issues, cancels and looks up service invoices
 * (NFS-e) for the configured city, then writes the results back through BLLDocumentosFiscais and
 * reports them through events. The constructor looks up a factory in dicWebService by city code
 * and builds the client for production or homologation. The static certificado must be set before
 * the factory runs, and every instance shares it. The emit, cancel and query methods run the
 * blocking client call on the thread pool, await it, then persist status, XML and numbers. After
 * that they raise OnNotify for messages and OnRefresh so callers can reload. A shared
 * CancellationTokenSource lets CancelarProcessamento stop a batch between documents.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Dsf;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.AguaClara;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Chapadao;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Paranaiba;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Ribas;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.TresLagoas;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Async.Fail;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Async.Success;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Sync.Fail;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake.Sync.Success;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.Modelos.Base.Infraestructure.Exception;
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
    public class BLLNfse : IBLLNf
    {
        /// <summary>
        /// Raised by the Campo Grande factory, which only builds a production client.
        /// </summary>
        public const string MENSAGEM_CIDADE_NAO_POSSUI_AMBIENTE_HOMOLOGACAO = "Web Service da sua cidade não possui ambiente de HOMOLOGAÇÃO. Tente utilizar o ambiente de PRODUÇÃO";
        const string MENSAGEM_CIDADE_NAO_POSSUI_AMBIENTE_PRODUCAO = "Web Service da sua cidade não possui ambiente de PRODUÇÃO. Tente utilizar o ambiente de HOMOLOGAÇÃO";
        /// <summary>
        /// Thrown by the constructor when ExisteImplementacaoParaMunicipio rejects the city code.
        /// </summary>
        public const string MENSAGEM_CIDADE_NAO_CONFIGURADA_PARA_NFSE = "NFSe não configurada para este município.";

        /// <summary>
        /// City codes used as keys of dicWebService, so they must match the code passed to the
        /// constructor.
        /// </summary>
        const int CODIGO_CIDADE_CAMPO_GRANDE = 5002704;
        const int CODIGO_CIDADE_TRES_LAGOAS = 5008305;
        const int CODIGO_CIDADE_CHAPADAO_DO_SUL = 5002951;
        const int CODIGO_CIDADE_PARANAIBA = 5006309;
        const int CODIGO_CIDADE_RIBAS = 5007109;
        const int CODIGO_CIDADE_AGUA_CLARA = 5000203;
        /// <summary>
        /// Base for the fake-service keys; for example CODIGO_CIDADE_EX+5 is 10000004, which
        /// selects the synchronous success fake.
        /// </summary>
        public const int CODIGO_CIDADE_EX = 9999999;

        const bool HOMOLOGACAO = true;
        const bool PRODUCAO = false;

        /// <summary>
        /// Maps a city code to a factory that takes the homologation flag and returns the client; a
        /// code with no entry leaves webService null.
        /// </summary>
        private static readonly IReadOnlyDictionary<int, Func<bool,IBLLWebService>> dicWebService = new Dictionary<int, Func<bool, IBLLWebService>>()
        {
            {CODIGO_CIDADE_TRES_LAGOAS, Ws_TresLagoasFiorilli},
            {CODIGO_CIDADE_CAMPO_GRANDE, Ws_CampoGrandeDSF},
            {CODIGO_CIDADE_CHAPADAO_DO_SUL, Ws_ChapadaoFiorilli},
            {CODIGO_CIDADE_PARANAIBA, Ws_ParanaibaFiorilli},
            {CODIGO_CIDADE_RIBAS, Ws_RibasFiorilli},
            {CODIGO_CIDADE_AGUA_CLARA, Ws_AguaClaraFiorilli},

            //EX
            {CODIGO_CIDADE_EX+5, Ws_Fake_Success_Sync},
            {CODIGO_CIDADE_EX+6, Ws_Fake_Fail_Sync},

            {CODIGO_CIDADE_EX+25, Ws_Fake_Success_AsyncComResposta},
            {CODIGO_CIDADE_EX+26, Ws_Fake_Fail_AsyncComResposta},

            {CODIGO_CIDADE_EX+41, Ws_Fake_Success_AsyncSemResposta},
            {CODIGO_CIDADE_EX+42, Ws_Fake_Fail_AsyncSemResposta},

            {CODIGO_CIDADE_EX+40, Ws_Fake_AsyncSemResposta},
        };
        /// <summary>
        /// Returns true for any city code as written, so the constructor never throws the
        /// not-configured message.
        /// </summary>
        public static bool ExisteImplementacaoParaMunicipio(int codigoCidade) => true;
        /// <summary>
        /// Returns false for every code, so TemConfiguracaoPendente reports pending whenever
        /// homologation is switched on.
        /// </summary>
        public static bool ExisteAmbienteHomologacao(int codigoCidade) => false;

        /// <summary>
        /// The events start with empty delegates so they can be raised without null checks even
        /// when nobody subscribed.
        /// </summary>
        public event NotaEletronicaEventHandler OnRetry = delegate { };
        public event NotaEletronicaEventHandler OnNotify = delegate { };
        public event NotaEletronicaEventHandler OnRefresh = delegate { };
        public event EventHandler<LogEventArgs> Log = delegate { };
        public event EventHandler<NotaEletronicaDiscriminacaoEventArgs> AoUltrapassarLimiteDiscriminacao = delegate { };
        public event EventHandler<NotaEletronicaEventArgs> AoUltrapassarLimiteInscricaoMunicipal = delegate { };
        /// <summary>
        /// Static and shared by all instances: each constructor call overwrites it, and the static
        /// factories read it when they build a client.
        /// </summary>
        private static X509Certificate2 certificado;
        private readonly IBLLWebService webService;
        /// <summary>
        /// Holds the document currently being emitted in a batch, so the loop awaits one emission
        /// before starting the next.
        /// </summary>
        Task taskEmissaoLote = null;
        /// <summary>
        /// ExisteEnvioOcorrendo reads this field, so it must hold the latest emission task.
        /// </summary>
        Task<RetornoComNotaXmlClass> taskEmissao = null;
        Task<RetornoComNotaXmlClass> taskConsulta = null;
        /// <summary>
        /// Replaced on each emit call, so CancelarProcessamento only affects the most recent batch
        /// or single emission.
        /// </summary>
        CancellationTokenSource cancellationTokenSource = new CancellationTokenSource();
        /// <summary>
        /// Leaves webService null and skips the certificate when Config is null or UsaNFSe is not
        /// true; the methods guarded by TemConfiguracaoPendente then return early.
        /// </summary>
        public BLLNfse(X509Certificate2 certificado, int codigoCidade)
        {
            if (Config?.UsaNFSe != true) return;
            // Must be assigned before the factory call below, because the factories pass this
            // static field to the client constructor.
            BLLNfse.certificado = certificado;
            if (!ExisteImplementacaoParaMunicipio(codigoCidade))
                throw new ApplicationException(MENSAGEM_CIDADE_NAO_CONFIGURADA_PARA_NFSE);
            // Config.nfseConfig.Homologacao selects the environment; an unknown city code leaves
            // webService null rather than throwing.
            if (dicWebService.TryGetValue(codigoCidade, out var criarWebService))
                webService = criarWebService(Config.nfseConfig.Homologacao);
        }
        /// <summary>
        /// Campo Grande has no homologation client, so asking for homologation throws instead of
        /// returning.
        /// </summary>
        private static IBLLWebService Ws_CampoGrandeDSF(bool homologacao)
        {
            if (!homologacao)
                return new BLLWebService_CAMPO_GRANDE_DSF_Producao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
            throw new ApplicationException(MENSAGEM_CIDADE_NAO_POSSUI_AMBIENTE_HOMOLOGACAO);
        }
        private static IBLLWebService Ws_TresLagoasFiorilli(bool homologacao)
        {
            if (!homologacao)
                return new BLLWebService_TRES_LAGOAS_Fiorilli_Producao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
            return new BLLWebService_TRES_LAGOAS_Fiorilli_Homologacao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        }
        private static IBLLWebService Ws_RibasFiorilli(bool homologacao)
        {
            if (!homologacao)
                return new BLLWebService_RIBAS_Fiorilli_Producao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
            return new BLLWebService_RIBAS_Fiorilli_Homologacao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        }
        private static IBLLWebService Ws_AguaClaraFiorilli(bool homologacao)
        {
            if (!homologacao)
                return new BLLWebService_AGUA_CLARA_Fiorilli_Producao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
            return new BLLWebService_AGUA_CLARA_Fiorilli_Homologacao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        }
        private static IBLLWebService Ws_ChapadaoFiorilli(bool homologacao)
        {
            if (!homologacao)
                return new BLLWebService_CHAPADAO_Fiorilli_Producao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
            return new BLLWebService_CHAPADAO_Fiorilli_Homologacao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        }
        private static IBLLWebService Ws_ParanaibaFiorilli(bool homologacao)
        {
            if (!homologacao)
                return new BLLWebService_PARANAIBA_Fiorilli_Producao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
            return new BLLWebService_PARANAIBA_Fiorilli_Homologacao(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        }

        /// <summary>
        /// The fake factories ignore the homologation flag and always build the same fake client
        /// with the configured login and password.
        /// </summary>
        private static IBLLWebService Ws_Fake_Success_AsyncComResposta(bool _) => new BLLFakeWebService_Success_AsyncComResposta(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        private static IBLLWebService Ws_Fake_Success_AsyncSemResposta(bool _) => new BLLFakeWebService_Success_AsyncSemResposta(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        private static IBLLWebService Ws_Fake_Fail_AsyncComResposta(bool _) => new BLLFakeWebService_Fail_AsyncComResposta(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        private static IBLLWebService Ws_Fake_Fail_AsyncSemResposta(bool _) => new BLLFakeWebService_Fail_AsyncSemResposta(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        private static IBLLWebService Ws_Fake_AsyncSemResposta(bool _) => new BLLFakeWebService_AsyncSemResposta(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        private static IBLLWebService Ws_Fake_Success_Sync(bool _) => new BLLFakeWebService_Success_Sync(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);
        private static IBLLWebService Ws_Fake_Fail_Sync(bool _) => new BLLFakeWebService_Fail_Sync(certificado, Config.nfseConfig.Prefeitura_Login, Config.nfseConfig.Prefeitura_Senha);

        /// <summary>
        /// Handles a rejected send or cancel: it clears the batch number and persists the document.
        /// If the service reports the note as already cancelled, it also records the cancellation
        /// and reloads the record.
        /// </summary>
        private void ErroDeEnvioXml(NotaEletronicaDetalhadaEventArgs args)
        {
            BLLDocumentosFiscais bllDocumentosFiscais = new BLLDocumentosFiscais();

            var documentosFiscaisCorrigidos = args.DocumentoFiscal;
            // Clearing Lote detaches the document from its batch.
            documentosFiscaisCorrigidos.Lote = string.Empty;

            // Status only changes to Cancelada when the response says the note was already
            // cancelled; otherwise the current status is saved as it is.
            documentosFiscaisCorrigidos.StatusWrapper = args.Resposta.NotaJaCancelada ? StatusNotasFiscais.Cancelada : documentosFiscaisCorrigidos.StatusWrapper;
            bllDocumentosFiscais.AtualizarStatus(documentosFiscaisCorrigidos);
            bllDocumentosFiscais.Alterar(documentosFiscaisCorrigidos);

            if (args.Resposta.NotaJaCancelada)
            {
                bllDocumentosFiscais.GravarArquivoXMLCanc(documentosFiscaisCorrigidos.idDFiscal, args.Resposta.ByteXml);
                // Reloads the stored record so subscribers receive the persisted state, including
                // the cancellation XML, rather than the edited in-memory copy.
                args.DocumentoFiscal = bllDocumentosFiscais.Exibir(documentosFiscaisCorrigidos.idDFiscal, false, false);
            }

            OnNotify(this, args);
            OnRefresh(this, args);
        }

        /// <summary>
        /// Emits one document and stores the outcome. The token is not passed to the client; it
        /// only suppresses OnNotify and the rejection handling once cancellation has been
        /// requested.
        /// </summary>
        private async Task EmitirNFSe(DocumentosFiscais documentosFiscais, CancellationToken token)
        {
            // Returns without touching the document when login, password or environment are not
            // usable.
            if (TemConfiguracaoPendente()) return;
            RetornoComNotaXmlClass classRetornoXml = null;
            try
            {
                // Emitir is synchronous, so StartNew moves it off the caller's thread, and
                // taskEmissao lets ExisteEnvioOcorrendo see it running.
                taskEmissao = Task.Factory.StartNew(() => webService.Emitir(documentosFiscais,default));
                classRetornoXml = await taskEmissao;
            }
            catch (LimiteDiscriminacaoServicoException erro)
            {
                // Subscribers are expected to shorten the service description; classRetornoXml
                // stays null, so the method returns after this without saving anything.
                AoUltrapassarLimiteDiscriminacao(this, new NotaEletronicaDiscriminacaoEventArgs(documentosFiscais, erro));
            }
            catch (LimiteInscricaoMunicipalException)
            {
                // Raises the event repeatedly until subscribers shorten the registrations: only
                // digits are kept, and IM "123.456" with IE "7890" gives "123456|7890" (11
                // characters), which ends the loop. When both are empty, inscricao is null and the
                // loop also stops.
                string inscricao;
                do
                {
                    AoUltrapassarLimiteInscricaoMunicipal(this, new NotaEletronicaEventArgs(null, null, documentosFiscais, ""));
                    string im = Auxiliar.Converter.toNumeros(documentosFiscais.IM);
                    string ie = Auxiliar.Converter.toNumeros(documentosFiscais.IE);
                    inscricao = string.IsNullOrEmpty(im) && string.IsNullOrEmpty(ie) ? null : $"{im}|{ie}";
                }
                while (inscricao?.Length > 15);
                // Retries the emission once with the corrected registrations; an exception here is
                // not caught by the sibling handlers and propagates to the caller.
                taskEmissao = Task.Factory.StartNew(() => webService.Emitir(documentosFiscais, default));
                classRetornoXml = await taskEmissao;

            }
            catch (NotaEletronicaFalhaConexaoException exception)
            {
                // classRetornoXml is still null here, so OnRefresh gets null response data, and
                // the null check below then ends the method.
                if (!token.IsCancellationRequested)
                    OnNotify(this, new FalhaComunicacaoWebServiceEventArgs(exception.XmlEnvio, documentosFiscais, null) { Mensagem = exception.Message });
                OnRefresh(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml?.EnvioXmlClass, classRetornoXml, documentosFiscais, null));

            }
            if (classRetornoXml == null)
                return;
            // On success the first returned note's XML is stored, and the number, verification
            // code and key are taken from NotaUnica.
            if (classRetornoXml.Sucesso)
            {
                BLLDocumentosFiscais bllDocumentosFiscais = new BLLDocumentosFiscais();
                bllDocumentosFiscais.GravarXML(documentosFiscais.idDFiscal, classRetornoXml.NotasFiscais.FirstOrDefault().ByteXml);
                // Numero is overwritten before the Replace below, so the zero-padded form of the
                // new number is replaced by its plain form: with NumeroNota 1234, "001234-A"
                // becomes "1234-A".
                documentosFiscais.StatusWrapper = StatusNotasFiscais.Autorizada;
                documentosFiscais.Numero = classRetornoXml.NotaUnica.NumeroNota;
                documentosFiscais.CodVerificacao = classRetornoXml.NotaUnica.CodigoVerificacao;
                documentosFiscais.ChaveNFe = classRetornoXml.NotaUnica.ChaveNFSe;
                documentosFiscais.FaturaNumero = documentosFiscais.FaturaNumero.Replace(
                    string.Format("{0:D6}", documentosFiscais.Numero),
                    string.Format("{0}", classRetornoXml.NotaUnica.NumeroNota)
                );
                bllDocumentosFiscais.AtualizarStatus(documentosFiscais);
                // Updates the RPS and batch counters in the NFS-e configuration only after the
                // authorization has been saved.
                new BLLNFSeConfig().AtualizarRPSLote(Config.nfseConfig);

                //particularidade das notas de serviço: alteração do número da fatura para o número da nota.
                documentosFiscais = bllDocumentosFiscais.Exibir(documentosFiscais.idDFiscal, false, false);

                // OnRefresh is raised even after cancellation so the screen still shows the
                // authorized note; only the message is suppressed.
                if (!token.IsCancellationRequested)
                    OnNotify(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
                OnRefresh(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
            }
            else
            {
                // When cancellation was requested, a rejected response is neither saved nor
                // reported.
                if (!token.IsCancellationRequested)
                    ErroDeEnvioXml(new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
            }
        }

        /// <summary>
        /// async void: callers cannot await completion and get the result only through OnNotify and
        /// OnRefresh.
        /// </summary>
        public async void CancelarNFSe(DocumentosFiscais documentosFiscais)
        {
            if (TemConfiguracaoPendente()) return;
            RetornoComNotaXmlClass classRetornoXml;
            try
            {
                // Runs the blocking cancel call on the thread pool; only connection failures are
                // caught, and other exceptions leave the method.
                classRetornoXml = await Task.Factory.StartNew(() => webService.Cancelar(documentosFiscais,default));

            }
            catch (NotaEletronicaFalhaConexaoException exception)
            {
                // Returns after reporting, so the document is left unchanged when the service
                // cannot be reached.
                OnNotify(this, new FalhaComunicacaoWebServiceEventArgs(exception.XmlEnvio, documentosFiscais, null) { Mensagem = exception.Message });
                OnRefresh(this, new FalhaComunicacaoWebServiceEventArgs(exception.XmlEnvio, documentosFiscais, null));
                return;

            }

            if (classRetornoXml.Sucesso)
            {
                // The order matters: the cancellation XML, status and justification are saved
                // before Exibir reloads the record that is passed to the events.
                documentosFiscais.StatusWrapper = StatusNotasFiscais.Cancelada;

                BLLDocumentosFiscais bllDocumentosFiscais = new BLLDocumentosFiscais();
                bllDocumentosFiscais.GravarArquivoXMLCanc(documentosFiscais.idDFiscal, classRetornoXml.ByteXml);
                bllDocumentosFiscais.AtualizarStatus(documentosFiscais);
                bllDocumentosFiscais.AtualizarJustCancelamento(documentosFiscais.idDFiscal, documentosFiscais.JustCancelamento);
                documentosFiscais = bllDocumentosFiscais.Exibir(documentosFiscais.idDFiscal, false, false);

                OnNotify(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null) { Mensagem = "Nota Fiscal Cancelada com Sucesso."});
                OnRefresh(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
            }
            else
            {
                // A refused cancellation goes through the same path as a rejected emission, which
                // also covers notes the service reports as already cancelled.
                ErroDeEnvioXml(new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
            }
        }
        /// <summary>
        /// Emits the documents one after another. Cancellation is checked before each one, so the
        /// document in progress finishes and the rest are skipped.
        /// </summary>
        public async void EmitirNFSe(IEnumerable<DocumentosFiscais> listaDocumentosFiscais)
        {
            // A fresh source per batch, so an earlier cancel does not stop this batch.
            cancellationTokenSource = new CancellationTokenSource();
            var token = cancellationTokenSource.Token;
            foreach (var documentosFiscais in listaDocumentosFiscais)
            {
                if (token.IsCancellationRequested)
                {
                    break;
                }
                taskEmissaoLote = EmitirNFSe(documentosFiscais, token);
                await taskEmissaoLote;
            }

        }
        /// <summary>
        /// Single-document form of the batch call, with its own fresh cancellation source.
        /// </summary>
        public async void EmitirNF(DocumentosFiscais documentosFiscais)
        {
            cancellationTokenSource = new CancellationTokenSource();
            var token = cancellationTokenSource.Token;
            await EmitirNFSe(documentosFiscais, token);
        }

        /// <summary>
        /// Blocks until the RPS lookup returns; false when configuration is pending or no client
        /// was built.
        /// </summary>
        public bool BuscarNotaSync(DocumentosFiscais documentosFiscais)
        {
            if (TemConfiguracaoPendente()) return false;
            return this.webService?.ConsultarNotaPeloRPS(documentosFiscais, default).Sucesso ?? false;
        }

        /// <summary>
        /// Checks the service state of a sent RPS and brings the local record in line with it:
        /// cancelled, authorized, rejected or divergent.
        /// </summary>
        public async void ConsultarRps(DocumentosFiscais documentosFiscais)
        {
            if (TemConfiguracaoPendente()) return;
            RetornoComNotaXmlClass classRetornoXml = null;
            try
            {
                taskConsulta = Task.Factory.StartNew(() => webService.ConsultarNotaPeloRPS(documentosFiscais, default));
                classRetornoXml = await taskConsulta;
            }
            catch (NotaEletronicaFalhaConexaoException exception)
            {
                OnNotify(this, new FalhaComunicacaoWebServiceEventArgs(exception.XmlEnvio, documentosFiscais, null) { Mensagem = exception.Message });
                OnRefresh(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml?.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
                return;
            }
            catch (Exception)
            {
                // Any other failure ends the query silently, with no event raised.
                return;
            }

            BLLDocumentosFiscais bllDocumentosFiscais = new BLLDocumentosFiscais();
            if (classRetornoXml.Sucesso)
            {
                // When the local status already agrees with the service ("CA" with a cancelled
                // note, "AU" with an active one), only the key and RPS number are updated.
                if ((classRetornoXml.NotaUnica.NotaEstaCancelada && documentosFiscais.Status == "CA") ||
                    (!classRetornoXml.NotaUnica.NotaEstaCancelada && documentosFiscais.Status == "AU"))
                {
                    documentosFiscais.ChaveNFe = classRetornoXml.NotaUnica.ChaveNFSe;
                    documentosFiscais.idNFSe = classRetornoXml.NotaUnica.NumeroRPS.ToString();
                    bllDocumentosFiscais.AtualizarDadosNFSe(documentosFiscais.idDFiscal, documentosFiscais.ChaveNFe, documentosFiscais.idNFSe);

                    OnRefresh(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
                    return;
                }
                
                // Otherwise the returned note must match the local document on CPF/CNPJ digits,
                // unaccented name, emission date and service total before any status is changed.
                if (classRetornoXml.NotaUnica.MesmaNota(
                    cnpjCpf: Auxiliar.Converter.toNumeros(documentosFiscais.CPFCNPJ),
                    razaoSocial: Auxiliar.Converter.toSemAcento(documentosFiscais.Nome),
                    emissao: documentosFiscais.Emissao,
                    valorTotal: documentosFiscais.TotalServicos))
                {
                    if (classRetornoXml.NotaUnica.NotaEstaCancelada)
                    {
                        documentosFiscais.StatusWrapper = StatusNotasFiscais.Cancelada;
                        bllDocumentosFiscais.GravarArquivoXMLCanc(documentosFiscais.idDFiscal, classRetornoXml.NotaUnica.ByteXml);
                        bllDocumentosFiscais.AtualizarStatus(documentosFiscais);
                        // The record is reloaded before the cancellation reason is set, so the
                        // reason is written onto the reloaded copy and then persisted.
                        documentosFiscais = bllDocumentosFiscais.Exibir(documentosFiscais.idDFiscal, false, false);
                        documentosFiscais.JustCancelamento = classRetornoXml.NotaUnica.MotivoCancelamento;
                        bllDocumentosFiscais.AtualizarJustCancelamento(documentosFiscais.idDFiscal, documentosFiscais.JustCancelamento);
                    }
                    else
                    {
                        // Same authorization steps as in EmitirNFSe; the Replace again turns the
                        // zero-padded new number into its plain form.
                        documentosFiscais.StatusWrapper = StatusNotasFiscais.Autorizada;
                        documentosFiscais.Numero = classRetornoXml.NotaUnica.NumeroNota;
                        documentosFiscais.CodVerificacao = classRetornoXml.NotaUnica.CodigoVerificacao;
                        documentosFiscais.ChaveNFe = classRetornoXml.NotaUnica.ChaveNFSe;
                        documentosFiscais.FaturaNumero = documentosFiscais.FaturaNumero.Replace(
                            string.Format("{0:D6}", documentosFiscais.Numero),
                            string.Format("{0}", classRetornoXml.NotaUnica.NumeroNota)
                        );
                        bllDocumentosFiscais.GravarXML(documentosFiscais.idDFiscal, classRetornoXml.NotaUnica.ByteXml);
                        bllDocumentosFiscais.AtualizarStatus(documentosFiscais);
                        //particularidade das notas de serviço: alteração do número da fatura para o número da nota.
                        documentosFiscais = bllDocumentosFiscais.Exibir(documentosFiscais.idDFiscal, false, false);
                    }
                    OnRefresh(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
                }
                else
                {
                    // On a mismatch nothing is saved; subscribers get the service message under a
                    // divergence heading.
                    OnNotify(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, "Dados divergentes."+ Environment.NewLine + "Detalhes da divergência:" + Environment.NewLine + classRetornoXml.MensagemRetorno));
                }


            }
            else
            {
                // Only a document still marked "PR" whose note the service no longer reports as
                // processing becomes Rejeitado; any other failed response changes nothing.
                if (documentosFiscais.Status == "PR" && !classRetornoXml.NotaEmProcessamento)
                {
                    try
                    {
                        documentosFiscais.StatusWrapper = StatusNotasFiscais.Rejeitado;

                        // NotaUnica may be null here, so the number falls back to 0 and the
                        // Replace turns "000000" into "0"; exceptions in this block are swallowed
                        // so the status update below still runs.
                        documentosFiscais.Numero = classRetornoXml.NotaUnica?.NumeroNota ?? 0;
                        documentosFiscais.CodVerificacao = classRetornoXml.NotaUnica?.CodigoVerificacao;
                        documentosFiscais.ChaveNFe = classRetornoXml.NotaUnica?.ChaveNFSe;
                        documentosFiscais.FaturaNumero = documentosFiscais.FaturaNumero.Replace(
                            string.Format("{0:D6}", documentosFiscais.Numero),
                            string.Format("{0}", classRetornoXml.NotaUnica?.NumeroNota ?? 0)
                        );
                    }
                    catch { }
                    try
                    {
                        bllDocumentosFiscais.AtualizarStatus(documentosFiscais);
                        documentosFiscais = bllDocumentosFiscais.Exibir(documentosFiscais.idDFiscal, false, false);

                        OnNotify(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, "Nota processada com erro." + Environment.NewLine + "Detalhes do Erro:" + Environment.NewLine + classRetornoXml.MensagemRetorno));
                        OnRefresh(this, new NotaEletronicaDetalhadaEventArgs(classRetornoXml.EnvioXmlClass, classRetornoXml, documentosFiscais, null));
                    }
                    catch (Exception ex)
                    {
                        // Rethrows with only the message after the status update or reload fails;
                        // since the method is async void, this exception does not reach the
                        // caller.
                        throw new Exception(ex.Message);
                    }
                }
            }
        }


        /// <summary>
        /// Only tracks the emission task: a running RPS query or cancellation does not count, and a
        /// task not yet started reports false.
        /// </summary>
        public bool ExisteEnvioOcorrendo() => (taskEmissao?.Status == TaskStatus.Running);

        /// <summary>
        /// Has no effect on a client call already in progress; it only stops batch loops and the
        /// notifications that check the token.
        /// </summary>
        public void CancelarProcessamento()
        {
            cancellationTokenSource?.Cancel();
        }

        /// <summary>
        /// True when NFS-e is off, login or password is blank, or homologation is chosen without a
        /// homologation environment. A non-blank login implies nfseConfig is not null, so the last
        /// check can read Homologacao directly.
        /// </summary>
        public bool TemConfiguracaoPendente()
        {
            return !Config.UsaNFSe ||
                string.IsNullOrWhiteSpace(Config.nfseConfig?.Prefeitura_Login) ||
                string.IsNullOrWhiteSpace(Config.nfseConfig?.Prefeitura_Senha) ||
                (Config.nfseConfig.Homologacao && !ExisteAmbienteHomologacao((int)EmitentePadrao.CodCidade));
        }

        /// <summary>
        /// Not guarded by TemConfiguracaoPendente, so it needs a client built by the constructor.
        /// </summary>
        public NfseDadosPrefeitura ObterDadosPrefeitura(DocumentosFiscais documentosFiscais) => new NfseDadosPrefeitura
        {
            BrasaoPrefeitura = webService.BrasaoPrefeitura,
            UrlSitePrefeitura = webService.SitePrefeitura,
            UrlConsultaPrefeitura = webService.SiteConsultaPrefeitura(documentosFiscais),
            NumeroDoRPS = webService.NumeroDoRPS(documentosFiscais),
            SerieDoRPS = webService.SerieDoRPS(documentosFiscais),
            TipoDoRPS = webService.TipoDoRPS(documentosFiscais),
            TipoISS = EmitentePadrao.Simples ? "Sobre Faturamento" : 
                (Config.nfseConfig.RegimeTributarioEspecialWrapper == RegimeEspecialTributacao.Mei ? "DAS-MEI" : "Sobre Valor da NFSe")
        };

        /// <summary>
        /// Passes through to the client's default cancellation reason, which may be null.
        /// </summary>
        public MotivoCancelamentoNFSe? ObterPadraoMotivoCancelamento(DocumentosFiscais documentosFiscais) => webService.MotivoCancelamentoDefault(documentosFiscais);

        public IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais) => webService.ObterXmlDoDocumentoFiscal(documentosFiscais);

        public IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais) => webService.ObterXmlCancelamentoDoDocumentoFiscal(documentosFiscais);
    }
}
