/*
 * Links one Agenda, through IdAgenda, to one atendimento id, and has its own Id.
 */
namespace GENOMA.Modelos
{
    public class AgendaAtendimentos
    {
        public int Id { get; set; }

        public int IdAgenda { get; set; }

        public long IdAtendimento { get; set; }
    }
}
