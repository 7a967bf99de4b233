using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// EnderecoNacional - Endereço Brasil (para Endereco.endNac).
    /// </summary>
    public class EnderecoNacional
    {
        /// <summary>Código IBGE do município (7 dígitos). Preenchido automaticamente pela API se vazio.</summary>
        [JsonProperty("cMun")]
        public string? CMun { get; set; }

        /// <summary>CEP (8 dígitos). Preenchido automaticamente pela API se vazio.</summary>
        [JsonProperty("CEP")]
        public string? CEP { get; set; }
    }

    /// <summary>
    /// EnderecoLocal - Endereço nacional OU exterior (usado em infoPessoaComplementar e imovel).
    /// </summary>
    public class EnderecoLocal
    {
        /// <summary>
        /// Flat local address. Its only nested group is endExt, for foreign addresses.
        /// </summary>
        [JsonProperty("CEP")]
        public string? CEP { get; set; }

        [JsonProperty("endExt")]
        public EnderecoExteriorSimples? EndExt { get; set; }

        [JsonProperty("xLgr")]
        public string? XLgr { get; set; }

        [JsonProperty("tpLgr")]
        public string? TpLgr { get; set; }

        [JsonProperty("nro")]
        public string? Nro { get; set; }

        [JsonProperty("xCpl")]
        public string? XCpl { get; set; }

        [JsonProperty("xBairro")]
        public string? XBairro { get; set; }
    }

    /// <summary>
    /// EnderecoExteriorSimples - Endereço exterior para EnderecoLocal (em infoPessoaComplementar.end).
    /// </summary>
    public class EnderecoExteriorSimples
    {
        /// <summary>
        /// Foreign address without the country code that EnderecoExterior carries.
        /// </summary>
        [JsonProperty("cEndPost")]
        public string? CEndPost { get; set; }

        [JsonProperty("xCidade")]
        public string? XCidade { get; set; }

        [JsonProperty("xEstProvReg")]
        public string? XEstProvReg { get; set; }
    }
}
