/*
 * Wraps one nullable int, left null when regEspTrib is absent.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class RegTrib
    {
        [JsonProperty("regEspTrib")] public int? RegEspTrib { get; set; }
    }
}
