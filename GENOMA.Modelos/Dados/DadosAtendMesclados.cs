/*
 * A row for one sale merged into another, whose only logic is Total, the sum of the product and
 * service totals.
 */
using System;

namespace GENOMA.Modelos.Dados
{
    /// <summary>
    /// A sale merged into another one.
    /// </summary>
    public class DadosAtendMesclados
    {
        public long IdAtendimento { get; set; }
        public string Tipo { get; set; }
        public int DAV { get; set; }
        public DateTime Abertura { get; set; }
        public string Nome { get; set; }
        public decimal TotalProdutos { get; set; }
        public decimal TotalServicos { get; set; }
        /// <summary>Products plus services.</summary>
        public decimal Total => TotalProdutos + TotalServicos;
        /// <summary>
        /// IdMesclado is a second sale id beside IdAtendimento; Total is never stored, so setting
        /// the two partial totals is all that feeds it.
        /// </summary>
        public long IdMesclado { get; set; }
    }
}
