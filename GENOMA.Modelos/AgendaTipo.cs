/*
 * Holds an id and a description; ToString returns Descricao, which is null when unset.
 */
namespace GENOMA.Modelos
{
    public class AgendaTipo
    {
        public int Id { get; set; }

        public string Descricao { get; set; }

        public override string ToString() => Descricao;
    }
}
