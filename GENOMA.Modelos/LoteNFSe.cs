/*
 * Tracks one fiscal document within an NFSe batch: RPS, batch and NFSe numbers, protocol, order in
 * the batch, and status and error kept as free strings.
 */
namespace GENOMA.Modelos
{
    public class LoteNFSe
    {
        public long idDFiscal { get; set; }
        public int NumeroRps { get; set; }
        public int NumeroLote { get; set; }
        public int NumeroNFSe { get; set; }
        public string ProtocoloLote { get; set; }
        public int NumeroOrdemNoLote { get; set; }
        public string status { get; set; }
        public string erro { get; set; }
        public string CodVerificacao { get; set; }
    }
}
