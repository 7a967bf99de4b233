/*
 * Holds a service's monetary amounts for JSON. servico is always written, 0 included. Each other
 * amount is nullable and left out when null, so an unset amount is distinct from an explicit 0.
 */
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
    public class Valor
    {
        public decimal servico { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? servicoIntermediario { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? baseCalculo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? deducoes { get; set; }
        /// <summary>
        /// percentualDeducoes and deducoes are independent members. The class does not derive one
        /// from the other or compute baseCalculo or liquido from them.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? percentualDeducoes { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? descontoCondicionado { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? descontoIncondicionado { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? liquido { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? unitario { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ipi { get; set; }
    }
}
