/*
 * Holds the API credentials and certificate for a boleto account. Equality compares only ClientId
 * and ClientSecret, and IsNullOrEmpty uses that to treat a blank instance the same as null.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.Modelos
{
    [Description("ContasBoletoApi")]
    public class ContasBoletoApi : ModelBase
    {
        /// <summary>
        /// Returns a new default instance on each call, with every property at its type default, to
        /// compare against.
        /// </summary>
        public static ContasBoletoApi Empty => (ContasBoletoApi)new ContasBoletoApi().MemberwiseClone();
        /// <summary>
        /// True for null; otherwise true only when ClientId and ClientSecret match Empty's, meaning
        /// both are null, whatever the other fields hold.
        /// </summary>
        public static bool IsNullOrEmpty(ContasBoletoApi perfilUsuarioBancoInter) => perfilUsuarioBancoInter != null ? perfilUsuarioBancoInter.Equals(Empty) : true;
        public override bool Equals(object obj)
        {
            var seed = obj as ContasBoletoApi;
            return seed != null
                && seed.ClientId == ClientId && seed.ClientSecret == ClientSecret;
        }
        /// <summary>
        /// A constant hash keeps equal objects hashing alike, since Equals ignores every field but
        /// two; all instances share one hash bucket.
        /// </summary>
        public override int GetHashCode() => 0;

        [Display(Description = "IdConta")]
        public long IdConta { get; set; }

        [Display(Description = "AppKey")]
        public string AppKey { get; set; }

        [Display(Description = "Password")]
        public string Password { get; set; }

        [Display(Description = "ClientId")]
        public string ClientId { get; set; }

        [Display(Description = "ClientSecret")]
        public string ClientSecret { get; set; }

        [Display(Description = "CertificadoDigital")]
        [CertificadoDigitalExportavel]
        public X509Certificate2 CertificadoDigital { get; set; }

        [Display(Description = "QRCode")]
        public bool QRCode { get; set; }

        [Display(Description = "UltimaConsulta")]
        public DateTime? UltimaConsulta { get; set; }
    }
}
