/*
 * Passes the certificate to the shared base, which uses it to sign every message in Executar.
 */
using System.Security.Cryptography.X509Certificates;
using WebServices.Infraestructure.Enums;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    public partial class BLLComunicacaoWebserviceNFe_Homologacao : BLLComunicacaoWebserviceNF_Base
    {
        public BLLComunicacaoWebserviceNFe_Homologacao(X509Certificate2 certificado) : base(certificado)
        {
        }
    }
}
