/*
 * Homologation variant with no overrides: it passes the certificate and credentials through and
 * relies on its base classes for the endpoint and converter.
 */
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Ribas
{
    public class BLLWebService_RIBAS_Fiorilli_Homologacao : BLLWebService_RIBAS_Fiorilli_Base
    {
        public BLLWebService_RIBAS_Fiorilli_Homologacao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }
    }
}
