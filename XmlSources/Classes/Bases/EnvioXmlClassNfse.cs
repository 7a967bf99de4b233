using System.Security.Cryptography.X509Certificates;

namespace XmlSources.Classes.Bases
{
    /// <summary>
    /// An XML sent to a municipal NFS-e web service.
    /// </summary>
    public abstract class EnvioXmlClassNfse : EnvioXmlClassBase
    {
        /// <summary>
        /// The RPS number the request carries, where its layout has one.
        /// </summary>
        public virtual long NumeroRPS => 0;

        public new EnvioXmlClassNfse SetCertificado(X509Certificate2 certificado) => (EnvioXmlClassNfse)base.SetCertificado(certificado);
    }
}
