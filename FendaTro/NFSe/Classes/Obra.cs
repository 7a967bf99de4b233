/*
 * Json.NET data class whose end key nests an EnderecoLocal, not the Endereco used by Interm, so
 * these two address shapes stay separate.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    public class Obra
    {
        [JsonProperty("inscImobFisc")] public string InscImobFisc { get; set; }
        [JsonProperty("cObra")] public string CObra { get; set; }
        [JsonProperty("cCIB")] public string CCIB { get; set; }
        [JsonProperty("end")] public EnderecoLocal End { get; set; }
    }
}
