/*
 * Records how one payment of a titulo is settled: the charged amounts with their additions and
 * deductions, and the split of what was received across payment methods. The three computed totals
 * let the caller compare what is due with what was informed.
 */
using System;

namespace GENOMA.Modelos
{
    public class BaixaTitulo
    {
        public long idTitulo { get; set; }
        public DateTime DataBaixa { get; set; }

        public decimal Valor { get; set; }
        public decimal Juros { get; set; }
        public decimal Multa { get; set; }
        public decimal TxCartorio { get; set; }
        public decimal TxOutras { get; set; }
        public decimal Credito { get; set; }
        public decimal Desconto { get; set; }
        public decimal Deducao { get; set; }
        public decimal TarifaCartao { get; set; }
        /// <summary>
        /// Credito is not part of this sum. Example: Valor 100, Juros 2 and Desconto 5 give a Total
        /// of 97.
        /// </summary>
        public decimal Total => Valor+Juros+Multa+TxCartorio+TxOutras-Desconto-Deducao-TarifaCartao;
        public long idConta { get; set; }
        public decimal PIX { get; set; }
        public decimal Dinheiro { get; set; }
        public decimal Cheque { get; set; }
        public decimal CartaoCredito { get; set; }
        public decimal CartaoDebito { get; set; }
        public decimal TotalInformado => Dinheiro + Cheque + CartaoCredito + CartaoDebito+PIX;
        /// <summary>
        /// A positive value means the informed payments fall short. Continuing the example,
        /// Dinheiro 50 plus PIX 40 leaves a Diferenca of 7.
        /// </summary>
        public decimal Diferenca => Total - TotalInformado;
    }
}
