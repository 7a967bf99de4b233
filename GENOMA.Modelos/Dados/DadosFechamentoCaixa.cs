/*
 * A plain row of a till closing, with one decimal total per payment kind plus TotalSangria and
 * TotalSuprimento.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// Totals of a till closing by payment kind.
    /// </summary>
    public class DadosFechamentoCaixa
    {
        /// <summary>
        /// Tipo is a string whose values this class does not restrict; card totals are split into
        /// credit and debit, unlike the single Cartao of DadosAtendimentosPorCliente.
        /// </summary>
        public string Tipo { get; set; }
        public decimal TotalDinheiro { get; set; }
        public decimal TotalCheque { get; set; }
        public decimal TotalCartaoCredito { get; set; }
        public decimal TotalCartaoDebito { get; set; }
        public decimal TotalCarteira { get; set; }
        public decimal TotalValeCompra { get; set; }
        public decimal TotalPIX { get; set; }
        public decimal TotalSangria { get; set; }
        public decimal TotalSuprimento { get; set; }
    }
}
