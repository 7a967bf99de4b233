/*
 * Groups two prefeitura URLs, the RPS number, series and type, the ISS type and the
 * BrasaoPrefeitura image as plain settable values.
 */
using GENOMA.Modelos.Base.Classes;
using System.Drawing;

namespace GENOMA.Modelos
{
    public class NfseDadosPrefeitura : ModelBase
    {
        public string UrlSitePrefeitura { get; set; }
        public string UrlConsultaPrefeitura { get; set; }
        public string NumeroDoRPS { get; set; }
        public string SerieDoRPS { get; set; }
        public string TipoDoRPS { get; set; }
        public string TipoISS { get; set; }
        public Image BrasaoPrefeitura { get; set; }
    }
}
