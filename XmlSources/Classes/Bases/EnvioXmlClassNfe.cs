using System.Xml.Serialization;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An XML sent to a SEFAZ NF-e/NFC-e web service; TipoEmissao (model and environment read from
    /// the envelope) chooses the service that receives it.
    /// </summary>
    public abstract class EnvioXmlClassNfe : EnvioXmlClassBase
    {
        [XmlIgnore]
        public abstract TipoEmissao TipoEmissao { get; }

        protected static TipoEmissao ObterTipoEmissao(bool nfce, bool homologacao)
            => nfce
                ? (homologacao ? TipoEmissao.NFC_HOMOLOGA : TipoEmissao.NFC_PROD)
                : (homologacao ? TipoEmissao.NFE_HOMOLOGA : TipoEmissao.NFE_PROD);

        /// <summary>Whether an access key is of an NFC-e (model 65, its 21st and 22nd digits).</summary>
        protected static bool ChaveNFCe(string chave) => chave?.Length == 44 && chave.Substring(20, 2) == "65";
    }
}
