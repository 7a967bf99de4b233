using GENOMA.Modelos.Base.Classes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Row of table EmitentePadrao (named so apart from the property Util.EmitentePadrao). Each
    /// Display Description repeats the member name.
    /// </summary>
    [Description("EmitentePadrao")]
    public class TabelaEmitentePadrao : ModelBase
    {
        [Display(Description = "idEmitente")]
        public int IdEmitente { get; set; }

        [Display(Description = "Versao")]
        public int Versao { get; set; }

        /// <summary>
        /// Holds a hash string, not the licence itself.
        /// </summary>
        [Display(Description = "LicencaMD5")]
        public string LicencaMD5 { get; set; }
        
        [Display(Description = "UsaJaltevia")]
        public bool UsaJaltevia { get; set; }

        [Display(Description = "UsaApiEstoque")]
        public bool UsaApiEstoque { get; set; }
        
        [Display(Description = "UsaChamado")]
        public bool UsaChamado { get; set; }
    }
}
