/*
 * A titled observation text with its id, no logic.
 */
namespace GENOMA.Modelos
{
    public class Observacoes
    {
        public int idObs { get; set; }
        public string Titulo { get; set; }
        public string Observacao { get; set; }
    }
}
