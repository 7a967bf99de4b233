/*
 * A plain row for one cancelled sale item, with its money parts as separate decimals; it computes
 * nothing.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A cancelled item of a sale.
    /// </summary>
    public class DadosAtendCanceladoItem
    {
        public long idAtendimento { get; set; }
        public DateTime Abertura { get; set; }
        public DateTime DataCancelamento { get; set; }
        public string Nome { get; set; }
        public decimal Quantidade { get; set; }
        public decimal Unitario { get; set; }
        /// <summary>
        /// Subtotal, Desconto, Acrescimo and Total are stored as read, not derived from Quantidade
        /// and Unitario, so nothing here keeps them consistent.
        /// </summary>
        public decimal Subtotal { get; set; }
        public decimal Desconto { get; set; }
        public decimal Acrescimo { get; set; }
        public decimal Total { get; set; }
        public string Atendente { get; set; }
    }
}
