using GENOMA.Modelos.Base.Interfaces;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Security.Cryptography.X509Certificates;

namespace GENOMA.Modelos.Base.Classes
{
    /// <summary>
    /// Base for sign-in models. OAuth keeps the signed-in models by action (Acao), so every
    /// request for that action reuses the token.
    /// </summary>
    public abstract class AuthBase : ModelJsonBase, IAuthJson
    {
        public static Dictionary<string, IAuthJson> OAuth { get; set; } = new Dictionary<string, IAuthJson>();

        public virtual string Token { get; set; }

        [JsonIgnore]
        public X509Certificate2 CertificadoDigital { get; set; }
    }
}
