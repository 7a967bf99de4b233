/*
 * Holds one party's identification, contact and address data for Json.NET. Each property is bound
 * to the exact JSON key in its JsonProperty attribute, so renaming a C# property keeps the wire
 * name, while editing an attribute changes it.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class Interm
    {
        [JsonProperty("CNPJ")] public string CNPJ { get; set; }
        [JsonProperty("CPF")] public string CPF { get; set; }
        [JsonProperty("NIF")] public string NIF { get; set; }
        [JsonProperty("cNaoNIF")] public int? CNaoNIF { get; set; }
        [JsonProperty("CAEPF")] public string CAEPF { get; set; }
        [JsonProperty("IM")] public string IM { get; set; }
        [JsonProperty("IE")] public string IE { get; set; }
        [JsonProperty("xNome")] public string XNome { get; set; }
        [JsonProperty("end")] public Endereco End { get; set; }
        [JsonProperty("fone")] public string Fone { get; set; }
        [JsonProperty("email")] public string Email { get; set; }
    }
}
