/*
 * Json.NET data class of three values; the number is a nullable int, so a missing key yields null,
 * not zero.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class NFSeMun
    {
        [JsonProperty("cMunNFSeMun")] public string CMunNFSeMun { get; set; }
        [JsonProperty("nNFSeMun")] public int? NNFSeMun { get; set; }
        [JsonProperty("cVerifNFSeMun")] public string CVerifNFSeMun { get; set; }
    }
}
