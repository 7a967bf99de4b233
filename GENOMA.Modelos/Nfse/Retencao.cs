/*
 * Gathers a service's withholdings, one object per tax, plus outrasRetencoes as a plain decimal
 * amount.
 */
namespace GENOMA.Modelos.Nfse
{
    public class Retencao
    {
        public Pis pis { get; set; }
        public Cofins cofins { get; set; }
        public Csll csll { get; set; }
        public Inss inss { get; set; }
        public Irrf irrf { get; set; }
        public decimal outrasRetencoes { get; set; }
    }
}
