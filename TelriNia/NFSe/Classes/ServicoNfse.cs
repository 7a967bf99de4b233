/*
 * Carries the service amounts, tax values and codes of an NFS-e, serialized by Newtonsoft.Json
 * under snake_case keys. Five properties are marked Required.Always: ValorServicos, IssRetido,
 * ItemListaServico, Discriminacao and CodigoMunicipio. Every other property is nullable and marked
 * NullValueHandling.Ignore, so an unset value is left out of the JSON. The class only holds data:
 * it computes nothing and does not check that the amounts, rates and bases agree with each other.
 */
using Newtonsoft.Json;

namespace TelriNia.NFSe.Classes
{
    public class ServicoNfse
    {
        /// <summary>
        /// Being a non-nullable decimal, this serializes as 0 when never set. When deserializing, a
        /// missing key makes Newtonsoft.Json throw.
        /// </summary>
        [JsonProperty("valor_servicos", Required = Required.Always)]
        public decimal ValorServicos { get; set; }

        /// <summary>
        /// A null here omits the key entirely, while 0 is still sent as an explicit 0, so callers
        /// choose between "absent" and "zero".
        /// </summary>
        [JsonProperty("valor_deducoes", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorDeducoes { get; set; }

        [JsonProperty("valor_pis", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorPis { get; set; }

        [JsonProperty("valor_cofins", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorCofins { get; set; }

        [JsonProperty("valor_inss", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorInss { get; set; }

        [JsonProperty("valor_ir", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorIr { get; set; }

        [JsonProperty("valor_csll", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorCsll { get; set; }

        /// <summary>
        /// Never set means false is sent. A JSON lacking this key fails to deserialize.
        /// </summary>
        [JsonProperty("iss_retido", Required = Required.Always)]
        public bool IssRetido { get; set; }

        /// <summary>
        /// Nothing here derives ValorIss from BaseCalculo and Aliquota, so the caller must supply
        /// values that agree.
        /// </summary>
        [JsonProperty("valor_iss", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorIss { get; set; }

        [JsonProperty("valor_iss_retido", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorIssRetido { get; set; }

        [JsonProperty("outras_retencoes", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? OutrasRetencoes { get; set; }

        [JsonProperty("base_calculo", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BaseCalculo { get; set; }

        [JsonProperty("aliquota", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? Aliquota { get; set; }

        [JsonProperty("desconto_incondicionado", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DescontoIncondicionado { get; set; }

        [JsonProperty("desconto_condicionado", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DescontoCondicionado { get; set; }

        /// <summary>
        /// Because this is a required string, serializing while it is null throws
        /// JsonSerializationException instead of omitting the key. An empty string passes this
        /// check.
        /// </summary>
        [JsonProperty("item_lista_servico", Required = Required.Always)]
        public string ItemListaServico { get; set; }

        [JsonProperty("codigo_cnae", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoCnae { get; set; }

        [JsonProperty("codigo_tributario_municipio", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoTributarioMunicipio { get; set; }

        /// <summary>
        /// Discriminacao and CodigoMunicipio follow the same rule: a null value makes serialization
        /// throw.
        /// </summary>
        [JsonProperty("discriminacao", Required = Required.Always)]
        public string Discriminacao { get; set; }

        [JsonProperty("codigo_municipio", Required = Required.Always)]
        public string CodigoMunicipio { get; set; }

        [JsonProperty("percentual_total_tributos", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualTotalTributos { get; set; }

        /// <summary>
        /// For optional strings, null omits the key, but an empty string is still sent as "".
        /// </summary>
        [JsonProperty("fonte_total_tributos", NullValueHandling = NullValueHandling.Ignore)]
        public string FonteTotalTributos { get; set; }

        [JsonProperty("codigo_nbs", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoNbs { get; set; }

        [JsonProperty("codigo_indicador_operacao", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoIndicadorOperacao { get; set; }

        /// <summary>
        /// The IBS and CBS fields are each independently optional; nothing here requires them to be
        /// filled together.
        /// </summary>
        [JsonProperty("ibs_cbs_classificacao_tributaria", NullValueHandling = NullValueHandling.Ignore)]
        public string IbsCbsClassificacaoTributaria { get; set; }

        [JsonProperty("ibs_cbs_situacao_tributaria", NullValueHandling = NullValueHandling.Ignore)]
        public string IbsCbsSituacaoTributaria { get; set; }

        [JsonProperty("ibs_cbs_base_calculo", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? IbsCbsBaseCalculo { get; set; }

        [JsonProperty("ibs_uf_aliquota", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? IbsUfAliquota { get; set; }

        [JsonProperty("ibs_mun_aliquota", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? IbsMunAliquota { get; set; }

        [JsonProperty("cbs_aliquota", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CbsAliquota { get; set; }

        [JsonProperty("ibs_uf_valor", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? IbsUfValor { get; set; }

        [JsonProperty("ibs_mun_valor", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? IbsMunValor { get; set; }

        [JsonProperty("cbs_valor", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CbsValor { get; set; }
    }
}
