/*
 * Pairs an integer idTamanho with a Descricao, which ItensGrade reads to build its combined label.
 */
namespace GENOMA.Modelos
{
    public class ItensGradeTamanho
    {
        public int idTamanho { get; set; }
        public string Descricao { get; set; }
    }
}
