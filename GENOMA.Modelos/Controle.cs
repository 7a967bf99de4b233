/*
 * Holds per-emitente control values (a nullable EstoqueData, EstoqueNumSerie and ListaMD5) with no
 * logic.
 */
using System;

namespace GENOMA.Modelos
{
    public class Controle
    {
        public int idEmitente { get; set; }
        public DateTime? EstoqueData { get; set; }
        public string EstoqueNumSerie { get; set; }
        public string ListaMD5 { get; set; }
    }
}
