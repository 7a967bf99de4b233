/*
 * Plain data holder with no logic: idEmitente, idCCusto, a numeric code and a description.
 */
namespace GENOMA.Modelos
{
    public class CCustos
    {
        public int idEmitente { get; set; }
        public long idCCusto { get; set; }
        public int codCCusto { get; set; }
        public string Descricao { get; set; }
    }
}
