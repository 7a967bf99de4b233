/*
 * Models the replies of the NFS-e service and turns them into one readable message. Retorno
 * carries the called method, log data, whichever deserialized payload applies, and error shapes
 * from two API styles. Its ToString picks the first available message in a fixed priority,
 * delegating to the ToString of the nested reply types.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;

namespace BeldeBex.NFSe.Classes
{
  public class Retorno
  {
    public Enums.Metodo Metodo { get; set; }
    public DadosParaLog DadosLog { get; set; }

    // Dados internos resultantes da desserialização do retorno.
    public RetornoEmissao GetRetornoEmissao { get; set; }
    /// <summary>
    /// Starts empty so ToString can join it without a null check; assigning null would make that
    /// join throw.
    /// </summary>
    public IEnumerable<RetornoConsultaEmissao> ListaRetornoConsultaEmissao { get; set; } = new List<RetornoConsultaEmissao>();
    public RetornoArquivo GetArquivos { get; set; }
    public Relatorio GetRelatorio { get; set; }

    // Final da Desserialização.

    // Api Nova.
    public ApiErrorResponse ApiError { get; set; }

    // Api Antiga.
    public Retorno error { get; set; }
    public string message { get; set; }
    public Data data { get; set; }

    /// <summary>
    /// Only true when the legacy error object is null and ApiError carries no Error.
    /// </summary>
    public bool Success => error == null && ApiError?.Error == null;

    public override string ToString()
    {
      // On failure, if the raw JSON has a "fields" key, the formatted output of
      // Utilidades.ExibirErrosFormatados replaces the whole chain below.
      if (!Success && DadosLog?.JsonRetornado?.Contains("\"fields\"") == true)
        return Utilidades.ExibirErrosFormatados(DadosLog.JsonRetornado).ToString();

      // Each entry contributes its own ToString; two entries give "A | B", and none gives an empty
      // string, which the chain treats as absent.
      var msg = string.Join(" | ", ListaRetornoConsultaEmissao);

      // Order: new-API error, legacy message, nested legacy message, issue reply, joined query
      // list, report, Data, then the top-level message; each null falls through.
      return (ApiError?.Error != null ? ApiError.ToString() : null) ?? error?.message ?? error?.error?.message ?? GetRetornoEmissao?.ToString()
          ?? (string.IsNullOrWhiteSpace(msg) ? null : msg) ?? GetRelatorio?.ToString() ?? data?.ToString() ?? message;
    }
  }

  public class RetornoConsultaEmissao
  {
    public string id { get; set; }
    public string idIntegracao { get; set; }
    public string idDPS { get; set; }

    /// <summary>
    /// Parsed by DiaMesAnoConverter instead of default date handling, as are autorizacao and
    /// cancelamento.
    /// </summary>
    [JsonConverter(typeof(DiaMesAnoConverter))]
    public DateTime emissao { get; set; }
    public string tipoAutorizacao { get; set; }
    public string situacao { get; set; }
    public string prestador { get; set; }
    public string tomador { get; set; }
    public decimal valorServico { get; set; }
    public string chaveAcessoNfse { get; set; }
    public int numeroNfse { get; set; }
    public string serie { get; set; }
    public int lote { get; set; }
    public int numero { get; set; }
    public string codigoVerificacao { get; set; }

    [JsonConverter(typeof(DiaMesAnoConverter))]
    public DateTime autorizacao { get; set; }
    public string mensagem { get; set; }
    public string pdf { get; set; }
    public string xml { get; set; }

    [JsonConverter(typeof(DiaMesAnoConverter))]
    public DateTime cancelamento { get; set; }
    public string emailSolicitanteInterrupcao { get; set; }
    public string dataInterrupcao { get; set; }

    /// <summary>
    /// Falls back to idDPS when codigoVerificacao is null or empty.
    /// </summary>
    public string CodigoNFSe => string.IsNullOrEmpty(codigoVerificacao) ? idDPS : codigoVerificacao;

    /// <summary>
    /// With mensagem "OK", situacao "Autorizada", code "X1" and number 15 this gives "Autorizada |
    /// OK | Código: X1 | Nº: 15"; a blank mensagem gives id and situation only.
    /// </summary>
    public override string ToString()
      => string.IsNullOrWhiteSpace(mensagem)
        ? $"Id: {id} | Situação: {situacao}"
        : $"{situacao} | {mensagem}{(!string.IsNullOrWhiteSpace(CodigoNFSe) ? $" | Código: {CodigoNFSe} | Nº: {numeroNfse}" : string.Empty)}";
  }

  public class RetornoEmissao
  {
    public List<Document> documents { get; set; }

    public string message { get; set; }

    public string protocol { get; set; }

    /// <summary>
    /// Only the first document's id is appended, and only when the list is non-empty.
    /// </summary>
    public override string ToString() => message + " | Protocolo: " + protocol + (documents?.Any() is true ? " | Id: " + documents.First().id : string.Empty);
  }

  public class Document
  {
    public string idIntegracao { get; set; }

    public string prestador { get; set; }

    public string id { get; set; }
  }

  public class Relatorio
  {
    public string hashProximaPagina { get; set; }
    public List<RetornoConsultaEmissao> notas { get; set; }

    /// <summary>
    /// A non-blank hash means another page exists.
    /// </summary>
    public bool TemMaisPagina => !string.IsNullOrWhiteSpace(hashProximaPagina);
    public bool TemNotas => notas?.Any() == true;
    public int Quantidade => notas?.Count ?? 0;
    public override string ToString()
    {
      // The plural suffix applies only above one: 3 notes give "3 notas encontradas.", a null or
      // empty list gives the "Nenhuma" text.
      var s = Quantidade > 1 ? "s" : "";
      return TemNotas ? $"{Quantidade} nota{s} encontrada{s}." : "Nenhuma nota encontrada.";
    }
  }

  public class RetornoArquivo
  {
    public Enums.TipoArquivo TipoDoArquivo { get; set; }
    public bool Success { get; set; }
    public byte[] Bytes { get; set; }
    public string RetornoString { get; set; }
    public string PathFileName { get; set; }

    public string Chave { get; set; }
  }

  public class ApiErrorResponse
  {
    [JsonProperty("error")]
    public ApiError Error { get; set; }

    public override string ToString()
    {
      // Error is dereferenced unchecked, so this expects Error to be set, as Retorno.ToString
      // ensures before calling it.
      var mensagem = Error.Message ?? "Falha de validação.";
      var campos = Error.Data?.Fields;

      if (campos == null || campos.Count == 0)
        return mensagem;

      // Each field becomes its own line; a field cpf with value "inválido" gives "- cpf:
      // inválido".
      var detalhes = string.Join(Environment.NewLine,
          campos.Select(kv => $"- {kv.Key}: {kv.Value}"));

      return mensagem + Environment.NewLine + detalhes;
    }
  }

  public class ApiError
  {
    [JsonProperty("message")]
    public string Message { get; set; }

    [JsonProperty("data")]
    public ApiErrorData Data { get; set; }
  }

  public class ApiErrorData
  {
    [JsonProperty("fields")]
    public Dictionary<string, string> Fields { get; set; }
  }

  public class Data
  {
    public string response { get; set; }

    public DateTime? date { get; set; }

    public string protocol { get; set; }

    public string status { get; set; }

    public string filter { get; set; }

    public string fields { get; set; }

    /// <summary>
    /// Without fields, joins whichever of response, short-format date and protocol are non-blank in
    /// that order; response "OK", no date and protocol "P9" give "OK | Protocolo: P9".
    /// </summary>
    public override string ToString()
    {
      if (string.IsNullOrWhiteSpace(fields))
      {
        if (!string.IsNullOrWhiteSpace(response) && date.HasValue && !string.IsNullOrWhiteSpace(protocol))
        {
          return $"{response} | {date:d} | Protocolo: {protocol}";
        }
        else if (!string.IsNullOrWhiteSpace(response) && date.HasValue)
        {
          return $"{response} | {date:d}";
        }
        else if (date.HasValue && !string.IsNullOrWhiteSpace(protocol))
        {
          return $"{date:d} | Protocolo: {protocol}";
        }
        else if (!string.IsNullOrWhiteSpace(response) && !string.IsNullOrWhiteSpace(protocol))
        {
          return $"{response} | Protocolo: {protocol}";
        }
        else if (!string.IsNullOrWhiteSpace(protocol))
        {
          return $"Protocolo: {protocol}";
        }
        else if (!string.IsNullOrWhiteSpace(response))
        {
          return response;
        }
        else
        {
          return string.Empty;
        }
      }
      else
      {
        // With fields, only response and fields are shown, so a blank response yields a leading "
        // | ".
        return $"{response} | {fields}";
      }
    }
  }
}
