/*
 * Holds total tax figures for JSON, leaving out each member that is null. federal, estadual and
 * municipal are strings, while aliquotaSimplesNacional is a decimal.
 */
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
    public class TributacaoTotal
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? aliquotaSimplesNacional { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string federal { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string estadual { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string municipal { get; set; }
    }
}
