/*
 * Models the values block used by the IBS/CBS section: an optional operation listing referenced
 * documents, and the taxation data. Each referenced document can point to a national key, a fiscal
 * or non-fiscal document, or a supplier, plus issue date, period, reimbursement operation type and
 * amount. Tributacao holds integer cst and cct codes, an optional presumed-credit code, and
 * optional regular and deferral blocks.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BeldeBex.NFSe.Classes
{
  public class Valores
  {
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Operacao operacao { get; set; }
    public Tributacao tributacao { get; set; }

  }
  public class Operacao
  {
    public List<DocumentoReferenciado> documentosReferenciados { get; set; }

  }

  public class DocumentoReferenciado
  {
    /// <summary>
    /// Null references are omitted, so only the kinds of document that are filled in appear in the
    /// JSON.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Nacional nacional { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Fiscal fiscal { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public NaoFiscal naoFiscal { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Fornecedor fornecedor { get; set; }
    /// <summary>
    /// Date and period are plain strings; no format is enforced here.
    /// </summary>
    public string dataEmissao { get; set; }
    public string competencia { get; set; }
    public BeldeBex.Geral.Enumeradores.Enums.TipoOperacaoReembolso tipoOperacao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string descricaoOperacao { get; set; }
    public decimal valorOperacao { get; set; }
  }

  public class Nacional
  {
    public BeldeBex.Geral.Enumeradores.Enums.TipoChave tipoChave { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string descricaoChave { get; set; }
    public string chave { get; set; }
  }

  public class Fiscal
  {
    public int codigoCidade { get; set; }
    public string numero { get; set; }
    public string descricao { get; set; }

  }

  public class NaoFiscal
  {
    public string numero { get; set; }
    public string descricao { get; set; }

  }

  public class Fornecedor
  {
    public string cpfCnpj { get; set; }
    public string codigoEstrangeiro { get; set; }
    public BeldeBex.Geral.Enumeradores.Enums.NaoNIF naoNif { get; set; }
    public string razaoSocial { get; set; }
    public BeldeBex.Geral.Classes.Endereco endereco { get; set; }

  }

  public class Tributacao
  {
    public int cst { get; set; }
    public int cct { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string codigoCreditoPresumido { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Regular regular { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Diferimento diferimento { get; set; }

  }

  /// <summary>
  /// Repeats cst and cct as strings, unlike the int codes on Tributacao.
  /// </summary>
  public class Regular
  {
    public string cst { get; set; }
    public string cct { get; set; }

  }

  /// <summary>
  /// Three deferral percentages, one each for the state, municipal and CBS portions; being
  /// non-nullable, all three are always serialized.
  /// </summary>
  public class Diferimento
  {
    public decimal percentualEstadual { get; set; }
    public decimal percentualMunicipal { get; set; }
    public decimal percentualCBS { get; set; }

  }

}
