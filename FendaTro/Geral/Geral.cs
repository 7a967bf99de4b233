/*
 * Obtains an OAuth client-credentials access token, caches it in a JSON file in the application
 * directory, and uses it to fetch debug records and raw HTTP bodies from the debug endpoints under
 * ACBrGeral.UrlBase. ACBrAuthClient.ObterTokenAsync lets one caller in the process at a time
 * through a static semaphore. It returns the file's token while that token has more than 30
 * seconds left, and otherwise posts to ACBrGeral.UrlAuth2 and rewrites the file. Each ACBrDebug
 * method builds its own HttpClient and sends a bearer token, either one it was given or one it
 * obtains. Error statuses become exceptions that carry the server's reply, and DebugDFe puts the
 * token it used on its result so later calls can pass that token back.
 */
using FendaTro.Geral.Classes;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.IO.Compression;
using System.Text;

namespace FendaTro.Geral
{
    public class ACBrAuthClient
    {
        /// <summary>
        /// Sent as given in the scope form field of every new token request.
        /// </summary>
        private readonly string _scope;
        /// <summary>
        /// The default asks for every scope in the list; a caller can pass a shorter
        /// space-separated list.
        /// </summary>
        public ACBrAuthClient(string scope = "debug conta empresa cep cnpj mdfe cte nfse nfe")
        {
            _scope = scope;
        }

        /// <summary>
        /// A token whose stored expiry is 30 seconds away or less counts as expired, so a request
        /// that starts with it does not see it lapse in flight. With expires_in 300, the cached
        /// token is reused for up to 270 seconds after it was fetched.
        /// </summary>
        private const int MargemExpiracaoSegundos = 30;

        /// <summary>
        /// Fixed path in the application's base directory, so every instance and every run from
        /// that directory reads and writes the same file.
        /// </summary>
        private static readonly string TokenCacheFilePath =
            System.IO.Path.Combine(
                AppDomain.CurrentDomain.BaseDirectory,
                "acbr_token_cache.json"
            );

        /// <summary>
        /// Static with a count of one, so within a process only one caller at a time reads the
        /// cache or fetches a token. Callers that waited then find the freshly written file instead
        /// of each fetching their own token.
        /// </summary>
        private static readonly System.Threading.SemaphoreSlim TokenCacheLock =
            new System.Threading.SemaphoreSlim(1, 1);

        public async Task<ACBrTokenResponse> ObterTokenAsync()
        {
            // Taken before the cache read so that checking and refreshing happen as one step
            // within this process; a SemaphoreSlim does not coordinate separate processes that
            // share the file.
            await TokenCacheLock.WaitAsync();

            try
            {
                // Null when the file is absent, unreadable or not valid JSON, and the code then
                // falls through to a fresh request.
                var tokenEmCache = LerTokenCache();

                // A cached object without expira_em_utc deserialises with DateTime.MinValue and so
                // always fails this test.
                if (tokenEmCache != null && tokenEmCache.ExpiraEmUtc > DateTime.UtcNow.AddSeconds(MargemExpiracaoSegundos))
                    return tokenEmCache;

                var token = await GerarNovoTokenAsync();

                // Written only after a successful fetch; a failed request throws before this and
                // leaves the old file untouched. A write failure keeps the fetched token usable.
                try
                {
                    GravarTokenCache(token);
                }
                catch (System.IO.IOException)
                {
                }
                catch (UnauthorizedAccessException)
                {
                }

                return token;
            }
            finally
            {
                // Released in finally so an exception from the fetch does not
                // leave later callers blocked forever.
                TokenCacheLock.Release();
            }
        }

        private async Task<ACBrTokenResponse> GerarNovoTokenAsync()
        {
            // Assigns the static, process-wide ServicePointManager setting, replacing its previous
            // flags rather than adding TLS 1.2 to them.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            using (var client = new System.Net.Http.HttpClient())
            {
                // Bounds the token request at 30 seconds; when that runs out PostAsync throws, and
                // the cache file stays unchanged.
                client.Timeout = TimeSpan.FromSeconds(30);

                // Client-credentials grant sent as form-urlencoded fields, with the credentials
                // taken from ACBrGeral and the scope from this instance.
                var parametros = new Dictionary<string, string>
                {
                    { "grant_type", "client_credentials" },
                    { "client_id", ACBrGeral.ClientID },
                    { "client_secret", ACBrGeral.ClientSecret },
                    { "scope", _scope }
                };

                using (var content = new System.Net.Http.FormUrlEncodedContent(parametros))
                {
                    var response = await client.PostAsync(ACBrGeral.UrlAuth2, content);
                    // The body is read before the status check so that an error reply can go into
                    // the exception text.
                    var json = await response.Content.ReadAsStringAsync();

                    if (!response.IsSuccessStatusCode)
                    {
                        throw new System.Exception(
                            $"Erro ao obter token ACBr API. Status: {(int)response.StatusCode} - {response.ReasonPhrase}{Environment.NewLine}{json}"
                        );
                    }

                    var token = JsonConvert.DeserializeObject<ACBrTokenResponse>(json);
                    // The server reply has no expiry time; it is computed here from expires_in at
                    // the moment the reply arrives. For expires_in 300 received at 12:00:00 UTC,
                    // ExpiraEmUtc becomes 12:05:00.
                    token.ExpiraEmUtc = DateTime.UtcNow.AddSeconds(token.ExpiresIn);

                    return token;
                }
            }
        }

        /// <summary>
        /// Any failure, including a partly written or malformed file, is swallowed and reported as
        /// a cache miss, so a bad file does not stop a token from being obtained; the next
        /// successful fetch overwrites it.
        /// </summary>
        private ACBrTokenResponse LerTokenCache()
        {
            try
            {
                if (!System.IO.File.Exists(TokenCacheFilePath))
                    return null;

                var json = System.IO.File.ReadAllText(TokenCacheFilePath);

                return JsonConvert.DeserializeObject<ACBrTokenResponse>(json);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Not wrapped in try; ObterTokenAsync catches an I/O failure from here, so a valid token
        /// that was obtained is still returned.
        /// </summary>
        private void GravarTokenCache(ACBrTokenResponse token)
        {
            // Serialises every property, including expira_em_utc, so the computed expiry survives
            // into the next LerTokenCache.
            var json = JsonConvert.SerializeObject(token);

            // Replaces the whole file; the caller holds TokenCacheLock, so writes from this
            // process do not interleave.
            System.IO.File.WriteAllText(TokenCacheFilePath, json);
        }
    }

    /// <summary>
    /// Maps the token endpoint's JSON by its snake_case keys. ExpiraEmUtc is the only member filled
    /// locally, and it is the one ObterTokenAsync compares against the clock.
    /// </summary>
    public class ACBrTokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        /// <summary>
        /// Seconds of validity. A value of 0 makes ExpiraEmUtc equal to the fetch time, so with the
        /// 30-second margin the token is never reused from the cache.
        /// </summary>
        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("refresh_expires_in")]
        public int RefreshExpiresIn { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        /// <summary>
        /// The hyphenated JSON key cannot be a C# identifier, so it is mapped explicitly.
        /// </summary>
        [JsonProperty("not-before-policy")]
        public int NotBeforePolicy { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }

        [JsonProperty("expira_em_utc")]
        public DateTime ExpiraEmUtc { get; set; }
    }
}

namespace FendaTro.Geral
{
    using FendaTro.Geral.Classes;

    /// <summary>
    /// Fetches a document's debug record and the stored bodies of the HTTP exchanges it recorded;
    /// each method takes an identifier and an optional token.
    /// </summary>
    public class ACBrDebug
    {


        /// <summary>
        /// Turns a response body into text in three steps: decompress according to
        /// Content-Encoding, decode with the declared charset, then trim. Error bodies and success
        /// bodies go through the same path.
        /// </summary>
        private string ConverterBytesParaTexto(byte[] bytes, HttpResponseMessage response)
        {
            byte[] bytesProcessados = DescompactarSeNecessario(bytes, response);

            Encoding encoding = ObterEncoding(response) ?? Encoding.UTF8;

            string texto = encoding.GetString(bytesProcessados);

            // Encoding.GetString keeps a leading byte-order mark as U+FEFF, so that mark is
            // trimmed along with NUL padding and surrounding whitespace; characters inside the
            // text are left alone.
            texto = texto.Trim(
                '\uFEFF',
                '\0',
                ' ',
                '\r',
                '\n',
                '\t'
            );

            return texto;
        }

        /// <summary>
        /// The HttpClient instances here use the default handler, which does not decompress
        /// automatically, so a compressed body arrives compressed and is expanded here.
        /// </summary>
        private byte[] DescompactarSeNecessario(
            byte[] bytes,
            HttpResponseMessage response
        )
        {
            // Only the first listed Content-Encoding value is examined.
            string contentEncoding =
                response.Content.Headers.ContentEncoding.FirstOrDefault();

            if (string.IsNullOrWhiteSpace(contentEncoding))
                return bytes;

            contentEncoding = contentEncoding.ToLower();

            // The tests are case-insensitive after ToLower, and gzip is checked first, so a value
            // naming both is treated as gzip.
            if (contentEncoding.Contains("gzip"))
                return DescompactarGZip(bytes);

            if (contentEncoding.Contains("deflate"))
                return DescompactarDeflate(bytes);

            // Any other named coding leaves the bytes as they arrived.
            return bytes;
        }

        /// <summary>
        /// Decompresses the whole buffer in memory. Malformed gzip data throws from CopyTo, and the
        /// calling public method wraps that exception with its own message.
        /// </summary>
        private byte[] DescompactarGZip(byte[] bytes)
        {
            using (var ms = new System.IO.MemoryStream(bytes))
            using (var gzip = new System.IO.Compression.GZipStream(
                ms,
                System.IO.Compression.CompressionMode.Decompress
            ))
            using (var output = new System.IO.MemoryStream())
            {
                gzip.CopyTo(output);
                return output.ToArray();
            }
        }

        /// <summary>
        /// Same shape as DescompactarGZip, but DeflateStream expects raw deflate data.
        /// </summary>
        private byte[] DescompactarDeflate(byte[] bytes)
        {
            using (var ms = new System.IO.MemoryStream(bytes))
            using (var deflate = new System.IO.Compression.DeflateStream(
                ms,
                System.IO.Compression.CompressionMode.Decompress
            ))
            using (var output = new System.IO.MemoryStream())
            {
                deflate.CopyTo(output);
                return output.ToArray();
            }
        }

        /// <summary>
        /// Reads the charset parameter of Content-Type. It falls back to UTF-8 when the parameter
        /// is missing or names an encoding the runtime does not know, because Encoding.GetEncoding
        /// throws in that case and the catch turns the throw into UTF-8.
        /// </summary>
        private Encoding ObterEncoding(
            HttpResponseMessage response
        )
        {
            string charset =
                response.Content.Headers.ContentType?.CharSet;

            if (string.IsNullOrWhiteSpace(charset))
                return Encoding.UTF8;

            // Strips quotes so that a header value like charset="utf-8" is looked up as utf-8.
            charset = charset.Replace("\"", "");

            try
            {
                return Encoding.GetEncoding(charset);
            }
            catch
            {
                return Encoding.UTF8;
            }
        }




        /// <summary>
        /// Returns the debug record for Id deserialised from JSON, with the token used attached so
        /// the caller can pass it to the body-fetching methods without another cache lookup.
        /// </summary>
        public async Task<DebugDFe> DebugDFe(string Id, ACBrTokenResponse token = null)
        {
            // This check sits outside the try, so its ArgumentException reaches the caller
            // unwrapped; every later failure is rewrapped.
            if (string.IsNullOrWhiteSpace(Id))
                throw new ArgumentException("Id não informado.");

            var endpoint = $"{ACBrGeral.UrlBase}/debug/{Id}";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try
            {
                using (var client = new HttpClient())
                {
                    // With no token supplied, a new ACBrAuthClient with the default scope is
                    // created, and it goes through the shared file cache and lock.
                    if (token == null)
                    {
                        var auth = new ACBrAuthClient();
                        token = await auth.ObterTokenAsync();
                    }

                    client.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue(
                            "Bearer",
                            token.AccessToken
                        );

                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json")
                    );

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                    {
                        HttpResponseMessage response = await client.SendAsync(request);
                        // An error status raises an exception carrying the server's reply
                        // instead of being deserialised like a success body.
                        var JsonRetornado = await response.Content.ReadAsStringAsync();

                        if (!response.IsSuccessStatusCode)
                            throw new Exception(
                                $"Erro na API: {(int)response.StatusCode} - {response.ReasonPhrase}\nRetorno:\n{JsonRetornado}"
                            );

                        var debug = JsonConvert.DeserializeObject<DebugDFe>(JsonRetornado);
                        // Set after deserialisation, so the result carries the token that was
                        // actually sent with this request.
                        debug.Token = token;

                        return debug;
                    }
                }
            }
            catch (Exception ex)
            {
                // The rethrown exception keeps only the original message text after a context
                // line; unlike the three body methods, it passes no inner exception.
                throw new Exception($"Erro ao obter Debug de DF-e:\n{ex.Message}");
            }
        }

        /// <summary>
        /// Fetches the stored body of the outgoing HTTP request identified by id and returns it as
        /// text, or throws with the server's decoded reply on an error status.
        /// </summary>
        public async Task<string> CorpoRequisicaoHttp(string id, ACBrTokenResponse token = null)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentException("Id não informado.");

            var endpoint = $"{ACBrGeral.UrlBase}/debug/http-requests/{id}/request-content";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try
            {
                using (var client = new HttpClient())
                {
                    if (token == null)
                    {
                        var auth = new ACBrAuthClient();
                        token = await auth.ObterTokenAsync();
                    }

                    client.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue(
                            "Bearer",
                            token.AccessToken
                        );

                    client.DefaultRequestHeaders.Accept.Clear();

                    // Accepts any media type because the body is handed back as text whatever its
                    // type.
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("*/*")
                    );

                    using (HttpRequestMessage request =
                           new HttpRequestMessage(HttpMethod.Get, endpoint))
                    using (HttpResponseMessage response =
                           await client.SendAsync(request))
                    {
                        // Read as bytes rather than a string so that content encoding and charset
                        // are handled by ConverterBytesParaTexto.
                        byte[] bytes =
                            await response.Content.ReadAsByteArrayAsync();

                        if (!response.IsSuccessStatusCode)
                        {
                            string erro = ConverterBytesParaTexto(
                                bytes,
                                response
                            );

                            throw new Exception(
                                $"Erro na API: " +
                                $"{(int)response.StatusCode} - " +
                                $"{response.ReasonPhrase}\n" +
                                $"Retorno:\n{erro}"
                            );
                        }

                        // Checked only after a success status, so an empty error reply still
                        // produces the status exception; a zero-length success body raises an
                        // error instead of returning an empty string.
                        if (bytes == null || bytes.Length == 0)
                            throw new Exception(
                                "A API retornou conteúdo vazio."
                            );

                        return ConverterBytesParaTexto(
                            bytes,
                            response
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                // Keeps the original exception as InnerException, so its type and stack remain
                // available to the caller.
                throw new Exception(
                    $"Erro ao obter Corpo da Requisição HTTP:\n{ex.Message}",
                    ex
                );
            }
        }

        /// <summary>
        /// Same sequence as CorpoRequisicaoHttp, sent to the response-content endpoint, returning
        /// the body the remote side sent back.
        /// </summary>
        public async Task<string> CorpoRespostaHttp(string id, ACBrTokenResponse token = null)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentException("Id não informado.");

            var endpoint = $"{ACBrGeral.UrlBase}/debug/http-requests/{id}/response-content";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try
            {
                using (var client = new HttpClient())
                {
                    if (token == null)
                    {
                        var auth = new ACBrAuthClient();
                        token = await auth.ObterTokenAsync();
                    }

                    client.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue(
                            "Bearer",
                            token.AccessToken
                        );

                    client.DefaultRequestHeaders.Accept.Clear();

                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("*/*")
                    );

                    using (HttpRequestMessage request =
                           new HttpRequestMessage(HttpMethod.Get, endpoint))
                    using (HttpResponseMessage response =
                           await client.SendAsync(request))
                    {
                        byte[] bytes =
                            await response.Content.ReadAsByteArrayAsync();

                        if (!response.IsSuccessStatusCode)
                        {
                            string erro = ConverterBytesParaTexto(
                                bytes,
                                response
                            );

                            throw new Exception(
                                $"Erro na API: " +
                                $"{(int)response.StatusCode} - " +
                                $"{response.ReasonPhrase}\n" +
                                $"Retorno:\n{erro}"
                            );
                        }

                        if (bytes == null || bytes.Length == 0)
                            throw new Exception(
                                "A API retornou conteúdo vazio."
                            );

                        return ConverterBytesParaTexto(
                            bytes,
                            response
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(
                    $"Erro ao obter Corpo da Resposta HTTP:\n{ex.Message}",
                    ex
                );
            }
        }

        /// <summary>
        /// Same sequence again, sent to the original-payload endpoint under the debug record itself
        /// rather than under an HTTP request id.
        /// </summary>
        public async Task<string> PayloadOriginal(string id, ACBrTokenResponse token = null)
        {
            if (string.IsNullOrWhiteSpace(id))
                throw new ArgumentException("Id não informado.");

            var endpoint = $"{ACBrGeral.UrlBase}/debug/{id}/original-payload";

            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            try
            {
                using (var client = new HttpClient())
                {
                    if (token == null)
                    {
                        var auth = new ACBrAuthClient();
                        token = await auth.ObterTokenAsync();
                    }

                    client.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue(
                            "Bearer",
                            token.AccessToken
                        );

                    client.DefaultRequestHeaders.Accept.Clear();

                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("*/*")
                    );

                    using (HttpRequestMessage request =
                           new HttpRequestMessage(HttpMethod.Get, endpoint))
                    using (HttpResponseMessage response =
                           await client.SendAsync(request))
                    {
                        byte[] bytes =
                            await response.Content.ReadAsByteArrayAsync();

                        if (!response.IsSuccessStatusCode)
                        {
                            string erro = ConverterBytesParaTexto(
                                bytes,
                                response
                            );

                            throw new Exception(
                                $"Erro na API: " +
                                $"{(int)response.StatusCode} - " +
                                $"{response.ReasonPhrase}\n" +
                                $"Retorno:\n{erro}"
                            );
                        }

                        if (bytes == null || bytes.Length == 0)
                            throw new Exception(
                                "A API retornou conteúdo vazio."
                            );

                        return ConverterBytesParaTexto(
                            bytes,
                            response
                        );
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception(
                    $"Erro ao obter Playload Original Recebido:\n{ex.Message}",
                    ex
                );
            }
        }

    }

}
