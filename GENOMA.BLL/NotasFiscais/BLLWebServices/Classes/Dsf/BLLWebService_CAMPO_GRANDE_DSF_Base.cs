/*
 * Defines an abstract variant of the inherited web-service base for one municipality. It supplies
 * only the municipality's coat-of-arms image, taken from embedded resources, and the municipal
 * portal address. Concrete subclasses still choose the IWebService endpoint, and the constructor
 * passes its arguments straight to the base.
 */
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using System.Security.Cryptography.X509Certificates;
using System.Drawing;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Dsf.Base;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Dsf
{
    public abstract class BLLWebService_CAMPO_GRANDE_DSF_Base : BLLWebService_DSF_Base
    {
        #region Construtor

        public BLLWebService_CAMPO_GRANDE_DSF_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        #endregion

        #region Imagens 
        public override Image BrasaoPrefeitura => Properties.Resources.Municipio_CampoGrande_Brasao;

        #endregion

        #region Links 
        /// <summary>
        /// Returned as a fixed string and shared by every subclass of this base.
        /// </summary>
        public override string SitePrefeitura => "https://nfse.pmcg.ms.gov.br/";
        #endregion
    }






}
