/*
 * A per-item row with a percentage and paired sold and returned figures: quantity, average, total
 * and commission for each side.
 */
using GENOMA.Modelos.Base.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class DadosComissoes
    {
        public long idItem { get; set; }
        public short Tipo { get; set; }
        public string Descricao { get; set; }
        public long idGenero { get; set; }
        public string Codigo { get; set; }
        /// <summary>
        /// No figure is computed here, so the totals and commissions are whatever the filler sets
        /// and need not match Percentual.
        /// </summary>
        public decimal Percentual { get; set; }
        public decimal QuantidadeVendida { get; set; }
        public decimal MedioVendido { get; set; }
        public decimal TotalVendido { get; set; }
        public decimal ComissaoVendida { get; set; }
        public decimal QuantidadeDevolvida { get; set; }
        public decimal MedioDevolvido { get; set; }
        public decimal TotalDevolvido { get; set; }
        public decimal ComissaoDevolvida { get; set; }

    }
}
