/*
 * Holds one flat record of optional values, each tied by attribute to a snake_case JSON key, and
 * turns it into a JSON object through Newtonsoft.Json in ToJson. Callers fill the public
 * properties and then call ToJson. No property reads or derives another, so the output holds
 * exactly what was set and nothing more. Every serialized property except DataEmissao can be null
 * and drops out of the JSON when it is, so an unset property and a missing key look the same to
 * the reader. Two properties are kept out of the JSON and serve local bookkeeping only, and three
 * date properties go through DataConverter instead of the default date handling.
 */
using Newtonsoft.Json;
using System;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// The class has only the implicit parameterless constructor and public setters, so it can be
    /// built with an object initializer or filled by JsonConvert.DeserializeObject. On that read
    /// path the same JsonProperty names map incoming keys back onto these properties, and
    /// JsonIgnore keeps the two bookkeeping properties untouched.
    /// </summary>
    public class NFSeNacional
    {
        /// <summary>
        /// JsonIgnore keeps this value out of ToJson's output and also stops deserialization from
        /// setting it, so it lives only in the object; being a non-nullable long, it reads 0 until
        /// assigned.
        /// </summary>
        [JsonIgnore]
        public long IdDFiscal { get; set; }

        /// <summary>
        /// Also ignored by the serializer in both directions, so setting or clearing it never
        /// changes the JSON; it stays null until assigned.
        /// </summary>
        [JsonIgnore]
        public string Referencia { get; set; }

        /// <summary>
        /// Required.Always makes deserialization throw when data_emissao is absent or null.
        /// DateTimeOffset is a value type and can never be null, so the check never fails on write,
        /// and an unassigned value goes out as DateTimeOffset.MinValue rather than being left out.
        /// With no date settings in ToJson, the serializer writes it in ISO 8601 form with its
        /// offset.
        /// </summary>
        [JsonProperty("data_emissao", Required = Required.Always)]
        public DateTimeOffset DataEmissao { get; set; }

        /// <summary>
        /// Nullable with NullValueHandling.Ignore, so null drops the key. No DefaultValueHandling
        /// is set, so 0 is still written: SerieDps = 0 yields "serie_dps": 0, while SerieDps = null
        /// yields no key at all. The same holds for every other int?, long? and decimal? property
        /// below.
        /// </summary>
        [JsonProperty("serie_dps", NullValueHandling = NullValueHandling.Ignore)]
        public int? SerieDps { get; set; }

        /// <summary>
        /// long? rather than int?, so values above 2147483647 fit without overflow.
        /// </summary>
        [JsonProperty("numero_dps", NullValueHandling = NullValueHandling.Ignore)]
        public long? NumeroDps { get; set; }

        /// <summary>
        /// Null is skipped by NullValueHandling.Ignore before any converter runs, so DataConverter
        /// only ever sees a set value. The text it writes comes from that converter, not from the
        /// default ISO form used for DataEmissao.
        /// </summary>
        [JsonProperty("data_competencia", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(DataConverter))]
        public DateTime? DataCompetencia { get; set; }

        [JsonProperty("emitente_dps", NullValueHandling = NullValueHandling.Ignore)]
        public int? EmitenteDps { get; set; }

        /// <summary>
        /// Held as a string, so the value goes out quoted and exactly as given, with any leading
        /// zeros kept; "0012" stays "0012", where an int property would have written 12.
        /// </summary>
        [JsonProperty("codigo_municipio_emissora", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioEmissora { get; set; }

        /// <summary>
        /// The substitution key, justification code and reason are written independently; nothing
        /// here requires the three to be set together or checks that they agree.
        /// </summary>
        [JsonProperty("chave_nfse_substituida", NullValueHandling = NullValueHandling.Ignore)]
        public string ChaveNfseSubstituida { get; set; }

        [JsonProperty("codigo_justificativa_substituicao", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoJustificativaSubstituicao { get; set; }

        [JsonProperty("motivo_substituicao", NullValueHandling = NullValueHandling.Ignore)]
        public string MotivoSubstituicao { get; set; }

        /// <summary>
        /// The CNPJ, CPF, NIF and CAEPF keys are separate properties with no check between them.
        /// Every one that is non-null is written, so setting two at once puts both in the JSON.
        /// </summary>
        [JsonProperty("cnpj_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string CnpjPrestador { get; set; }

        [JsonProperty("cpf_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string CpfPrestador { get; set; }

        [JsonProperty("nif_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string NifPrestador { get; set; }

        /// <summary>
        /// An int? independent of NifPrestador, so it is written whenever set, even alongside a
        /// filled nif_prestador.
        /// </summary>
        [JsonProperty("motivo_ausencia_nif_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public int? MotivoAusenciaNifPrestador { get; set; }

        [JsonProperty("caepf_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string CaepfPrestador { get; set; }

        /// <summary>
        /// Written as given whenever non-null.
        /// </summary>
        [JsonProperty("inscricao_municipal_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string InscricaoMunicipalPrestador { get; set; }

        [JsonProperty("razao_social_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string RazaoSocialPrestador { get; set; }

        /// <summary>
        /// The prestador address has two sets of keys: codigo_municipio and cep, and the _ext_ keys
        /// that follow. Each key is written on its own null check, so filling both sets sends both.
        /// </summary>
        [JsonProperty("codigo_municipio_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioPrestador { get; set; }

        [JsonProperty("cep_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string CepPrestador { get; set; }

        /// <summary>
        /// The _ext_ keys are plain strings with no format check, and each appears only when
        /// non-null.
        /// </summary>
        [JsonProperty("codigo_pais_ext_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoPaisExtPrestador { get; set; }

        [JsonProperty("cep_ext_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtPrestador { get; set; }

        [JsonProperty("nome_cidade_ext_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtPrestador { get; set; }

        [JsonProperty("regiao_ext_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtPrestador { get; set; }

        /// <summary>
        /// Street, number, complement and bairro sit beside both address sets and are written
        /// whenever non-null, whichever set is filled.
        /// </summary>
        [JsonProperty("logradouro_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroPrestador { get; set; }

        /// <summary>
        /// A string, so content with letters or symbols passes through unchanged and is never
        /// parsed as a number.
        /// </summary>
        [JsonProperty("numero_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroPrestador { get; set; }

        [JsonProperty("complemento_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoPrestador { get; set; }

        [JsonProperty("bairro_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroPrestador { get; set; }

        /// <summary>
        /// Phone and e-mail are written as given; no format check happens in this class.
        /// </summary>
        [JsonProperty("telefone_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string TelefonePrestador { get; set; }

        [JsonProperty("email_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string EmailPrestador { get; set; }

        /// <summary>
        /// These three regime codes are int? with no range check; any integer set here is written
        /// as a JSON number.
        /// </summary>
        [JsonProperty("codigo_opcao_simples_nacional", NullValueHandling = NullValueHandling.Ignore)]
        public int? CodigoOpcaoSimplesNacional { get; set; }

        [JsonProperty("regime_tributario_simples_nacional", NullValueHandling = NullValueHandling.Ignore)]
        public int? RegimeTributarioSimplesNacional { get; set; }

        [JsonProperty("regime_especial_tributacao", NullValueHandling = NullValueHandling.Ignore)]
        public int? RegimeEspecialTributacao { get; set; }

        /// <summary>
        /// The tomador block repeats the prestador identification and address keys under its own
        /// suffix. The same rules apply: every non-null key is written, and nothing stops CNPJ, CPF
        /// and NIF from being set together.
        /// </summary>
        [JsonProperty("cnpj_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string CnpjTomador { get; set; }

        [JsonProperty("cpf_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string CpfTomador { get; set; }

        [JsonProperty("nif_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string NifTomador { get; set; }

        /// <summary>
        /// Independent of NifTomador, as on the prestador side.
        /// </summary>
        [JsonProperty("motivo_ausencia_nif_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public int? MotivoAusenciaNifTomador { get; set; }

        [JsonProperty("caepf_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string CaepfTomador { get; set; }

        [JsonProperty("inscricao_municipal_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string InscricaoMunicipalTomador { get; set; }

        [JsonProperty("razao_social_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string RazaoSocialTomador { get; set; }

        /// <summary>
        /// Domestic and _ext_ address keys for the tomador follow the same rule: both sets are sent
        /// if both are filled.
        /// </summary>
        [JsonProperty("codigo_municipio_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioTomador { get; set; }

        [JsonProperty("cep_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string CepTomador { get; set; }

        [JsonProperty("codigo_pais_ext_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoPaisExtTomador { get; set; }

        [JsonProperty("cep_ext_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtTomador { get; set; }

        [JsonProperty("nome_cidade_ext_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtTomador { get; set; }

        [JsonProperty("regiao_ext_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtTomador { get; set; }

        [JsonProperty("logradouro_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroTomador { get; set; }

        [JsonProperty("numero_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroTomador { get; set; }

        [JsonProperty("complemento_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoTomador { get; set; }

        [JsonProperty("bairro_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroTomador { get; set; }

        [JsonProperty("telefone_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string TelefoneTomador { get; set; }

        [JsonProperty("email_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string EmailTomador { get; set; }

        /// <summary>
        /// The intermediario block uses the same layout and rules as the two blocks above it.
        /// Leaving every property null omits the whole group from the JSON.
        /// </summary>
        [JsonProperty("cnpj_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string CnpjIntermediario { get; set; }

        [JsonProperty("cpf_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string CpfIntermediario { get; set; }

        [JsonProperty("nif_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string NifIntermediario { get; set; }

        /// <summary>
        /// An int? written whenever set, regardless of nif_intermediario.
        /// </summary>
        [JsonProperty("motivo_ausencia_nif_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public int? MotivoAusenciaNifIntermediario { get; set; }

        [JsonProperty("caepf_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string CaepfIntermediario { get; set; }

        [JsonProperty("inscricao_municipal_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string InscricaoMunicipalIntermediario { get; set; }

        [JsonProperty("razao_social_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string RazaoSocialIntermediario { get; set; }

        /// <summary>
        /// Municipality, postal and _ext_ keys for the intermediario are checked for null one by
        /// one, never as a group.
        /// </summary>
        [JsonProperty("codigo_municipio_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioIntermediario { get; set; }

        [JsonProperty("cep_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string CepIntermediario { get; set; }

        [JsonProperty("codigo_pais_ext_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoPaisExtIntermediario { get; set; }

        [JsonProperty("cep_ext_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtIntermediario { get; set; }

        [JsonProperty("nome_cidade_ext_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtIntermediario { get; set; }

        [JsonProperty("regiao_ext_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtIntermediario { get; set; }

        [JsonProperty("logradouro_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroIntermediario { get; set; }

        [JsonProperty("numero_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroIntermediario { get; set; }

        [JsonProperty("complemento_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoIntermediario { get; set; }

        [JsonProperty("bairro_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroIntermediario { get; set; }

        [JsonProperty("telefone_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string TelefoneIntermediario { get; set; }

        [JsonProperty("email_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public string EmailIntermediario { get; set; }

        /// <summary>
        /// Municipality and country of prestacao are separate keys, both written if both are set.
        /// </summary>
        [JsonProperty("codigo_municipio_prestacao", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioPrestacao { get; set; }

        [JsonProperty("codigo_pais_prestacao", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoPaisPrestacao { get; set; }

        /// <summary>
        /// The national and municipal codes are strings, so any leading zeros or punctuation
        /// survive serialization.
        /// </summary>
        [JsonProperty("codigo_tributacao_nacional_iss", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoTributacaoNacionalIss { get; set; }

        [JsonProperty("codigo_tributacao_municipal_iss", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoTributacaoMunicipalIss { get; set; }

        /// <summary>
        /// Free text. Newtonsoft escapes quotes, backslashes and control characters, so a line
        /// break in the text becomes \n inside the JSON string.
        /// </summary>
        [JsonProperty("descricao_servico", NullValueHandling = NullValueHandling.Ignore)]
        public string DescricaoServico { get; set; }

        [JsonProperty("codigo_nbs", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoNbs { get; set; }

        [JsonProperty("codigo_interno_contribuinte", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoInternoContribuinte { get; set; }

        /// <summary>
        /// These two int? codes are written as numbers, with 0 kept as described above.
        /// </summary>
        [JsonProperty("modo_prestacao", NullValueHandling = NullValueHandling.Ignore)]
        public int? ModoPrestacao { get; set; }

        [JsonProperty("vinculo_negocio", NullValueHandling = NullValueHandling.Ignore)]
        public int? VinculoNegocio { get; set; }

        /// <summary>
        /// Currency code and foreign value are not linked to ValorServico; no conversion or
        /// cross-check happens here.
        /// </summary>
        [JsonProperty("codigo_moeda", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMoeda { get; set; }

        /// <summary>
        /// Decimals are written with the invariant culture, so the separator is always a point.
        /// Newtonsoft appends .0 to whole values, so 1500m is written as 1500.0 and 12.50m as
        /// 12.50, keeping the decimal's own scale.
        /// </summary>
        [JsonProperty("valor_servico_ext", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorServicoExt { get; set; }

        [JsonProperty("mecanismo_comercio_ext_prestador", NullValueHandling = NullValueHandling.Ignore)]
        public string MecanismoComercioExtPrestador { get; set; }

        [JsonProperty("mecanismo_comercio_ext_tomador", NullValueHandling = NullValueHandling.Ignore)]
        public string MecanismoComercioExtTomador { get; set; }

        /// <summary>
        /// An int? with the usual rule: null is dropped and 0 is written.
        /// </summary>
        [JsonProperty("movimentacao_temporaria_bens", NullValueHandling = NullValueHandling.Ignore)]
        public int? MovimentacaoTemporariaBens { get; set; }

        [JsonProperty("numero_declaracao_importacao", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroDeclaracaoImportacao { get; set; }

        [JsonProperty("numero_registro_exportacao", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroRegistroExportacao { get; set; }

        /// <summary>
        /// An int? written as a number whenever set.
        /// </summary>
        [JsonProperty("mdic", NullValueHandling = NullValueHandling.Ignore)]
        public int? Mdic { get; set; }

        /// <summary>
        /// The obra group has its own real-estate and CIB codes and the same domestic and _ext_
        /// address keys, each written on its own null check.
        /// </summary>
        [JsonProperty("inscricao_imobiliaria", NullValueHandling = NullValueHandling.Ignore)]
        public string InscricaoImobiliaria { get; set; }

        [JsonProperty("codigo_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoObra { get; set; }

        [JsonProperty("codigo_cib_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoCibObra { get; set; }

        [JsonProperty("cep_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string CepObra { get; set; }

        [JsonProperty("cep_ext_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtObra { get; set; }

        [JsonProperty("nome_cidade_ext_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtObra { get; set; }

        [JsonProperty("regiao_ext_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtObra { get; set; }

        [JsonProperty("logradouro_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroObra { get; set; }

        [JsonProperty("numero_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroObra { get; set; }

        [JsonProperty("complemento_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoObra { get; set; }

        [JsonProperty("bairro_obra", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroObra { get; set; }

        /// <summary>
        /// The evento group mirrors the obra address layout and adds a name, code and start and end
        /// dates.
        /// </summary>
        [JsonProperty("nome_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeEvento { get; set; }

        /// <summary>
        /// Shares DataConverter with the other two date-only properties. Nothing here checks that
        /// the start precedes DataFimEvento.
        /// </summary>
        [JsonProperty("data_inicio_evento", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(DataConverter))]
        public DateTime? DataInicioEvento { get; set; }

        /// <summary>
        /// Serialized independently of DataInicioEvento; either may be sent without the other.
        /// </summary>
        [JsonProperty("data_fim_evento", NullValueHandling = NullValueHandling.Ignore)]
        [JsonConverter(typeof(DataConverter))]
        public DateTime? DataFimEvento { get; set; }

        [JsonProperty("codigo_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoEvento { get; set; }

        [JsonProperty("cep_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string CepEvento { get; set; }

        [JsonProperty("cep_ext_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtEvento { get; set; }

        [JsonProperty("nome_cidade_ext_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtEvento { get; set; }

        [JsonProperty("regiao_ext_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtEvento { get; set; }

        [JsonProperty("logradouro_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroEvento { get; set; }

        [JsonProperty("numero_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroEvento { get; set; }

        [JsonProperty("complemento_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoEvento { get; set; }

        [JsonProperty("bairro_evento", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroEvento { get; set; }

        /// <summary>
        /// Document, reference and purchase-order strings are passed through as given.
        /// </summary>
        [JsonProperty("codigo_documento_tecnico", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoDocumentoTecnico { get; set; }

        [JsonProperty("documento_referencia", NullValueHandling = NullValueHandling.Ignore)]
        public string DocumentoReferencia { get; set; }

        [JsonProperty("pedido_compra", NullValueHandling = NullValueHandling.Ignore)]
        public string PedidoCompra { get; set; }

        /// <summary>
        /// A null list drops the key, but an empty list is still written as []. Items are
        /// serialized with their own attributes plus the settings from ToJson.
        /// </summary>
        [JsonProperty("itens_pedido_compra", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ItemPedidoCompraDps> ItensPedidoCompra { get; set; }

        /// <summary>
        /// Free text, escaped the same way as DescricaoServico.
        /// </summary>
        [JsonProperty("informacoes_complementares", NullValueHandling = NullValueHandling.Ignore)]
        public string InformacoesComplementares { get; set; }

        [JsonProperty("valor_recebido_intermediario", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorRecebidoIntermediario { get; set; }

        /// <summary>
        /// Written as set. The discount and deduction properties below are not subtracted from it,
        /// and nothing in the class computes a net amount.
        /// </summary>
        [JsonProperty("valor_servico", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorServico { get; set; }

        [JsonProperty("desconto_incondicionado", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DescontoIncondicionado { get; set; }

        [JsonProperty("desconto_condicionado", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? DescontoCondicionado { get; set; }

        /// <summary>
        /// Percentage and value of the deduction are both sent when both are set; neither is
        /// derived from the other or from ValorServico.
        /// </summary>
        [JsonProperty("percentual_deducao_servico", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualDeducaoServico { get; set; }

        [JsonProperty("valor_deducao_servico", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorDeducaoServico { get; set; }

        /// <summary>
        /// List rules match ItensPedidoCompra: null is dropped and empty is written as [].
        /// </summary>
        [JsonProperty("documentos", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentoDeducaoDps> Documentos { get; set; }

        /// <summary>
        /// Tax-regime, immunity and suspension codes are int? without range checks.
        /// </summary>
        [JsonProperty("tributacao_iss", NullValueHandling = NullValueHandling.Ignore)]
        public int? TributacaoIss { get; set; }

        [JsonProperty("codigo_pais_exportacao", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoPaisExportacao { get; set; }

        [JsonProperty("tipo_imunidade", NullValueHandling = NullValueHandling.Ignore)]
        public int? TipoImunidade { get; set; }

        [JsonProperty("tipo_exigibilidade_suspensao", NullValueHandling = NullValueHandling.Ignore)]
        public int? TipoExigibilidadeSuspensao { get; set; }

        [JsonProperty("numero_processo_suspensao", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroProcessoSuspensao { get; set; }

        [JsonProperty("numero_beneficio_municipal", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroBeneficioMunicipal { get; set; }

        /// <summary>
        /// Like the deduction pair, value and percentage of the base reduction are independent, and
        /// both are written if set.
        /// </summary>
        [JsonProperty("valor_reducao_base_calculo", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorReducaoBaseCalculo { get; set; }

        [JsonProperty("percentual_reducao_base_calculo", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualReducaoBaseCalculo { get; set; }

        [JsonProperty("tipo_retencao_iss", NullValueHandling = NullValueHandling.Ignore)]
        public int? TipoRetencaoIss { get; set; }

        /// <summary>
        /// A decimal written as set; no ISS amount is calculated from it in this class.
        /// </summary>
        [JsonProperty("percentual_aliquota_relativa_municipio", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualAliquotaRelativaMunicipio { get; set; }

        [JsonProperty("situacao_tributaria_pis_cofins", NullValueHandling = NullValueHandling.Ignore)]
        public string SituacaoTributariaPisCofins { get; set; }

        /// <summary>
        /// ValorPis and ValorCofins are not computed from this base and the rates. Whatever the
        /// caller assigns goes out, even if it differs from base times rate.
        /// </summary>
        [JsonProperty("base_calculo_pis_cofins", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? BaseCalculoPisCofins { get; set; }

        [JsonProperty("aliquota_pis", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? AliquotaPis { get; set; }

        [JsonProperty("aliquota_cofins", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? AliquotaCofins { get; set; }

        [JsonProperty("valor_pis", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorPis { get; set; }

        [JsonProperty("valor_cofins", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorCofins { get; set; }

        /// <summary>
        /// An int? written whenever set, independent of the PIS and COFINS values above it.
        /// </summary>
        [JsonProperty("tipo_retencao_pis_cofins", NullValueHandling = NullValueHandling.Ignore)]
        public int? TipoRetencaoPisCofins { get; set; }

        /// <summary>
        /// CP, IRRF and CSLL values are sent as assigned and take no part in any total.
        /// </summary>
        [JsonProperty("valor_cp", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorCp { get; set; }

        [JsonProperty("valor_irrf", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorIrrf { get; set; }

        [JsonProperty("valor_csll", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorCsll { get; set; }

        /// <summary>
        /// The federal, state and municipal totals are not summed from the individual tax values;
        /// each goes out exactly as set, and a caller that wants them consistent must compute them
        /// first.
        /// </summary>
        [JsonProperty("valor_total_tributos_federais", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorTotalTributosFederais { get; set; }

        [JsonProperty("valor_total_tributos_estaduais", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorTotalTributosEstaduais { get; set; }

        [JsonProperty("valor_total_tributos_municipais", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? ValorTotalTributosMunicipais { get; set; }

        /// <summary>
        /// The percentage totals are likewise independent of the value totals and of ValorServico.
        /// </summary>
        [JsonProperty("percentual_total_tributos_federais", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualTotalTributosFederais { get; set; }

        [JsonProperty("percentual_total_tributos_estaduais", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualTotalTributosEstaduais { get; set; }

        [JsonProperty("percentual_total_tributos_municipais", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualTotalTributosMunicipais { get; set; }

        /// <summary>
        /// An indicator code and a Simples Nacional percentage, each written only when set.
        /// </summary>
        [JsonProperty("indicador_total_tributacao", NullValueHandling = NullValueHandling.Ignore)]
        public int? IndicadorTotalTributacao { get; set; }

        [JsonProperty("percentual_total_tributos_simples_nacional", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? PercentualTotalTributosSimplesNacional { get; set; }

        /// <summary>
        /// These operation flags are int?, so 0 still produces a key while null removes it.
        /// </summary>
        [JsonProperty("finalidade_emissao", NullValueHandling = NullValueHandling.Ignore)]
        public int? FinalidadeEmissao { get; set; }

        [JsonProperty("consumidor_final", NullValueHandling = NullValueHandling.Ignore)]
        public int? ConsumidorFinal { get; set; }

        /// <summary>
        /// A string code, so its exact characters are kept.
        /// </summary>
        [JsonProperty("codigo_indicador_operacao", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoIndicadorOperacao { get; set; }

        [JsonProperty("indicador_operacao_zfm_alc", NullValueHandling = NullValueHandling.Ignore)]
        public int? IndicadorOperacaoZfmAlc { get; set; }

        [JsonProperty("tipo_operacao_governamental", NullValueHandling = NullValueHandling.Ignore)]
        public int? TipoOperacaoGovernamental { get; set; }

        /// <summary>
        /// A reference list following the same null and empty rules as the other lists.
        /// </summary>
        [JsonProperty("chaves_nfse_referenciadas", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<ChaveNfseReferenciadaDps> ChavesNfseReferenciadas { get; set; }

        [JsonProperty("tipo_ente_governamental", NullValueHandling = NullValueHandling.Ignore)]
        public int? TipoEnteGovernamental { get; set; }

        /// <summary>
        /// Nothing ties this indicator to the destinatario block below. Those keys are written
        /// whenever non-null, whatever value the indicator holds.
        /// </summary>
        [JsonProperty("indicador_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public int? IndicadorDestinatario { get; set; }

        /// <summary>
        /// Destinatario identification follows the other party blocks: every non-null key among
        /// CNPJ, CPF and NIF is written.
        /// </summary>
        [JsonProperty("cnpj_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string CnpjDestinatario { get; set; }

        [JsonProperty("cpf_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string CpfDestinatario { get; set; }

        [JsonProperty("nif_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string NifDestinatario { get; set; }

        [JsonProperty("motivo_ausencia_nif_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public int? MotivoAusenciaNifDestinatario { get; set; }

        [JsonProperty("razao_social_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string RazaoSocialDestinatario { get; set; }

        /// <summary>
        /// Destinatario address keys, domestic and _ext_, are each written on their own null check.
        /// </summary>
        [JsonProperty("codigo_municipio_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoMunicipioDestinatario { get; set; }

        [JsonProperty("cep_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string CepDestinatario { get; set; }

        [JsonProperty("codigo_pais_ext_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoPaisExtDestinatario { get; set; }

        [JsonProperty("cep_ext_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtDestinatario { get; set; }

        [JsonProperty("nome_cidade_ext_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtDestinatario { get; set; }

        [JsonProperty("regiao_ext_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtDestinatario { get; set; }

        [JsonProperty("logradouro_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroDestinatario { get; set; }

        [JsonProperty("numero_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroDestinatario { get; set; }

        [JsonProperty("complemento_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoDestinatario { get; set; }

        [JsonProperty("bairro_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroDestinatario { get; set; }

        [JsonProperty("telefone_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string TelefoneDestinatario { get; set; }

        [JsonProperty("email_destinatario", NullValueHandling = NullValueHandling.Ignore)]
        public string EmailDestinatario { get; set; }

        /// <summary>
        /// The imovel group repeats the obra address layout with its own keys.
        /// </summary>
        [JsonProperty("inscricao_imobiliaria_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string InscricaoImobiliariaImovel { get; set; }

        [JsonProperty("codigo_cib_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string CodigoCibImovel { get; set; }

        [JsonProperty("cep_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string CepImovel { get; set; }

        [JsonProperty("cep_ext_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string CepExtImovel { get; set; }

        [JsonProperty("nome_cidade_ext_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string NomeCidadeExtImovel { get; set; }

        [JsonProperty("regiao_ext_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string RegiaoExtImovel { get; set; }

        [JsonProperty("logradouro_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string LogradouroImovel { get; set; }

        [JsonProperty("numero_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string NumeroImovel { get; set; }

        [JsonProperty("complemento_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string ComplementoImovel { get; set; }

        [JsonProperty("bairro_imovel", NullValueHandling = NullValueHandling.Ignore)]
        public string BairroImovel { get; set; }

        /// <summary>
        /// A null list is dropped and an empty one is written as [].
        /// </summary>
        [JsonProperty("documentos_referenciados", NullValueHandling = NullValueHandling.Ignore)]
        public System.Collections.Generic.List<DocumentoReferenciadoDps> DocumentosReferenciados { get; set; }

        /// <summary>
        /// The IBS/CBS codes are strings, so their formatting, leading zeros included, reaches the
        /// JSON unchanged.
        /// </summary>
        [JsonProperty("ibs_cbs_situacao_tributaria", NullValueHandling = NullValueHandling.Ignore)]
        public string IbsCbsSituacaoTributaria { get; set; }

        [JsonProperty("ibs_cbs_classificacao_tributaria", NullValueHandling = NullValueHandling.Ignore)]
        public string IbsCbsClassificacaoTributaria { get; set; }

        [JsonProperty("ibs_cbs_credito_codigo_classificacao", NullValueHandling = NullValueHandling.Ignore)]
        public string IbsCbsCreditoCodigoClassificacao { get; set; }

        [JsonProperty("ibs_cbs_situacao_tributaria_regular", NullValueHandling = NullValueHandling.Ignore)]
        public string IbsCbsSituacaoTributariaRegular { get; set; }

        [JsonProperty("ibs_cbs_classificacao_tributaria_regular", NullValueHandling = NullValueHandling.Ignore)]
        public string IbsCbsClassificacaoTributariaRegular { get; set; }

        /// <summary>
        /// The three deferral percentages are decimals written with the invariant-culture rules
        /// noted at ValorServicoExt; none is derived from another.
        /// </summary>
        [JsonProperty("ibs_uf_percentual_diferimento", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? IbsUfPercentualDiferimento { get; set; }

        [JsonProperty("ibs_mun_percentual_diferimento", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? IbsMunPercentualDiferimento { get; set; }

        [JsonProperty("cbs_percentual_diferimento", NullValueHandling = NullValueHandling.Ignore)]
        public decimal? CbsPercentualDiferimento { get; set; }

        /// <summary>
        /// Serializes the whole object, every public property not marked JsonIgnore, into one JSON
        /// object string. Passing true gives multi-line output with Newtonsoft's default two-space
        /// indentation; the default false gives a single line with no whitespace between tokens.
        /// </summary>
        public string ToJson(bool indentado = false)
        {
            // A new settings object is built on each call, so calls share no state. Its global
            // NullValueHandling.Ignore also reaches properties of the nested list item types that
            // carry no NullValueHandling of their own, while this class's own properties follow
            // their attributes either way.
            var settings = new JsonSerializerSettings
            {
                NullValueHandling = NullValueHandling.Ignore,
                Formatting = indentado ? Formatting.Indented : Formatting.None
            };
            // Serializes this instance directly, so the JSON reflects the property values at the
            // moment of the call; later changes need another call.
            return JsonConvert.SerializeObject(this, settings);
        }
    }
}
