using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using XmlSources.Classes.Bases.Interfaces;
using XmlSources.Classes.Signature;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// Base of every class generated from a fiscal XML schema (NF-e, NFS-e layouts).
    /// The XML is written by XmlSerializer in the namespace of the root class, without the xsi/xsd
    /// declarations, so a signed part keeps its digest wherever the element is placed.
    /// NF-e classes carry their signature as a Signature property (filled by SetCertificado);
    /// NFS-e layouts name in ElementosAssinados the elements XmlAssinado signs.
    /// </summary>
    public abstract class GenericXmlClass : IXmlClass
    {
        private static readonly ConcurrentDictionary<Type, XmlSerializer> serializadores = new ConcurrentDictionary<Type, XmlSerializer>();

        private static XmlSerializer Serializador(Type tipo) => serializadores.GetOrAdd(tipo, t => new XmlSerializer(t));

        /// <summary>XML from which the object was built (BuildThroughXml/BuildThroughFile).</summary>
        [XmlIgnore]
        public string XmlOriginal { get; private set; }

        [XmlIgnore]
        public X509Certificate2 Certificado { get; private set; }

        /// <summary>
        /// Local names of the elements XmlAssinado signs (by their Id attribute; without one, the
        /// whole document); each one gets an enveloped XML-DSig signature (RSA-SHA1) as its next
        /// sibling. None by default.
        /// </summary>
        protected virtual string[] ElementosAssinados => new string[0];

        [XmlIgnore]
        public string Xml => Serializar(false);

        [XmlIgnore]
        public string XmlIdentado => Serializar(true);

        /// <summary>The XML with its signatures: the Signature parts SetCertificado filled, and those of ElementosAssinados.</summary>
        [XmlIgnore]
        public string XmlAssinado
        {
            get
            {
                if (Certificado == null || ElementosAssinados.Length == 0)
                    return Xml;
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(Xml);
                foreach (string nome in ElementosAssinados)
                    foreach (XmlElement elemento in doc.GetElementsByTagName(nome, "*").Cast<XmlElement>().ToList())
                        elemento.ParentNode.InsertAfter(Assinatura(doc, elemento), elemento);
                return doc.OuterXml;
            }
        }

        [XmlIgnore]
        public byte[] ByteXML => Encoding.UTF8.GetBytes(Xml);

        [XmlIgnore]
        public byte[] ByteXml => ByteXML;

        public static T BuildThroughXml<T>(string xml)
            => (T)(object)BuildThroughXml(typeof(T), xml);

        public static T BuildThroughFile<T>(string arquivo) where T : GenericXmlClass
            => BuildThroughXml<T>(File.ReadAllText(arquivo));

        private static object BuildThroughXml(Type tipo, string xml)
        {
            using (var leitor = new StringReader(xml))
            {
                var objeto = Serializador(tipo).Deserialize(leitor);
                if (objeto is GenericXmlClass generico)
                    generico.XmlOriginal = xml;
                return objeto;
            }
        }

        /// <summary>
        /// Keeps the certificate and signs, with it, every part of the XML that carries a
        /// Signature (the element with the Id attribute beside it); envelopes sign their documents.
        /// </summary>
        public IXmlClass SetCertificado(X509Certificate2 certificado)
        {
            Certificado = certificado;
            if (certificado == null)
                return this;

            var assinatura = GetType().GetProperty("Signature", typeof(SignatureType));
            if (assinatura != null)
            {
                assinatura.SetValue(this, null);
                assinatura.SetValue(this, Assinar(certificado));
            }

            foreach (var propriedade in GetType().GetProperties().Where(p => p.GetCustomAttribute<XmlIgnoreAttribute>() == null))
            {
                var valor = propriedade.GetValue(this);
                var partes = valor is Array lista ? lista.OfType<GenericXmlClass>() : new[] { valor as GenericXmlClass };
                foreach (var parte in partes.Where(p => p?.GetType().GetProperty("Signature", typeof(SignatureType)) != null))
                    parte.SetCertificado(certificado);
            }
            return this;
        }

        /// <summary>A copy of the object without the signatures.</summary>
        public IXmlClass RemoverAssinatura()
        {
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(Xml);
            foreach (var assinatura in documento.GetElementsByTagName("Signature", SignedXml.XmlDsigNamespaceUrl).OfType<XmlNode>().ToList())
                assinatura.ParentNode.RemoveChild(assinatura);
            return (IXmlClass)BuildThroughXml(GetType(), documento.OuterXml);
        }

        /// <summary>Writes the XML, with its signatures, to the file.</summary>
        public void SaveXmlOnFile(string arquivo) => File.WriteAllText(arquivo, XmlAssinado);

        /// <summary>The digest (base64) of a signature, or null while unsigned.</summary>
        protected static string ObterDigestValue(SignatureType assinatura)
            => assinatura?.SignedInfo?.Reference?.DigestValue is byte[] digest ? Convert.ToBase64String(digest) : null;

        private SignatureType Assinar(X509Certificate2 certificado)
        {
            var documento = new XmlDocument { PreserveWhitespace = true };
            documento.LoadXml(Xml);
            var elemento = documento.DocumentElement.ChildNodes.OfType<XmlElement>().First(e => e.HasAttribute("Id"));
            using (var leitor = new XmlNodeReader(Assinatura(documento, elemento, SignedXml.XmlDsigC14NTransformUrl)))
                return (SignatureType)Serializador(typeof(SignatureType)).Deserialize(leitor);
        }

        /// <summary>An enveloped XML-DSig signature (RSA-SHA1) of the element, by its Id (without one, of the whole document).</summary>
        private XmlNode Assinatura(XmlDocument doc, XmlElement elemento, string canonicalizacao = null)
        {
            var assinador = new SignedXml(doc) { SigningKey = Certificado.GetRSAPrivateKey() };
            if (canonicalizacao != null)
                assinador.SignedInfo.CanonicalizationMethod = canonicalizacao;
            assinador.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            string id = elemento.GetAttribute("Id");
            var referencia = new Reference(id == string.Empty ? string.Empty : "#" + id) { DigestMethod = SignedXml.XmlDsigSHA1Url };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinador.AddReference(referencia);
            assinador.KeyInfo = new KeyInfo();
            assinador.KeyInfo.AddClause(new KeyInfoX509Data(Certificado));
            assinador.ComputeSignature();
            return doc.ImportNode(assinador.GetXml(), true);
        }

        private string Serializar(bool identado)
        {
            var tipo = GetType();
            var raiz = tipo.GetCustomAttribute<XmlRootAttribute>();
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, raiz?.Namespace ?? string.Empty);

            var texto = new StringBuilder();
            using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = identado, Encoding = Encoding.UTF8 }))
                Serializador(tipo).Serialize(escritor, this, namespaces);

            // A value given as CDATA (the NFC-e QR code) is written as CDATA, not escaped.
            return texto.ToString().Replace("&lt;![CDATA[", "<![CDATA[").Replace("]]&gt;", "]]>");
        }
    }
}
