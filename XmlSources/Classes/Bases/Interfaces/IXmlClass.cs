using System.Security.Cryptography.X509Certificates;

namespace XmlSources.Classes.Bases.Interfaces
{
    /// <summary>
    /// A fiscal XML document: its text and the certificate it is signed with.
    /// </summary>
    public interface IXmlClass
    {
        string Xml { get; }
        string XmlIdentado { get; }
        IXmlClass SetCertificado(X509Certificate2 certificado);
    }
}
