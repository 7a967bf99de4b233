/*
 * Identifies a property by an optional tax registration, a CIB code and an address.
 */
using Newtonsoft.Json;
using BeldeBex.Geral.Classes;

namespace BeldeBex.NFSe.Classes
{
  public class Imovel
  {
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public string inscricaoFiscal { get; set; }
    public string codigoCIB { get; set; }
    public Endereco endereco { get; set; }

  }
}
