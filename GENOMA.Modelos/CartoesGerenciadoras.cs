/*
 * Plain data holder with an idGerenciadora and a name.
 */
namespace GENOMA.Modelos
{
    public class CartoesGerenciadoras
    {
        public int idGerenciadora { get; set; }
        public string Nome        { get; set; }                
    }
}
