/*
 * Holds a country's idPais, Descricao, numeric codPais and a TribFavorecida flag.
 */
namespace GENOMA.Modelos
{
    public class Paises
    {
        public int idPais { get; set; }
        public string Descricao { get; set; }
        public int codPais { get; set; }
        public bool TribFavorecida { get; set; }

    }
}
