/*
 * Wraps a bank's boleto and Pix HTTP API for one beneficiary. Every public method gets a bearer
 * token through GetTokenAsync, builds a new HttpClientHandler carrying the beneficiary's client
 * certificate, calls one endpoint, and packs the request JSON, the raw response and either a
 * parsed result or an ErrorInter into a ReturnInter. The token is the only state shared between
 * calls: it is cached in _token and renewed under _tokenLock shortly before it expires. Issuing a
 * boleto and changing its due date are two-step operations: the write returns a request or edit
 * code, and the method then polls the matching consult method until processing ends or 12 attempts
 * pass. Most methods catch exceptions from the HTTP exchange and return them as Ok = false, but
 * the two boleto listing methods let them reach the caller.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.InterAPI
{
    /// <summary>
    /// An instance holds one beneficiary's credentials and one token cache. Concurrent calls on the
    /// same instance share that token, and the lock in GetTokenAsync keeps them from renewing it in
    /// parallel.
    /// </summary>
    public class ApiInter
    {
        /// <summary>
        /// Token de acesso atual.
        /// </summary>
        private Token _token;

        /// <summary>
        /// Credenciais do beneficiário.
        /// </summary>
        private CredenciaisBeneficiarioInter Credenciais { get; set; }

        /// <summary>
        /// Boleto collection endpoint. The issue, consult, edit, PDF, cancel and list calls all
        /// append a path or a query string to it.
        /// </summary>
        private readonly string URLBaseBoleto = "https://cdpj.partners.bancointer.com.br/cobranca/v3/cobrancas";
        /// <summary>
        /// Base path for immediate Pix charges. The Pix methods append "v" to reach the due-date
        /// variant, followed by "/txid" or a query string.
        /// </summary>
        private readonly string URLBasePix = "https://cdpj.partners.bancointer.com.br/pix/v2/cob";

        /// <summary>
        /// A semaphore with a single permit that serializes token renewal. GetTokenAsync releases
        /// it in a finally block, so a renewal that throws does not leave it held.
        /// </summary>
        private readonly SemaphoreSlim _tokenLock = new SemaphoreSlim(1, 1);
        /// <summary>
        /// Safety margin: a token counts as expired one minute before its TimeOut, so a token with
        /// less than a minute left is never handed out.
        /// </summary>
        private static readonly TimeSpan _refreshSkew = TimeSpan.FromMinutes(1);

        /// <summary>
        /// Inicialização da API.
        /// </summary>
        /// <param name="credenciais"></param>
        public ApiInter(CredenciaisBeneficiarioInter credenciais)
        {
            // Stored as given, with no null check. Every request reads its certificate, account
            // number and ClientId from this object.
            Credenciais = credenciais;
        }

        /// <summary>
        /// True when there is no token yet, or when its TimeOut falls within _refreshSkew of the
        /// current UTC time, so TimeOut must be expressed in UTC. Example: TimeOut is 10:00:30 UTC
        /// and now is 09:59:45 UTC; adding one minute gives 10:00:45, which is at or past TimeOut,
        /// so the token is renewed.
        /// </summary>
        private bool NeedsRefresh(Token t)
            => t == null || t.TimeOut <= DateTime.UtcNow.Add(_refreshSkew);

        // ---------------------------------------------------------
        // TOKEN
        // ---------------------------------------------------------

        /// <summary>
        /// Obtém o token atual (renovando se necessário).
        /// </summary>
        public async Task<Token> GetTokenAsync()
        {
            // Copying the field into a local makes the check and the returned value refer to the
            // same Token even if another caller replaces _token meanwhile. This fast path takes no
            // lock.
            var snapshot = _token; // leitura atômica
            if (!NeedsRefresh(snapshot))
                return snapshot;

            // entra em seção crítica só se precisar renovar
            await _tokenLock.WaitAsync().ConfigureAwait(false);
            try
            {
                // Checked again inside the lock. Callers that queued while another caller was
                // renewing find the fresh token here and return it without making a second token
                // request.
                if (NeedsRefresh(_token))
                {
                    // Renewal replaces _token as a whole. If ObterTokenAsync throws, _token keeps
                    // its old value, the finally block releases the lock, and the exception
                    // reaches the caller.
                    _token = await TokenInter.ObterTokenAsync(Credenciais).ConfigureAwait(false);
                }
                return _token;
            }
            finally
            {
                _tokenLock.Release();
            }
        }

        /// <summary>
        /// Each read of this property starts a new GetTokenAsync call. It does not return a stored
        /// task, so it renews the token whenever that is needed.
        /// </summary>
        public Task<Token> TokenAtual => GetTokenAsync();

        // ---------------------------------------------------------
        // BOLETOS
        // ---------------------------------------------------------

        /// <summary>
        /// Criação do boleto.
        /// </summary>
        /// <param name="boleto"></param>
        /// <returns></returns>
        public async Task<ReturnInter> BoletoEmitirAsync(BoletoInter boleto)
        {
            // Assigns the process-wide TLS protocol setting. Every public method here repeats the
            // same assignment before its request.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Awaited outside the try block below, so a token failure is thrown to the caller
            // instead of being returned as an ErrorInter.
            var token = await GetTokenAsync();
            // The boleto is kept on the result and serialized once. That same string becomes the
            // POST body, so JSONEnviado matches exactly what was sent.
            var retorno = new ReturnInter { DadosEnviadosIncluir = boleto };
            retorno.JSONEnviado = JsonConvert.SerializeObject(retorno.DadosEnviadosIncluir);

            // The handler and client are created and disposed on each call, with the beneficiary's
            // certificate attached for client-certificate TLS. Here the certificate is added
            // without a null check.
            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {
                    // 30-second limit per request. A timeout raises an exception, which the catch
                    // below turns into an ErrorInter holding its message.
                    client.Timeout = TimeSpan.FromSeconds(30);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // The account header is always sent here, whereas the consult and list methods
                    // add it only when ClientId is non-blank.
                    client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);
                    var content = new StringContent(retorno.JSONEnviado, Encoding.UTF8, "application/json");
                    // 1) POST inicial
                    try
                    {
                        var response = await client.PostAsync(URLBaseBoleto, content);
                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                        // Any non-2xx status returns at once, with the body parsed as ErrorInter.
                        // If that body is not JSON, the parse throws inside the try and the catch
                        // records the exception message instead.
                        if (!response.IsSuccessStatusCode)
                        {
                            retorno.Ok = false;
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(retorno.JSONRetornado);
                            return retorno;
                        }

                        retorno.Ok = true;
                        // On success, the parsed body is expected to carry codigoSolicitacao,
                        // which is read below to start polling.
                        retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessInter>(retorno.JSONRetornado);
                    }
                    catch (Exception ex)
                    {
                        retorno.Ok = false;
                        retorno.Erro = new ErrorInter { detail = ex.Message };
                        return retorno;
                    }
                }
            }

            // 2) GET da solicitação
            string codigoSolic = retorno.RetornoDoEnvio?.codigoSolicitacao ?? string.Empty;
            // A missing or empty request code ends the call as a failure. Erro keeps any error
            // already set and otherwise receives a fixed message.
            if (string.IsNullOrEmpty(codigoSolic))
            {
                retorno.Ok = false;
                retorno.Erro = retorno.Erro ?? new ErrorInter { detail = "Código de Solicitação não retornado no POST." };
                return retorno;
            }

            // Polling schedule: the waits after failed attempts are 1500, 2000, 2500, 3000 and
            // 3500 ms, then 4000 ms six times. That totals 36 500 ms over 11 waits, with no wait
            // after the 12th and last GET.
            int tentativas = 0;
            int delayMs = 1500; // começa com 1.5s
            ReturnInter retornoConsulta;
            do
            {
                // Passing retorno makes the consult write into the same object, so retornoConsulta
                // is retorno itself. After each GET, Ok, JSONEnviado, JSONRetornado and either
                // RetornoDoEnvio or Erro reflect that GET rather than the POST.
                retornoConsulta = await BoletoConsultarSolicitacaoAsync(codigoSolic, retorno);

                // The loop stops only on a successful GET whose cobranca.situacao is no longer
                // EM_PROCESSAMENTO. A failed GET counts as an attempt and is retried like a
                // pending one.
                if (retornoConsulta.Ok && retornoConsulta.RetornoDoEnvio.cobranca.situacao != "EM_PROCESSAMENTO")
                    break;

                tentativas++;
                if (tentativas >= 12) break; // desiste após 12 tentativas

                await Task.Delay(delayMs);
                if (delayMs < 4000) delayMs += 500; // gentil com o backend
            }
            while (true);

            // Returns the shared object as the last GET left it. If 12 attempts pass while the
            // boleto is still processing, Ok is true and situacao still reads EM_PROCESSAMENTO; if
            // the last GET failed, Ok is false.
            return retorno;
        }

        /// <summary>
        /// Reads an issued boleto by its request code. When a ReturnInter is passed in, its fields
        /// are overwritten in place, which is how BoletoEmitirAsync polls on its own result; when
        /// the argument is null, a new ReturnInter is used.
        /// </summary>
        public async Task<ReturnInter> BoletoConsultarSolicitacaoAsync(string codigoSolicitacao, ReturnInter retorno = null)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            retorno = retorno ?? new ReturnInter();
            try
            {
                // Unlike BoletoEmitirAsync, the token call sits inside the try, so a token failure
                // also comes back as Ok = false with the exception message.
                var token = await GetTokenAsync();
                var url = URLBaseBoleto + "/" + codigoSolicitacao;

                // JSONEnviado only records the code for the caller. The GET itself carries no
                // body.
                retorno.JSONEnviado = JsonConvert.SerializeObject(new { codigoSolicitacao });

                using (var handler = new HttpClientHandler())
                {
                    // The certificate is attached only when one is present; without it the request
                    // is still sent.
                    if (Credenciais.CertificadoDigital != null)
                        handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                    using (var client = new HttpClient(handler))
                    {
                        client.Timeout = TimeSpan.FromSeconds(30);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        if (!string.IsNullOrWhiteSpace(token.AccessToken))
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

                        // Whether the account header is added depends on ClientId being non-blank,
                        // but the header's value is ContaCorrente.
                        if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                            client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);

                        var request = new HttpRequestMessage(HttpMethod.Get, url);
                        // With ResponseHeadersRead, SendAsync completes as soon as the headers
                        // arrive. The next line then reads the whole body as a string.
                        var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
                        var body = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.JSONRetornado = body;
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessInter>(body);
                        }
                        else
                        {
                            retorno.Ok = false;
                            retorno.JSONRetornado = body;
                            // The error body is parsed in its own try block. A body that is not
                            // JSON still yields an ErrorInter, whose detail combines the numeric
                            // status, the reason phrase and the raw body.
                            try
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(body);
                            }
                            catch
                            {
                                retorno.Erro = new ErrorInter
                                {
                                    detail = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {body}"
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Transport errors, timeouts, token failures and a success body that fails to
                // parse all end here, keeping only the exception message.
                retorno.Ok = false;
                retorno.Erro = new ErrorInter { detail = ex.Message };
            }
            return retorno;
        }

        /// <summary>
        /// Changes a boleto's due date with a PATCH, then polls BoletoConsultarEdicaoAsync with the
        /// returned edit code. It follows the same structure and retry schedule as
        /// BoletoEmitirAsync.
        /// </summary>
        public async Task<ReturnInter> BoletoAlterarVencimentoAsync(string codigoSolicitacao, DateTime novoVencimento)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var token = await GetTokenAsync();
            var url = URLBaseBoleto + "/" + codigoSolicitacao;
            // JSONEnviado records both the code and the new date, while the body actually sent
            // carries only the new date as a formatted string.
            var retorno = new ReturnInter
            {
                JSONEnviado = JsonConvert.SerializeObject(new { codigoSolicitacao, novoVencimento = novoVencimento.ToString("yyy-MM-dd") })
            };

            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(30);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);
                    var content = new StringContent(
                        JsonConvert.SerializeObject(new { novoVencimento = novoVencimento.ToString("yyy-MM-dd") }),
                        Encoding.UTF8,
                        "application/json");

                    try
                    {
                        // The PATCH verb is built from its name and sent through SendAsync with
                        // the JSON body attached to the request.
                        var request = new HttpRequestMessage(new HttpMethod("PATCH"), url) { Content = content };
                        var response = await client.SendAsync(request);

                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                        // A non-2xx status returns at once. A non-JSON error body throws here and
                        // is converted by the catch below.
                        if (!response.IsSuccessStatusCode)
                        {
                            retorno.Ok = false;
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(retorno.JSONRetornado);
                            return retorno;
                        }

                        retorno.Ok = true;
                        retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessInter>(retorno.JSONRetornado);
                    }
                    catch (Exception ex)
                    {
                        retorno.Ok = false;
                        retorno.Erro = new ErrorInter { detail = ex.Message };
                        return retorno;
                    }
                }
            }

            // 2) GET da edição
            string codigoEdit = retorno.RetornoDoEnvio?.codigoEdicao ?? string.Empty;
            // Without codigoEdicao in the response the edit cannot be followed, so the call fails,
            // keeping any earlier Erro or else a fixed message.
            if (string.IsNullOrEmpty(codigoEdit))
            {
                retorno.Ok = false;
                retorno.Erro = retorno.Erro ?? new ErrorInter { detail = "Código de Edição não retornado no POST." };
                return retorno;
            }

            // Same 12-attempt schedule as issuance: the wait starts at 1500 ms and grows by 500 ms
            // up to a 4000 ms cap.
            int tentativas = 0;
            int delayMs = 1500; // começa com 1.5s
            ReturnInter retornoConsulta;
            do
            {
                retornoConsulta = await BoletoConsultarEdicaoAsync(codigoEdit, retorno);

                // Polling ends on a successful read whose status is anything other than
                // PROCESSANDO. Failed reads are retried just like pending ones.
                if (retornoConsulta.Ok && retornoConsulta.RetornoDoEnvio.status != "PROCESSANDO")
                    break;

                tentativas++;
                if (tentativas >= 12) break; // desiste após 12 tentativas

                await Task.Delay(delayMs);
                if (delayMs < 4000) delayMs += 500; // gentil com o backend
            }
            while (true);

            // Each consult overwrote retorno, so the result describes the last edit read rather
            // than the PATCH response.
            return retorno;
        }

        /// <summary>
        /// Reads an edit request's status by its code under the edicao subpath. It uses the same
        /// in-place update, optional certificate, conditional account header and error fallback as
        /// BoletoConsultarSolicitacaoAsync.
        /// </summary>
        public async Task<ReturnInter> BoletoConsultarEdicaoAsync(string codigoEdicao, ReturnInter retorno = null)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            retorno = retorno ?? new ReturnInter();

            try
            {
                var token = await GetTokenAsync();
                var url = URLBaseBoleto + "/edicao/" + codigoEdicao;

                retorno.JSONEnviado = JsonConvert.SerializeObject(new { codigoEdicao });

                using (var handler = new HttpClientHandler())
                {
                    if (Credenciais.CertificadoDigital != null)
                        handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                    using (var client = new HttpClient(handler))
                    {
                        client.Timeout = TimeSpan.FromSeconds(30);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        if (!string.IsNullOrWhiteSpace(token.AccessToken))
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

                        if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                            client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);

                        var request = new HttpRequestMessage(HttpMethod.Get, url);

                        var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
                        var body = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.JSONRetornado = body;
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessInter>(body);
                        }
                        else
                        {
                            retorno.Ok = false;

                            retorno.JSONRetornado = body;

                            try
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(body);
                            }
                            catch
                            {
                                // A API retornou algo sem JSON reconhecível (HTML, texto puro, etc.)
                                retorno.Erro = new ErrorInter
                                {
                                    detail = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {body}"
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception, including one from the token call, becomes Ok = false with its
                // message.
                retorno.Ok = false;
                retorno.Erro = new ErrorInter { detail = ex.Message };
            }

            return retorno;
        }

        /// <summary>
        /// Consulta do PDF.
        /// </summary>
        /// <param name="codigoSolicitacao"></param>
        /// <returns></returns>
        public async Task<ReturnInter> BoletoObterPdfAsync(string codigoSolicitacao)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // This token call is outside the try, so a token failure is thrown to the caller.
            var token = await GetTokenAsync();
            // Requests the boleto's PDF under its request code. The success body is read as text
            // and parsed as JSON into SuccessInter.
            var url = URLBaseBoleto + "/" + codigoSolicitacao + "/pdf";
            var retorno = new ReturnInter { JSONEnviado = JsonConvert.SerializeObject(new { codigoSolicitacao }) };

            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {
                    // No Timeout is set on this client, so HttpClient's default applies instead of
                    // the 30 seconds used by the other methods.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);

                    try
                    {
                        var response = await client.GetAsync(url);
                        // The numeric HTTP status is kept in CodigoHttp, and this is the only
                        // method here that records it.
                        retorno.CodigoHttp = (int)response.StatusCode;
                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.JSONRetornado = await response.Content.ReadAsStringAsync();
                            retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessInter>(retorno.JSONRetornado);
                        }
                        else
                        {
                            retorno.Ok = false;
                            var result = await response.Content.ReadAsStringAsync();
                            // On failure, a non-blank body is parsed into ErrorInter. A parse
                            // failure in that step is caught by the inner catch.
                            if (!string.IsNullOrWhiteSpace(result))
                            {
                                try
                                {
                                    retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(result);
                                }
                                catch
                                {
                                    retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(retorno.JSONRetornado);
                                }
                            }
                            else retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(retorno.JSONRetornado);
                        }
                    }
                    catch (Exception ex)
                    {
                        retorno.Ok = false;
                        retorno.Erro = new ErrorInter { detail = ex.Message };
                    }
                    // Returned from inside both using blocks after the try/catch, so success and
                    // failure share a single exit.
                    return retorno;
                }
            }
        }

        /// <summary>
        /// Cancelamento do boleto
        /// </summary>
        /// <param name="codigoSolicitacao"></param>
        /// <returns></returns>
        public async Task<ReturnInter> BoletoCancelarAsync(string codigoSolicitacao)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var token = await GetTokenAsync();
            // Cancels the boleto by POSTing to the cancelar subpath of its request code, with a
            // fixed reason text.
            var url = URLBaseBoleto + "/" + codigoSolicitacao + "/cancelar";
            var motivo = "Pedido de baixa pelo Beneficiario";
            // JSONEnviado records motivo and the code, while the body actually sent names the
            // field motivoCancelamento and carries only the reason.
            var retorno = new ReturnInter { JSONEnviado = JsonConvert.SerializeObject(new { motivo, codigoSolicitacao }) };

            using (var handler = new HttpClientHandler())
            {
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(30);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);
                    var content = new StringContent(
                        JsonConvert.SerializeObject(new { motivoCancelamento = motivo }),
                        Encoding.UTF8,
                        "application/json");

                    try
                    {
                        var response = await client.PostAsync(url, content);
                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();
                        // Success sets only Ok. The response body is kept in JSONRetornado but is
                        // not parsed.
                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                        }
                        else
                        {
                            retorno.Ok = false;
                            // A non-JSON error body throws here, and the catch below records the
                            // exception message instead.
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(retorno.JSONRetornado);
                        }
                    }
                    catch (Exception ex)
                    {
                        retorno.Ok = false;
                        retorno.Erro = new ErrorInter { detail = ex.Message };
                    }
                    return retorno;
                }
            }
        }

        // FUNÇÕES MÓDULO BOLETO PIX

        /// <summary>
        /// Consulta na API os boletos recebidos (filtrando pela data de pagamento).
        /// </summary>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <returns></returns>
        public async Task<ReturnInter> BoletoConsultarLiquidadosAsync(DateTime dataInicial, DateTime? dataFinal = null)
        {
            var dtIni = dataInicial.ToString("yyyy-MM-dd");
            // A null dataFinal makes the range a single day, from dataInicial to dataInicial.
            var dtFim = (dataFinal ?? dataInicial).ToString("yyyy-MM-dd");

            // Neither this token call nor the HTTP exchange below is inside a try block, so any
            // exception in this method propagates to the caller.
            var token = await GetTokenAsync();
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Lists boletos with situacao RECEBIDO whose payment date falls in the range. The
            // dates go into the query string in yyyy-MM-dd form.
            var url = URLBaseBoleto 
                + "?dataInicial=" + dtIni 
                + "&dataFinal=" + dtFim 
                + "&filtrarDataPor=PAGAMENTO"
                + "&situacao=RECEBIDO";

            // Mirrors the query parameters as JSON for the caller; this JSON is not sent.
            var retorno = new ReturnInter
            {
                JSONEnviado = JsonConvert.SerializeObject(
                    new
                    {
                        dataInicial = dtIni,
                        dataFinal = dtFim,
                        filtrarDataPor = "PAGAMENTO",
                        situacao = "RECEBIDO"
                    })
            };

            using (var handler = new HttpClientHandler())
            {
                if (Credenciais.CertificadoDigital != null)
                    handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(30);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    if (!string.IsNullOrWhiteSpace(token.AccessToken))
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

                    if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                        client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);

                    var request = new HttpRequestMessage(HttpMethod.Get, url);

                    // The body is read as a whole string after the headers arrive, then parsed
                    // according to the status code.
                    var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
                    var body = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;
                        retorno.JSONRetornado = body;
                        // The list is stored in Liquidados rather than in RetornoDoEnvio.
                        retorno.Liquidados = JsonConvert.DeserializeObject<LiquidadosInter>(body);
                    }
                    else
                    {
                        retorno.Ok = false;
                        retorno.JSONRetornado = body;
                        try
                        {
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(body);
                        }
                        catch
                        {
                            // A API retornou algo sem JSON reconhecível (HTML, texto puro, etc.)
                            retorno.Erro = new ErrorInter
                            {
                                detail = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {body}"
                            };
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Consulta em aberto (FILTRAR DATA POR VENCIMENTO)
        /// </summary>
        /// <param name="cpfCnpjPessoaPagadora"></param>
        /// <param name="dataInicial"></param>
        /// <param name="dataFinal"></param>
        /// <param name="situacao"></param>
        /// <returns></returns>
        public async Task<ReturnInter> BoletoConsultarAbertosAsync(string cpfCnpjPessoaPagadora, DateTime dataInicial, DateTime? dataFinal = null, UtilInter.Situacao situacao = UtilInter.Situacao.NENHUMA)
        {
            var dtIni = dataInicial.ToString("yyyy-MM-dd");
            var dtFim = (dataFinal ?? dataInicial).ToString("yyyy-MM-dd");

            var token = await GetTokenAsync();
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // Filters by due date (VENCIMENTO) and by the payer's CPF/CNPJ. The CPF/CNPJ is
            // concatenated into the query as given, so it must already be valid query text.
            var url = URLBaseBoleto
                + "?dataInicial=" + dtIni
                + "&dataFinal=" + dtFim
                + "&filtrarDataPor=VENCIMENTO"
                + "&cpfCnpjPessoaPagadora=" + cpfCnpjPessoaPagadora;
            // NENHUMA means no status filter. Any other value is appended by its enum member name
            // through string interpolation.
            if (situacao != UtilInter.Situacao.NENHUMA) url += $"&situacao={situacao}";
                
            // Built separately from the URL and never sent. It does not include the situacao
            // filter.
            var retorno = new ReturnInter
            {
                JSONEnviado = JsonConvert.SerializeObject(
                    new
                    {
                        dataInicial = dtIni,
                        dataFinal = dtFim,
                        filtrarDataPor = "PAGAMENTO",
                        cpfCnpjPessoaPagadora = cpfCnpjPessoaPagadora
                    })
            };

            using (var handler = new HttpClientHandler())
            {
                if (Credenciais.CertificadoDigital != null)
                    handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(30);
                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    if (!string.IsNullOrWhiteSpace(token.AccessToken))
                        client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

                    if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                        client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);

                    var request = new HttpRequestMessage(HttpMethod.Get, url);

                    var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
                    var body = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        retorno.Ok = true;
                        retorno.JSONRetornado = body;
                        // Results use the same Liquidados field and LiquidadosInter type as the
                        // paid-boleto listing.
                        retorno.Liquidados = JsonConvert.DeserializeObject<LiquidadosInter>(body);
                    }
                    else
                    {
                        retorno.Ok = false;
                        retorno.JSONRetornado = body;
                        try
                        {
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(body);
                        }
                        catch
                        {
                            // A API retornou algo sem JSON reconhecível (HTML, texto puro, etc.)
                            retorno.Erro = new ErrorInter
                            {
                                detail = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {body}"
                            };
                        }
                    }
                }
            }
            return retorno;
        }

        /// <summary>
        /// Criação do Pix
        /// </summary>
        /// <param name="pix"></param>
        /// <returns></returns>
        public async Task<ReturnInter> PixEmitirAsync(PixInter pix)
        {
            // The caller's txid is always replaced by a new one from Auxiliares.GerarTxid before
            // serialization. The sent JSON and the URL therefore use the new id, and the pix
            // object keeps it afterwards.
            pix.txid = Auxiliares.GerarTxid();
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var token = await GetTokenAsync();
            var retorno = new ReturnInter
            {
                JSONEnviado = JsonConvert.SerializeObject(pix)
            };

            using (var handler = new HttpClientHandler())
            {
                // The certificate is added without a null check, as in the other write methods.
                handler.ClientCertificates.Add(Credenciais.CertificadoDigital);
                using (var client = new HttpClient(handler))
                {
                    client.Timeout = TimeSpan.FromSeconds(30);
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);
                    var content = new StringContent(retorno.JSONEnviado, Encoding.UTF8, "application/json");
                    // When calendario has a Vencimento, "v" is appended to the base path to select
                    // the due-date charge; otherwise the immediate-charge path is used. Either way
                    // "/txid" follows. Example: with Vencimento set and txid T, the path ends in
                    // "v/T".
                    string url = URLBasePix + ((pix.calendario.Vencimento.HasValue) ? "v" : "") + "/" + pix.txid;

                    try
                    {
                        // PUT to the chosen txid creates the charge at that id, with the
                        // serialized pix as the body.
                        var response = await client.PutAsync(url, content);
                        retorno.JSONRetornado = await response.Content.ReadAsStringAsync();

                        if (!response.IsSuccessStatusCode)
                        {
                            retorno.Ok = false;
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(retorno.JSONRetornado);
                            return retorno;
                        }

                        retorno.Ok = true;
                        // The parsed charge goes into Pix, while JSONRetornado keeps the raw body.
                        retorno.Pix = JsonConvert.DeserializeObject<PixReturnInter>(retorno.JSONRetornado);
                    }
                    catch (Exception ex)
                    {
                        // Unlike the early return on an error status, this path falls through to
                        // the shared return below.
                        retorno.Ok = false;
                        retorno.Erro = new ErrorInter { detail = ex.Message };
                    }
                }
                return retorno;
            }
        }

        /// <summary>
        /// Consulta de Pix
        /// </summary>
        /// <param name="txid"></param>
        /// <param name="comVencimento"></param>
        /// <returns></returns>
        public async Task<ReturnInter> PixConsultarAsync(string txid, bool comVencimento = false)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var retorno = new ReturnInter();

            try
            {
                var token = await GetTokenAsync();
                // comVencimento must match how the charge was created, because it picks the same
                // immediate or due-date path that PixEmitirAsync chose from calendario.
                var url = URLBasePix + ((comVencimento) ? "v" : "") + "/" + txid;

                retorno.JSONEnviado = JsonConvert.SerializeObject(new { txid });

                using (var handler = new HttpClientHandler())
                {
                    if (Credenciais.CertificadoDigital != null)
                        handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                    using (var client = new HttpClient(handler))
                    {
                        client.Timeout = TimeSpan.FromSeconds(30);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        if (!string.IsNullOrWhiteSpace(token.AccessToken))
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

                        if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                            client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);

                        var request = new HttpRequestMessage(HttpMethod.Get, url);

                        var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
                        var body = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.JSONRetornado = body;
                            // A single charge is parsed into Pix, the same field that
                            // PixEmitirAsync fills.
                            retorno.Pix = JsonConvert.DeserializeObject<PixReturnInter>(body);
                        }
                        else
                        {
                            retorno.Ok = false;
                            retorno.JSONRetornado = body;
                            try
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(body);
                            }
                            catch
                            {
                                // A API retornou algo sem JSON reconhecível (HTML, texto puro, etc.)
                                retorno.Erro = new ErrorInter
                                {
                                    detail = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {body}"
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                retorno.Ok = false;
                retorno.Erro = new ErrorInter { detail = ex.Message };
            }

            return retorno;
        }

        /// <summary>
        /// Consulta Lista de Pix Recebidos
        /// </summary>
        /// <param name="DataIni"></param>
        /// <param name="DataFim"></param>
        /// <param name="comVencimento"></param>
        /// <returns></returns>
        public async Task<ReturnInter> PixConsultarListaAsync(DateTime DataIni, DateTime DataFim, bool comVencimento = false)
        {
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            var retorno = new ReturnInter();

            try
            {
                var token = await GetTokenAsync();
                // Only the date parts of DataIni and DataFim are used. The time of day comes from
                // the format string, so the window runs from the start of DataIni to 23:59:59 of
                // DataFim, both marked Z regardless of the DateTime's Kind.
                string inicio = DataIni.ToString("yyyy-MM-dd'T'00:00:00Z");
                string fim = DataFim.ToString("yyyy-MM-dd'T'23:59:59Z");
                // Queries the chosen path (immediate or due-date charges) with the inicio and fim
                // window as query parameters.
                var url = URLBasePix + ((comVencimento) ? "v" : "") + "?inicio=" + inicio + "&fim=" + fim;

                retorno.JSONEnviado = JsonConvert.SerializeObject(new { inicio, fim });

                using (var handler = new HttpClientHandler())
                {
                    if (Credenciais.CertificadoDigital != null)
                        handler.ClientCertificates.Add(Credenciais.CertificadoDigital);

                    using (var client = new HttpClient(handler))
                    {
                        client.Timeout = TimeSpan.FromSeconds(30);
                        client.DefaultRequestHeaders.Accept.Clear();
                        client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                        if (!string.IsNullOrWhiteSpace(token.AccessToken))
                            client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);

                        if (!string.IsNullOrWhiteSpace(Credenciais.ClientId))
                            client.DefaultRequestHeaders.Add("x-conta-corrente", Credenciais.ContaCorrente);

                        var request = new HttpRequestMessage(HttpMethod.Get, url);

                        var response = await client.SendAsync(request, HttpCompletionOption.ResponseHeadersRead);
                        var body = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            retorno.Ok = true;
                            retorno.JSONRetornado = body;
                            // The list is parsed into PixLista, which is separate from the
                            // single-charge Pix field.
                            retorno.PixLista = JsonConvert.DeserializeObject<PixListaReturnInter>(body);
                        }
                        else
                        {
                            retorno.Ok = false;
                            retorno.JSONRetornado = body;
                            try
                            {
                                retorno.Erro = JsonConvert.DeserializeObject<ErrorInter>(body);
                            }
                            catch
                            {
                                // A API retornou algo sem JSON reconhecível (HTML, texto puro, etc.)
                                retorno.Erro = new ErrorInter
                                {
                                    detail = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {body}"
                                };
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Token failures, transport errors and a success body that fails to parse all
                // become Ok = false with the exception message.
                retorno.Ok = false;
                retorno.Erro = new ErrorInter { detail = ex.Message };
            }

            // The same object is returned on every path, with Ok telling the caller which of
            // PixLista or Erro was filled.
            return retorno;
        }
    }
}
