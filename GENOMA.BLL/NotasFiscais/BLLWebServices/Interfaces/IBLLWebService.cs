using System.Drawing;
using System.Threading;
using GENOMA.Modelos;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Bases.Interfaces;
using static GENOMA.Modelos.Enums;

namespace GENOMA.BLL.NotasFiscais.BLLWebServices.Interfaces
{
    /// <summary>
    /// A city's NFS-e web service as BLLNfse uses it: issue, cancel and look up a note by its RPS,
    /// the city's data for the printed note, and the note's XML.
    /// </summary>
    public interface IBLLWebService
    {
        RetornoComNotaXmlClass Emitir(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken));
        RetornoComNotaXmlClass Cancelar(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken));
        RetornoComNotaXmlClass ConsultarNotaPeloRPS(DocumentosFiscais documentosFiscais, CancellationToken token = default(CancellationToken));
        Image BrasaoPrefeitura { get; }
        string SitePrefeitura { get; }
        string SiteConsultaPrefeitura(DocumentosFiscais documentosFiscais);
        string NumeroDoRPS(DocumentosFiscais documentosFiscais);
        string SerieDoRPS(DocumentosFiscais documentosFiscais);
        string TipoDoRPS(DocumentosFiscais documentosFiscais);
        MotivoCancelamentoNFSe? MotivoCancelamentoDefault(DocumentosFiscais documentosFiscais);
        IXmlClass ObterXmlDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
        IXmlClass ObterXmlCancelamentoDoDocumentoFiscal(DocumentosFiscais documentosFiscais);
    }
}
