/*
 * Newtonsoft target types for the liquidated-titles reply: LiquidadosSicredi holds one page of
 * items and a hasNext flag, with discount and settlement records alongside.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace SolsaLor.Classes.SicrediAPI
{
    public class Desconto
    {
        public int numeroOrdem { get; set; }
        public decimal valorDesconto { get; set; }
        public string dataLimite { get; set; }
    }
    public class DadosLiquidacao
    {
        public System.DateTime data { get; set; }
        public decimal valor { get; set; }
        public decimal multa { get; set; }
        public decimal abatimento { get; set; }
        public decimal juros { get; set; }
        public decimal desconto { get; set; }
    }
    public class LiquidadosSicredi
    {
        public List<Item> items { get; set; }
        /// <summary>
        /// ConsultarBoletosLiquidadosAsync requests only page 0, and this flag tells whether more
        /// pages exist.
        /// </summary>
        public bool hasNext { get; set; }
    }
}
