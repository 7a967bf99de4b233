/*
 * Binds the Três Lagoas NEA base to its homologação web service. The property builds a new
 * WebServiceNeaTresLagoas_Homologacao each time it is read, so no instance is kept between calls.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using WebServices;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Nea
{
    public class BLLWebService_TresLagoas_NEA_ABRASF_Homologacao : BLLWebService_TresLagoas_NEA_ABRASF_Base
    {
        public BLLWebService_TresLagoas_NEA_ABRASF_Homologacao(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        protected override IWebService WebService => new WebServiceNeaTresLagoas_Homologacao();
    }
}
