/*
 * Requests an Inter OAuth access token with the client-credentials grant. The client id and secret
 * go in the form body, and the account's certificate is presented for mutual TLS. The reply is
 * deserialized into a Token stamped with the UTC time it arrived.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.InterAPI
{
    /// <summary>
    /// Token OAuth (client credentials com o certificado da conta).
    /// </summary>
    public static class TokenInter
    {
        private const string UrlToken = "https://cdpj.partners.bancointer.com.br/oauth/v2/token";
        /// <summary>
        /// The space-separated scopes request one token for boleto charges and for immediate (cob)
        /// and due-date (cobv) Pix charges.
        /// </summary>
        private const string Escopos = "boleto-cobranca.read boleto-cobranca.write cob.read cob.write cobv.read cobv.write";

        public static async Task<Token> ObterTokenAsync(CredenciaisBeneficiarioInter credenciais)
        {
            // Sets TLS 1.2 for the whole process before the call, not only for this request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("client_id", credenciais.ClientId),
                new KeyValuePair<string, string>("client_secret", credenciais.ClientSecret),
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("scope", Escopos)
            });

            using (var handler = new HttpClientHandler())
            {
                // If CertificadoDigital is null, the request goes out without a client
                // certificate.
                if (credenciais.CertificadoDigital != null)
                    handler.ClientCertificates.Add(credenciais.CertificadoDigital);

                using (var client = new HttpClient(handler))
                {
                    HttpResponseMessage response = await client.PostAsync(UrlToken, content);
                    var json = await response.Content.ReadAsStringAsync();

                    // A non-2xx status throws, with the raw response body in the message.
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
