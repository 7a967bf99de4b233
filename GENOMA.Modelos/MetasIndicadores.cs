/*
 * An indicator with its own ValorMeta and the xUsaClasse and xExibir flags, with no logic.
 */
namespace GENOMA.Modelos
{
    public class MetasIndicadores
    {
        public int idIndicador { get; set; }
        public string Descricao { get; set; }
        public decimal ValorMeta { get; set; }
        public bool xUsaClasse { get; set; }
        public bool xExibir { get; set; }
    }
}
