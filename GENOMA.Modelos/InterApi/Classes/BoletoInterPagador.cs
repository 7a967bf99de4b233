/*
 * Extends the shared person fields with the payer's address number, complement, e-mail and
 * telephone, all as strings omitted from the JSON when null.
 */
using System.ComponentModel;
using Newtonsoft.Json;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterPagador : BoletoInterPessoa
    {
        [Description("Numero")]
        [JsonProperty("numero")]
        public string Numero { get; set; }

        [Description("Complemento")]
        [JsonProperty("complemento")]
        public string Complemento { get; set; }


        [Description("Email")]
        [JsonProperty("email")]
        public string Email { get; set; }


        /// <summary>
        /// Area code and number are sent as separate strings, and no format check is made on either
        /// here.
        /// </summary>
        [Description("DDD")]
        [JsonProperty("ddd")]
        public string DDD { get; set; }

        [Description("Telefone")]
        [JsonProperty("telefone")]
        public string Telefone { get; set; }

    }
}
