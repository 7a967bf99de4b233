/*
 * Wraps a remote HTTPS bank-slip API: issuing slips, changing a due date, cancelling, fetching a
 * second copy, querying a slip, and requesting and downloading settlement movement files. Every
 * operation first gets a bearer token from GetTokenAsync, which caches it in _token and refreshes
 * it under _tokenLock when it is within a minute of expiry. It then builds a fresh handler
 * carrying the client certificate and a client with Bearer, Accept JSON and client_id headers, and
 * records the sent and received JSON, Ok, and either RetornoDoEnvio or Erro in a ReturnSicoob. The
 * movement flow runs in a fixed order: SolicitarMovimentacaoAsync posts a request, polls
 * ConsultaSolicitacaoAsync until file ids appear, then calls DownloadArquivoMovimentacaoAsync, all
 * writing into the same ReturnSicoob. Most methods turn exceptions from the HTTP exchange into
 * Erro messages, while AlterarVencimentoAsync rethrows them.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using Newtonsoft.Json;

namespace SolsaLor.Classes.SicoobAPI
{
    public class ApiSicoob
    {
        /// <summary>
        /// The token counts as expired one minute early, so a request started just before expiry
        /// does not send a token that lapses in flight. Example: if TimeOut is 10:00:30 UTC and now
        /// is 09:59:45, then now plus one minute is 10:00:45, which is at or after TimeOut, so a
        /// refresh happens.
        /// </summary>
        private static readonly TimeSpan _refreshSkew = TimeSpan.FromMinutes(1);
        /// <summary>
        /// Cached token shared by every call on this instance. It is written only while _tokenLock
        /// is held, and read without the lock as a snapshot on the fast path.
        /// </summary>
        private SolsaLor.Util.Token _token;

        /// <summary>
        /// Every endpoint in this class is built by appending a path or a query string to this
        /// base.
        /// </summary>
        private string URLBase { get; } = "https://api.sicoob.com.br/cobranca-bancaria/v3/boletos";
        /// <summary>
        /// Supplies NumeroCliente, ClientId and CertificadoDigital to every request, and is passed
        /// whole to the token call.
        /// </summary>
        private CredenciaisBeneficiarioSicoob Credenciais { get; set; }
        /// <summary>
        /// One-slot async semaphore, so only one caller at a time can fetch a new token without
        /// blocking a thread.
        /// </summary>
        private readonly SemaphoreSlim _tokenLock = new SemaphoreSlim(1, 1);
        
        public ApiSicoob(CredenciaisBeneficiarioSicoob credenciais)
        {
            this.Credenciais = credenciais;
        }
        /// <summary>
        /// A null token always needs a refresh, so the first call on a new instance always fetches
        /// one. The comparison against DateTime.UtcNow only holds if TimeOut is stored in UTC.
        /// </summary>
        private bool NeedsRefresh(SolsaLor.Util.Token t)
        {
            if (t == null) return true;
            // expira "em breve"? (no relógio UTC do TimeOut)
            return t.TimeOut <= DateTime.UtcNow.Add(_refreshSkew);
        }

        /// <summary>
        /// Double-checked refresh. The unlocked check returns a valid token with no waiting.
        /// Callers that queued on the lock re-check, so they reuse the token the first one fetched
        /// instead of each fetching its own. If ObterTokenAsync throws, _token is left unchanged
        /// and the exception reaches the caller.
        /// </summary>
        public async Task<SolsaLor.Util.Token> GetTokenAsync()
        {
            // The field is copied to a local so the check and the return use the same reference,
            // even if another thread replaces _token in between.
            var snapshot = _token;
            if (!NeedsRefresh(snapshot))
                return snapshot;

            await _tokenLock.WaitAsync().ConfigureAwait(false);
            try
            {
                // Second check under the lock, needed because another caller may have refreshed
                // while this one waited.
                if (NeedsRefresh(_token))
                {
                    _token = await TokenSicoob.ObterTokenAsync(Credenciais).ConfigureAwait(false);
                }
                return _token;
            }
            finally
            {
                // Release happens in finally, so a failed token fetch does not leave the semaphore
                // taken and block every later caller.
                _tokenLock.Release();
            }
        }

        /// <summary>
        /// Each read starts a new GetTokenAsync call. The property keeps no state of its own and
        /// returns the cached token when it is still valid.
        /// </summary>
        public Task<SolsaLor.Util.Token> TokenAtual => GetTokenAsync();


        /// <summary>
        /// The caller's boleto is changed in place: numeroCliente is always overwritten with the
        /// credentials' value before serialization. Error bodies that are not JSON are wrapped as a
        /// single message, so Erro is set on every non-success path that does not throw.
        /// </summary>
        public async Task<ReturnSicoob> EmitirBoletoAsync(BoletoSicoob boleto)
        {

            boleto.numeroCliente = Credenciais.NumeroCliente;

            // Sets the process-wide ServicePointManager protocol to TLS 1.2. This affects other
            // connections in the process too, and each method in this class repeats it before its
            // first request.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            // The token is fetched outside the try below, so a failure to get a token reaches the
            // caller as an exception instead of becoming an Erro message.
            SolsaLor.Util.Token token = await GetTokenAsync();

            string url = URLBase;

            ReturnSicoob retorno = new ReturnSicoob
            {
                DadosEnviadosIncluir = boleto
            };

            // JSONEnviado keeps the exact text that is sent, because the StringContent below is
            // built from this same string.
            retorno.JSONEnviado = JsonConvert.SerializeObject(retorno.DadosEnviadosIncluir);

            // A new handler is created on each call with the client certificate attached for
            // mutual TLS. It is disposed when the using block ends, after the result has been
            // built.
            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {

                    // When the 30 seconds run out, the request is cancelled with an exception,
                    // which the catch below turns into an Erro.
                    client.Timeout = TimeSpan.FromSeconds(30);

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));

                    // client_id is sent as a custom header next to the bearer token.
                    client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);

                    var content = new StringContent(retorno.JSONEnviado, Encoding.UTF8, "application/json");

                    try
                    {
                        HttpResponseMessage response = await client.PostAsync(url, content);
                        // The body is read before the status is checked, so JSONRetornado holds
                        // the raw answer on both success and failure.
                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicoob>(retorno.JSONRetornado);
                        }
                        else
                        {
                            retorno.Ok = false;

                            // MediaType ignores parameters and is null when no Content-Type header
                            // exists. "application/json; charset=utf-8" yields "application/json"
                            // and is parsed as JSON. A text/html gateway page, or no header at
                            // all, goes to the wrapping branch.
                            var contentType = response.Content.Headers.ContentType?.MediaType;

                            if (contentType != "application/json")
                            {
                                // Wraps the raw non-JSON text as the message, under a fixed code,
                                // so the caller always receives a mensagens list.
                                retorno.Erro = new ErrorSicoob()
                                {
                                    mensagens = new List<Mensagen>()
                                    {
                                        new Mensagen()
                                        {
                                            codigo = "Sicoob informa",
                                            mensagem = retorno.JSONRetornado
                                        }
                                    }
                                };

                            }
                            else
                            {
                                // If this JSON does not match, the exception goes to the catch
                                // below and is reported there with the serializer's message.
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // This catch covers network failures, timeouts and JSON errors from either
                        // branch above, and reports them with a single fixed code.
                        retorno.Ok = false;
                        retorno.Erro = new ErrorSicoob()
                        {
                            mensagens = new List<Mensagen>()
                            {
                                new Mensagen()
                                {
                                    codigo = "Erro inesperado",
                                    mensagem = ex.Message
                                }
                            }
                        };
                    }

                    // Returning inside the usings disposes the client and handler only after
                    // retorno has been fully filled.
                    return retorno;
                }
            }
        }

        /// <summary>
        /// Altera o vencimento de um boleto
        /// </summary>
        /// <param name="nossoNumero"></param>
        /// <param name="novoVencimento"></param>
        /// <returns></returns>
        public async Task<ReturnSicoob> AlterarVencimentoAsync(string nossoNumero, DateTime novoVencimento)
        {

            // The flow matches EmitirBoletoAsync, but the request is a PATCH on the slip's own
            // path. Here every exception is rethrown instead of being stored in Erro.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            SolsaLor.Util.Token token = await GetTokenAsync();

            // nossoNumero is added to the path as given, with no URL encoding.
            string url = URLBase + $"/{nossoNumero}";

            // The modality is always SimplesComRegistro. The format string zero-pads month and day
            // to two digits, ordered year-month-day.
            AlterarBoleto dadosParaAlteracao = new AlterarBoleto()
            {
                numeroCliente = this.Credenciais.NumeroCliente,
                codigoModalidade = CodigoModalidade.SimplesComRegistro,
                prorrogacaoVencimento = new ProrrogacaoVencimento()
                {
                    dataVencimento = novoVencimento.ToString("yyyy-MM-dd"), // formato esperado pela API
                }
            };

            // ▶️ Monta o retorno
            ReturnSicoob retorno = new ReturnSicoob
            {
                JSONEnviado = JsonConvert.SerializeObject(new { nossoNumero = nossoNumero, dados = dadosParaAlteracao })

            };

            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {

                    client.Timeout = TimeSpan.FromSeconds(30);

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);

                    // Only dadosParaAlteracao goes on the wire. JSONEnviado above is a log record
                    // that pairs it with nossoNumero, so the two texts differ.
                    var content = new StringContent(JsonConvert.SerializeObject(dadosParaAlteracao), Encoding.UTF8, "application/json");

                    try
                    {
                        // Como HttpClient.PatchAsync não é padrão em algumas versões, usa-se:
                        var request = new HttpRequestMessage(new HttpMethod("PATCH"), url)
                        {
                            Content = content
                        };

                        // Sent with SendAsync using a hand-built PATCH request. The client headers
                        // set above still apply to it.
                        HttpResponseMessage response = await client.SendAsync(request);
                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicoob>(retorno.JSONRetornado);
                        }
                        else
                        {
                            retorno.Ok = false;
                            // There is no Content-Type check here, unlike EmitirBoletoAsync. A
                            // body that is not JSON makes this throw, and the catch below rethrows
                            // it.
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Callers must handle exceptions from this method. The new exception
                        // carries only the original message text, not its type or inner exception.
                        throw new Exception(ex.Message);
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Cancels a slip by POSTing the client number and a fixed modality to the slip's /baixar
        /// path. The result is handled as in EmitirBoletoAsync, except that error bodies are always
        /// parsed as JSON.
        /// </summary>
        public async Task<ReturnSicoob> CancelarBoletoAsync(string nossoNumero)
        {

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            SolsaLor.Util.Token token = await GetTokenAsync();

            // nossoNumero is placed in the path without encoding, followed by the fixed action
            // segment.
            string url = URLBase + $"/{nossoNumero}/baixar";
            ReturnSicoob retorno = new ReturnSicoob
            {
                JSONEnviado = JsonConvert.SerializeObject(new
                {
                    numeroCliente = Credenciais.NumeroCliente,
                    codigoModalidade = CodigoModalidade.SimplesComRegistro
                })
            };

            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {

                    client.Timeout = TimeSpan.FromSeconds(30);

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);
                    // The body posted is the same string recorded in JSONEnviado.
                    var content = new StringContent(retorno.JSONEnviado, Encoding.UTF8, "application/json");

                    try
                    {
                        HttpResponseMessage response = await client.PostAsync(url, content);
                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicoob>(retorno.JSONRetornado);
                        }
                        else
                        {
                            retorno.Ok = false;
                            // If this parse fails, the catch below replaces Erro with the
                            // exception message.
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                        }

                    }
                    catch (Exception ex)
                    {
                        // Transport, timeout and parse failures all end here as a single "Erro
                        // inesperado" message, so the method returns normally.
                        retorno.Ok = false;
                        retorno.Erro = new ErrorSicoob()
                        {
                            mensagens = new List<Mensagen>()
                            {
                                new Mensagen()
                                {
                                    codigo = "Erro inesperado",
                                    mensagem = ex.Message
                                }
                            }
                        };
                    }

                    return retorno;

                }
            }
        }

        /// <summary>
        /// Requests the second copy through a GET whose query asks for a PDF. It also records the
        /// numeric HTTP status in CodigoHttp, which the other methods do not do.
        /// </summary>
        public async Task<ReturnSicoob> ObterPdfBoletoAsync(string nossoNumero)
        {

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            SolsaLor.Util.Token token = await GetTokenAsync();
            // The query is built by string concatenation, with codigoModalidade written as the
            // literal 1 and nossoNumero inserted without encoding.
            string url = URLBase + $"/segunda-via" + $"?numeroCliente={Credenciais.NumeroCliente}" + $"&codigoModalidade=1" + $"&nossoNumero={nossoNumero}" + $"&gerarPdf=true";

            ReturnSicoob retorno = new ReturnSicoob
            {
                JSONEnviado = JsonConvert.SerializeObject(new { nossoNumero = nossoNumero, codigoModalidade = CodigoModalidade.SimplesComRegistro, gerarPdf = true })
            };

            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {
                    // No Timeout is set on this client, so HttpClient's default of 100 seconds
                    // applies.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);

                    try
                    {
                        HttpResponseMessage response = await client.GetAsync(url);
                        // Recorded before the success check, so the status is available on both
                        // paths.
                        retorno.CodigoHttp = (int)response.StatusCode;
                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            // On success the body is kept in JSONRetornado and also parsed as
                            // SuccessSicoob.
                            retorno.JSONRetornado = await response.Content.ReadAsStringAsync();
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicoob>(retorno.JSONRetornado);
                        }
                        else
                        {
                            // On failure the body is read into the local result only, and
                            // JSONRetornado is not assigned on this path.
                            retorno.Ok = false;
                            // Evitar ReadAsStringAsync duas vezes (revela stream e pode causar exceção)
                            var result = await response.Content.ReadAsStringAsync();
                            if (!string.IsNullOrWhiteSpace(result))
                            {
                                try
                                {
                                    retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(result);
                                }
                                catch
                                {
                                    retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                                }
                            }
                            else
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                            }
                        }

                    }
                    catch (Exception ex)
                    {
                        // Any exception in the request or in the parsing above ends here as one
                        // "Erro inesperado" message.
                        retorno.Ok = false;
                        retorno.Erro = new ErrorSicoob()
                        {
                            mensagens = new List<Mensagen>()
                            {
                                new Mensagen()
                                {
                                    codigo = "Erro inesperado",
                                    mensagem = ex.Message
                                }
                            }
                        };
                    }

                    return retorno;
                }
            }
        }

        /// <summary>
        /// Queries one slip through a GET on the base URL, with the client number, a fixed modality
        /// and nossoNumero in the query. It follows the same pattern as ObterPdfBoletoAsync, but
        /// without CodigoHttp and with the default timeout.
        /// </summary>
        public async Task<ReturnSicoob> ConsultaBoletoAsync(string nossoNumero)
        {

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            SolsaLor.Util.Token token = await GetTokenAsync();

            // The query uses the literal modality 1 and does not encode nossoNumero.
            string url = URLBase + $"?numeroCliente={Credenciais.NumeroCliente}"
                + $"&codigoModalidade=1"
                + $"&nossoNumero={nossoNumero}";

            ReturnSicoob retorno = new ReturnSicoob
            {
                JSONEnviado = JsonConvert.SerializeObject(new { numeroCliente = Credenciais.NumeroCliente, nossoNumero = nossoNumero, codigoModalidade = CodigoModalidade.SimplesComRegistro })
            };

            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                using (var client = new HttpClient(handler))
                {
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);

                    try
                    {
                        var response = await client.GetAsync(url);

                        // JSONRetornado is filled only in the success branch, and the error body
                        // is read into a local.
                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.JSONRetornado = await response.Content.ReadAsStringAsync();
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicoob>(retorno.JSONRetornado);
                        }
                        else
                        {
                            retorno.Ok = false;
                            // Evitar ReadAsStringAsync duas vezes (revela stream e pode causar exceção)
                            var result = await response.Content.ReadAsStringAsync();
                            if (!string.IsNullOrWhiteSpace(result))
                            {
                                try
                                {
                                    retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(result);
                                }
                                catch
                                {
                                    retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                                }
                            }
                            else
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Network, timeout and parsing failures are folded into Erro here instead
                        // of being thrown.
                        retorno.Ok = false;
                        retorno.Erro = new ErrorSicoob()
                        {
                            mensagens = new List<Mensagen>()
                            {
                                new Mensagen()
                                {
                                    codigo = "Erro inesperado",
                                    mensagem = ex.Message
                                }
                            }
                        };
                    }

                    return retorno;
                }
            }
        }

        /// <summary>
        /// Starts a liquidation movement request, waits for its files, and downloads them,
        /// returning one ReturnSicoob for the whole flow. Without dataFinal the window is the
        /// single day of dataInicial. Each failed step adds a message to Erro and returns early.
        /// </summary>
        public async Task<ReturnSicoob> SolicitarMovimentacaoAsync(DateTime dataInicial, DateTime? dataFinal = null)
        {
            var dtIni = dataInicial;
            // A null dataFinal collapses the range to one day, with the same date sent as both
            // start and end.
            var dtFim = dataFinal ?? dataInicial;

            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            SolsaLor.Util.Token token = await GetTokenAsync();
            string url = URLBase + "/movimentacoes";

            ReturnSicoob retorno = new ReturnSicoob();

            // Dates are sent as year-month-day text. The movement type is fixed to liquidation.
            var payload = new
            {
                numeroCliente = Credenciais.NumeroCliente,
                tipoMovimento = TipoMovimento.Liquidacao,
                dataInicio = dtIni.ToString("yyyy-MM-dd"),
                dataFim = dtFim.ToString("yyyy-MM-dd")
            };

            retorno.JSONEnviado = JsonConvert.SerializeObject(payload);

            using (var handler = new HttpClientHandler())
            {
                // Unlike the earlier methods, a null certificate is skipped here instead of being
                // added to the handler.
                if (Credenciais.CertificadoDigital != null)
                    handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(30);
                    client.DefaultRequestHeaders.Authorization =
                        new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(
                        new MediaTypeWithQualityHeaderValue("application/json"));

                    // client_id is added only when it is not blank.
                    if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                        client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);

                    var content = new StringContent(retorno.JSONEnviado, Encoding.UTF8, "application/json");

                    try
                    {
                        var response = await client.PostAsync(url, content);
                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                        // If the body is not JSON, for example an HTML 502 page, parsing throws
                        // and the fallback gives code "502" with a message like "HTTP 502 Bad
                        // Gateway. Resposta: <html…". Valid JSON of another shape parses without
                        // error and does not use the fallback.
                        if (!response.IsSuccessStatusCode)
                        {
                            retorno.Ok = false;
                            try
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(retorno.JSONRetornado);
                            }
                            catch
                            {
                                retorno.Erro = new ErrorSicoob
                                {
                                    mensagens = new List<Mensagen>
                    {
                        new Mensagen
                        {
                            codigo = ((int)response.StatusCode).ToString(),
                            mensagem =
                                $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {retorno.JSONRetornado}"
                        }
                    }
                                };
                            }
                            // Returns early, so no polling is tried after a failed POST.
                            return retorno;
                        }

                        // Reached only on a 2xx answer. A parse failure here falls to the catch
                        // below.
                        retorno.Ok = true;
                        retorno.RetornoDoEnvio =
                            JsonConvert.DeserializeObject<SuccessSicoob>(retorno.JSONRetornado);
                    }
                    catch (Exception ex)
                    {
                        // Exceptions use the code "Exceção" and end the flow before polling.
                        retorno.Ok = false;
                        retorno.Erro = new ErrorSicoob
                        {
                            mensagens = new List<Mensagen>
            {
                new Mensagen { codigo = "Exceção", mensagem = ex.Message }
            }
                        };
                        return retorno;
                    }
                }
            }

            // ✅ Agora sim o código de solicitação
            int codigoSolic = retorno.RetornoDoEnvio?.resultado?.codigoSolicitacao ?? 0;
            // A missing resultado or codigoSolicitacao gives 0 through the null-coalescing chain.
            // Both 0 and negative values are treated as "not returned". Erro and its list are
            // created if null, so the message is added after any earlier ones.
            if (codigoSolic <= 0)
            {
                retorno.Ok = false;
                retorno.Erro = retorno.Erro ?? new ErrorSicoob();
                retorno.Erro.mensagens = retorno.Erro.mensagens ?? new List<Mensagen>();
                retorno.Erro.mensagens.Add(new Mensagen
                {
                    codigo = "Código inválido",
                    mensagem = "Código de Solicitação não retornado no POST."
                });
                return retorno;
            }

            // ---- Polling curto pela lista de arquivos
            int tentativas = 0;
            // Backoff across at most 12 queries: sleeps of 1500, 2000, 2500, 3000 and 3500 ms,
            // then 4000 ms six times. That is 11 sleeps totalling 36.5 s, not counting request
            // time.
            int delayMs = 1500;
            List<int> arquivos = null;

            while (true)
            {
                // retorno is passed in, so each query overwrites its JSONEnviado, JSONRetornado,
                // Ok and RetornoDoEnvio. retornoConsulta is the same object.
                var retornoConsulta = await ConsultaSolicitacaoAsync(codigoSolic, retorno);
                if (!retornoConsulta.Ok)
                {
                    // A failed query stops polling at once. Its Erro stays on retorno, and the
                    // "Sem arquivo" message below is added after it.
                    break;
                }

                arquivos = retornoConsulta.RetornoDoEnvio?.resultado?.idArquivos;
                arquivos = UtilSicoob.EnsureIdList(arquivos);
                // Polling stops as soon as at least one file id comes back.
                if (arquivos != null && arquivos.Count > 0) break;

                tentativas++;
                // The counter is checked before sleeping, so no pointless wait follows the twelfth
                // query.
                if (tentativas >= 12) break;
                await Task.Delay(delayMs);
                if (delayMs < 4000) delayMs += 500;
            }

            // Reached either after a failed query or when 12 queries gave no file ids. Both cases
            // add the same "Sem arquivo" message.
            if (arquivos == null || !arquivos.Any())
            {
                retorno.Ok = false;
                retorno.Erro = retorno.Erro ?? new ErrorSicoob();
                retorno.Erro.mensagens = retorno.Erro.mensagens ?? new List<Mensagen>();
                retorno.Erro.mensagens.Add(new Mensagen
                {
                    codigo = "Sem arquivo",
                    mensagem = "Nenhum arquivo disponível dentro do tempo esperado."
                });
                return retorno;
            }

            // The download writes Ok, Liquidados, JSONRetornado and Erro into the same retorno.
            // That object is what this method returns, so the Task result of the call is not
            // needed.
            await DownloadArquivoMovimentacaoAsync(codigoSolic, arquivos, retorno);

            return retorno;
        }


        /// <summary>
        /// Reads the state of a movement request with a GET. When retorno is given it is filled and
        /// returned, so the caller's object is updated in place. The token fetch is inside the try,
        /// so token failures become an Erro with code "Excecao" instead of being thrown.
        /// </summary>
        public async Task<ReturnSicoob> ConsultaSolicitacaoAsync(int codigoSolicitacao, ReturnSicoob retorno = null)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            retorno = retorno ?? new ReturnSicoob();

            try
            {
                var token = await GetTokenAsync();

                // Monta url completa com querystring
                var ub = new UriBuilder(URLBase + "/movimentacoes");
                // UriBuilder and the parsed query collection produce an encoded query. For client
                // 123 and request 456, the query becomes numeroCliente=123&codigoSolicitacao=456.
                var qs = HttpUtility.ParseQueryString(ub.Query);
                qs["numeroCliente"] = Credenciais.NumeroCliente.ToString();
                qs["codigoSolicitacao"] = codigoSolicitacao.ToString();
                ub.Query = qs.ToString();
                var url = ub.Uri;

                retorno.JSONEnviado = JsonConvert.SerializeObject(new
                {
                    numeroCliente = Credenciais.NumeroCliente,
                    codigoSolicitacao = codigoSolicitacao
                });

                using (var handler = new HttpClientHandler())
                {
                    if (Credenciais.CertificadoDigital != null)
                        handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                    using (var client = new HttpClient(handler))
                    {
                        client.Timeout = TimeSpan.FromSeconds(30);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        // The Authorization header is sent only when the token is not blank.
                        if (!string.IsNullOrWhiteSpace(token.AccessToken))
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

                        if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                            client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);

                        var request = new HttpRequestMessage(HttpMethod.Get, url);

                        // ResponseHeadersRead returns as soon as the headers arrive. The next line
                        // still reads the whole body into one string.
                        var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
                        var body = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            // The raw body is stored on both paths, so a caller can inspect it
                            // even after a failure.
                            retorno.JSONRetornado = body;
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessSicoob>(body);
                        }
                        else
                        {
                            retorno.Ok = false;
                            retorno.JSONRetornado = body;
                            // If the error body is not JSON, a message is built from the status
                            // code and reason phrase with the raw body appended.
                            try
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorSicoob>(body);
                            }
                            catch
                            {
                                retorno.Erro = new ErrorSicoob
                                {
                                    mensagens = new List<Mensagen>
                                {
                                    new Mensagen
                                    {
                                        codigo = ((int)response.StatusCode).ToString(),
                                        mensagem = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {body}"
                                    }
                                }
                                };
                            }
                        }

                    }
                }
            }
            catch (Exception ex)
            {
                // Covers token, URL, network and parse failures.
                retorno.Ok = false;
                retorno.Erro = new ErrorSicoob
                {
                    mensagens = new List<Mensagen>
                {
                    new Mensagen { codigo = "Excecao", mensagem = ex.Message }
                }
                };
            }

            return retorno;
        }

        /// <summary>
        /// Downloads each movement file by id in parallel, with at most maxParallelism requests in
        /// flight. It parses the JSON carried inside each file into BoletoLiquidado items and
        /// collects errors per id. A failure on one id does not stop the others.
        /// </summary>
        public async Task<ReturnSicoob> DownloadArquivoMovimentacaoAsync(int codigoSolicitacao,
                                                                         List<int> idArquivos,
                                                                         ReturnSicoob retorno = null,
                                                                         int maxParallelism = 4)
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // When no retorno is passed, a new one is created and returned.
            retorno = retorno ?? new ReturnSicoob();

            // Local helper that captures codigoSolicitacao and Credenciais. TrimEnd('/') prevents
            // a double slash if the base ever ends with one.
            System.Uri BuildUri(int idArquivo)
            {
                var ub = new System.UriBuilder(URLBase.TrimEnd('/') + "/movimentacoes/download");
                var qs = HttpUtility.ParseQueryString(ub.Query);
                qs["numeroCliente"] = Credenciais.NumeroCliente.ToString();
                qs["codigoSolicitacao"] = codigoSolicitacao.ToString();
                qs["idArquivo"] = idArquivo.ToString();
                ub.Query = qs.ToString();
                return ub.Uri;
            }


            // safety: se não vier nada, evita seguir e retornar Ok=true indevido
            var ids = (idArquivos ?? new List<int>()).Where(x => x > 0).Distinct().ToList();
            // The list is normalized before any use. Null becomes empty, and ids of zero or below
            // and duplicates are dropped, so [0, 7, 7, -1, 9] becomes [7, 9]. If nothing is left,
            // the raw input is echoed in JSONRetornado with code "ARGS".
            if (ids.Count == 0)
            {
                retorno.Ok = false;
                retorno.Erro = new ErrorSicoob
                {
                    mensagens = new List<Mensagen> {
                new Mensagen { codigo = "ARGS", mensagem = "Lista de idArquivos vazia após normalização." }
            }
                };
                retorno.JSONRetornado = JsonConvert.SerializeObject(new { recebidos = idArquivos });
                return retorno;
            }

            // The tasks run on thread-pool threads, so these bags are concurrent. Their order does
            // not follow the order of ids, so Liquidados comes back in no fixed order.
            var bagLiquidados = new System.Collections.Concurrent.ConcurrentBag<BoletoLiquidado>();
            var bagErros = new System.Collections.Concurrent.ConcurrentBag<Mensagen>();
            var bagRespostas = new System.Collections.Concurrent.ConcurrentBag<object>();

            try
            {
                var token = await GetTokenAsync();

                // A summary recorded for logging. The downloads themselves are GETs that send no
                // body.
                retorno.JSONEnviado = JsonConvert.SerializeObject(new
                {
                    numeroCliente = Credenciais.NumeroCliente,
                    codigoSolicitacao = codigoSolicitacao,
                    arquivos = ids,
                    parallel = maxParallelism
                });

                using (var handler = new HttpClientHandler())
                {
                    if (Credenciais.CertificadoDigital != null)
                        handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                    using (var client = new HttpClient(handler))
                    {
                        // The timeout applies to each request made on this shared client, not to
                        // the whole batch.
                        client.Timeout = TimeSpan.FromSeconds(30);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        if (!string.IsNullOrWhiteSpace(token.AccessToken))
                            client.DefaultRequestHeaders.Authorization =
                                new AuthenticationHeaderValue("Bearer", token.AccessToken);

                        // The Contains check keeps the header from being added twice on this
                        // client.
                        if (!string.IsNullOrWhiteSpace(Credenciais.ClientId) &&
                            !client.DefaultRequestHeaders.Contains("client_id"))
                            client.DefaultRequestHeaders.Add("client_id", Credenciais.ClientId);

                        // With date parsing turned off, date-like values in the inner JSON reach
                        // the target fields as their original text instead of being converted by
                        // the reader first.
                        var jsonSettingsNoDateParse = new JsonSerializerSettings
                        {
                            DateParseHandling = DateParseHandling.None
                        };

                        // The limit is clamped to at least 1, so 0 or a negative value runs
                        // downloads one at a time. With 10 ids and a limit of 4, ten tasks start
                        // but only four hold the semaphore at once.
                        var sem = new SemaphoreSlim(Math.Max(1, maxParallelism));
                        var tasks = new List<Task>(capacity: ids.Count);
                        int added = 0;

                        foreach (var id in ids)
                        {
                            int localId = id; // captura correta na closure

                            tasks.Add(Task.Run(async () =>
                            {
                                // Each task waits here, so creating every task up front does not
                                // exceed the limit.
                                await sem.WaitAsync().ConfigureAwait(false);
                                try
                                {
                                    var url = BuildUri(localId);

                                    var req = new HttpRequestMessage(HttpMethod.Get, url);
                                    var resp = await client.SendAsync(req, HttpCompletionOption.ResponseHeadersRead).ConfigureAwait(false);
                                    // The body is read whatever the status, for both parsing and
                                    // logging.
                                    var body = await resp.Content.ReadAsStringAsync().ConfigureAwait(false);

                                    // Every response is recorded with its id, status and raw body,
                                    // and the collection is later serialized into JSONRetornado.
                                    bagRespostas.Add(new
                                    {
                                        idArquivo = localId,
                                        status = (int)resp.StatusCode,
                                        ok = resp.IsSuccessStatusCode,
                                        body
                                    });

                                    if (resp.IsSuccessStatusCode)
                                    {
                                        // A null DTO or missing resultado passes null on, and a
                                        // blank result is reported as ZIP_VAZIO below.
                                        var dto = JsonConvert.DeserializeObject<DownloadMovDto>(body);
                                        var jsonInterno = UtilSicoob.LerJsonDoZipBase64(dto?.resultado?.arquivo);

                                        if (!string.IsNullOrWhiteSpace(jsonInterno))
                                        {
                                            try
                                            {
                                                // A JSON null gives an empty list instead of a null
                                                // one.
                                                var lista = JsonConvert.DeserializeObject<List<BoletoLiquidado>>(
                                                                jsonInterno, jsonSettingsNoDateParse) ?? new List<BoletoLiquidado>();

                                                foreach (var item in lista)
                                                    bagLiquidados.Add(item);
                                            }
                                            catch (Exception exLista)
                                            {
                                                // Every message is prefixed with ID_<id>_, so errors
                                                // from parallel downloads can be told apart.
                                                bagErros.Add(new Mensagen
                                                {
                                                    codigo = $"ID_{localId}_JSON_INNER_PARSE",
                                                    mensagem = "Falha ao ler liquidados do ZIP: " + exLista.Message
                                                });
                                            }
                                        }
                                        else
                                        {
                                            bagErros.Add(new Mensagen
                                            {
                                                codigo = $"ID_{localId}_ZIP_VAZIO",
                                                mensagem = "Arquivo ZIP vazio ou sem JSON interno."
                                            });
                                        }
                                    }
                                    else
                                    {
                                        try
                                        {
                                            var err = JsonConvert.DeserializeObject<ErrorSicoob>(body);
                                            // Server messages keep their own codes behind the id
                                            // prefix: id 7 with code "X" becomes "ID_7_X".
                                            if (err?.mensagens != null && err.mensagens.Any())
                                            {
                                                foreach (var m in err.mensagens)
                                                    bagErros.Add(new Mensagen { codigo = $"ID_{localId}_{m.codigo}", mensagem = m.mensagem });
                                            }
                                            else
                                            {
                                                // Valid JSON with no messages falls back to a
                                                // status-based entry, so each failed id gets at
                                                // least one message.
                                                bagErros.Add(new Mensagen
                                                {
                                                    codigo = $"ID_{localId}_{(int)resp.StatusCode}",
                                                    mensagem = $"HTTP {(int)resp.StatusCode} {resp.ReasonPhrase}. Resposta: {body}"
                                                });
                                            }
                                        }
                                        catch
                                        {
                                            // Used when the error body is not JSON.
                                            bagErros.Add(new Mensagen
                                            {
                                                codigo = $"ID_{localId}_{(int)resp.StatusCode}",
                                                mensagem = $"HTTP {(int)resp.StatusCode} {resp.ReasonPhrase}. Resposta: {body}"
                                            });
                                        }
                                    }
                                }
                                catch (Exception ex)
                                {
                                    // Catches network errors, timeouts and outer DTO parse errors
                                    // for this id only, so the task never faults and WhenAll does
                                    // not throw.
                                    bagErros.Add(new Mensagen { codigo = $"ID_{localId}_EX", mensagem = ex.Message });
                                }
                                finally
                                {
                                    // Released in finally, so a failed id still frees its slot for
                                    // the next waiting task.
                                    sem.Release();
                                }
                            }));
                            added++;
                        }

                        if (tasks.Count == 0)
                        {
                            retorno.Ok = false;
                            retorno.Erro = new ErrorSicoob
                            {
                                mensagens = new List<Mensagen> {
                            new Mensagen { codigo = "TASKS_EMPTY", mensagem = "Nenhuma task criada. Verifique a lista de idArquivos." }
                        }
                            };
                            retorno.JSONRetornado = JsonConvert.SerializeObject(new { idArquivos = ids });
                            return retorno;
                        }

                        // Waits for every download, whether it succeeded or failed, before any
                        // result is built.
                        await Task.WhenAll(tasks).ConfigureAwait(false);

                        retorno.Liquidados = bagLiquidados.ToList();
                        retorno.JSONRetornado = JsonConvert.SerializeObject(bagRespostas);
                        // Ok is true when any file gave at least one item, even if other ids
                        // failed. With three ids, two yielding items and one 404, Ok is true and
                        // Erro holds one message. If every file held an empty list, Ok is false.
                        retorno.Ok = retorno.Liquidados.Any();
                        // Erro is replaced only when some id failed. Otherwise any earlier Erro on
                        // retorno stays.
                        if (bagErros.Any())
                            retorno.Erro = new ErrorSicoob { mensagens = bagErros.ToList() };

                    }
                }
            }
            catch (Exception ex)
            {
                // Covers token fetch and client setup, which happen outside the per-id tasks.
                retorno.Ok = false;
                retorno.Erro = new ErrorSicoob
                {
                    mensagens = new List<Mensagen> {
                new Mensagen { codigo = "Excecao", mensagem = ex.Message }
            }
                };
            }

            return retorno;
        }

    }
}
