using System.Security.Cryptography.X509Certificates;

namespace SolsaLor.Classes.InterAPI
{
    public class CredenciaisBeneficiarioInter
    {
        /// <summary>
        /// Conta corrente com o dígito, enviada no cabeçalho x-conta-corrente.
        /// </summary>
        public string ContaCorrente { get; set; }
        public string ClientId { get; set; }
        public string ClientSecret { get; set; }
        public X509Certificate2 CertificadoDigital { get; set; }
    }
}
