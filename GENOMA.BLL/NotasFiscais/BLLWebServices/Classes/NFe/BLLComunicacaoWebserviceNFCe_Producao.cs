/*
 * Passes the certificate to the shared base, which uses it to sign every message in Executar.
 */
using System.Security.Cryptography.X509Certificates;
using WebServices.Infraestructure.Enums;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.NFe
{
    public partial class BLLComunicacaoWebserviceNFCe_Producao : BLLComunicacaoWebserviceNF_Base
    {
        public BLLComunicacaoWebserviceNFCe_Producao(X509Certificate2 certificado) : base(certificado)
        {
        }
    }
}
