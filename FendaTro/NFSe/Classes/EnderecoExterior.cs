using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// Endereço Exterior - para representar endereço fora do Brasil (país estrangeiro).
    /// Usado quando Endereco.EndExt está preenchido.
    /// </summary>
    public class EnderecoExterior
    {
        /// <summary>Código do País exterior (ISO 3166). Ex.: "US", "AR", "CO".</summary>
        [JsonProperty("cPais")]
        public string? CPais { get; set; }

        /// <summary>Código postal/CEP do país exterior (até 20 caracteres).</summary>
        [JsonProperty("cEndPost")]
        public string? CEndPost { get; set; }

        /// <summary>Cidade do endereço exterior (1-60 caracteres).</summary>
        [JsonProperty("xCidade")]
        public string? XCidade { get; set; }

        /// <summary>Estado, Província ou Região do endereço exterior (0-60 caracteres).</summary>
        [JsonProperty("xEstProvReg")]
        public string? XEstProvReg { get; set; }
    }
}
