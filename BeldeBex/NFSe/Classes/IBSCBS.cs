/*
 * Groups the IBS/CBS block of an invoice: purpose of issue, operation code and type, optional
 * government entity, referenced invoices, recipient and property, and the values with their
 * taxation.
 */
using Newtonsoft.Json;
using System.Collections.Generic;

namespace BeldeBex.NFSe.Classes
{
  public class IBSCBS
  {
    public BeldeBex.Geral.Enumeradores.Enums.FinalidadeEmissaoNFSe finalidadeNFSe { get; set; }
    /// <summary>
    /// A plain bool is never null, so this is always written, as false when unset.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public bool operacaoPessoal { get; set; }
    public int codigoOperacao { get; set; }
    /// <summary>
    /// Because these enums are nullable, Ignore takes effect and a null value is omitted from the
    /// JSON.
    /// </summary>
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public BeldeBex.Geral.Enumeradores.Enums.TipoOperacao? tipoOperacao { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Geral.Enumeradores.Enums.TipoEnteGovernamental? tipoEnteGovernamental { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public List<ReferenciaNFSe> referenciasNFSe { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Destinatario destinatario { get; set; }
    [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
    public Imovel imovel { get; set; }
    public Valores valores { get; set; }
  }
}
