/*
 * Sends NFS-e requests to a web service through three operations (issue, cancel and query by RPS)
 * that all follow the same path. The converter builds the request object from the fiscal document,
 * and the web service sends it with the stored login and password. The converter then turns the
 * dynamic reply into a RetornoComNotaXmlClass, which also carries the request that was sent.
 * Subclasses supply the web service, the converter and the municipality data. A WebException
 * during the call is rethrown as NotaEletronicaFalhaConexaoException holding the request.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.Modelos.Base.Infraestructure.Exception;
using static GENOMA.Modelos.Enums;
using System;
using System.Drawing;
using System.Net;
using System.Security.Cryptography.X509Certificates;
using System.Threading;
using WebServices.Interfaces;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Base
{
    public abstract class BLLWebService_Base : IBLLWebService
    {
        #region VARIÁVEIS
        protected string loginWebService;
        protected string senhaWebService;
        /// <summary>
        /// Stored for subclasses, which pass it to their converters and use it to sign requests;
        /// the base methods never read it.
        /// </summary>
        protected X509Certificate2 certificado;
        #endregion VARIÁVEIS

        #region MÉTODOS E FUNÇÕES

        public BLLWebService_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService)
        {
            this.certificado = certificado;
            this.loginWebService = loginWebService;
            this.senhaWebService = senhaWebService;
        }

        /// <summary>
        ///     Método para emissão de XML, responsável por realizar a montagem e realizar o processo de leitura do xml gerado.
        /// </summary>
        public virtual RetornoComNotaXmlClass Emitir(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken))
        {
            // Converter is read twice per call, once here to build the request and once to parse
            // the reply, so an implementation that creates a new instance on each read gives the
            // two steps separate converters.
            var envio = Converter.MontarEmissao(documentosFiscais);

            dynamic resposta;

            try
            {
                // Casting to dynamic makes the call bind at run time, so the EmitirNfse overload
                // matching the concrete request type is chosen.
                resposta = WebService.EmitirNfse((dynamic)envio, loginWebService, senhaWebService);
            }
            catch (WebException e)
            {
                // Only WebException is wrapped; any other exception from the service or the
                // converter propagates unchanged.
                throw new NotaEletronicaFalhaConexaoException(envio, e);
            }

            RetornoComNotaXmlClass retorno = Converter.MontarRespostaEmissao(resposta);

            // The request is attached so callers can read it and subclasses can change and resend
            // it, as the Tres Lagoas production Emitir does.
            retorno.EnvioXmlClass = envio;

            return retorno;
        }

        /// <summary>
        ///     Método para cancelamento de XML, responsável por realizar a montagem e realizar o processo de leitura do xml gerado.
        /// </summary>
        public virtual RetornoComNotaXmlClass Cancelar(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken))
        {
            // Same flow as Emitir, using the cancellation request and reply builders.
            var envio = Converter.MontarCancelamento(documentosFiscais);

            dynamic resposta;

            try
            {
                resposta = WebService.CancelarNfse((dynamic)envio, loginWebService, senhaWebService);
            }
            catch (WebException e)
            {
                throw new NotaEletronicaFalhaConexaoException(envio, e);
            }

            RetornoComNotaXmlClass retorno = Converter.MontarRespostaCancelamento(resposta);

            retorno.EnvioXmlClass = envio;

            return retorno;
        }

        /// <summary>
        ///     Método para CONSULTA DE NOTAS POR [RPS] DE XML, responsável por realizar a montagem e realizar o processo de leitura do xml gerado.
        /// </summary>
        public virtual RetornoComNotaXmlClass ConsultarNotaPeloRPS(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken))
        {
            // Same flow as Emitir, using the RPS query request and reply builders.
            var envio = Converter.MontarConsultaNota(documentosFiscais);

            dynamic resposta;

            try
            {
                resposta = WebService.ConsultarNfsePorRps((dynamic)envio, loginWebService, senhaWebService);
            }
            catch (WebException e)
            {
                throw new NotaEletronicaFalhaConexaoException(envio, e);
            }

            RetornoComNotaXmlClass retorno = Converter.MontarRespostaConsultarNota(resposta);

            retorno.EnvioXmlClass = envio;

            return retorno;
        }

        /// <summary>
        /// Only builds the XML through the converter; no web service call is made.
        /// </summary>
        public IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais) => Converter.ObterXmlDoDocumentoFiscal(documentosFiscais);

        public IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais) => Converter.ObterXmlCancelamentoDoDocumentoFiscal(documentosFiscais);

        protected void AoEntrarEmProcessamentoInvoke(NotaEletronicaDetalhadaEventArgs e)
        {
            // Passes this instance as the sender; because the event starts with an empty delegate,
            // raising it with no subscribers does not throw.
            AoEntrarEmProcessamento(this,e);
        }
        #endregion MÉTODOS E FUNÇÕES

        #region ABSTRACTS
        protected abstract WebServices.Interfaces.IWebService WebService { get; }
        protected abstract IBLLDocumentosFiscaisXmlConverter Converter { get; }
        public abstract Image BrasaoPrefeitura { get; }
        public abstract string SitePrefeitura { get; }
        public abstract string SiteConsultaPrefeitura(DocumentosFiscais documentosFiscais);
        public abstract string NumeroDoRPS(DocumentosFiscais documentosFiscais);
        public abstract string SerieDoRPS(DocumentosFiscais documentosFiscais);
        public abstract string TipoDoRPS(DocumentosFiscais documentosFiscais);
        public abstract MotivoCancelamentoNFSe? MotivoCancelamentoDefault(DocumentosFiscais documentosFiscais);

        public event NotaEletronicaEventHandler AoEntrarEmProcessamento = delegate { };
        #endregion
    }
}
