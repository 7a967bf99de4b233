using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// BM - Grupo de informações de benefício municipal.
    /// </summary>
    public class BM
    {
        /// <summary>
        /// Benefit type code, nullable so it is left out when no benefit applies.
        /// </summary>
        [JsonProperty("tpBM")]
        public int? TpBM { get; set; }

        [JsonProperty("nBM")]
        public string? NBM { get; set; }

        /// <summary>
        /// Reduction given as an amount (vRedBCBM) or as a percentage (pRedBCBM).
        /// </summary>
        [JsonProperty("vRedBCBM")]
        public decimal? VRedBCBM { get; set; }

        [JsonProperty("pRedBCBM")]
        public decimal? PRedBCBM { get; set; }
    }
}
