/*
 * Holds ISS data: integer taxation and exigibility codes, a retained flag, rate, amounts and
 * suspension process text.
 */
using System;

namespace GENOMA.Modelos.Nfse {
    public class Iss {
        public int tipoTributacao { get; set; }

        public int exigibilidade { get; set; }

        public bool retido { get; set; }

        public decimal aliquota { get; set; }
        public decimal valor { get; set; }
        public decimal valorRetido { get; set; }
        public String processoSuspensao { get; set; }
    }
}
