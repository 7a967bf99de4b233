/*
 * Plain data holder with an id, a description, a Tipo code, a short Parcelado value and a
 * Gerenciadora name.
 */
namespace GENOMA.Modelos
{
    public class CartoesTipoTransacoes
    {
        public int      idTipo      { get; set; }
        public string   Descricao   { get; set; }
        public string   Tipo        { get; set; }
        public short    Parcelado   { get; set; }
        public string   Gerenciadora{ get; set; }
    }
}
