/*
 * Pairs a description with a decimal quantity and has no behaviour or validation of its own.
 */
namespace GENOMA.Modelos
{
    public class DescricaoQtde
    {
        public string Descricao { get; set; }
        public decimal Quantidade { get; set; }
    }
}
