namespace GENOMA.Modelos
{
    /// <summary>
    /// A price table (table TabelaPreco).
    /// </summary>
    public class TabelaPreco
    {
        public int idTabelaPreco { get; set; }
        public string Descricao { get; set; }
        public bool UsaCustoMedio { get; set; }
    }

    /// <summary>
    /// An item's margin and price in a price table (table TabelaPrecoItens).
    /// </summary>
    public class TabelaPrecoItens
    {
        public int idTabelaPreco { get; set; }
        public long idItem { get; set; }
        public decimal Margem { get; set; }
        public decimal Preco { get; set; }
    }

    /// <summary>
    /// An ANP fuel product code (table TabelaANP).
    /// </summary>
    public class TabelaANP
    {
        public int idANP { get; set; }
        public int cProdANP { get; set; }
        public string Descricao { get; set; }
    }

    /// <summary>
    /// Origin of goods, the first digit of the ICMS CST (table TabelaA).
    /// </summary>
    public class TabelaA
    {
        public string idTabelaA { get; set; }
        public string Descricao { get; set; }
    }
}
