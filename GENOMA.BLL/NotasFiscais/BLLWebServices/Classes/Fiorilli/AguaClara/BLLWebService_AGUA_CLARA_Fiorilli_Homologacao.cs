/*
 * Homologation variant that overrides nothing: it forwards the certificate and credentials and
 * keeps whatever endpoint and converter its base classes provide.
 */
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.AguaClara
{
    public class BLLWebService_AGUA_CLARA_Fiorilli_Homologacao : BLLWebService_AGUA_CLARA_Fiorilli_Base
    {
        public BLLWebService_AGUA_CLARA_Fiorilli_Homologacao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }
    }
}
