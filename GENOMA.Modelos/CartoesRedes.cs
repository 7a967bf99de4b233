/*
 * Plain data holder with a network id, a name and CNPJ text.
 */
namespace GENOMA.Modelos
{
    public class CartoesRedes
    {
        public int      idRede { get; set; }
        public string   Nome   { get; set; }
        public string   CNPJ   { get; set; }
    }
}
