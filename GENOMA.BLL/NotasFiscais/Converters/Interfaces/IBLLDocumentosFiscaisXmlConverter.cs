/*
 * Declares the contract for turning a DocumentosFiscais model into EnvioXmlClassNfse request
 * objects for issuing, cancelling and querying, and for turning each reply back into a
 * RetornoComNotaXmlClass.
 */
using GENOMA.Modelos;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;


namespace GENOMA.BLL.NotasFiscais.Converters.Interfaces
{
    public interface IBLLDocumentosFiscaisXmlConverter
    {
        #region EnvioXml
        EnvioXmlClassNfse MontarEmissao(DocumentosFiscais documentosFiscais);
        #endregion

        #region RespostaXml
        /// <summary>
        /// The reply is typed as object, so each implementation decides what form of response it
        /// accepts and must cast it.
        /// </summary>
        RetornoComNotaXmlClass MontarRespostaEmissao(object xmlResposta);
        #endregion

        #region EnvioXml
        EnvioXmlClassNfse MontarCancelamento(DocumentosFiscais documentosFiscais);
        #endregion

        #region RespostaXml
        RetornoComNotaXmlClass MontarRespostaCancelamento(object xmlResposta);
        #endregion

        #region EnvioXml
        EnvioXmlClassNfse MontarConsultaNota(DocumentosFiscais documentosFiscais);
        #endregion

        #region RespostaXml
        RetornoComNotaXmlClass MontarRespostaConsultarNota(object classRetornoXml);
        #endregion

        #region Xml do documento
        /// <summary>
        /// Returns the document's own XML rather than a request to send.
        /// </summary>
        IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
        IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
        #endregion
    }
}
