/*
 * Links one atendimento item, by its two ids, to a person id.
 */
namespace GENOMA.Modelos
{
    public class AtendimentosItensAtend
    {
        public long idAtendimento { get; set; }
        public int idAtendimentoItem { get; set; }
        public long idPessoa { get; set; }
    }
}
