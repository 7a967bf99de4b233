/*
 * Data holder for the optional artist-event group: each nullable property maps to the JSON key
 * named in its attribute, and the event location nests an EnderecoLocal.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Atividade em evento - Grupo de informações opcionais sobre evento de artistas.
    /// </summary>
    public class AtvEvento
    {
        [JsonProperty("xNome")]
        public string? XNome { get; set; }

        [JsonProperty("desc")]
        public string? Desc { get; set; }

        /// <summary>
        /// Start and end dates are plain strings, so no date format is parsed or checked here.
        /// </summary>
        [JsonProperty("dtIni")]
        public string? DtIni { get; set; }

        [JsonProperty("dtFim")]
        public string? DtFim { get; set; }

        [JsonProperty("idAtvEvt")]
        public string? IdAtvEvt { get; set; }

        [JsonProperty("id")]
        public string? Id { get; set; }

        [JsonProperty("end")]
        public EnderecoLocal? End { get; set; }
    }
}
