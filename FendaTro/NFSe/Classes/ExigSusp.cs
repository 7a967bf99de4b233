using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// ExigSusp - Grupo de informações de exigibilidade suspensa.
    /// </summary>
    public class ExigSusp
    {
        /// <summary>1=Exigibilidade suspensa por Decisão Judicial, 2=Administrativa.</summary>
        [JsonProperty("tpSusp")]
        public int? TpSusp { get; set; }

        /// <summary>
        /// Number of the judicial or administrative process behind the suspension.
        /// </summary>
        [JsonProperty("nProcesso")]
        public string? NProcesso { get; set; }
    }
}
