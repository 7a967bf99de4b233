/*
 * Specializes the shared discount/fine/interest entry for fines. It adds a codigoMulta field with
 * an enum wrapper and a preset no-fine instance.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using Newtonsoft.Json;
using System.ComponentModel;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterMulta : BoletoInterDescontoMultaMora
    {
        [Description("CodigoMulta")]
        [JsonProperty("codigoMulta")]
        public string CodigoMulta { get; set; }

        [JsonIgnore]
        public TipoMultaBoletoInter CodigoMultaWrapper
        {
            // Prefers codigoMulta and falls back to the inherited codigo when that is null.
            // Writing the wrapper sets only CodigoMulta and leaves Codigo untouched.
            get => (CodigoMulta ?? Codigo).GetEnumByShortName<TipoMultaBoletoInter>();
            set
            {
                CodigoMulta = value.GetDisplayShortName();
            }
        }

        /// <summary>
        /// This is a single static instance with settable properties, so changing its Taxa or Valor
        /// alters it for every place that reuses it.
        /// </summary>
        public static BoletoInterMulta NAO_TEM_MULTA = new BoletoInterMulta
        {
            CodigoMultaWrapper = TipoMultaBoletoInter.NaoTemMulta,
            Taxa = 0,
            Valor = 0
        };
    }

}
