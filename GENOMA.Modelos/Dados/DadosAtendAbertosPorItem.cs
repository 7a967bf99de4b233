/*
 * A plain row of settable properties, one for each open sale that holds an item; it does no work
 * of its own.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// An open sale that holds an item.
    /// </summary>
    public class DadosAtendAbertosPorItem
    {
        public int idAtendimentoItem { get; set; }
        /// <summary>
        /// idAtendimento is long while idAtendimentoItem is int, so only the sale id can hold
        /// values beyond the int range.
        /// </summary>
        public long idAtendimento { get; set; }
        public int DAV { get; set; }
        public DateTime Abertura { get; set; }
        public string Tipo { get; set; }
        public decimal Quantidade { get; set; }
        public string Nome { get; set; }
        public string Atendente { get; set; }
    }
}
