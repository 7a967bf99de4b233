/*
 * One weighing record per issuer: gross weight and tare are stored separately with no net value
 * computed, and Utilizado and Excluido are independent flags.
 */
using System;

namespace GENOMA.Modelos
{
    public class ExpedicaoApontamentos
    {
        public int idEmitente { get; set; }
        public long idApontamento { get; set; }
        public DateTime DataHora { get; set; }
        public long idCliente { get; set; }
        public long idItem { get; set; }
        public decimal PesoBruto { get; set; }
        public decimal Tara { get; set; }
        public bool Utilizado { get; set; }
        public bool Excluido { get; set; }
    }
}
