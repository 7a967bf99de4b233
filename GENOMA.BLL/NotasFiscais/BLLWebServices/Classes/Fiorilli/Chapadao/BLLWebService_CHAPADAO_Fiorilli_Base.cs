/*
 * Abstract base for one municipality under the inherited layout. It fixes only the coat-of-arms
 * image and the portal address, while its production and homologation subclasses decide the
 * endpoint and converter.
 */
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Base;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Chapadao
{
    public abstract class BLLWebService_CHAPADAO_Fiorilli_Base: BLLWebService_Fiorilli_Base
    {
        public BLLWebService_CHAPADAO_Fiorilli_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        public override Image BrasaoPrefeitura => Properties.Resources.Municipio_Chapadao_Brasao;
        /// <summary>
        /// Fixed portal address, inherited by both subclasses.
        /// </summary>
        public override string SitePrefeitura => "http://www4.chapadaodosul.ms.gov.br:8080/issweb";
    }


   
}
