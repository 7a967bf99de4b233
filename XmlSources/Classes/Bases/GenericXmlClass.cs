using System;
using System.Collections.Concurrent;
using System.IO;
using System.Linq;
using System.Security.Cryptography.X509Certificates;
using System.Security.Cryptography.Xml;
using System.Text;
using System.Xml;
using System.Xml.Serialization;
using XmlSources.Classes.Bases.Interfaces;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// Base of every class generated from a fiscal XML schema (NF-e, NFS-e layouts): the object is
    /// written and read with XmlSerializer, in the namespace of its XmlRoot, and signed with the
    /// certificate given to SetCertificado.
    /// </summary>
    public abstract class GenericXmlClass : IXmlClass
    {
        private static readonly ConcurrentDictionary<Type, XmlSerializer> serializadores = new ConcurrentDictionary<Type, XmlSerializer>();
        private X509Certificate2 certificado;

        private static XmlSerializer Serializador(Type tipo) => serializadores.GetOrAdd(tipo, t => new XmlSerializer(t));

        /// <summary>
        /// Local names of the elements the signature refers to (by their Id attribute; without one,
        /// the whole document); each one gets an enveloped XML-DSig signature (RSA-SHA1) as its
        /// next sibling. None by default.
        /// </summary>
        protected virtual string[] ElementosAssinados => new string[0];

        public string Xml => Serializar(false);

        public string XmlIdentado => Serializar(true);

        /// <summary>
        /// The XML with the signatures of ElementosAssinados; without a certificate, the XML as is.
        /// </summary>
        public string XmlAssinado
        {
            get
            {
                var doc = new XmlDocument { PreserveWhitespace = true };
                doc.LoadXml(Xml);
                if (certificado != null)
                    foreach (string nome in ElementosAssinados)
                        foreach (XmlElement elemento in doc.GetElementsByTagName(nome, "*").Cast<XmlElement>().ToList())
                            elemento.ParentNode.InsertAfter(Assinatura(doc, elemento), elemento);
                return doc.OuterXml;
            }
        }

        public byte[] ByteXml => Encoding.UTF8.GetBytes(Xml);

        public GenericXmlClass SetCertificado(X509Certificate2 certificado)
        {
            this.certificado = certificado;
            return this;
        }

        IXmlClass IXmlClass.SetCertificado(X509Certificate2 certificado) => SetCertificado(certificado);

        public static T BuildThroughXml<T>(string xml)
        {
            using (var leitor = new StringReader(xml))
                return (T)Serializador(typeof(T)).Deserialize(leitor);
        }

        private string Serializar(bool identado)
        {
            var raiz = (XmlRootAttribute)Attribute.GetCustomAttribute(GetType(), typeof(XmlRootAttribute));
            var namespaces = new XmlSerializerNamespaces();
            namespaces.Add(string.Empty, raiz?.Namespace ?? string.Empty);
            var texto = new StringBuilder();
            using (var escritor = XmlWriter.Create(texto, new XmlWriterSettings { OmitXmlDeclaration = true, Indent = identado }))
                Serializador(GetType()).Serialize(escritor, this, namespaces);
            return texto.ToString();
        }

        private XmlNode Assinatura(XmlDocument doc, XmlElement elemento)
        {
            var assinatura = new SignedXml(doc) { SigningKey = certificado.GetRSAPrivateKey() };
            assinatura.SignedInfo.SignatureMethod = SignedXml.XmlDsigRSASHA1Url;
            string id = elemento.GetAttribute("Id");
            var referencia = new Reference(id == string.Empty ? string.Empty : "#" + id) { DigestMethod = SignedXml.XmlDsigSHA1Url };
            referencia.AddTransform(new XmlDsigEnvelopedSignatureTransform());
            referencia.AddTransform(new XmlDsigC14NTransform());
            assinatura.AddReference(referencia);
            assinatura.KeyInfo = new KeyInfo();
            assinatura.KeyInfo.AddClause(new KeyInfoX509Data(certificado));
            assinatura.ComputeSignature();
            return doc.ImportNode(assinatura.GetXml(), true);
        }
    }
}
