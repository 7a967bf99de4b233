/*
 * Homologation variant that overrides nothing: it forwards the certificate and credentials and
 * inherits every endpoint and converter choice from its base classes.
 */
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.TresLagoas
{
    public class BLLWebService_TRES_LAGOAS_Fiorilli_Homologacao : BLLWebService_TRES_LAGOAS_Fiorilli_Base
    {
        public BLLWebService_TRES_LAGOAS_Fiorilli_Homologacao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }
    }
}
