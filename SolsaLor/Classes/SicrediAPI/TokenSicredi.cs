/*
 * Gets an access token from the Sicredi API with the password grant. The credentials supply the
 * form's username (account plus cooperative) and password, and also the x-api-key header. A
 * non-success response becomes an exception carrying the response body. On success the token is
 * stamped with the current UTC time, so its age can be measured later.
 */
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using SolsaLor.Classes.SicrediAPI;
using SolsaLor.Util;

namespace SolsaLor.Classes.SicrediAPI {

    /// <summary>
    /// Métodos de acesso baseado no https://developers.sicredi.com.br/
    /// </summary>
    public static class TokenSicredi {
        private const string UrlToken = "https://api-parceiro.sicredi.com.br/auth/openapi/token";

        /// <summary>
        /// Obtém o token de acesso
        /// </summary>
        public static async Task<Token> ObterTokenAsync(
            CredenciaisBeneficiarioSicredi credenciais) {
            // Sets TLS 1.2 process-wide through ServicePointManager, so it also applies to every
            // later connection made by the application.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // The form requests the cobranca scope with grant_type password, so the token is
            // limited to billing calls.
            var content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("username", credenciais.Username),
                new KeyValuePair<string, string>("password", credenciais.Password),
                new KeyValuePair<string, string>("scope", "cobranca"),
                new KeyValuePair<string, string>("grant_type", "password")
            });

            using (HttpClient client = new HttpClient()) {
                content.Headers.ContentType = new MediaTypeHeaderValue("application/x-www-form-urlencoded");
                // Clears the default headers first so that only the API key and the COBRANCA
                // context header go with this request.
                client.DefaultRequestHeaders.Clear();
                client.DefaultRequestHeaders.Add("x-api-key", credenciais.ApiKey);
                client.DefaultRequestHeaders.Add("context", "COBRANCA");
                HttpResponseMessage response = await client.PostAsync(UrlToken, content);
                var json = await response.Content.ReadAsStringAsync();

                // The body is read before the status check so that the server's error text can be
                // included in the exception message.
                if (!response.IsSuccessStatusCode)
                    throw new System.Exception("Erro ao autenticar: " + json);

                var result = JsonConvert.DeserializeObject<Token>(json);
                // TimeIn is stamped after deserialization, so the token's age is counted from when
                // the response arrived, not from when the request was sent.
                result.TimeIn = System.DateTime.UtcNow;
                return result;
            }
        }
    }
}
