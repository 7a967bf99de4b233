using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais
{
    /// <summary>
    /// An electronic invoice issuer (BLLNfe for NF-e/NFC-e, BLLNfse for NFS-e) as the fiscal
    /// documents and the closing screens call it, chosen by the document's model.
    /// </summary>
    public interface IBLLNf
    {
        event NotaEletronicaEventHandler OnRetry;
        event NotaEletronicaEventHandler OnNotify;
        event NotaEletronicaEventHandler OnRefresh;

        void EmitirNF(DocumentosFiscais documentosFiscais);
        IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
        IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
    }
}
