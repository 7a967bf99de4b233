/*
 * Recipient within the IBSCBS group, carrying CNPJ, CPF, NIF and cNaoNIF fields, a name, contact
 * data and a nested Endereco. All are nullable and bound to their attribute keys.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Dest - Destinatário do serviço (grupo IBSCBS).
    /// </summary>
    public class Dest
    {
        [JsonProperty("CNPJ")]
        public string? CNPJ { get; set; }

        [JsonProperty("CPF")]
        public string? CPF { get; set; }

        [JsonProperty("NIF")]
        public string? NIF { get; set; }

        [JsonProperty("cNaoNIF")]
        public int? CNaoNIF { get; set; }

        [JsonProperty("xNome")]
        public string? XNome { get; set; }

        /// <summary>
        /// Uses the full Endereco, whose ShouldSerializeXCpl drops a blank complement when
        /// serialized.
        /// </summary>
        [JsonProperty("end")]
        public Endereco? End { get; set; }

        [JsonProperty("fone")]
        public string? Fone { get; set; }

        [JsonProperty("email")]
        public string? Email { get; set; }
    }
}
