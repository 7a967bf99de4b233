/*
 * Holds the header of one antecipacao: its number, contract and processing dates, Desconto and
 * financial group.
 */
using System;

namespace GENOMA.Modelos
{
    public class TitulosAntecipacao
    {
        public long idAntecipacao { get; set; }
        public string Numero { get; set; }
        public DateTime DataContrato { get; set; }
        public DateTime? DataProcessamento { get; set; }
        public decimal Desconto { get; set; }
        public long idGFinanceiro { get; set; }
    }
}
