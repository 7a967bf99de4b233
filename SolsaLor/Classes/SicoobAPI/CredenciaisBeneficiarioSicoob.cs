/*
 * Holds Sicoob account credentials: the client number, the OAuth client id and an optional TLS
 * client certificate.
 */
using System.Security.Cryptography.X509Certificates;

namespace SolsaLor.Classes.SicoobAPI
{
    public class CredenciaisBeneficiarioSicoob
    {
        public int NumeroCliente { get; set; }
        public string ClientId { get; set; }
        public X509Certificate2 CertificadoDigital { get; set; }
    }
}
