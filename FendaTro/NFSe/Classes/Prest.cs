/*
 * Json.NET data class with two document strings and a nested RegTrib object under the regTrib key.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class Prest
    {
        [JsonProperty("CNPJ")] public string CNPJ { get; set; }
        [JsonProperty("CPF")] public string CPF { get; set; }
        [JsonProperty("regTrib")] public RegTrib RegTrib { get; set; }
    }
}
