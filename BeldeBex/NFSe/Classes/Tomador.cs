/*
 * Describes the service taker as a JSON payload, with each property name written as declared.
 */
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
    public class Tomador
    {
        public string cpfCnpj { get; set; }
        public string razaoSocial { get; set; }
        public Endereco endereco { get; set; }
        public string email { get; set; }
        public string inscricaoEstadual { get; set; }
        public string inscricaoMunicipal { get; set; }
        public string nomeFantasia { get; set; }
        public bool orgaoPublico { get; set; }
        public Telefone telefone { get; set; }
        public string codigoEstrangeiro { get; set; }
        /// <summary>
        /// naoNif is left out when null. Otherwise EnumDescriptionNewtonsoftConverter writes its
        /// Description text, or its name when it has none, and reads either form back.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(EnumDescriptionNewtonsoftConverter))]
        public Enums.NaoNIF? naoNif { get; set; }
    }
}
