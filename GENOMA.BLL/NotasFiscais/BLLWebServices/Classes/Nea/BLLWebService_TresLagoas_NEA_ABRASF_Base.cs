/*
 * Gives the Três Lagoas NEA ABRASF services the city-specific values on top of the Fiorilli base.
 * It supplies the coat-of-arms image, no consultation site and a fixed cancellation reason, while
 * each subclass picks the environment's web service.
 */
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Base;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using System.Drawing;
using WebServices;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Nea
{
    public abstract class BLLWebService_TresLagoas_NEA_ABRASF_Base : BLLWebService_Fiorilli_Base, IBLLWebService
    {
        public BLLWebService_TresLagoas_NEA_ABRASF_Base(System.Security.Cryptography.X509Certificates.X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        public override Image BrasaoPrefeitura => BLL.Properties.Resources.Municipio_TresLagoas_Brasao;

        /// <summary>
        /// Returns null for every document, because the argument is never read.
        /// </summary>
        public override string SiteConsultaPrefeitura(DocumentosFiscais documentosFiscais) => null;

        /// <summary>
        /// The cancellation reason is the same for every document, since the argument is ignored.
        /// </summary>
        public override MotivoCancelamentoNFSe? MotivoCancelamentoDefault(DocumentosFiscais e) => MotivoCancelamentoNFSe.CANC_LIVRO;
    }
}
