/*
 * Records one document referenced by a fiscal document, sequenced by idDFiscalSeq under idDFiscal.
 * It carries both a ChaveNFe string and separate issuer, model, series and number fields, and
 * nothing here requires either set.
 */
namespace GENOMA.Modelos
{
    public class DocumentosFiscaisRefNF
    {
        public long idDFiscal { get; set; }
        public short idDFiscalSeq { get; set; }
        public TipoDFiscalRefNF TipoDoc { get; set; }
        public string ChaveNFe { get; set; }
        public short CodUF { get; set; }
        public short AnoMes { get; set; }
        public string CPFCNPJ { get; set; }
        public bool IEIsento { get; set; }
        public string IEUF { get; set; }
        public string IE { get; set; }
        public short Modelo { get; set; }
        public short Serie { get; set; }
        public int NumNF { get; set; }
    }
}
