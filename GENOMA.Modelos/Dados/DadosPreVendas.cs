using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An open pre-sale with its total.
    /// </summary>
    public class DadosPreVendas
    {
        public long idPreVenda { get; set; }
        public long Numero { get; set; }
        public DateTime Abertura { get; set; }
        public string Nome { get; set; }
        public decimal Valor { get; set; }
    }
}
