/*
 * A per-issuer item group with a description and a compoeTotal flag.
 */
namespace GENOMA.Modelos
{
    public class ExpedicaoGrupos
    {
        public int idEmitente { get; set; }
        public long idGrupo { get; set; }
        public string Descricao { get; set; }
        public bool compoeTotal { get; set; }
    }
}
