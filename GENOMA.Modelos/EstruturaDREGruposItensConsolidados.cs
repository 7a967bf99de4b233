/*
 * A consolidated line of a DRE group, named by Codigo within idEstrutura and idGrupo, whose Itens
 * ArrayList is untyped.
 */
using System.Collections;

namespace GENOMA.Modelos
{
    public class EstruturaDREGruposItensConsolidados
    {
        public int idEstrutura { get; set; }
        public int idGrupo { get; set; }
        public string Codigo { get; set; }
        public string Descricao { get; set; }
        public ArrayList Itens { get; set; }
    }
}
