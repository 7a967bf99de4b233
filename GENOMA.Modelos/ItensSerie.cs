/*
 * Ties a Serie string to an item through idItem and carries a Retirado flag.
 */
namespace GENOMA.Modelos
{
    public class ItensSerie
    {
        public long idItem { get; set; }
        public string Serie { get; set; }
        public bool Retirado { get; set; }

    }
}
