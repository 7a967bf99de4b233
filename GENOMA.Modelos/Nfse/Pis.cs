/*
 * Holds a PIS rate and amount as decimals, with nothing computed.
 */
namespace GENOMA.Modelos.Nfse {
    public class Pis {
        public decimal aliquota { get; set; }
        public decimal valor { get; set; }
    }
}
