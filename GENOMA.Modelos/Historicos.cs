/*
 * Plain data holder pairing an integer idHistorico with Descricao text.
 */
namespace GENOMA.Modelos
{
    public class Historicos
    {
        public int idHistorico { get; set; }
        public string Descricao { get; set; }
    }
}
