/*
 * Plain data holder for a group record with an idEmitente and hierarchy fields such as idSuperior
 * and Nivel, without logic.
 */
namespace GENOMA.Modelos
{
    public class Grupos
    {
        public int idEmitente { get; set; }
        public long idGrupo { get; set; }
        public long idSuperior { get; set; }
        public string Descricao { get; set; }
        public int Nivel { get; set; }
        public string DescFull { get; set; }
        public string Codigo { get; set; }
        public int Subordinados { get; set; }
    }
}
