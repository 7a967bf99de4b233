using System.Security.Cryptography.X509Certificates;

namespace XmlSources.Classes.Bases.Interfaces
{
    /// <summary>An object that is written as a fiscal XML.</summary>
    public interface IXmlClass
    {
        string Xml { get; }
        string XmlIdentado { get; }
        string XmlAssinado { get; }
        byte[] ByteXML { get; }
        IXmlClass SetCertificado(X509Certificate2 certificado);
        IXmlClass RemoverAssinatura();
        void SaveXmlOnFile(string arquivo);
    }
}
