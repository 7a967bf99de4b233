/*
 * Common base for fake back ends. It fixes the converter to a fake converter and answers the XML
 * and display queries with constant values, so subclasses only choose a fake IWebService. The RPS
 * number is the only value taken from the document itself.
 */
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.BLL.NotasFiscais.Converters.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using MatrixReporter;
using System;
using System.Drawing;
using System.Security.Cryptography.X509Certificates;
using WebServices.Interfaces;
using XmlSources.Classes.Bases;
using GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Base;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fake
{
    public abstract class BLLWebServiceFake_Base : BLLWebService_Base
    {
        #region Construtores

        public BLLWebServiceFake_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        #endregion

        #region Propriedades Abstratas 
        
        /// <summary>
        /// A new converter is created on each read; the async base reads Converter twice per
        /// emission and so gets two separate instances.
        /// </summary>
        protected override IBLLDocumentosFiscaisXmlConverter Converter => new BLLFakeConverter();

        #endregion


        #region Imagens
        public override Image BrasaoPrefeitura => Properties.Resources.Municipio_FAKE_Brasao;
       
        #endregion

        #region Links

        public override string SitePrefeitura => "www.fake.com.br";
        #endregion

        #region Propriedades do XML

        /// <summary>
        /// The only RPS property drawn from the document; series, type and lookup site are
        /// constants.
        /// </summary>
        public override string NumeroDoRPS(DocumentosFiscais documentosFiscais) => documentosFiscais.numRPS.ToString();
        public override string SerieDoRPS(DocumentosFiscais documentosFiscais) => "SERIE FAKE";
        public override string SiteConsultaPrefeitura(DocumentosFiscais documentosFiscais) => "fakeUrl";
        public override string TipoDoRPS(DocumentosFiscais documentosFiscais) => "TIPO FAKE";

        #endregion

        #region Padrões 
        /// <summary>
        /// Every cancellation through a fake back end defaults to the emission-error reason,
        /// whatever the document holds.
        /// </summary>
        public override MotivoCancelamentoNFSe? MotivoCancelamentoDefault(DocumentosFiscais e)
        {
            return MotivoCancelamentoNFSe.ErroEmissao;
        }
        #endregion
    }
}
