/*
 * Production variant: it binds this municipality's production endpoint and a municipality-specific
 * converter built with the certificate passed to the constructor. The image and portal come from
 * the abstract base.
 */
using GENOMA.Modelos;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts;
using System.Security.Cryptography.X509Certificates;
using WebServices.Interfaces;
using WebServices;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.AguaClara
{
    public class BLLWebService_AGUA_CLARA_Fiorilli_Producao : BLLWebService_AGUA_CLARA_Fiorilli_Base
    {
        public BLLWebService_AGUA_CLARA_Fiorilli_Producao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => new WebServiceFiorilliAguaClara_Producao();
        /// <summary>
        /// The converter is given the stored certificate, and a new converter is built on every
        /// read, as is the endpoint above.
        /// </summary>
        protected override IBLLDocumentosFiscaisXmlConverter Converter  => new BLLNfse_Fiorilli_AguaClara_Converter(certificado);
    }
}
