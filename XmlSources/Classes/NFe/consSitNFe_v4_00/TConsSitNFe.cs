/*
 * Builds the consSitNFe request that queries one note by its access key. Through the base class,
 * ChaveNFCe on the key gives the model flag and tpAmb gives the environment flag.
 */
using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFe.consSitNFe_v4_00
{
    // Query of a note by its access key (consSitNFe 4.00).

    [XmlRoot("consSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TConsSitNFe : EnvioXmlClassNfe
    {
        /// <summary>
        /// TVerConsSitNFe has a single member, which is also the default, so versao is written as
        /// "4.00" even when never set.
        /// </summary>
        [XmlAttribute] public TVerConsSitNFe versao { get; set; }
        /// <summary>
        /// TAmb is a value type, so an unset tpAmb holds _1 and is written as "1".
        /// </summary>
        public TAmb tpAmb { get; set; }
        public TConsSitNFeXServ xServ { get; set; }
        public string chNFe { get; set; }

        public override TipoEmissao TipoEmissao => ObterTipoEmissao(ChaveNFCe(chNFe), tpAmb == TAmb._2);
    }

    /// <summary>1 production, 2 homologation.</summary>
    public enum TAmb
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }

    public enum TVerConsSitNFe
    {
        [XmlEnum("4.00")] _400
    }

    public enum TConsSitNFeXServ
    {
        CONSULTAR
    }
}
