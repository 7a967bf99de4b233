/*
 * Homologation variant with no overrides: it passes the certificate and credentials to the base
 * and keeps the endpoint and converter its base classes define.
 */
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Chapadao
{
    public class BLLWebService_CHAPADAO_Fiorilli_Homologacao : BLLWebService_CHAPADAO_Fiorilli_Base
    {
        public BLLWebService_CHAPADAO_Fiorilli_Homologacao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }
    }
}
