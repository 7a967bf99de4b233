/*
 * Wraps the remote boleto collection API. Each public method gets a bearer token and builds a
 * request under the shared base URL with the credential headers. It sends the request and packs
 * what was sent, the raw reply and the parsed result or error into a ReturnSicredi. The token is
 * cached in _token for the life of the instance and refreshed through GetTokenAsync under a
 * one-slot semaphore, so concurrent calls on one instance share a single fetch. Every request
 * method creates and disposes its own HttpClient, and all of them except the PDF download rethrow
 * transport and parsing failures as a plain Exception.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using SolsaLor.Util;

namespace SolsaLor.Classes.SicrediAPI
{
    public class ApiSicredi
    {
        /// <summary>
        /// A token whose TimeOut falls within this margin of now counts as expired, so a request
        /// does not start with a token that is about to lapse.
        /// </summary>
        private static readonly TimeSpan _refreshSkew = TimeSpan.FromMinutes(1);
        /// <summary>
        /// Cached token shared by every call on this instance; it is replaced only inside the lock
        /// in GetTokenAsync.
        /// </summary>
        private Token _token;
        private string URLBase => "https://api-parceiro.sicredi.com.br/cobranca/boleto/v1/boletos";
        private CredenciaisBeneficiarioSicredi Credenciais { get; set; }
        /// <summary>
        /// Has one slot, so at most one caller at a time re-checks and replaces _token; waiting is
        /// asynchronous, so no thread blocks.
        /// </summary>
        private readonly System.Threading.SemaphoreSlim _tokenLock = new System.Threading.SemaphoreSlim(1, 1);

        public ApiSicredi(CredenciaisBeneficiarioSicredi credenciais)
        {
            // The credentials supply the API key, cooperativa, posto and Conta values sent with
            // requests, and they are passed to TokenSicredi whenever a new token is fetched.
            Credenciais = credenciais;
        }

        // Verifica se o token expira em breve
        private bool NeedsRefresh(Token t)
        {
            if (t == null) return true;
            // TimeOut is compared with UtcNow, so it must be in UTC for the margin to hold; for
            // example, a token expiring 30 seconds from now already needs a refresh.
            return t.TimeOut <= DateTime.UtcNow.Add(_refreshSkew);
        }

        public async Task<Token> GetTokenAsync()
        {
            // Reading the field once into a local means the check and the return use the same
            // token even if another caller swaps _token meanwhile; a still-valid token returns
            // here without touching the lock.
            var snapshot = _token; // leitura inicial
            if (!NeedsRefresh(snapshot)) return snapshot;

            await _tokenLock.WaitAsync().ConfigureAwait(false);
            try
            {
                // double-check depois do lock
                if (NeedsRefresh(_token))
                {
                    // Re-checked after the wait, so callers that queued while another caller
                    // refreshed find a valid token and skip the fetch, and a burst of calls costs
                    // one token request. If the fetch throws, _token keeps its old value and the
                    // exception reaches the caller.
                    _token = await TokenSicredi.ObterTokenAsync(Credenciais).ConfigureAwait(false);
                }
                return _token;
            }
            finally
            {
                // Released in finally so that a failed token fetch does not leave the semaphore
                // held and stall every later call.
                _tokenLock.Release();
            }
        }

        /// <summary>
        /// Each read starts a new GetTokenAsync call, which may trigger a refresh, rather than
        /// returning a stored value.
        /// </summary>
        public Task<Token> TokenAtual => GetTokenAsync();

        public async Task<ReturnSicredi> EmitirBoletoAsync(BoletoSicredi boleto)
        {
            // Força uso do TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // Awaited outside the try below, as in the other methods, so a token failure
            // propagates as thrown instead of being rewrapped.
            var token = await GetTokenAsync();

            ReturnSicredi retorno = new ReturnSicredi() { DadosEnviadosIncluir = boleto };
            // Serialized once and reused as the request body, so JSONEnviado is exactly what the
            // server receives; BoletoSicredi's Json attributes decide which fields appear and how
            // dates and amounts are written.
            retorno.JSONEnviado = JsonConvert.SerializeObject(retorno.DadosEnviadosIncluir);

            using (var client = new HttpClient())
            {
                // A request running longer than 30 seconds is canceled, and the resulting
                // exception is caught and rethrown below.
                client.Timeout = TimeSpan.FromSeconds(30);

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("x-api-key", Credenciais.ApiKey);
                // cooperativa and posto are sent on every call in this class except the PDF
                // download.
                client.DefaultRequestHeaders.Add("cooperativa", Credenciais.Cooperativa);
                client.DefaultRequestHeaders.Add("posto", Credenciais.Posto);

                var content = new StringContent(retorno.JSONEnviado, Encoding.UTF8, "application/json");

                try
                {
                    var response = await client.PostAsync(URLBase, content);

                    // The body is read whatever the status, so either branch can parse it and
                    // JSONRetornado keeps the raw reply.
                    retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;
                        retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicredi>(retorno.JSONRetornado);
                    }
                    else
                    {
                        retorno.Ok = false;
                        // If the error body is not valid JSON, deserialization throws and the call
                        // ends in the catch instead of returning Ok = false.
                        retorno.Erro = JsonConvert.DeserializeObject<ErrorSicredi>(retorno.JSONRetornado);
                    }
                }
                catch (Exception ex)
                {
                    // The new Exception carries only the message text; the original exception is
                    // not attached as the inner exception.
                    throw new Exception(ex.Message);
                }

                return retorno;
            }
        }

        public async Task<ReturnSicredi> AlterarVencimentoAsync(string nossoNumero, DateTime novoVencimento)
        {
            // Força uso do TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            var token = await GetTokenAsync();

            // nossoNumero is appended to the path without escaping, so it must hold only URL-safe
            // characters.
            string url = URLBase + "/" + nossoNumero + "/data-vencimento";

            // The anonymous type's member names become the JSON keys, and the date goes out as
            // yyyy-MM-dd with the time of day dropped.
            var body = new { nossoNumero, novoVencimento = novoVencimento.ToString("yyyy-MM-dd") };

            ReturnSicredi retorno = new ReturnSicredi() { JSONEnviado = JsonConvert.SerializeObject(body) };

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(30);

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("x-api-key", Credenciais.ApiKey);
                client.DefaultRequestHeaders.Add("cooperativa", Credenciais.Cooperativa);
                client.DefaultRequestHeaders.Add("posto", Credenciais.Posto);
                // codigoBeneficiario comes from Conta and is sent as a header only on the due-date
                // and cancel calls; the two queries send it in the URL instead.
                client.DefaultRequestHeaders.Add("codigoBeneficiario", Credenciais.Conta);

                var content = new StringContent(retorno.JSONEnviado, Encoding.UTF8, "application/json");

                try
                {
                    // PATCH is built from its method name and sent through SendAsync, carrying the
                    // same JSON that JSONEnviado records.
                    var request = new HttpRequestMessage(new HttpMethod("PATCH"), url) { Content = content };
                    var response = await client.SendAsync(request);

                    retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;
                        retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicredi>(retorno.JSONRetornado);
                    }
                    else
                    {
                        retorno.Ok = false;
                        retorno.Erro = JsonConvert.DeserializeObject<ErrorSicredi>(retorno.JSONRetornado);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }

            return retorno;
        }

        public async Task<ReturnSicredi> CancelarBoletoAsync(string nossoNumero)
        {
            // Força uso do TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            var token = await GetTokenAsync();

            // Cancellation is a PATCH to the title's baixa path.
            string url = URLBase + "/" + nossoNumero + "/baixa";

            var body = new { nossoNumero };

            ReturnSicredi retorno = new ReturnSicredi() { JSONEnviado = JsonConvert.SerializeObject(body) };

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(30);

                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                client.DefaultRequestHeaders.Add("x-api-key", Credenciais.ApiKey);
                client.DefaultRequestHeaders.Add("cooperativa", Credenciais.Cooperativa);
                client.DefaultRequestHeaders.Add("posto", Credenciais.Posto);
                client.DefaultRequestHeaders.Add("codigoBeneficiario", Credenciais.Conta);

                // JSONEnviado records the nossoNumero, but the request body is an empty JSON
                // object; the number travels only in the URL.
                var content = new StringContent("{}", Encoding.UTF8, "application/json");

                try
                {
                    var request = new HttpRequestMessage(new HttpMethod("PATCH"), url) { Content = content };
                    var response = await client.SendAsync(request);

                    retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;
                        retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicredi>(retorno.JSONRetornado);
                    }
                    else
                    {
                        retorno.Ok = false;
                        retorno.Erro = JsonConvert.DeserializeObject<ErrorSicredi>(retorno.JSONRetornado);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }

            return retorno;
        }

        public async Task<ReturnSicredi> ObterPdfBoletoAsync(string linhaDigitavel)
        {
            // Força uso do TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            var token = await GetTokenAsync();

            // linhaDigitavel is concatenated into the query string without escaping, so it must
            // hold only URL-safe characters.
            string url = URLBase + "/pdf?linhaDigitavel=" + linhaDigitavel;

            // Recorded in JSONEnviado only for the caller's reference; the request itself is a GET
            // without a body.
            var bodyEnviado = new { linhaDigitavel };
            ReturnSicredi retorno = new ReturnSicredi() { JSONEnviado = JsonConvert.SerializeObject(bodyEnviado) };

            using (var client = new HttpClient())
            {
                // Only the bearer token and API key are sent, and no timeout is set, so
                // HttpClient's default of 100 seconds applies.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                client.DefaultRequestHeaders.Add("x-api-key", Credenciais.ApiKey);

                try
                {
                    var response = await client.GetAsync(url);

                    // Of all the methods here, only this one fills CodigoHttp.
                    retorno.CodigoHttp = (int)response.StatusCode;

                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;

                        // On success the body is the PDF itself, read as bytes; JSONRetornado
                        // stays unset.
                        retorno.PDF = await response.Content.ReadAsByteArrayAsync();
                    }
                    else
                    {
                        retorno.Ok = false;

                        string result = await response.Content.ReadAsStringAsync();

                        // Tratamento para respostas de erro
                        if (!string.IsNullOrWhiteSpace(result))
                        {
                            // Tenta deserializar a resposta JSON de erro
                            try
                            {
                                // A body that is not valid JSON throws here and falls back to a
                                // built error, for example "Erro HTTP 404: Not Found" with error
                                // "NotFound".
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorSicredi>(result);
                            }
                            catch
                            {
                                // Se não conseguir deserializar, cria um erro personalizado
                                retorno.Erro = new ErrorSicredi
                                {
                                    mensagem = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}",
                                    error = response.StatusCode.ToString()
                                };
                            }
                        }
                        else
                        {
                            // Quando a resposta está vazia
                            retorno.Erro = new ErrorSicredi
                            {
                                mensagem = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}",
                                error = response.StatusCode.ToString()
                            };
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Transport failures and timeouts come back here as Ok = false with error
                    // "EXCEPTION" instead of being thrown. A token failure still throws, because
                    // GetTokenAsync runs before the try.
                    retorno.Ok = false;
                    retorno.Erro = new ErrorSicredi
                    {
                        mensagem = ex.Message,
                        error = "EXCEPTION"
                    };
                }

                return retorno;
            }
        }

        public async Task<ReturnSicredi> ConsultarBoletoAsync(string nossoNumero)
        {
            // Força uso do TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            var token = await GetTokenAsync();

            // Looks up the title by beneficiary account and nossoNumero in the query string, with
            // both values unescaped.
            string url = URLBase + "?codigoBeneficiario=" + Credenciais.Conta + "&nossoNumero=" + nossoNumero;

            // Mirrors the query parameters as JSON so the result shows what was asked for; nothing
            // is sent in a body.
            var bodyEnviado = new { codigoBeneficiario = Credenciais.Conta, nossoNumero };

            ReturnSicredi retorno = new ReturnSicredi() { JSONEnviado = JsonConvert.SerializeObject(bodyEnviado) };

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                client.DefaultRequestHeaders.Add("x-api-key", Credenciais.ApiKey);
                client.DefaultRequestHeaders.Add("cooperativa", Credenciais.Cooperativa);
                client.DefaultRequestHeaders.Add("posto", Credenciais.Posto);

                try
                {
                    var response = await client.GetAsync(url);

                    // The reply is kept in a local, so this call does not fill JSONRetornado.
                    string result = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;

                        retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicredi>(result);
                    }
                    else
                    {
                        retorno.Ok = false;

                        retorno.Erro = JsonConvert.DeserializeObject<ErrorSicredi>(result);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }

                return retorno;
            }
        }

        public async Task<ReturnSicredi> ConsultarBoletosLiquidadosAsync(DateTime data)
        {
            var token = await GetTokenAsync();

            // Força uso do TLS 1.2
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            // URL da API de cobrança que retorna os boletos liquidados
            string url = URLBase + "/liquidados/dia?codigoBeneficiario=" + Credenciais.Conta + "&dia=" + data.ToString("dd/MM/yyyy");

            // The day is written as dd/MM/yyyy for this endpoint, unlike the yyyy-MM-dd used in
            // the due-date update.
            var bodyEnviado = new { codigoBeneficiario = Credenciais.Conta, dia = data.ToString("dd/MM/yyyy") };
            
            ReturnSicredi retorno = new ReturnSicredi() { JSONEnviado = JsonConvert.SerializeObject(bodyEnviado) };

            using (var client = new HttpClient())
            {
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                client.DefaultRequestHeaders.Add("x-api-key", Credenciais.ApiKey);
                client.DefaultRequestHeaders.Add("cooperativa", Credenciais.Cooperativa);
                client.DefaultRequestHeaders.Add("posto", Credenciais.Posto);
                // The page number goes in a header and only page 0 is requested, so when the
                // reply's hasNext is true, this method does not fetch the remaining pages.
                client.DefaultRequestHeaders.Add("pagina", "0"); 

                try
                {
                    var response = await client.GetAsync(url);

                    string result = await response.Content.ReadAsStringAsync();

                    retorno.JSONRetornado = result;
                    
                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;

                        // Parsed into LiquidadosSicredi (a list of items plus hasNext) and stored
                        // in BoletosLiquidados rather than RetornoDoEnvio.
                        retorno.BoletosLiquidados = JsonConvert.DeserializeObject<LiquidadosSicredi>(result);
                    }
                    else
                    {
                        retorno.Ok = false;

                        retorno.Erro = JsonConvert.DeserializeObject<ErrorSicredi>(result);
                    }
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }

                return retorno;
            }
        }
    }
}
