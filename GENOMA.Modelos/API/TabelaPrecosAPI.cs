/*
 * Price table payload: a header with a description, the company CNPJ and a flag for using average
 * cost, plus price entries. Each entry is tied to a product by its Genoma id. Preco is decimal
 * here, while ItensAPI prices are double.
 */
using System.Collections.Generic;

namespace GENOMA.Modelos.API
{
    public class TabelaPrecosAPI
    {
        public int IdGenoma { get; set; }
        public string Descricao { get; set; }
        public bool UsaCustoMedio { get; set; }
        public string Cnpj { get; set; }
        public long RowVer { get; set; }
        public List<TabelaPrecoItem> Items { get; set; }
    }

    public class TabelaPrecoItem
    {
        public int IdGenoma { get; set; }
        public decimal Preco { get; set; }
        public long ProdutoIdGenoma { get; set; }
        public long RowVer { get; set; }
    }
}
