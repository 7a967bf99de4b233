/*
 * One group in a DRE structure, tied by idEstrutura, with the aposIRPJeCSLL flag and two untyped
 * ArrayLists whose elements readers must cast.
 */
using System.Collections;

namespace GENOMA.Modelos
{
    public class EstruturaDREGrupos
    {
        public int idEstrutura { get; set; }
        public int idGrupo { get; set; }
        public string DescTitulo { get; set; }
        public string DescResultado { get; set; }
        public bool aposIRPJeCSLL { get; set; }
        public ArrayList Itens { get; set; }
        public ArrayList ItensConsolidados { get; set; }
    }
}
