/*
 * Per-person tax withholding setup: one decimal rate each for PIS, COFINS, CSLL, IRRF and Prev, a
 * second set with the _servico suffix, complementary text for NFe and NFSe, and four string codes
 * kept as given.
 */
namespace GENOMA.Modelos
{
    public class PessoasRetemTributos
    {
        public long idPessoa { get; set; }
        public decimal pRetPIS { get; set; }
        public decimal pRetCOFINS { get; set; }
        public decimal pRetCSLL { get; set; }
        public decimal pRetIRRF { get; set; }
        public decimal pRetPrev { get; set; }
        public decimal pRetPIS_servico { get; set; }
        public decimal pRetCOFINS_servico { get; set; }
        public decimal pRetCSLL_servico { get; set; }
        public decimal pRetIRRF_servico { get; set; }
        public decimal pRetPrev_servico { get; set; }
        public string InfComplementarNFe { get; set; }
        public string InfComplementarNFSe { get; set; }
        public string IND_NAT_RET { get; set; }
        public string IND_NAT_REC { get; set; }
        public string IND_DEC { get; set; }
        public string COD_REC { get; set; }
    }
}
