/*
 * Carries the RPS identification for JSON. Every member is nullable and left out when null, so an
 * Rps with nothing set serializes as an empty object {}.
 */
using System;
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
    public class Rps
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? competencia { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? dataEmissao { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DateTime? dataVencimento { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string serie { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? numero { get; set; }
    }
}
