/*
 * Groups a CST code with a base, two rates, two amounts and a retention type for Json.NET. Every
 * number is a nullable decimal or int, so missing keys deserialize to null, and under default
 * Json.NET settings nulls are written back out as explicit JSON nulls.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class Piscofins
    {
        [JsonProperty("CST")] public string CST { get; set; }
        [JsonProperty("vBCPisCofins")] public decimal? VBCPisCofins { get; set; }
        [JsonProperty("pAliqPis")] public decimal? PAliqPis { get; set; }
        [JsonProperty("pAliqCofins")] public decimal? PAliqCofins { get; set; }
        [JsonProperty("vPis")] public decimal? VPis { get; set; }
        [JsonProperty("vCofins")] public decimal? VCofins { get; set; }
        [JsonProperty("tpRetPisCofins")] public int? TpRetPisCofins { get; set; }
    }
}
