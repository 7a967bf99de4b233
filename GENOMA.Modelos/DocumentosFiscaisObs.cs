/*
 * One free-text observation on a fiscal document, numbered by idDFiscalObs within idDFiscal.
 */
namespace GENOMA.Modelos
{
    public class DocumentosFiscaisObs
    {
        public long idDFiscal { get; set; }
        public short idDFiscalObs { get; set; }
        public string xCampo { get; set; }
        public string xTexto { get; set; }
    }
}
