/*
 * Holds an event as a code string and its description text.
 */
using System;

namespace GENOMA.Modelos.Nfse {
    public class Evento {
        public String codigo { get; set; }
        public String descricao { get; set; }
    }
}
