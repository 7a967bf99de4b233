/*
 * Holds label-printing settings for one IdEmitente, registered through ModelRegistryBase, with the
 * printer stored as a string and also exposed as an enum.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [System.ComponentModel.Description("ConfigImpressaoEtiqueta")]
    public class ConfigImpressaoEtiqueta : ModelRegistryBase
    {
        [Display(Description = "idEmitente")]
        public int IdEmitente { get; set; }

        [Display(Description = "NomeImpressora")]
        public string NomeImpressora { get; set; }
        /// <summary>
        /// Enum view of NomeImpressora: reading parses the stored short name, and writing replaces
        /// the string with the value's display short name.
        /// </summary>
        public Enums.TipoImpressora NomeImpressoraWrapper { get => NomeImpressora.GetEnumByShortName<Enums.TipoImpressora>(); set => NomeImpressora = value.GetDisplayShortName(); }

        [Display(Description = "IndexTipoEtiqueta")]
        public int IndexTipoEtiqueta { get; set; }
    }
}
