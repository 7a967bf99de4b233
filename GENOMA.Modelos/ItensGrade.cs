/*
 * Holds one grade entry of an item: a Cor, a Tamanho, a quantity and a barcode.
 */
namespace GENOMA.Modelos
{
    public class ItensGrade
    {
        public long idItem { get; set; }
        public ItensGradeCor Cor { get; set; }
        public ItensGradeTamanho Tamanho { get; set; }
        public decimal Quantidade { get; set; }
        public string CodBarras { get; set; }

        /// <summary>
        /// Joins Cor.Descricao and Tamanho.Descricao with a slash, e.g. "Azul" and "M" give
        /// "Azul/M". It throws if Cor or Tamanho is null.
        /// </summary>
        public string Descricao => Cor.Descricao + "/" + Tamanho.Descricao;
    }
}
