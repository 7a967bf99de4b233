/*
 * Defines two supplier shapes that share the same keys for identification and name. Fornec, used
 * by DocDedRed, adds CAEPF, IM, IE, a full Endereco, phone and email. FornecSimples, used by
 * DocumentoReeRepRes, keeps only CNPJ, CPF, NIF, cNaoNIF and name. JSON identification data
 * therefore maps onto either class.
 */
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Fornec - Fornecedor (completo com endereço).
    /// </summary>
    public class Fornec
    {
        [JsonProperty("CNPJ")]
        public string? CNPJ { get; set; }

        [JsonProperty("CPF")]
        public string? CPF { get; set; }

        [JsonProperty("NIF")]
        public string? NIF { get; set; }

        [JsonProperty("cNaoNIF")]
        public int? CNaoNIF { get; set; }

        [JsonProperty("CAEPF")]
        public string? CAEPF { get; set; }

        [JsonProperty("IM")]
        public string? IM { get; set; }

        [JsonProperty("IE")]
        public string? IE { get; set; }

        [JsonProperty("xNome")]
        public string? XNome { get; set; }

        /// <summary>
        /// Full Endereco: it can carry the nested endNac or endExt forms or flat street fields.
        /// </summary>
        [JsonProperty("end")]
        public Endereco? End { get; set; }

        [JsonProperty("fone")]
        public string? Fone { get; set; }

        [JsonProperty("email")]
        public string? Email { get; set; }
    }

    /// <summary>
    /// FornecSimples - Fornecedor simples (sem endereço).
    /// </summary>
    public class FornecSimples
    {
        /// <summary>
        /// These five properties repeat Fornec's keys and types exactly, so the same identification
        /// JSON binds to either class.
        /// </summary>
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
    }
}
