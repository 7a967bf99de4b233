/*
 * Maps the request that voids a range of note numbers to XML for XmlSerializer. TInutNFe becomes
 * the root inutNFe element in the portal namespace, with the versao attribute, the infInut group
 * and a Signature element placed in the signature namespace. The enums turn their members into the
 * fixed codes of the layout through XmlEnum, so TMod._65 is written as 65. The two get-only
 * overrides only feed the base class; XmlSerializer skips read-only properties, so they never
 * reach the XML.
 */
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Signature;

namespace XmlSources.Classes.NFe.inutNFe_v4_00
{
    // Request to void a range of NF-e/NFC-e numbers (inutNFe 4.00); infInut is signed.

    [XmlRoot("inutNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TInutNFe : EnvioXmlClassNfe
    {
        [XmlAttribute] public string versao { get; set; }
        public TInutNFeInfInut infInut { get; set; }
        [XmlElement(Namespace = SignatureType.Namespace)] public SignatureType Signature { get; set; }

        /// <summary>
        /// Passes two flags to the base helper: whether the model is 65 and whether the environment
        /// is _2. If infInut is null, both lifted comparisons yield false, so the helper still runs
        /// and gets false, false.
        /// </summary>
        public override TipoEmissao TipoEmissao => ObterTipoEmissao(infInut?.mod == TMod._65, infInut?.tpAmb == TAmb._2);
        public override string DigestValue => ObterDigestValue(Signature);
    }

    public class TInutNFeInfInut
    {
        [XmlAttribute] public string Id { get; set; }
        /// <summary>
        /// An enum value type with no Specified flag, so it is always written; if it is never set
        /// it holds its first member and serializes as 1.
        /// </summary>
        public TAmb tpAmb { get; set; }
        /// <summary>
        /// The enum has a single member, so this element always carries INUTILIZAR.
        /// </summary>
        public TInutNFeInfInutXServ xServ { get; set; }
        public TCodUfIBGE cUF { get; set; }
        public string ano { get; set; }
        public string CNPJ { get; set; }
        public TMod mod { get; set; }
        public string serie { get; set; }
        public string nNFIni { get; set; }
        public string nNFFin { get; set; }
        public string xJust { get; set; }
    }

    /// <summary>1 production, 2 homologation.</summary>
    public enum TAmb
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }

    /// <summary>IBGE code of the state.</summary>
    public enum TCodUfIBGE
    {
        [XmlEnum("11")] Item11,
        [XmlEnum("12")] Item12,
        [XmlEnum("13")] Item13,
        [XmlEnum("14")] Item14,
        [XmlEnum("15")] Item15,
        [XmlEnum("16")] Item16,
        [XmlEnum("17")] Item17,
        [XmlEnum("21")] Item21,
        [XmlEnum("22")] Item22,
        [XmlEnum("23")] Item23,
        [XmlEnum("24")] Item24,
        [XmlEnum("25")] Item25,
        [XmlEnum("26")] Item26,
        [XmlEnum("27")] Item27,
        [XmlEnum("28")] Item28,
        [XmlEnum("29")] Item29,
        [XmlEnum("31")] Item31,
        [XmlEnum("32")] Item32,
        [XmlEnum("33")] Item33,
        [XmlEnum("35")] Item35,
        [XmlEnum("41")] Item41,
        [XmlEnum("42")] Item42,
        [XmlEnum("43")] Item43,
        [XmlEnum("50")] Item50,
        [XmlEnum("51")] Item51,
        [XmlEnum("52")] Item52,
        [XmlEnum("53")] Item53
    }

    public enum TMod
    {
        [XmlEnum("55")] _55,
        [XmlEnum("65")] _65
    }

    public enum TInutNFeInfInutXServ
    {
        INUTILIZAR
    }
}
