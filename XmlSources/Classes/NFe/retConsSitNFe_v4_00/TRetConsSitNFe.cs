/*
 * Maps the retConsSitNFe reply to objects for XmlSerializer. The root carries the note's status,
 * one protNFe and any number of procEventoNFe, each pairing a signed event with its registration
 * reply. Unlike the batch reply, Status and Motivo here come only from the root's cStat and
 * xMotivo, and the protocol's dhRecbto is parsed as a DateTime. Codes such as the issuing body and
 * the environment are enums, so the serializer accepts only the listed values.
 */
using System.Linq;
using System.Xml.Serialization;
using XmlSources.Classes.Bases;
using XmlSources.Classes.Signature;

namespace XmlSources.Classes.NFe.retConsSitNFe_v4_00
{
    // Answer to consSitNFe: the situation of the note, its protocol and its events; TProcEvento also writes the cancellation of a note kept in the database.

    [XmlRoot("retConsSitNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TRetConsSitNFe : RetornoNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cUF { get; set; }
        public string dhRecbto { get; set; }
        public string chNFe { get; set; }
        /// <summary>
        /// This is a single protocol, not an array; TProtNFe and TProtNFeInfProt here are this
        /// namespace's own types, separate from the batch reply's.
        /// </summary>
        public TProtNFe protNFe { get; set; }
        [XmlElement("procEventoNFe")] public TProcEvento[] procEventoNFe { get; set; }

        protected override string Status => cStat;
        protected override string Motivo => xMotivo;
        protected override string[] StatusSucesso => new[] { "100", "150" };
        /// <summary>101 and 151: cancellation registered; 155: registered after the deadline.</summary>
        public override bool NotaJaCancelada => new[] { "101", "151", "155" }.Contains(cStat);
    }

    public class TProtNFe
    {
        [XmlAttribute] public string versao { get; set; }
        public TProtNFeInfProt infProt { get; set; }
    }

    public class TProtNFeInfProt
    {
        [XmlAttribute] public string Id { get; set; }
        public string tpAmb { get; set; }
        public string verAplic { get; set; }
        public string chNFe { get; set; }
        /// <summary>
        /// The serializer parses this as an XML date-time; text that does not parse makes the whole
        /// deserialization throw.
        /// </summary>
        public System.DateTime dhRecbto { get; set; }
        public string nProt { get; set; }
        public byte[] digVal { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string cMsg { get; set; }
        public string xMsg { get; set; }
    }

    /// <summary>
    /// XmlRoot lets a procEventoNFe element be serialized or read on its own, not only inside
    /// retConsSitNFe.
    /// </summary>
    [XmlRoot("procEventoNFe", Namespace = "http://www.portalfiscal.inf.br/nfe")]
    public class TProcEvento : GenericXmlClass
    {
        [XmlAttribute] public string versao { get; set; }
        public TEvento evento { get; set; }
        public TRetEvento retEvento { get; set; }
    }

    public class TEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public TEventoInfEvento infEvento { get; set; }
        /// <summary>
        /// The signature element is matched in the signature namespace, not in the NFe namespace of
        /// its siblings.
        /// </summary>
        [XmlElement(Namespace = SignatureType.Namespace)] public SignatureType Signature { get; set; }
    }

    public class TEventoInfEvento
    {
        [XmlAttribute] public string Id { get; set; }
        /// <summary>
        /// An unlisted code makes deserialization throw, because the serializer rejects enum text
        /// that has no XmlEnum match.
        /// </summary>
        public TCOrgaoIBGE cOrgao { get; set; }
        public TAmb tpAmb { get; set; }
        /// <summary>
        /// Item holds the text of whichever of CNPJ or CPF appears, and ItemElementName records
        /// which one; before serializing, ItemElementName must be set to match, since it picks the
        /// element name that is written.
        /// </summary>
        [XmlElement("CNPJ", typeof(string)), XmlElement("CPF", typeof(string)), XmlChoiceIdentifier("ItemElementName")]
        public string Item { get; set; }
        [XmlIgnore] public ItemChoiceType ItemElementName { get; set; }
        public string chNFe { get; set; }
        public string dhEvento { get; set; }
        public string tpEvento { get; set; }
        public string nSeqEvento { get; set; }
        public string verEvento { get; set; }
        public TEventoInfEventoDetEvento detEvento { get; set; }
    }

    /// <summary>Detail of any event: the cancellation fields by name, the others in Any.</summary>
    public class TEventoInfEventoDetEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public string descEvento { get; set; }
        public string nProt { get; set; }
        public string xJust { get; set; }
        /// <summary>
        /// Collects the child elements of detEvento that match none of the named properties.
        /// </summary>
        [XmlAnyElement] public System.Xml.XmlElement[] Any { get; set; }
    }

    public class TRetEvento
    {
        [XmlAttribute] public string versao { get; set; }
        public TRetEventoInfEvento infEvento { get; set; }
    }

    public class TRetEventoInfEvento
    {
        public TAmb tpAmb { get; set; }
        public string verAplic { get; set; }
        public TCOrgaoIBGE cOrgao { get; set; }
        public string cStat { get; set; }
        public string xMotivo { get; set; }
        public string chNFe { get; set; }
        public string tpEvento { get; set; }
        public string xEvento { get; set; }
        public string nSeqEvento { get; set; }
        public string dhRegEvento { get; set; }
        public string nProt { get; set; }
    }

    /// <summary>1 production, 2 homologation.</summary>
    public enum TAmb
    {
        /// <summary>
        /// Member names are not the codes: the XML text comes from XmlEnum, so _1 reads and writes
        /// as "1".
        /// </summary>
        [XmlEnum("1")] _1,
        [XmlEnum("2")] _2
    }

    /// <summary>IBGE code of the state, or 90/91/92 for the national bodies.</summary>
    public enum TCOrgaoIBGE
    {
        /// <summary>
        /// The integer values follow declaration order, not the codes: Item11 is 0 and Item92 is
        /// 29, while their XML text is "11" and "92".
        /// </summary>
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

    /// <summary>
    /// Member names must equal the element names CNPJ and CPF, because XmlChoiceIdentifier matches
    /// them by name.
    /// </summary>
    public enum ItemChoiceType
    {
        CNPJ,
        CPF
    }
}
