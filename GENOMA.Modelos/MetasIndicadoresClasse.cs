/*
 * Pairs an indicator with an AtendimentosClasse and a ValorMeta for that pair.
 */
namespace GENOMA.Modelos
{
    public class MetasIndicadoresClasse
    {
        public MetasIndicadores Indicador { get; set; }
        public AtendimentosClasse Classe { get; set; }
        public decimal ValorMeta { get; set; }
    }
}
