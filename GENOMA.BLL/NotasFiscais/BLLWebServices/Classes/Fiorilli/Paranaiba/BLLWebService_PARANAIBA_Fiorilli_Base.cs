/*
 * Abstract base for one municipality under the inherited layout. It supplies only the coat-of-arms
 * image and the portal address, and its subclasses pick the endpoint and converter.
 */
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Base;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Paranaiba
{
    public abstract class BLLWebService_PARANAIBA_Fiorilli_Base : BLLWebService_Fiorilli_Base
    {
        public BLLWebService_PARANAIBA_Fiorilli_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        public override Image BrasaoPrefeitura => Properties.Resources.Municipio_Paranaiba_Brasao;
        /// <summary>
        /// Fixed portal address, shared by the production and homologation variants.
        /// </summary>
        public override string SitePrefeitura => "http://187.32.167.252:8080/issweb";
    }


    
}
