/*
 * Production variant for this municipality: it inherits the image and portal from its abstract
 * base and only picks the production endpoint, passing the certificate and credentials unchanged
 * to the base constructor.
 */
using WebServices.Interfaces;
using WebServices;
using System.Security.Cryptography.X509Certificates;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Dsf;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Base;


namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Dsf
{
    public class BLLWebService_CAMPO_GRANDE_DSF_Producao : BLLWebService_CAMPO_GRANDE_DSF_Base
    {
        public BLLWebService_CAMPO_GRANDE_DSF_Producao(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }


        /// <summary>
        /// A new endpoint object is built on every read of this property, unlike the fake classes,
        /// which cache theirs.
        /// </summary>
        protected override IWebService WebService => new WebServiceDSFCampoGrande_Producao();
    }



}
