/*
 * Attaches one serial string to an atendimento item, keyed by two ids.
 */
namespace GENOMA.Modelos
{
    public class AtendimentosItensSerie
    {
        public long idAtendimento { get; set; }
        public int idAtendimentoItem { get; set; }
        public string Serie { get; set; }
    }
}
