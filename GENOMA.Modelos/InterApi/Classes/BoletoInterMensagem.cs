/*
 * Carries up to five free-text message lines for a boleto, each omitted from the JSON when null.
 */
using GENOMA.Modelos.InterApi.Base;
using Newtonsoft.Json;
using System.ComponentModel;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterMensagem : ModelBaseInterApi
    {
        /// <summary>
        /// These keys keep a capital L, unlike the camelCase names in the sibling models, so
        /// renaming them changes the JSON that is produced.
        /// </summary>
        [Description("Linha1")]
        [JsonProperty("Linha1")]
        public string Linha1 { get; set; }

        [Description("Linha2")]
        [JsonProperty("Linha2")]
        public string Linha2 { get; set; }

        [Description("Linha3")]
        [JsonProperty("Linha3")]
        public string Linha3 { get; set; }

        [Description("Linha4")]
        [JsonProperty("Linha4")]
        public string Linha4 { get; set; }

        [Description("Linha5")]
        [JsonProperty("Linha5")]
        public string Linha5 { get; set; }
    }
}
