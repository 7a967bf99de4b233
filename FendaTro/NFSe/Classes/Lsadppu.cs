/*
 * Plain Json.NET data class; the two int members are nullable, so an absent key stays null rather
 * than 0.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class Lsadppu
    {
        [JsonProperty("categ")] public int? Categ { get; set; }
        [JsonProperty("objeto")] public int? Objeto { get; set; }
        [JsonProperty("extensao")] public string Extensao { get; set; }
        [JsonProperty("nPostes")] public string NPostes { get; set; }
    }
}
