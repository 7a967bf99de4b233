/*
 * Sets the Tres Lagoas coat of arms and site on top of the Fiorilli base. Its production class
 * switches to the production web service and the Tres Lagoas converter. It also retries issuing
 * with a shifted RPS number while the service answers E10, saving each new number to the fiscal
 * document.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using WebServices;
using GENOMA.BLL.Properties;
using System.Drawing;
using WebServices.Interfaces;
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Base;
using GENOMA.Modelos;
using XmlSources.Classes.Bases;
using System.Threading;
using WebServices.Xml_Sources;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.TresLagoas
{
    public abstract class BLLWebService_TRES_LAGOAS_Fiorilli_Base : BLLWebService_Fiorilli_Base
    {
        public BLLWebService_TRES_LAGOAS_Fiorilli_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        public override Image BrasaoPrefeitura => Resources.Municipio_TresLagoas_Brasao;

        public override string SitePrefeitura => "http://issweb.treslagoas.ms.gov.br:8080/issweb";
    }

    public class BLLWebService_TRES_LAGOAS_Fiorilli_Producao : BLLWebService_TRES_LAGOAS_Fiorilli_Base
    {
        public BLLWebService_TRES_LAGOAS_Fiorilli_Producao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        /// <summary>
        /// Both overrides replace the inherited homologation service and converter, and both create
        /// a new instance on each read.
        /// </summary>
        protected override IWebService WebService => new WebServiceFiorilliTresLagoas_Producao();
        protected override IBLLDocumentosFiscaisXmlConverter Converter => new BLLNfse_Fiorilli_TresLagoas_Converter(certificado);

        public override RetornoComNotaXmlClass Emitir(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken))
        {
            // The first attempt goes through the base flow, so a connection failure there surfaces
            // as NotaEletronicaFalhaConexaoException.
            RetornoComNotaXmlClass retorno = base.Emitir(documentosFiscais, token);
            // Keeps going until the reply code is something other than E10, the token is
            // cancelled, or the next shifted number would not fit in int.
            while (retorno.CodigoErro == "E10")
            {
                if (token.IsCancellationRequested)
                    break;
                // int.Parse throws if the number is not numeric.
                int numeroAtual = int.Parse(((IGerarNfseEnvio)retorno.EnvioXmlClass).Rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero);
                // The shift adds 100000000 each time. For example, "25" becomes "100000025" and
                // then "200000025". Any number above 2047483647 (int.MaxValue minus the shift)
                // stops the loop and returns the last E10 reply.
                if (numeroAtual > int.MaxValue - 100000000)
                    break;
                string numero = (numeroAtual + 100000000).ToString();

                ((IGerarNfseEnvio)retorno.EnvioXmlClass).Rps.InfDeclaracaoPrestacaoServico.Rps.IdentificacaoRps.Numero = numero;

                // The number was changed in place on this same request object, which is re-signed
                // with the certificate before being sent again.
                var envio = retorno.EnvioXmlClass;
                dynamic resposta = WebService.EmitirNfse(
                    (EnvioXmlClassNfse)((GenericXmlClass)envio)
                        .SetCertificado(certificado),
                        loginWebService,
                        senhaWebService);

                retorno = Converter.MontarRespostaEmissao(resposta);
                retorno.EnvioXmlClass = envio;
                // Saved and persisted by idDFiscal after every retry. Because NumeroDoRPS prefers
                // Lote, it returns the shifted number afterwards.
                documentosFiscais.Lote = numero;
                new BLLDocumentosFiscais().AtualizarLote(documentosFiscais.idDFiscal, documentosFiscais.Lote);
            }
            return retorno;
        }
    }
}
