/*
 * Product record keyed by SKU with dates, description, reference, quantity, price and average
 * cost. It also holds an embedded zApiEmitente that is null until set.
 */
using System;

namespace GENOMA.Modelos
{
    public class zApiProduto
    {
        public string SKU { get; set; }
        public DateTime DataCadastro { get; set; }
        public string Descricao { get; set; }
        public string Referencia { get; set; }
        public DateTime DataAtualizacao { get; set; }
        public decimal Qtde { get; set; }
        public decimal Preco { get; set; }
        public decimal CustoMedio { get; set; }
        public GENOMA.Modelos.zApiEmitente Emitente { get; set; }
    }
}
