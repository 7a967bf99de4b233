/*
 * Builds the consStatServ request that asks for the state of the service. Every call passes false
 * as the model flag, so only tpAmb decides the environment flag given to the base class.
 */
using System.Xml.Serialization;
using XmlSources.Classes.Bases;

namespace XmlSources.Classes.NFe.consStatServ_v4_00
{
    // Query of the status of the SEFAZ service (consStatServ 4.00).

    [XmlRoot("consStatServ", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TConsStatServ : EnvioXmlClassNfe
    {
        /// <summary>
        /// A string, so a null versao leaves the attribute out.
        /// </summary>
        [XmlAttribute] public string versao { get; set; }
        /// <summary>
        /// This is this namespace's own TAmb; as a value type it is written even when unset,
        /// holding _1 and writing "1".
        /// </summary>
        public TAmb tpAmb { get; set; }
        /// <summary>
        /// Written as the digits in XmlEnum, for example Item35 gives &lt;cUF&gt;35&lt;/cUF&gt;;
        /// left unset it holds Item11 and writes "11".
        /// </summary>
        public TCodUfIBGE cUF { get; set; }
        /// <summary>
        /// TConsStatServXServ has no XmlEnum, so its member name STATUS is the text written; as the
        /// only member and the default it needs no setting.
        /// </summary>
        public TConsStatServXServ xServ { get; set; }

        /// <summary>
        /// A tpAmb of _2 makes the environment flag true; _1 makes it false.
        /// </summary>
        public override TipoEmissao TipoEmissao => ObterTipoEmissao(false, tpAmb == TAmb._2);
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

    public enum TConsStatServXServ
    {
        STATUS
    }
}
