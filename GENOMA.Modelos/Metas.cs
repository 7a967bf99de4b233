/*
 * A ValorMeta and ValorFinal for one MetasIndicadores indicator and AtendimentosClasse class in a
 * RefMes and RefAno month.
 */
namespace GENOMA.Modelos
{
    public class Metas
    {
        public int idMeta { get; set; }
        public MetasIndicadores Indicador { get; set; }
        public AtendimentosClasse Classe { get; set; }
        public decimal ValorMeta { get; set; }
        public decimal ValorFinal { get; set; }
        public short RefMes { get; set; }
        public short RefAno { get; set; }
    }
}
