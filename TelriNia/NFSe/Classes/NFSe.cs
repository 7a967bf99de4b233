using System;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// The JSON payload for issuing a municipal NFS-e. Serialization throws
    /// JsonSerializationException if a property marked Required.Always is null.
    /// </summary>
    public class NFSe
    {
        /// <summary>
        /// Kept only to route logs and files locally; it is never sent to the API.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public long IdDFiscal { get; set; }

        /// <summary>
        /// Left out of the JSON because it travels in the URL query string instead.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public string Referencia { get; set; }

        /// <summary>
        /// Data e hora de emissão da NFS-e
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "data_emissao",
            Required = Newtonsoft.Json.Required.Always)]
        public DateTimeOffset DataEmissao { get; set; }

        /// <summary>
        /// Código da natureza da operação.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "natureza_operacao",
            Required = Newtonsoft.Json.Required.Always)]
        public string NaturezaOperacao { get; set; }

        /// <summary>
        /// Código do regime especial de tributação.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "regime_especial_tributacao",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RegimeEspecialTributacao { get; set; }

        /// <summary>
        /// Informa se o prestador é optante do Simples Nacional.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "optante_simples_nacional",
            Required = Newtonsoft.Json.Required.Always)]
        public bool OptanteSimplesNacional { get; set; }

        /// <summary>
        /// Informa se o prestador é incentivador cultural.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "incentivador_cultural",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IncentivadorCultural { get; set; }

        /// <summary>
        /// Dados do prestador de serviços.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "prestador",
            Required = Newtonsoft.Json.Required.Always)]
        public PrestadorNfse Prestador { get; set; }

        /// <summary>
        /// Dados do tomador de serviços.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "tomador",
            Required = Newtonsoft.Json.Required.Always)]
        public TomadorNfse Tomador { get; set; }

        /// <summary>
        /// Dados da prestação do serviço.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "servico",
            Required = Newtonsoft.Json.Required.Always)]
        public ServicoNfse Servico { get; set; }

        /// <summary>
        /// Dados do intermediário do serviço.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "intermediario",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public IntermediarioNfse Intermediario { get; set; }

        /// <summary>
        /// Código da obra junto ao CEI.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "codigo_obra",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CodigoObra { get; set; }

        /// <summary>
        /// Número da ART vinculada.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "art",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Art { get; set; }

        /// <summary>
        /// Número da NFS-e substituída.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "numero_nfse_substituido",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NumeroNfseSubstituido { get; set; }

        /// <summary>
        /// Número do RPS substituído.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "numero_rps_substituido",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NumeroRpsSubstituido { get; set; }

        /// <summary>
        /// Série do RPS substituído.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "serie_rps_substituido",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SerieRpsSubstituido { get; set; }

        /// <summary>
        /// Tipo do RPS substituído.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "tipo_rps_substituido",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TipoRpsSubstituido { get; set; }
    }

    /// <summary>
    /// Dados do prestador da NFS-e.
    /// </summary>
    public class PrestadorNfse
    {
        /// <summary>
        /// CNPJ do prestador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "cnpj",
            Required = Newtonsoft.Json.Required.Always)]
        public string Cnpj { get; set; }

        /// <summary>
        /// Inscrição municipal do prestador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "inscricao_municipal",
            Required = Newtonsoft.Json.Required.Always)]
        public string InscricaoMunicipal { get; set; }

        /// <summary>
        /// Código IBGE do município do prestador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "codigo_municipio",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CodigoMunicipio { get; set; }
    }

    /// <summary>
    /// Dados do tomador da NFS-e.
    /// </summary>
    public class TomadorNfse
    {
        /// <summary>
        /// CPF do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "cpf",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cpf { get; set; }

        /// <summary>
        /// CNPJ do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "cnpj",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cnpj { get; set; }

        /// <summary>
        /// NIF do tomador estrangeiro.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "nif",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Nif { get; set; }

        /// <summary>
        /// Motivo da ausência de identificação.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "motivo_ausencia_nif",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string MotivoAusenciaNif { get; set; }

        /// <summary>
        /// Inscrição municipal do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "inscricao_municipal",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string InscricaoMunicipal { get; set; }

        /// <summary>
        /// Razão social do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "razao_social",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string RazaoSocial { get; set; }

        /// <summary>
        /// Telefone do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "telefone",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Telefone { get; set; }

        /// <summary>
        /// E-mail do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "email",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }

        /// <summary>
        /// Endereço do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "endereco",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public EnderecoTomadorNfse Endereco { get; set; }
    }

    /// <summary>
    /// Endereço do tomador da NFS-e.
    /// </summary>
    public class EnderecoTomadorNfse
    {
        /// <summary>
        /// Logradouro do tomador.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "logradouro",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Logradouro { get; set; }

        /// <summary>
        /// Tipo do logradouro.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "tipo_logradouro",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string TipoLogradouro { get; set; }

        /// <summary>
        /// Número do endereço.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "numero",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Numero { get; set; }

        /// <summary>
        /// Complemento do endereço.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "complemento",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Complemento { get; set; }

        /// <summary>
        /// Bairro do endereço.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "bairro",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bairro { get; set; }

        /// <summary>
        /// Código IBGE do município.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "codigo_municipio",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string CodigoMunicipio { get; set; }

        /// <summary>
        /// Sigla da UF.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "uf",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Uf { get; set; }

        /// <summary>
        /// CEP do endereço.
        /// </summary>
        [Newtonsoft.Json.JsonProperty(
            "cep",
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cep { get; set; }
    }
}
