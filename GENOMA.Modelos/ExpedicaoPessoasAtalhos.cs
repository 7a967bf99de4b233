/*
 * Maps a person, per issuer, to an Atalho string and a romaneio type id.
 */
namespace GENOMA.Modelos
{
    public class ExpedicaoPessoasAtalhos
    {
        public int idEmitente { get; set; }
        public long idPessoa { get; set; }
        public string Atalho { get; set; }
        public long idTipoRomaneio { get; set; }
    }
}
