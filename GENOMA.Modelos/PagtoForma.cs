/*
 * A payment form with SiglaF, Descricao, TeclaF, TipoTroco, DescricaoECF and ValorMin and ValorMax
 * limits.
 */
namespace GENOMA.Modelos
{
    public class PagtoForma
    {
        public int idPagtoForma { get; set; }
        public string SiglaF { get; set; }
        public string Descricao { get; set; }
        public short TeclaF { get; set; }
        public string TipoTroco { get; set; }
        public string DescricaoECF { get; set; }
        public decimal ValorMin { get; set; }
        public decimal ValorMax { get; set; }
    }
}
