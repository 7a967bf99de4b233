/*
 * One label item as a plain set of properties with no checks; Preco is nullable, so an item may
 * carry no price.
 */
using ImpressorasEtiqueta.Interfaces;

namespace ImpressorasEtiqueta.Classes.Etiquetas
{
    public class ItemEtiqueta : IItemEtiqueta
    {
        public string Descricao { get; set; }
        public decimal? Preco { get; set; }
        public string Observacao { get; set; }
        public string CodBarras { get; set; }
        public string Referencia { get; set; }
        public bool ImprimirDataImpressao { get; set; }
        public int Quantidade { get; set; }
    }
}
