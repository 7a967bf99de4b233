/*
 * Requests a Sicoob OAuth access token with the client-credentials grant. Only the client id goes
 * in the form body, with no secret, and the cooperative's certificate on the handler authenticates
 * the TLS connection. The reply becomes a Token stamped with the UTC time it arrived.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.SicoobAPI
{
    /// <summary>
    /// Token OAuth (client credentials com o certificado do cooperado).
    /// </summary>
    public static class TokenSicoob
    {
        private const string UrlToken = "https://auth.sicoob.com.br/auth/realms/cooperado/protocol/openid-connect/token";
        private const string Escopos = "boletos_inclusao boletos_consulta boletos_alteracao";

        public static async Task<Token> ObterTokenAsync(CredenciaisBeneficiarioSicoob credenciais)
        {
            // Sets TLS 1.2 for the whole process, which affects every later connection.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("client_id", credenciais.ClientId),
                new KeyValuePair<string, string>("scope", Escopos)
            });

            // Handler and client are created and disposed on each call, so each token request
            // opens a new connection.
            using (var handler = new HttpClientHandler())
            {
                // With no certificate, the request is sent without one.
                if (credenciais.CertificadoDigital != null)
                    handler.ClientCertificates.Add(credenciais.CertificadoDigital);

                using (var client = new HttpClient(handler))
                {
                    HttpResponseMessage response = await client.PostAsync(UrlToken, content);
                    var json = await response.Content.ReadAsStringAsync();

                    // A non-2xx status throws an Exception that carries the raw response body.
                    if (!response.IsSuccessStatusCode)
                        throw new Exception("Erro ao autenticar: " + json);

                    var result = JsonConvert.DeserializeObject<Token>(json);
                    result.TimeIn = DateTime.UtcNow;
                    return result;
                }
            }
        }
    }
}
