/*
 * One Adicao row under a DI item, repeating the parent's idDFiscal and idDFiscalItem beside
 * nAdicao, nSeqAdic, vDescDI and order fields.
 */
namespace GENOMA.Modelos
{
    public class DocumentosFiscaisItensDIAdic
    {
        public long idDFiscal { get; set; }
        public int idDFiscalItem { get; set; }
        public int nAdicao { get; set; }
        public int nSeqAdic { get; set; }
        public string cFabricante { get; set; }
        public decimal vDescDI { get; set; }
        public string xPed { get; set; }
        public int nItemPed { get; set; }
    }
}
