/*
 * Address block for DadosEmpresa, serialized with Newtonsoft. The foreign-address fields are
 * omitted when null, and the country fields default to fixed values unless the caller overwrites
 * them.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Geral.Classes
{
    public class Endereco
    {
        public string bairro { get; set; }
        public string cep { get; set; }
        public string codigoCidade { get; set; }
        public string estado { get; set; }
        public string logradouro { get; set; }
        public string numero { get; set; }
        /// <summary>
        /// Serialized through EnumDescriptionNewtonsoftConverter rather than Newtonsoft's default
        /// enum handling; tipoBairro uses the same converter.
        /// </summary>
        [JsonConverter(typeof(EnumDescriptionNewtonsoftConverter))]
        public Enums.TipoLogradouro tipoLogradouro { get; set; }
        public string complemento { get; set; }
        public string descricaoCidade { get; set; }
        [JsonConverter(typeof(EnumDescriptionNewtonsoftConverter))]
        public Enums.TipoBairro tipoBairro { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string codigoPostalExterior { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string estadoProvinciaRegiao { get; set; }

        /// <summary>
        /// Set by the initializer, so a new Endereco sends these values even when the caller never
        /// assigns them.
        /// </summary>
        public string codigoPais { get; set; } = "1058";
        public string descricaoPais { get; set; } = "Brasil";
    }
}
