/*
 * Daily summary of stock, receivables, banks, payables and capital, each with a start and a
 * current value. The four differences are computed, and two stored fields are exposed with their
 * sign flipped.
 */
using System;

namespace GENOMA.Modelos
{
    public class ResumoDiario
    {
        public DateTime Data { get; set; }
        public decimal EstoqueInicial { get; set; }
        public decimal EstoqueAtual { get; set; }
        public decimal ReceberInicial { get; set; }
        public decimal ReceberAtual { get; set; }
        public decimal BancosInicial { get; set; }
        public decimal BancosAtual { get; set; }
        public decimal PagarInicial { get; set; }
        public decimal PagarAtual { get; set; }
        public decimal CapitalInicial { get; set; }
        public decimal JurosMulta { get; set; }
        public decimal _DescontosR { get; set; }
        public decimal DescontosR
        {
            // Reads the stored value negated, so _DescontosR 50 gives -50. There is no setter, so
            // writes go to _DescontosR; Despesas works the same way.
            get => _DescontosR * -1;
        }
        public decimal Produtos { get; set; }
        public decimal Servicos { get; set; }
        public decimal _Despesas { get; set; }
        public decimal Despesas
        {
            get => _Despesas * -1;
        }
        public decimal LucroLiquido { get; set; }
        public decimal CapitalPrevisto { get; set; }
        public decimal CapitalAtual { get; set; }
        public decimal CapitalDiferenca { get; set; }

        /// <summary>
        /// Current minus initial: EstoqueAtual 120 and EstoqueInicial 100 give 20.
        /// CapitalDiferenca, unlike these four, is stored.
        /// </summary>
        public decimal EstoqueDiferenca => (EstoqueAtual - EstoqueInicial);
        public decimal ReceberDiferenca => (ReceberAtual - ReceberInicial);
        public decimal PagarDiferenca => (PagarAtual - PagarInicial);
        public decimal BancosDiferenca => (BancosAtual - BancosInicial);
    }
}
