/*
 * Describes the JSON request body for a service invoice as Newtonsoft.Json attributes. The caller
 * fills DFeServico, which holds the other types here as nested objects and lists, and then
 * serializes it. Members marked NullValueHandling.Ignore are left out when null. Under default
 * serializer settings, reference members without that mark are written as null. Members of
 * non-nullable value types are always written, with their default values if never set.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;

namespace BeldeBex.NFSe.Classes
{
  /// <summary>
  /// Service invoice request body. DataEmissao is never serialized.
  /// </summary>
  public class DFeServico
  {
    [JsonIgnore]
    public DateTime DataEmissao { get; set; }
    /// <summary>
    /// This has no Ignore mark, so an unset value is written as "idIntegracao": null rather than
    /// left out. The same holds for prestador and servico.
    /// </summary>
    public string idIntegracao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string versao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Emitente emitente { get; set; }
    public Prestador prestador { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Tomador tomador { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string versaoEsquema { get; set; }
    public List<Servico> servico { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<Deducao> deducao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public CargaTributaria cargaTributaria { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public BeneficioMunicipal beneficioMunicipal { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public CidadePrestacao cidadePrestacao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string descricao { get; set; }
    /// <summary>
    /// A bool can never be null, so the Ignore mark never drops it and an unset value is sent as
    /// false. The same holds for envioPrioritario.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public bool enviarEmail { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string idNotaSubstituida { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Enums.CodigoSubstituicao? codigoMotivoNfseSubstituida { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string motivoNfseSubstituida { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Impressao impressao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public CamposPrefeitura camposPrefeitura { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string idDocTec { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string docReferencia { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string informacoesComplementares { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Intermediario intermediario { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Enums.NaturezaTributacao? naturezaTributacao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Enums.RegimeApuracaoTributaria? regimeApuracaoTributaria { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Rps rps { get; set; }
    /// <summary>
    /// camposExtras is sent as null when unset.
    /// </summary>
    public CamposExtras camposExtras { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public bool envioPrioritario { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<Parcela> parcelas { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<Despesa> despesas { get; set; }
    /// <summary>
    /// Defaults to 1058 and is sent unless it is set to null explicitly.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string paisPrestacao { get; set; } = "1058";

  }

  public class Impressao
  {
    /// <summary>
    /// There is no Ignore mark here, so under default settings an Impressao without customized
    /// fields serializes as {"camposCustomizados": null}.
    /// </summary>
    public CamposCustomizados camposCustomizados { get; set; }
  }

  public class CamposCustomizados
  {
    public string inscricaoMunicipalTomador { get; set; } // Campo exibido no DANFS-e com a inscrição do tomador. Deverá ser exibido uma vez que essa informação é relevante na emissão da NFS-e.
  }

  public class CamposPrefeitura
  {
    public string naturezaTributacao { get; set; }
    public string codigoSubItemListaServico { get; set; }
  }

  public class Intermediario
  {
    public string cpfCnpj { get; set; }
    public string razaoSocial { get; set; }
    public string inscricaoMunicipal { get; set; }
    public string inscricaoEstadual { get; set; }
    public Endereco endereco { get; set; }
  }

  public class Parcela
  {
    /// <summary>
    /// All four members are value types and are always written; an unset dataVencimento goes out as
    /// DateTime.MinValue and numero as 0.
    /// </summary>
    public DateTime dataVencimento { get; set; }
    public int numero { get; set; }
    public Enums.TipoPagamento tipoPagamento { get; set; }
    public decimal valor { get; set; }
  }

  public class Despesa
  {
    /// <summary>
    /// An unset data is sent as DateTime.MinValue and valor as 0, because neither can be null.
    /// </summary>
    public DateTime data { get; set; }
    public decimal valor { get; set; }
    public string descricao { get; set; }
  }

  public class CamposExtras
  {
    /// <summary>
    /// Under default settings an unset list is written as null, not as an empty array.
    /// </summary>
    public List<string> copiasEmail { get; set; }
  }

  public class BeneficioMunicipal
  {
    /// <summary>
    /// numero is always written, as 0 if never set, while reducao follows the default null
    /// handling.
    /// </summary>
    public int numero { get; set; }
    public ValoresReducao reducao { get; set; }
  }

  public class ValoresReducao
  {
    /// <summary>
    /// Both members are always written, so a reduction given only as a percentage, such as 10,
    /// still sends valor as 0.
    /// </summary>
    public decimal valor { get; set; }
    public decimal valorPercentual { get; set; }
  }

  public class CidadePrestacao
  {
    /// <summary>
    /// None of these strings has an Ignore mark, so unset address parts are written as null under
    /// default settings.
    /// </summary>
    public string codigo { get; set; }
    public string descricao { get; set; }
    public string bairro { get; set; }
    public string cep { get; set; }
    public string complemento { get; set; }
    public string estado { get; set; }
    public string logradouro { get; set; }
    public string numero { get; set; }
    /// <summary>
    /// These enums are serialized through their descriptions rather than their names or numbers.
    /// </summary>
    [JsonConverter(typeof(EnumDescriptionNewtonsoftConverter))]
    public Enums.TipoBairro tipoBairro { get; set; }
    /// <summary>
    /// This uses the same description converter as tipoBairro. It is non-nullable, so it is written
    /// even when never assigned.
    /// </summary>
    [JsonConverter(typeof(EnumDescriptionNewtonsoftConverter))]
    public Enums.TipoLogradouro tipoLogradouro { get; set; }
  }
}
