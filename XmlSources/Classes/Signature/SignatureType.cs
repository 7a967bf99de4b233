/*
 * Maps an XML-DSig Signature element onto classes for XmlSerializer. XmlType puts every class in
 * the xmldsig namespace, so nested elements are written and read there too. SignatureValue,
 * DigestValue and X509Certificate are byte arrays, which the serializer handles as base64 text.
 */
using System.Xml.Serialization;

namespace XmlSources.Classes.Signature
{
    /// <summary>
    /// XML-DSig signature of a fiscal document (the subset the NF-e layout uses: one reference,
    /// its digest, the signature value and the X.509 certificate).
    /// </summary>
    [XmlRoot("Signature", Namespace = Namespace)]
    [XmlType(Namespace = Namespace)]
    public class SignatureType
    {
        /// <summary>
        /// Shared by XmlRoot and by every XmlType below, so the namespace is set in one place.
        /// </summary>
        public const string Namespace = "http://www.w3.org/2000/09/xmldsig#";

        public SignedInfoType SignedInfo { get; set; }
        public byte[] SignatureValue { get; set; }
        public KeyInfoType KeyInfo { get; set; }
    }

    [XmlType(Namespace = SignatureType.Namespace)]
    public class SignedInfoType
    {
        public AlgoritmoType CanonicalizationMethod { get; set; }
        public AlgoritmoType SignatureMethod { get; set; }
        public ReferenceType Reference { get; set; }
    }

    [XmlType(Namespace = SignatureType.Namespace)]
    public class ReferenceType
    {
        [XmlAttribute]
        public string URI { get; set; }

        /// <summary>
        /// Serialized as a Transforms element that wraps one Transform child per array entry, each
        /// holding only its Algorithm attribute.
        /// </summary>
        [XmlArrayItem("Transform")]
        public AlgoritmoType[] Transforms { get; set; }
        public AlgoritmoType DigestMethod { get; set; }
        public byte[] DigestValue { get; set; }
    }

    [XmlType(Namespace = SignatureType.Namespace)]
    public class AlgoritmoType
    {
        [XmlAttribute]
        public string Algorithm { get; set; }
    }

    [XmlType(Namespace = SignatureType.Namespace)]
    public class KeyInfoType
    {
        public X509DataType X509Data { get; set; }
    }

    [XmlType(Namespace = SignatureType.Namespace)]
    public class X509DataType
    {
        public byte[] X509Certificate { get; set; }
    }
}
