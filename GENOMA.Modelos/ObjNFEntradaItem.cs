/*
 * One item of an incoming invoice with its costs, margin setting and price.
 */
namespace GENOMA.Modelos
{
    public class ObjNFEntradaItem
    {
        public long idDFiscal { get; set; }
        public int idDFiscalItem { get; set; }
        public long idItem { get; set; }
        public string Referencia { get; set; }
        public string Descricao { get; set; }
        public decimal Custo { get; set; }
        public decimal CustoMedio { get; set; }
        public decimal MargemLucro { get; set; }
        public decimal Preco { get; set; }
        /// <summary>
        /// Markup over cost as a fraction, e.g. Custo 10 and Preco 15 give 0.5; a zero or negative
        /// cost gives 0 and avoids division by zero. The next line does the same with CustoMedio.
        /// </summary>
        public decimal MargemRealCusto => Custo > 0 ? (Preco - Custo) / Custo : 0;
        public decimal MargemRealCustoMedio => CustoMedio > 0 ? (Preco - CustoMedio) / CustoMedio : 0;

    }
}
