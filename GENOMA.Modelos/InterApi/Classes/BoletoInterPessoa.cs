/*
 * Holds the identity and address fields shared by the payer and the final beneficiary. They are
 * strings, so unset ones drop out of the serialized JSON. TipoPessoaWrapper maps the tipoPessoa
 * code to TipoPessoaBoletoInter through the short-name extensions.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.InterApi.Base;
using static GENOMA.Modelos.Enums;
using Newtonsoft.Json;
using System.ComponentModel;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterPessoa: ModelBaseInterApi
    {
        /// <summary>
        /// Kept as a string, which preserves leading zeros and any punctuation exactly as supplied.
        /// </summary>
        [Description("CpfCnpj")]
        [JsonProperty("cpfCnpj")]
        public string CpfCnpj { get; set; }

        [Description("TipoPessoa")]
        [JsonProperty("tipoPessoa")]
        public string TipoPessoa { get; set; }

        [JsonIgnore]
        public TipoPessoaBoletoInter TipoPessoaWrapper
        {
            // The conversion goes through the enum's short display name in both directions, so the
            // value sent is that short name, not the member name or its number.
            get => TipoPessoa.GetEnumByShortName<TipoPessoaBoletoInter>();
            set => TipoPessoa = value.GetDisplayShortName();
        }

        [Description("Nome")]
        [JsonProperty("nome")]
        public string Nome { get; set; }

        [Description("Endereco")]
        [JsonProperty("endereco")]
        public string Endereco { get; set; }


        [Description("Bairro")]
        [JsonProperty("bairro")]
        public string Bairro { get; set; }

        [Description("Cidade")]
        [JsonProperty("cidade")]
        public string Cidade { get; set; }

        [Description("UF")]
        [JsonProperty("uf")]
        public string UF { get; set; }

        [Description("CEP")]
        [JsonProperty("cep")]
        public string CEP { get; set; }
    }

}
