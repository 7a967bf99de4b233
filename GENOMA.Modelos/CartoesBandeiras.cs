/*
 * Plain data holder for an idBandeira, a description and a short Opc value.
 */
namespace GENOMA.Modelos
{
    public class CartoesBandeiras
    {
        public int      idBandeira         { get; set; }
        public string   Descricao          { get; set; }
        public short    Opc                { get; set; }
    }
}
