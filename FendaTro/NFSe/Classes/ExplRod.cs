using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// ExplRod - Exploração de rodovia (concessão/pedágio).
    /// </summary>
    public class ExplRod
    {
        /// <summary>
        /// Category and axle count are strings, so they are sent exactly as given.
        /// </summary>
        [JsonProperty("categVeic")]
        public string? CategVeic { get; set; }

        [JsonProperty("nEixos")]
        public string? NEixos { get; set; }

        /// <summary>1=Praça de Pedágio, 2=Cobrança por Telepedágio, 9=Outras.</summary>
        [JsonProperty("rodagem")]
        public int? Rodagem { get; set; }

        /// <summary>1-Crescente, 2-Decrescente, 3-Dupla, 0-Não se aplica.</summary>
        [JsonProperty("sentido")]
        public string? Sentido { get; set; }

        [JsonProperty("placa")]
        public string? Placa { get; set; }

        /// <summary>
        /// Optional toll access and contract codes.
        /// </summary>
        [JsonProperty("codAcessoPed")]
        public string? CodAcessoPed { get; set; }

        [JsonProperty("codContrato")]
        public string? CodContrato { get; set; }
    }
}
