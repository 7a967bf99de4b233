/*
 * Holds the service codes and description as nullable strings, each bound to the JSON key given in
 * its attribute.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// CServ - Códigos de serviço (Opção A).
    /// </summary>
    public class CServ
    {
        [JsonProperty("cTribNac")]
        public string? CTribNac { get; set; }

        [JsonProperty("cTribMun")]
        public string? CTribMun { get; set; }

        /// <summary>
        /// Unlike the camelCase keys around it, this key is all capitals and matches the property
        /// name exactly.
        /// </summary>
        [JsonProperty("CNAE")]
        public string? CNAE { get; set; }

        [JsonProperty("xDescServ")]
        public string? XDescServ { get; set; }

        [JsonProperty("cNBS")]
        public string? CNBS { get; set; }

        [JsonProperty("cNatOp")]
        public string? CNatOp { get; set; }

        /// <summary>
        /// Kept as a string, so any leading zeros in the code survive a round trip.
        /// </summary>
        [JsonProperty("cSitTrib")]
        public string? CSitTrib { get; set; }
    }
}
