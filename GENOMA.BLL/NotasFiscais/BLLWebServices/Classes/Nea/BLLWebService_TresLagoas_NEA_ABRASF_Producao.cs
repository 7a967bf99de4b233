/*
 * Binds the Três Lagoas NEA base to its production web service. The property builds a new
 * WebServiceNeaTresLagoas_Producao each time it is read, so no instance is kept between calls.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using WebServices;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Nea
{
    public class BLLWebService_TresLagoas_NEA_ABRASF_Producao : BLLWebService_TresLagoas_NEA_ABRASF_Base
    {
        public BLLWebService_TresLagoas_NEA_ABRASF_Producao(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => new WebServiceNeaTresLagoas_Producao();
    }
}
