/*
 * Cash movement row keyed by idLancamento, where Sangria true marks one kind and false the other.
 * Valor is stored as given, with no sign applied.
 */
using System;

namespace GENOMA.Modelos
{
    public class SangriasSuprimentos
    {
        public long idLancamento { get; set; }
        public DateTime DataLancamento { get; set; }
        public string DescFull { get; set; }
        public string Historico { get; set; }
        public decimal Valor { get; set; }
        public bool Sangria { get; set; }
    }
}
