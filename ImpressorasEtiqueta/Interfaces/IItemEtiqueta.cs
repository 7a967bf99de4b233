/*
 * Content of one product label; ComumA4 and ElginL42Base print no copies when Quantidade is zero
 * or negative.
 */
namespace ImpressorasEtiqueta.Interfaces
{
    public interface IItemEtiqueta
    {
        string Descricao { get; set; }
        decimal? Preco { get; set; }
        string Observacao { get; set; }
        string CodBarras { get; set; }
        string Referencia { get; set; }
        bool ImprimirDataImpressao { get; set; }
        int Quantidade { get; set; }
    }
}
