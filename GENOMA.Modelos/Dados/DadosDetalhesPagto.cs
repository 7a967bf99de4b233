/*
 * A plain row for one payment of a sale.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A payment detail of a sale.
    /// </summary>
    public class DadosDetalhesPagto
    {
        public long Id { get; set; }
        public string Tipo { get; set; }
        public int TPag { get; set; }
        public string Documento { get; set; }
        /// <summary>
        /// Vencimento is nullable, so a payment may carry no due date; Troco and Pago are stored
        /// apart from Valor.
        /// </summary>
        public DateTime? Vencimento { get; set; }
        public decimal Valor { get; set; }
        public decimal Troco { get; set; }
        public decimal Pago { get; set; }
    }
}
