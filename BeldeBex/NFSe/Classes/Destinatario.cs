/*
 * Identifies an invoice recipient by one of several identifiers, plus an optional name, address,
 * phone and e-mail.
 */
using Newtonsoft.Json;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;

namespace BeldeBex.NFSe.Classes
{
  public class Destinatario
  {
    public Enums.IndicadorDestinatario indicador { get; set; }

    /// <summary>
    /// Null strings and objects below are left out of the JSON, so only the fields that are set are
    /// sent.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string cpfCnpj { get; set; }

    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string codigoEstrangeiro { get; set; }
    /// <summary>
    /// naoNif and nif are value types, so Ignore never drops them; when unset they are written as
    /// their zero values.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Enums.NaoNIF naoNif { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public int nif { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string razaoSocial { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Endereco endereco { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Telefone telefone { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string email { get; set; }
  }
}
