/*
 * Settings for a romaneio type: a name, an integer TipoTotalizador with no range check, and
 * independent switches for grouping, zero rows and conversion.
 */
using System;

namespace GENOMA.Modelos
{
    public class ExpedicaoTiposRomaneios
    {
        public int idEmitente { get; set; }
        public long idTipoRomaneio { get; set; }
        public string Nome { get; set; }
        public Int32 TipoTotalizador { get; set; }
        public Boolean UsaGrupos { get; set; }
        public Boolean MostraGruposZerados { get; set; }
        public Boolean MostraItensZerados { get; set; }
        public Boolean UsaConversao { get; set; }
    }
}
