/*
 * Homologation variant that adds nothing: it forwards the certificate and credentials and keeps
 * every choice made by its base classes.
 */
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Paranaiba
{
    public class BLLWebService_PARANAIBA_Fiorilli_Homologacao : BLLWebService_PARANAIBA_Fiorilli_Base
    {
        public BLLWebService_PARANAIBA_Fiorilli_Homologacao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }
    }
}
