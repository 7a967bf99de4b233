using Newtonsoft.Json;
using System;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Holds one referenced NFS-e key; a null key is left out of the payload rather than sent as
    /// null.
    /// </summary>
    public class ChaveNfseReferenciadaDps
    {
        /// <summary>
        /// Chave da Nota de Serviço Eletrônica (NFS-e), quando o documento
        /// referenciado é uma NFS-e nacional. String com 50 caracteres.
        /// </summary>
        [JsonProperty("chave_nfse", NullValueHandling = NullValueHandling.Ignore)]
        public string ChaveNfse { get; set; }
    }
}
