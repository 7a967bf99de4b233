/*
 * Holds a deduction as an integer type code plus its description.
 */
namespace GENOMA.Modelos.Nfse {
    public  class Deducao {
        public int tipo { get; set; }
        public string descricao { get; set; }
    }
}
