/*
 * A plain row of one customer's sale totals, with one decimal per payment kind; nothing in it is
 * computed, and nothing checks that the totals add up.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A customer's sales totals by payment kind.
    /// </summary>
    public class DadosAtendimentosPorCliente
    {
        public long idPessoa { get; set; }
        public string Nome { get; set; }
        public string Identificador1 { get; set; }
        public decimal TotalProdutos { get; set; }
        public decimal TotalServicos { get; set; }
        /// <summary>
        /// TotalVendido, TotalDevolvido and Total are three stored values, and nothing here derives
        /// Total from the other two.
        /// </summary>
        public decimal TotalVendido { get; set; }
        public decimal TotalDevolvido { get; set; }
        public decimal Total { get; set; }
        public decimal PIX { get; set; }
        public decimal ValeCompra { get; set; }
        public decimal Dinheiro { get; set; }
        public decimal Cheque { get; set; }
        public decimal Cartao { get; set; }
        public decimal Carteira { get; set; }
    }
}
