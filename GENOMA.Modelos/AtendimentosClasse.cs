/*
 * Describes an attendance classification row with an integer id, a description and a long
 * attendance id; Atendimentos holds one and exposes its Descricao as DescricaoClassificacao, which
 * is null when no classification is set.
 */
using System.ComponentModel.DataAnnotations;
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.Modelos
{
    //##################################
    // Classe da tabela AtendimentosClasse
    [System.ComponentModel.Description("AtendimentosClasse")]
    public class AtendimentosClasse : ModelBase
    {

        [Display(Description = "idClasse")]
		public int idClasse  { get; set; }

        [Display(Description = "Descricao")]
		public string Descricao  { get; set; }

		[Display(Description = "idAtendimento")]
		public long IdAtendimento  { get; set; }
    }
}
