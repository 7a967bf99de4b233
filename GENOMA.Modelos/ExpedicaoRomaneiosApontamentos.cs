/*
 * Links a romaneio to an apontamento and stores Conversao and Preco without any calculation
 * between them.
 */
namespace GENOMA.Modelos
{
    public class ExpedicaoRomaneiosApontamentos
    {
        public int idEmitente { get; set; }
        public long idRomaneio { get; set; }
        public long idApontamento { get; set; }
        public decimal Conversao { get; set; }
        public decimal Preco { get; set; }
    }
}
