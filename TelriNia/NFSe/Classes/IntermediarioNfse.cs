/*
 * Holds identification fields for a party on an NFS-e, serialized by Newtonsoft.Json under
 * snake_case keys, with every property omitted from the JSON when null.
 */
using Newtonsoft.Json;

namespace TelriNia.NFSe.Classes
{
    public class IntermediarioNfse
    {
        /// <summary>
        /// No property here is marked required, so an instance with every field null serializes to
        /// an empty JSON object.
        /// </summary>
        [JsonProperty("cpf", NullValueHandling = NullValueHandling.Ignore)]
        public string Cpf { get; set; }

        [JsonProperty("cnpj", NullValueHandling = NullValueHandling.Ignore)]
        public string Cnpj { get; set; }

        [JsonProperty("nif", NullValueHandling = NullValueHandling.Ignore)]
        public string Nif { get; set; }

        [JsonProperty("motivo_ausencia_nif", NullValueHandling = NullValueHandling.Ignore)]
        public string MotivoAusenciaNif { get; set; }

        [JsonProperty("inscricao_municipal", NullValueHandling = NullValueHandling.Ignore)]
        public string InscricaoMunicipal { get; set; }

        [JsonProperty("razao_social", NullValueHandling = NullValueHandling.Ignore)]
        public string RazaoSocial { get; set; }
    }
}
