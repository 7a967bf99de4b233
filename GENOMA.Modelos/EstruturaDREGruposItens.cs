/*
 * One line of a DRE group with its own Codigo and a CodigoSuperior code; no logic here links them.
 */
namespace GENOMA.Modelos
{
    public class EstruturaDREGruposItens
    {
        public int idEstrutura { get; set; }
        public int idGrupo { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public string CodigoSuperior { get; set; }
    }
}
