/*
 * Links an Agenda to a person id and carries the person's name, which ToString returns.
 */
namespace GENOMA.Modelos
{
    public class AgendaPessoas
    {
        public int IdAgenda { get; set; }

        public long IdPessoa { get; set; }

        public string Nome { get; set; }

        public override string ToString() => Nome;
    }
}
