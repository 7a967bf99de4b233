#region Using Diretivas
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using Newtonsoft.Json;
#endregion

namespace GENOMA.Modelos.InterApi.Base
{
    /// <summary>
    /// Client-credentials token request. The scope sent defaults to the same read/write scopes used
    /// by the billing models, so the token covers them.
    /// </summary>
    [JsonObject("oauth/v2/token", ItemNullValueHandling = NullValueHandling.Ignore)]
    public class AuthInterApi : AuthBase, IOAuth_2_Json
    {
        #region Implementando IOAtuh_2_Json
        /// <summary>
        /// <para>client_id: Client Id da aplicação registrada</para>
        /// <para>By: client_id Client Id of registered application</para>
        /// </summary>
        [JsonProperty("client_id")]
        public string ClientId { get; set; }
        /// <summary>
        /// <para>client_secret: Client Secret da aplicação registrada</para>
        /// <para>By: client_secret Client Secret of registered application</para>
        /// </summary>
        [JsonProperty("client_secret")]
        public string ClientSecret { get; set; }
        /// <summary>
        /// <para>client_credentials: grant_type. Authorization Code é obrigatório a utilização do PKCE</para>
        /// <para>By: grant_type. client_credentials Authorization Code is mandatory to use PKCE</para>
        /// </summary>
        [JsonProperty("grant_type")]
        public string GrantType => "client_credentials";
        #endregion

        #region Override
        /// <summary>
        /// <para>Capturar token via este method</para>
        /// <para>By: access_token Capture token via this method</para>
        /// </summary>
        [JsonProperty("access_token")]
        public override string Token { get; set; }
        /// <summary>
        /// Path: oauth/v2/token | Método HTTP: POST
        /// </summary>
        [JsonIgnore]
        public override IJsonServer Server => new ServerInterApi();
        /// <summary>
        /// <para>Escopos de ações permite que uma aplicação possa restringir a ação da sua aplicação para um subconjunto de APIs ou métodos.</para>
        /// <para>By: boleto-cobranca.read Scopes with action.Suppose you want a third party application to access all recurring orders but not to create or delete new recurring orders.</para>
        /// </summary>
        [JsonProperty("scope")]
        public override string Acao { get; set; } = ModelBaseInterApi.ACAO;
        #endregion
    }
}
