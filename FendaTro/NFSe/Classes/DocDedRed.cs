/*
 * Describes a deduction or reduction document, plus a wrapper that lists several of them. An entry
 * can reference its source through chNFSe, chNFe, NFSeMun, NFNFS, nDocFisc or nDoc. It also holds
 * a type code, an issue date, two decimal amounts and a supplier with a full address.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace FendaTro.NFSe.Classes
{
    /// <summary>
    /// DocDedRed - Documento de dedução/redução.
    /// </summary>
    public class DocDedRed
    {
        [JsonProperty("chNFSe")]
        public string? ChNFSe { get; set; }

        [JsonProperty("chNFe")]
        public string? ChNFe { get; set; }

        [JsonProperty("NFSeMun")]
        public NFSeMun? NFSeMun { get; set; }

        [JsonProperty("NFNFS")]
        public NFNFS? NFNFS { get; set; }

        [JsonProperty("nDocFisc")]
        public string? NDocFisc { get; set; }

        [JsonProperty("nDoc")]
        public string? NDoc { get; set; }

        [JsonProperty("tpDedRed")]
        public int? TpDedRed { get; set; }

        [JsonProperty("xDescOutDed")]
        public string? XDescOutDed { get; set; }

        /// <summary>
        /// The issue date is a string, so its format is passed through unchecked.
        /// </summary>
        [JsonProperty("dtEmiDoc")]
        public string? DtEmiDoc { get; set; }

        [JsonProperty("vDedutivelRedutivel")]
        public decimal? VDedutivelRedutivel { get; set; }

        [JsonProperty("vDeducaoReducao")]
        public decimal? VDeducaoReducao { get; set; }

        /// <summary>
        /// Uses the full Fornec with address, not FornecSimples.
        /// </summary>
        [JsonProperty("fornec")]
        public Fornec? Fornec { get; set; }
    }

    /// <summary>
    /// DocumentosDedRed - Lista de documentos de dedução/redução.
    /// </summary>
    public class DocumentosDedRed
    {
        /// <summary>
        /// Serialized under the key "docDedRed", with each element written using the DocDedRed keys
        /// above.
        /// </summary>
        [JsonProperty("docDedRed")]
        public List<DocDedRed>? DocDedRed { get; set; }
    }
}
