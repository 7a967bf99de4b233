/*
 * Holds service, calculation base, deduction, discount and net amounts as independent decimals.
 * None is derived from the others.
 */
using System;

namespace GENOMA.Modelos.Nfse {
    public class Valor {
        public Decimal Servico { get; set; }
        public Decimal BaseCalculo { get; set; }
        public Decimal Deducoes { get; set; }
        public Decimal DescontoCondicionado { get; set; }
        public Decimal DescontoIncondicionado { get; set; }
        public Decimal Liquido { get; set; }
    }
}
