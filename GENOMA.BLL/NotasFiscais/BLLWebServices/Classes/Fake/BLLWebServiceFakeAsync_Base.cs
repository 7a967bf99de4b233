/*
 * Provides the shared emission routine for fake back ends that simulate an asynchronous municipal
 * service: send the document, mark it as in processing, then poll the lookup by RPS until a final
 * answer arrives. Before sending, Emitir checks whether a batch was already recorded and, if a
 * lookup on it reports success, returns that instead. Converter and WebService come from
 * subclasses; the converter builds the request and reads the reply. The document object is changed
 * in place, and its status is saved before polling starts.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using WebServices.Interfaces;
using System.Threading;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Base;
using XmlSources.Classes.Bases;
using System;
using GENOMA.Modelos.Base.Infraestructure.Exception;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake
{
    public abstract class BLLWebServiceFakeAsync_Base: BLLWebServiceFake_Base
    {
        #region Construtores

        public BLLWebServiceFakeAsync_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        #endregion

        #region Métodos

        #region Emitir 
        public override RetornoComNotaXmlClass Emitir(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken))
        {
            RetornoComNotaXmlClass retorno;

            // A non-blank Lote means an earlier send was made, so that result is awaited first
            // rather than sending the same RPS again.
            if (!string.IsNullOrWhiteSpace(documentosFiscais.Lote))
            {
                retorno = ConsultarNotaPeloRPS(documentosFiscais, default(CancellationToken));

                // Polls while the service reports processing; this wait ignores the token, so it
                // ends only when the service stops reporting processing.
                while (retorno.NotaEmProcessamento)
                {
                    retorno = ConsultarNotaPeloRPS(documentosFiscais, default(CancellationToken));
                    System.Threading.Thread.Sleep(500);
                }

                if (retorno.Sucesso)
                    return retorno;
            }

            var envio = Converter.MontarEmissao(documentosFiscais);

            RetornoComNotaXmlClass response;
            try
            {
                // The dynamic cast chooses the overload at run time from the actual type of envio.
                // Only WebException is wrapped, together with the request; any other exception
                // propagates unchanged.
                response = WebService.EmitirNfse((dynamic)envio, loginWebService, senhaWebService);
            }
            catch (WebException ex)
            {
                throw new NotaEletronicaFalhaConexaoException(envio, ex);
            }

            retorno = Converter.MontarRespostaEmissao(response);
            retorno.EnvioXmlClass = envio;

            // A rejected send returns at once, before the status, verification code or key on the
            // document change.
            if (!retorno.Sucesso)
            {
                return retorno;
            }
            documentosFiscais.StatusWrapper = StatusNotasFiscais.EmProcessamento;
            documentosFiscais.CodVerificacao = retorno.NotaUnica?.CodigoVerificacao;
            documentosFiscais.ChaveNFe = retorno.NotaUnica?.ChaveNFSe;

            AoEntrarEmProcessamentoInvoke(new NotaEletronicaDetalhadaEventArgs(envio, retorno, documentosFiscais, null));

            var bll = new BLLDocumentosFiscais();
            bll.AtualizarStatus(documentosFiscais);

            documentosFiscais.Lote = "LOTE 001 FAKE";

            var retornoEmissao = retorno;
            retorno = null;

            // retorno starts null so the loop runs at least once. A WebException is swallowed and
            // adds 1000 ms to the usual 500 ms pause, so a failed lookup waits 1.5 s in all, and
            // the token is checked only at the end of each pass.
            while (retorno == null || retorno.NotaEmProcessamento)
            {
                try
                {
                    retorno = ConsultarNotaPeloRPS(documentosFiscais, default(CancellationToken));
                }
                catch (WebException)
                {
                    System.Threading.Thread.Sleep(1000);
                }
                
                System.Threading.Thread.Sleep(500);
                if (token.IsCancellationRequested)
                {
                    break;
                }
            }
            // After a cancel with no lookup yet succeeded, the send result is returned instead.
            retorno = retorno ?? retornoEmissao;
            retorno.EnvioXmlClass = envio;
            return retorno;
        }

        #endregion


        #endregion
    }
}
