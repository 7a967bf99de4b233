/*
 * Links one Agenda, through IdAgenda, to one fiscal document id, and has its own Id.
 */
namespace GENOMA.Modelos
{
    public class AgendaDFiscais
    {
        public int Id { get; set; }

        public int IdAgenda { get; set; }

        public long IdDFiscal { get; set; }
    }
}
