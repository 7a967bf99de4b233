/*
 * Foreign-trade group for a service note. Each nullable property maps to the JSON key in its
 * attribute, with coded choices as integers and identifiers and document numbers as strings.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// ComExt - Comércio exterior.
    /// </summary>
    public class ComExt
    {
        [JsonProperty("mdPrestacao")]
        public int? MdPrestacao { get; set; }

        [JsonProperty("vincPrest")]
        public int? VincPrest { get; set; }

        [JsonProperty("tpMoeda")]
        public string? TpMoeda { get; set; }

        /// <summary>
        /// Decimal amount, passed through with no rounding or scale applied here.
        /// </summary>
        [JsonProperty("vServMoeda")]
        public decimal? VServMoeda { get; set; }

        [JsonProperty("mecAFComexP")]
        public string? MecAFComexP { get; set; }

        [JsonProperty("mecAFComexT")]
        public string? MecAFComexT { get; set; }

        [JsonProperty("movTempBens")]
        public int? MovTempBens { get; set; }

        [JsonProperty("nDI")]
        public string? NDI { get; set; }

        [JsonProperty("nRE")]
        public string? NRE { get; set; }

        /// <summary>MDIC - Ministério do Desenvolvimento, Indústria e Comércio Exterior.</summary>
        [JsonProperty("mdic")]
        public int? Mdic { get; set; }
    }
}
