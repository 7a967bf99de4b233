/*
 * Extension helpers for X.509 certificates. They pick the private key by public key algorithm,
 * sign text with RSA, and convert between certificates and password-protected PFX bytes. Export
 * and ObterCertificado use the same internal password constant, so bytes produced by one can be
 * loaded by the other. Export happens only after an exportability check bounded by a short
 * timeout.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class X509Certificate2Extensions
    {
        private const string RSA = "1.2.840.113549.1.1.1";
        private const string DSA = "1.2.840.10040.4.1";
        private const string ECC = "1.2.840.10045.2.1";
        public const string SENHA_INTERNA_CERTIFICADO_DIGITAL = "<internal-certificate-password>";

        /// <summary>
        /// Keyed by the OID value of the certificate's public key algorithm. GetPrivateKey looks up
        /// the getter here, so an algorithm outside these three keys throws KeyNotFoundException.
        /// </summary>
        private static readonly Dictionary<string, Func<X509Certificate2, AsymmetricAlgorithm>> dicCripto = new Dictionary<string, Func<X509Certificate2, AsymmetricAlgorithm>>() {
            { RSA, GetRSA },
            { DSA, GetDSA },
            { ECC, GetECC },
        };

        /// <summary>
        /// In milliseconds, as passed to Task.Wait.
        /// </summary>
        private const int TEMPO_LIMITE_PARA_CONSULTA_DO_CERTIFICADO = 200;

        private static AsymmetricAlgorithm GetRSA(X509Certificate2 certificado) => certificado.GetRSAPrivateKey();
        private static AsymmetricAlgorithm GetDSA(X509Certificate2 certificado) => certificado.GetDSAPrivateKey();
        private static AsymmetricAlgorithm GetECC(X509Certificate2 certificado) => certificado.GetECDsaPrivateKey();

        private static byte[] Export(this X509Certificate2 certificado) => 
            certificado?.Export(X509ContentType.Pfx, SENHA_INTERNA_CERTIFICADO_DIGITAL);

        public static AsymmetricAlgorithm GetPrivateKey(this X509Certificate2 certificado) =>
            dicCripto[certificado.PublicKey.Oid.Value](certificado);

        /// <summary>
        /// The text is encoded as UTF-16, hashed with SHA-1, signed with PKCS#1 v1.5 padding and
        /// returned as Base64. The certificate must hold an RSA private key.
        /// </summary>
        public static string AssinarTexto(this X509Certificate2 certificado, string texto) => 
            Convert.ToBase64String(certificado.GetRSAPrivateKey().SignData(new UnicodeEncoding().GetBytes(texto), HashAlgorithmName.SHA1, RSASignaturePadding.Pkcs1));

        /// <summary>
        /// Reads the key on a background task and waits no longer than the time limit; if the
        /// lookup is slower, false is returned while the task keeps running. Only keys exposed as
        /// RSACryptoServiceProvider can report true, and other key types give false. A null
        /// certificate surfaces as an AggregateException from Wait.
        /// </summary>
        public static bool Exportavel(this X509Certificate2 certificado)
        {
            var taskExportable = Task.Factory.StartNew(() =>
            {
                var rsaCAPIKey = (certificado ?? throw new ArgumentNullException(nameof(certificado))).PrivateKey as RSACryptoServiceProvider;
                return rsaCAPIKey?.CspKeyContainerInfo.Exportable ?? false;
            });

            // Result is read only after Wait has succeeded, so it does not block here.
            return taskExportable.Wait(TEMPO_LIMITE_PARA_CONSULTA_DO_CERTIFICADO) && taskExportable.Result;
        }

        public static X509Certificate2 ObterCertificado(this byte[] bytesCertificado) =>
            new X509Certificate2(bytesCertificado, SENHA_INTERNA_CERTIFICADO_DIGITAL, X509KeyStorageFlags.Exportable);

        /// <summary>
        /// Returns PFX bytes only for a non-null, exportable certificate, and null otherwise.
        /// </summary>
        public static byte[] ObterCertificado(this X509Certificate2 certificado) => certificado != null && certificado.Exportavel() ?
            certificado.Export() : null;
    }
}
