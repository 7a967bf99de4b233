/*
 * Pairs an integer idCor with a Descricao, which ItensGrade reads to build its combined label.
 */
namespace GENOMA.Modelos
{
    public class ItensGradeCor
    {
        public int idCor { get; set; }
        public string Descricao { get; set; }
    }
}
