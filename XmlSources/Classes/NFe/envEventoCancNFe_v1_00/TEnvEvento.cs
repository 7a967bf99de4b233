/*
 * Models the envEvento batch that cancels a note: each evento holds an infEvento, whose detEvento
 * carries nProt and xJust, plus its own signature. Type, versions and description are
 * single-member enums, so a new object already serializes to 110111, "1.00" and "Cancelamento".
 * TipoEmissao and DigestValue on the batch look only at the first event.
 */
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Signature;

namespace XmlSources.Classes.NFe.envEventoCancNFe_v1_00
{
    // Cancellation event (tpEvento 110111, envEvento 1.00); each infEvento is signed.

    [XmlRoot("envEvento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEnvEvento : EnvioXmlClassNfe
    {
        [XmlAttribute] public string versao { get; set; }
        public string idLote { get; set; }
        /// <summary>
        /// Repeated &lt;evento&gt; elements with no wrapper; a null array writes none.
        /// </summary>
        [XmlElement("evento")] public TEvento[] evento { get; set; }

        /// <summary>
        /// Model flag from ChaveNFCe on the first event's chNFe, environment flag from its tpAmb
        /// compared with TAmb._2; an empty or null batch passes a null key and a false flag.
        /// </summary>
        public override TipoEmissao TipoEmissao => ObterTipoEmissao(ChaveNFCe(evento?.FirstOrDefault()?.infEvento?.chNFe), evento?.FirstOrDefault()?.infEvento?.tpAmb == TAmb._2);
        /// <summary>
        /// Only the first event's digest is exposed; null when there are no events.
        /// </summary>
        public override string DigestValue => evento?.FirstOrDefault()?.DigestValue;
    }

    [XmlRoot("evento", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TEvento : GenericXmlClass
    {
        [XmlAttribute] public string versao { get; set; }
        public TEventoInfEvento infEvento { get; set; }
        /// <summary>
        /// Placed in the signature namespace; null omits the Signature element.
        /// </summary>
        [XmlElement(Namespace = SignatureType.Namespace)] public SignatureType Signature { get; set; }

        [XmlIgnore] public string DigestValue => ObterDigestValue(Signature);
    }

    public class TEventoInfEvento
    {
        [XmlAttribute] public string Id { get; set; }
        public TCOrgaoIBGE cOrgao { get; set; }
        /// <summary>
        /// Value type, so an unset tpAmb writes "1".
        /// </summary>
        public TAmb tpAmb { get; set; }
        /// <summary>
        /// ItemElementName picks whether Item is written as &lt;CNPJ&gt; or &lt;CPF&gt;; left unset
        /// it is CNPJ, the first member, so set it whenever Item holds a CPF.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        public string chNFe { get; set; }
        public string dhEvento { get; set; }
        public TEventoInfEventoTpEvento tpEvento { get; set; }
        public string nSeqEvento { get; set; }
        public TEventoInfEventoVerEvento verEvento { get; set; }
        public TEventoInfEventoDetEvento detEvento { get; set; }
    }

    public class TEventoInfEventoDetEvento
    {
        [XmlAttribute] public TEventoInfEventoDetEventoVersao versao { get; set; }
        public TEventoInfEventoDetEventoDescEvento descEvento { get; set; }
        /// <summary>
        /// nProt and xJust are written verbatim, and each one is omitted when null.
        /// </summary>
        public string nProt { get; set; }
        public string xJust { get; set; }
    }

    /// <summary>1 production, 2 homologation.</summary>
    public enum TAmb
    {
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }

    /// <summary>IBGE code of the state, or 90/91/92 for the national bodies.</summary>
    public enum TCOrgaoIBGE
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
        [XmlEnum("53")] Item53,
        [XmlEnum("90")] Item90,
        [XmlEnum("91")] Item91,
        [XmlEnum("92")] Item92
    }

    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }

    public enum TEventoInfEventoTpEvento
    {
        /// <summary>
        /// The only member is the default, so tpEvento is written as 110111 without being set.
        /// </summary>
        [XmlEnum("110111")] _110111
    }

    public enum TEventoInfEventoVerEvento
    {
        [XmlEnum("1.00")] _100
    }

    public enum TEventoInfEventoDetEventoVersao
    {
        [XmlEnum("1.00")] _100
    }

    public enum TEventoInfEventoDetEventoDescEvento
    {
        /// <summary>
        /// The member name differs from the text: XmlEnum makes descEvento read "Cancelamento".
        /// </summary>
        [XmlEnum("Cancelamento")] CancelamentodaNFe
    }
}
