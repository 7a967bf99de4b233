/*
 * Requests a Banco do Brasil OAuth access token with the client-credentials grant. The client id
 * and secret go as HTTP Basic authentication instead of in the form body. The JSON reply becomes a
 * Token stamped with the UTC time it arrived.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.BancoBrasilAPI
{
    /// <summary>
    /// Token OAuth (client credentials em Basic).
    /// </summary>
    public static class TokenBB
    {
        private const string UrlToken = "https://oauth.bb.com.br/oauth/token";
        private const string Escopos = "cobrancas.boletos-info cobrancas.boletos-requisicao";

        public static async Task<Token> ObterTokenAsync(CredenciaisBeneficiarioBB credenciais)
        {
            // Sets TLS 1.2 for the whole process through ServicePointManager, so every later
            // connection is affected, not just this call.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var content = new FormUrlEncodedContent(new[]
            {
                new KeyValuePair<string, string>("grant_type", "client_credentials"),
                new KeyValuePair<string, string>("scope", Escopos)
            });

            using (var client = new HttpClient())
            {
                var basic = Convert.ToBase64String(Encoding.UTF8.GetBytes(credenciais.ClientId + ":" + credenciais.ClientSecret));
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", basic);

                HttpResponseMessage response = await client.PostAsync(UrlToken, content);
                var json = await response.Content.ReadAsStringAsync();

                // Any non-2xx status throws, with the raw response body in the message so the
                // bank's error text is kept.
                if (!response.IsSuccessStatusCode)
                    throw new Exception("Erro ao autenticar: " + json);

                var result = JsonConvert.DeserializeObject<Token>(json);
                // TimeIn is set after deserialization to the UTC moment of receipt, replacing any
                // value from the JSON.
                result.TimeIn = DateTime.UtcNow;
                return result;
            }
        }
    }
}
