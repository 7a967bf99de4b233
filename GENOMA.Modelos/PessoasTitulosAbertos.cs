using System;

namespace GENOMA.Modelos
{
    /// <summary>
    /// An open title of a person (DALPessoas.RelatTitulosAbertos): RP is "R" (receivable) or "P"
    /// (payable); DataTolerancia is the due date plus the configured grace days.
    /// </summary>
    public class PessoasTitulosAbertos
    {
        public DateTime Vencimento { get; set; }
        public DateTime DataTolerancia { get; set; }
        public string RP { get; set; }
        public decimal Valor { get; set; }
        /// <summary>
        /// Overdue once the due date has passed.
        /// </summary>
        public bool Vencido => Vencimento.Date < DateTime.Today;
        /// <summary>
        /// Overdue once the grace date (DataTolerancia) has passed as well.
        /// </summary>
        public bool VencidoTolerancia => DataTolerancia.Date < DateTime.Today;
    }
}
