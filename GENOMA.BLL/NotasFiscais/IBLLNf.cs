using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using XmlSources.Classes.Bases.Interfaces;

namespace GENOMA.BLL.NotasFiscais
{
    /// <summary>
    /// Issuing of an electronic fiscal document (NF-e/NFC-e by BLLNfe, NFS-e by BLLNfse), as the
    /// closing and fiscal screens drive it: the result comes through the events.
    /// </summary>
    public interface IBLLNf
    {
        event NotaEletronicaEventHandler OnRetry;
        event NotaEletronicaEventHandler OnNotify;
        event NotaEletronicaEventHandler OnRefresh;

        void EmitirNF(DocumentosFiscais documentosFiscais);
        void CancelarProcessamento();
        IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
        IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
    }
}
