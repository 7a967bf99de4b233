/*
 * Specializes the shared discount/fine/interest entry for late interest. It adds a codigoMora
 * field with an enum wrapper and a ready-made exempt instance.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using Newtonsoft.Json;
using System.ComponentModel;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterMora : BoletoInterDescontoMultaMora
    {
        [Description("CodigoMora")]
        [JsonProperty("codigoMora")]
        public string CodigoMora { get; set; }

        [JsonIgnore]
        public TipoMoraBoletoInter CodigoMoraWrapper
        {
            // Reads codigoMora first and falls back to the inherited codigo, so a payload with
            // either key yields the type. The setter fills only CodigoMora.
            get => (CodigoMora ?? Codigo).GetEnumByShortName<TipoMoraBoletoInter>();
            set
            {
                CodigoMora = value.GetDisplayShortName();
            }
        }

        /// <summary>
        /// This is one static, reassignable instance whose properties can be changed. An edit made
        /// through it is seen by every caller that uses it.
        /// </summary>
        public static BoletoInterMora NAO_TEM_MORA = new BoletoInterMora
        {
            CodigoMoraWrapper = TipoMoraBoletoInter.Isento,
            Taxa = 0,
            Valor = 0
        };
    }
}
