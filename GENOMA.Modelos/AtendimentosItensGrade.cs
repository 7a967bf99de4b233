/*
 * Stores the quantity of one atendimento item at a grid position given by line and column ids.
 */
namespace GENOMA.Modelos
{
    public class AtendimentosItensGrade
    {
        public long idAtendimento { get; set; }
        public int idAtendimentoItem { get; set; }
        public int idLinha { get; set; }
        public int idColuna { get; set; }
        public decimal Quantidade { get; set; }
    }
}
