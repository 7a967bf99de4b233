/*
 * Pairs a long idMarca with a Descricao and has no behaviour of its own.
 */
namespace GENOMA.Modelos
{
    public class ItensMarca
    {
        public long idMarca { get; set; }
        public string Descricao { get; set; }
    }
}
