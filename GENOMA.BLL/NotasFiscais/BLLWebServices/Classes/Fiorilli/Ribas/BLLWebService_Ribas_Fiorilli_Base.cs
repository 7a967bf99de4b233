/*
 * Abstract base for one municipality under the inherited layout. It supplies the coat-of-arms
 * image and the portal address, and its production and homologation subclasses choose the endpoint
 * and converter.
 */
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Base;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Ribas
{
    public abstract class BLLWebService_RIBAS_Fiorilli_Base : BLLWebService_Fiorilli_Base
    {
        public BLLWebService_RIBAS_Fiorilli_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        public override Image BrasaoPrefeitura => Properties.Resources.Municipio_Ribas_Brasao;
        /// <summary>
        /// Fixed portal address, inherited by both variants.
        /// </summary>
        public override string SitePrefeitura => "http://45.174.220.245:8056/issweb";
    }
}
