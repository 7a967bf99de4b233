/*
 * Production variant: it selects this municipality's production endpoint and a
 * municipality-specific converter built with the constructor's certificate. The image and portal
 * come from the abstract base.
 */
using GENOMA.Modelos;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts;
using System.Security.Cryptography.X509Certificates;
using WebServices.Interfaces;
using WebServices;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Ribas
{
    public class BLLWebService_RIBAS_Fiorilli_Producao : BLLWebService_RIBAS_Fiorilli_Base
    {
        public BLLWebService_RIBAS_Fiorilli_Producao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => new WebServiceFiorilliRibas_Producao();
        /// <summary>
        /// A new converter is built on each read and given the stored certificate, just as the
        /// endpoint is rebuilt each time.
        /// </summary>
        protected override IBLLDocumentosFiscaisXmlConverter Converter  => new BLLNfse_Fiorilli_Ribas_Converter(certificado);
    }
}
