/*
 * Holds the art and codigo strings of a construction work.
 */
using System;

namespace GENOMA.Modelos.Nfse {
    public class Obra {
        public String art { get; set; }
        public String codigo { get; set; }
    }
}
