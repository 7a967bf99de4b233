/*
 * A region with an id and description, no logic.
 */
namespace GENOMA.Modelos
{
    public class Regioes
    {
        public int idRegiao { get; set; }
        public string Descricao { get; set; }

    }
}
