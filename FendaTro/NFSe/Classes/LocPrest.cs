/*
 * Carries two string codes, serialized by Json.NET under the keys cLocPrestacao and
 * cPaisPrestacao.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class LocPrest
    {
        [JsonProperty("cLocPrestacao")] public string CLocPrestacao { get; set; }
        [JsonProperty("cPaisPrestacao")] public string CPaisPrestacao { get; set; }
    }
}
