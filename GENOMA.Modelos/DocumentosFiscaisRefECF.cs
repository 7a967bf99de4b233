/*
 * Links a fiscal document idDFiscal to idDFiscalVinculado, with Modelo, nECF, nCOO and nCCF
 * values.
 */
namespace GENOMA.Modelos
{
    public class DocumentosFiscaisRefECF
    {
        public long idDFiscal { get; set; }
        public long idDFiscalVinculado { get; set; }
        public string Modelo { get; set; }
        public short nECF { get; set; }
        public int nCOO { get; set; }
        public int nCCF { get; set; }
    }
}
