/*
 * Adds the Fiorilli defaults to the NFS-e base: the homologation web service and converter, the
 * authenticity query link, and fixed RPS series, type and cancellation reason. SitePrefeitura and
 * BrasaoPrefeitura are left to subclasses.
 */
using GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts;
using GENOMA.BLL.NotasFiscais.Converters.Interfaces;
using GENOMA.Modelos;
using System;
using System.Security.Cryptography.X509Certificates;
using WebServices;
using WebServices.Interfaces;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Classes.Fiorilli.Base
{
    public abstract class BLLWebService_Fiorilli_Base : Classes.Base.BLLWebService_Base
    {
        public BLLWebService_Fiorilli_Base(X509Certificate2 certificado, string loginWebService, string senhaWebService) : base(certificado, loginWebService, senhaWebService)
        {
        }

        /// <summary>
        /// A new converter is created on every read; subclasses that do not override this keep the
        /// homologation converter.
        /// </summary>
        protected override IBLLDocumentosFiscaisXmlConverter Converter => new BLLNfse_Fiorilli_Homologacao_Converter(certificado);

        protected override IWebService WebService => new WebServiceFiorilli_Homologacao();

        public override string SiteConsultaPrefeitura(DocumentosFiscais documentosFiscais)
        {
            // Without a key there is nothing to look up, so callers get null instead of a link.
            if (string.IsNullOrWhiteSpace(documentosFiscais.ChaveNFe))
                return null;

            return SitePrefeitura + @"/consultarautenticidade.jsf?hash=" + documentosFiscais.ChaveNFe;
        }
        /// <summary>
        /// Lote wins over numRPS when it has text: an empty Lote with numRPS 25 gives "25", while
        /// Lote "100000025" gives "100000025".
        /// </summary>
        public override string NumeroDoRPS(DocumentosFiscais documentosFiscais) => string.IsNullOrWhiteSpace(documentosFiscais.Lote) ? documentosFiscais.numRPS.ToString() : documentosFiscais.Lote;
        public override string SerieDoRPS(DocumentosFiscais e) => @"UNICA";
        public override string TipoDoRPS(DocumentosFiscais e) => @"RPS";
        public override Modelos.Enums.MotivoCancelamentoNFSe? MotivoCancelamentoDefault(DocumentosFiscais e) => Modelos.Enums.MotivoCancelamentoNFSe.ErroEmissao;
    }
}
