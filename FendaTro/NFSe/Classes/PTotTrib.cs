/*
 * Holds three nullable decimals bound to their JSON keys; null means the key was absent, which
 * stays distinct from a real zero.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class PTotTrib
    {
        [JsonProperty("pTotTribFed")] public decimal? PTotTribFed { get; set; }
        [JsonProperty("pTotTribEst")] public decimal? PTotTribEst { get; set; }
        [JsonProperty("pTotTribMun")] public decimal? PTotTribMun { get; set; }
    }
}
