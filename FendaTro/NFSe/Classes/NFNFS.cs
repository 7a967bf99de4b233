/*
 * Serializable data class whose nullable int members stay null when their JSON keys are absent.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class NFNFS
    {
        [JsonProperty("nNFS")] public int? NNFS { get; set; }
        [JsonProperty("modNFS")] public int? ModNFS { get; set; }
        [JsonProperty("serieNFS")] public string SerieNFS { get; set; }
    }
}
