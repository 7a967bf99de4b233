/*
 * Joins a group to an item within one issuer by three keys.
 */
namespace GENOMA.Modelos
{
    public class ExpedicaoGruposItens
    {
        public int idEmitente { get; set; }
        public long idGrupo { get; set; }
        public long idItem { get; set; }
    }
}
