/*
 * Holds transport data for one atendimento: a freight mode, the carrier, the freight total, a
 * quantity, species, brand, numbering, and net and gross weights.
 */
namespace GENOMA.Modelos
{
    public class AtendimentosTransp
    {
        public long idAtendimento { get; set; }
        public short ModFrete { get; set; }
        public Pessoas Transportador { get; set; }
        public decimal TotalFrete { get; set; }
        public decimal Quantidade { get; set; }
        public string Especie { get; set; }
        public string Marca { get; set; }
        public string Numeracao { get; set; }
        public decimal PesoLiquido { get; set; }
        public decimal PesoBruto { get; set; }
    }
}
