/*
 * Sends NFS-e issue, query and cancellation requests to a REST API over one shared HttpClient, and
 * reports each outcome as events instead of return values. Each operation builds a DadosParaLog
 * from the storage folders for the emission date and the fiscal id, and raises a start message
 * through EventHub. It then sends a request with HTTP Basic authentication built from the token,
 * keeps the raw request and response JSON in that log object, and finally raises a log event and a
 * Retorno event. Success bodies are parsed into Retorno, and error bodies go through
 * DesserializarErro, which falls back to a code built from the HTTP status. ExisteAsync alone
 * returns a value (a bool) and lets failures reach its caller.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using TelriNia.Geral.Classes;
using TelriNia.NFSe.Classes;

namespace TelriNia.NFSe
{
    /// <summary>
    /// Cliente de integração com a API de NFS-e da Focus NFe.
    /// </summary>
    public class FocusNFSe
    {
        /// <summary>
        /// One client is shared by every call made through this instance. When the caller passes
        /// none, the constructor creates it with a 100-second timeout.
        /// </summary>
        private readonly HttpClient _httpClient;
        /// <summary>
        /// Root folder that PathDFe combines with the emission date to build the folders stored in
        /// each DadosParaLog.
        /// </summary>
        private readonly string _pathPrincipal;
        /// <summary>
        /// Sent as the Basic-auth user name with an empty password; see ConfigurarAutenticacao.
        /// </summary>
        private readonly string _token;
        /// <summary>
        /// Chosen by homologacao in the constructor. Both hosts end in "/v2", so every endpoint
        /// path appended to it starts with a slash.
        /// </summary>
        private readonly string _urlBase;
        /// <summary>
        /// "n" when nacional is true, otherwise empty. It is appended to "/nfse", so query,
        /// cancellation and existence checks go to "/nfsen/..." instead of "/nfse/...". The
        /// emission methods do not read it, because each one has its own fixed path.
        /// </summary>
        private readonly string _nacional;

        /// <summary>
        /// Cria uma nova instância do cliente de integração.
        /// </summary>
        /// <param name="token">Token de autenticação da Focus NFe.</param>
        /// <param name="pathPrincipal">Pasta raiz para armazenamento dos arquivos.</param>
        /// <param name="homologacao">Indica se o ambiente será de homologação.</param>
        /// <param name="httpClient">Client HTTP opcional.</param>
        public FocusNFSe(
            string token,
            string pathPrincipal,
            bool nacional = false,
            bool homologacao = false,
            HttpClient httpClient = null)
        {
            if (string.IsNullOrWhiteSpace(token))
                return;
            _pathPrincipal = pathPrincipal;
            _token = token;
            // Every URL in this class is this value plus a path, so the environment is fixed for
            // the lifetime of the instance.
            _urlBase = homologacao
                ? "https://homologacao.focusnfe.com.br/v2"
                : "https://api.focusnfe.com.br/v2";
            _nacional = nacional ? "n" : "";

            // The timeout is applied only to a client created here; a client passed in by the
            // caller keeps its own timeout.
            _httpClient = httpClient ?? new HttpClient();
            if (httpClient == null)
                _httpClient.Timeout = TimeSpan.FromSeconds(100);
        }

        /// <summary>
        /// The header is set on each request message rather than on the shared client, so it has to
        /// be called for every new HttpRequestMessage. Example: the token "abc" becomes "abc:" and
        /// then the header "Basic YWJjOg==".
        /// </summary>
        private void ConfigurarAutenticacao(HttpRequestMessage request)
        {
            var authBruto = _token + ":";
            // Encoding.ASCII replaces any non-ASCII character in the token with '?', so such a
            // token would be sent altered.
            var base64Auth = Convert.ToBase64String(Encoding.ASCII.GetBytes(authBruto));

            request.Headers.Authorization =
                new AuthenticationHeaderValue("Basic", base64Auth);
        }

        /// <summary>
        /// Returns null both for a blank body and for a body that fails to parse as JSON, so the
        /// result alone does not tell these two cases apart.
        /// </summary>
        private static T DesserializarResposta<T>(string conteudo)
            where T : class
        {
            if (string.IsNullOrWhiteSpace(conteudo))
                return null;

            try
            {
                return JsonConvert.DeserializeObject<T>(conteudo);
            }
            catch (JsonException)
            {
                return null;
            }
        }

        /// <summary>
        /// Builds the ErroRetorno for a non-2xx response. The body is accepted as the error only
        /// when it parses and carries a non-blank codigo or mensagem; otherwise a synthetic error
        /// is built from the status code.
        /// </summary>
        private static ErroRetorno DesserializarErro(
            string conteudo,
            System.Net.HttpStatusCode statusCode)
        {
            if (!string.IsNullOrWhiteSpace(conteudo))
            {
                try
                {
                    var erro = JsonConvert.DeserializeObject<ErroRetorno>(conteudo);

                    // A JSON object without either field still deserializes into an empty
                    // ErroRetorno, and the literal null yields null. This check keeps both cases
                    // from being returned as an error with nothing in it.
                    if (erro != null &&
                        (!string.IsNullOrWhiteSpace(erro.Codigo) ||
                         !string.IsNullOrWhiteSpace(erro.Mensagem)))
                    {
                        return erro;
                    }
                }
                catch (JsonException)
                {
                    // A API retornou conteúdo fora do padrão.
                }
            }

            // Example: a 404 with an empty body gives Codigo "http_404" and Mensagem "A Focus NFe
            // retornou o status HTTP 404 - NotFound.". A 502 with an HTML body gives Codigo
            // "http_502" and the HTML text as Mensagem.
            return new ErroRetorno
            {
                Codigo = "http_" + ((int)statusCode),
                Mensagem = string.IsNullOrWhiteSpace(conteudo)
                    ? "A Focus NFe retornou o status HTTP " +
                      ((int)statusCode) + " - " + statusCode + "."
                    : conteudo
            };
        }
        
        /// <summary>
        /// Posts the note to "/nfse" with its reference as the ref query parameter. The outcome is
        /// reported through EventHub.RaiseRetDFe and nothing is returned. A null note throws
        /// ArgumentException before any event is raised.
        /// </summary>
        public async Task EmitirAsync(
            NFSe.Classes.NFSe nota,
            CancellationToken cancellationToken = default)
        {
            if (nota == null)
                throw new ArgumentException("Nota não informada.");            

            // DataEmissao.DateTime keeps the clock time as written and drops the offset, so the
            // folders follow the date shown in the note itself rather than a UTC date.
            var dados = new DadosParaLog
            {
                Pastas = new PathDFe(
                    _pathPrincipal,
                    nota.DataEmissao.DateTime,
                    Enums.TipoDFe.NFSe),
                IdDFiscal = nota.IdDFiscal
            };

            // The reference is trimmed and then escaped. Example: " ABC 1 " becomes "ref=ABC%201".
            var url = _urlBase + "/nfse?ref=" + Uri.EscapeDataString(nota.Referencia.Trim());

            EventHub.RaiseLogDFe(
                this,
                dados,
                "Enviando dados para a prefeitura. Aguarde!");
            // ServicePointManager.SecurityProtocol is process-wide, so this also restricts every
            // other connection in the process that relies on it to TLS 1.2.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            using (var request = new HttpRequestMessage(HttpMethod.Post, url))
            {
                ConfigurarAutenticacao(request);

                // Null properties are dropped, and dates carry their offset; for example, 14:30:00
                // at -03:00 ends in "T14:30:00-03:00". IdDFiscal and Referencia are marked
                // JsonIgnore, so the reference travels only in the URL.
                dados.JsonEnviado = JsonConvert.SerializeObject(
                    nota,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:sszzz"
                    });

                // Accept is cleared and then set so that exactly one media type is requested.
                request.Headers.Accept.Clear();
                request.Headers.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                // The body is the same string stored in dados.JsonEnviado, so the logged payload
                // matches what was sent byte for byte.
                request.Content = new StringContent(
                    dados.JsonEnviado,
                    Encoding.UTF8,
                    "application/json");

                try
                {
                    // The caller's token is passed only to SendAsync. The client's own timeout
                    // also surfaces from here, as a TaskCanceledException.
                    using (var response =
                        await _httpClient.SendAsync(request, cancellationToken)
                            .ConfigureAwait(false))
                    {
                        // The body is read before the status is checked, so both the success
                        // branch and the error branch log the raw response.
                        dados.JsonRetornado =
                            await response.Content.ReadAsStringAsync()
                                .ConfigureAwait(false);

                        Retorno retorno;

                        if (response.IsSuccessStatusCode)
                        {
                            // Referencia and Status come from the response body here. The three
                            // assignments below overwrite whatever the body held for those fields.
                            retorno = DesserializarResposta<Retorno>(dados.JsonRetornado);
                            retorno.Metodo = Enums.Metodo.EmitirNota;
                            retorno.DadosLog = dados;
                            retorno.Success = true;
                        }
                        else
                        {
                            // On a non-2xx status the reference comes from the note, and the error
                            // details come from DesserializarErro.
                            retorno = new Retorno
                            {
                                Status = "erro",
                                Referencia = nota.Referencia,
                                Metodo = Enums.Metodo.EmitirNota,
                                DadosLog = dados,
                                Success = false,
                                Erro = DesserializarErro(
                                    dados.JsonRetornado,
                                    response.StatusCode)
                            };
                        }

                        // The log event is raised before the result event, so log listeners see
                        // the outcome text first.
                        EventHub.RaiseLogDFe(
                            this,
                            dados,
                            retorno.ToString());
                        EventHub.RaiseRetDFe(this, retorno);
                    }
                }
                catch (TaskCanceledException) when (
                    !cancellationToken.IsCancellationRequested)
                {
                    // A exceção também pode indicar timeout quando CancellationToken
                    // não foi informado.
                    var mensagem =
                        "O tempo limite para comunicação com a Focus NFe foi excedido.";

                    // Reached only when the caller's token is not cancelled, so the exception came
                    // from the HttpClient timeout. TaskCanceledException derives from
                    // OperationCanceledException, so this filtered clause must stay above the next
                    // one or it would never run.
                    EventHub.RaiseLogDFe(this, dados, mensagem);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "timeout",
                                Mensagem = mensagem
                            }
                        });
                }
                catch (OperationCanceledException)
                {
                    // Reached when the caller's token was cancelled. It also receives any other
                    // OperationCanceledException the clause above did not match.
                    var mensagem =
                        "A emissão da NFS-e foi cancelada.";

                    EventHub.RaiseLogDFe(this, dados, mensagem);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "operacao_cancelada",
                                Mensagem = mensagem
                            }
                        });
                }
                catch (HttpRequestException exception)
                {
                    // An HttpRequestException means the request failed at the transport level,
                    // such as name resolution or the connection. The message is prefixed so the
                    // log states that communication failed.
                    var mensagem =
                        "Não foi possível comunicar com a Focus NFe. " +
                        exception.Message;

                    EventHub.RaiseLogDFe(this, dados, mensagem);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "erro_comunicacao",
                                Mensagem = mensagem
                            }
                        });
                }
                catch (Exception exception)
                {
                    // Any other exception raised inside the try, including one thrown while
                    // handling the response, is reported with code "erro_interno" and its raw
                    // message.
                    EventHub.RaiseLogDFe(this, dados, exception.Message);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "erro_interno",
                                Mensagem = exception.Message
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Follows the same flow as EmitirAsync, but posts an NFSeNacional to the fixed "/nfsen"
        /// path. Its result events are also tagged Metodo.EmitirNota, so listeners tell the two
        /// apart only by the log data.
        /// </summary>
        public async Task EmitirNacionalAsync(
            NFSe.Classes.NFSeNacional nota,
            CancellationToken cancellationToken = default)
        {
            if (nota == null)
                throw new ArgumentException("Nota não informada.");

            // Uses DataEmissao.Date, the date part with the time at midnight, to build the
            // folders.
            var dados = new DadosParaLog
            {
                Pastas = new PathDFe(
                    _pathPrincipal,
                    nota.DataEmissao.Date,
                    Enums.TipoDFe.NFSe),
                IdDFiscal = nota.IdDFiscal
            };

            // The path is always "/nfsen" here, whatever nacional was passed to the constructor.
            var url = _urlBase + "/nfsen?ref=" + Uri.EscapeDataString(nota.Referencia.Trim());

            EventHub.RaiseLogDFe(
                this,
                dados,
                "Enviando dados para a prefeitura. Aguarde!");
            // This is the same process-wide TLS 1.2 setting made in EmitirAsync.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;

            using (var request = new HttpRequestMessage(HttpMethod.Post, url))
            {
                ConfigurarAutenticacao(request);

                // Uses the same serializer settings as EmitirAsync; which fields are left out
                // depends on the attributes of NFSeNacional.
                dados.JsonEnviado = JsonConvert.SerializeObject(
                    nota,
                    new JsonSerializerSettings
                    {
                        NullValueHandling = NullValueHandling.Ignore,
                        DateFormatString = "yyyy-MM-dd'T'HH:mm:sszzz"
                    });

                request.Headers.Accept.Clear();
                request.Headers.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                request.Content = new StringContent(
                    dados.JsonEnviado,
                    Encoding.UTF8,
                    "application/json");

                try
                {
                    using (var response =
                        await _httpClient.SendAsync(request, cancellationToken)
                            .ConfigureAwait(false))
                    {
                        dados.JsonRetornado =
                            await response.Content.ReadAsStringAsync()
                                .ConfigureAwait(false);

                        Retorno retorno;

                        if (response.IsSuccessStatusCode)
                        {
                            // As in EmitirAsync, Referencia and Status come from the body, and the
                            // method tag, log data and success flag are overwritten.
                            retorno = DesserializarResposta<Retorno>(dados.JsonRetornado);
                            retorno.Metodo = Enums.Metodo.EmitirNota;
                            retorno.DadosLog = dados;
                            retorno.Success = true;
                        }
                        else
                        {
                            retorno = new Retorno
                            {
                                Status = "erro",
                                Referencia = nota.Referencia,
                                Metodo = Enums.Metodo.EmitirNota,
                                DadosLog = dados,
                                Success = false,
                                Erro = DesserializarErro(
                                    dados.JsonRetornado,
                                    response.StatusCode)
                            };
                        }

                        EventHub.RaiseLogDFe(
                            this,
                            dados,
                            retorno.ToString());
                        EventHub.RaiseRetDFe(this, retorno);
                    }
                }
                catch (TaskCanceledException) when (
                    !cancellationToken.IsCancellationRequested)
                {
                    // A exceção também pode indicar timeout quando CancellationToken
                    // não foi informado.
                    var mensagem =
                        "O tempo limite para comunicação com a Focus NFe foi excedido.";

                    EventHub.RaiseLogDFe(this, dados, mensagem);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "timeout",
                                Mensagem = mensagem
                            }
                        });
                }
                catch (OperationCanceledException)
                {
                    var mensagem =
                        "A emissão da NFS-e foi cancelada.";

                    EventHub.RaiseLogDFe(this, dados, mensagem);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "operacao_cancelada",
                                Mensagem = mensagem
                            }
                        });
                }
                catch (HttpRequestException exception)
                {
                    var mensagem =
                        "Não foi possível comunicar com a Focus NFe. " +
                        exception.Message;

                    EventHub.RaiseLogDFe(this, dados, mensagem);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "erro_comunicacao",
                                Mensagem = mensagem
                            }
                        });
                }
                catch (Exception exception)
                {
                    EventHub.RaiseLogDFe(this, dados, exception.Message);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = nota.Referencia,
                            Metodo = Enums.Metodo.EmitirNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "erro_interno",
                                Mensagem = exception.Message
                            }
                        });
                }
            }
        }
        
        public async Task ConsultarAsync(
            string referencia,
            long idDFiscal,
            DateTime emissao,
            CancellationToken cancellationToken = default)
        {
            // The caller supplies the emission date because nothing has been fetched yet. The same
            // date is passed later to the file download.
            var dados = new DadosParaLog
            {
                Pastas = new PathDFe(
                    _pathPrincipal,
                    emissao,
                    Enums.TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };

            // Example: with nacional true and referencia "R1", the URL is the base plus
            // "/nfsen/R1"; with nacional false it is "/nfse/R1". The reference goes in the path,
            // not in a query parameter.
            var url =
                _urlBase +
                "/nfse" + _nacional + "/" +
                Uri.EscapeDataString(referencia);

            EventHub.RaiseLogDFe(
                this,
                dados,
                "Consultando a NFS-e na prefeitura. Aguarde!");

            // A GET carries no body, so only authentication and the Accept header are set.
            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                ConfigurarAutenticacao(request);

                request.Headers.Accept.Clear();
                request.Headers.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                try
                {
                    using (var response =
                        await _httpClient.SendAsync(request, cancellationToken)
                            .ConfigureAwait(false))
                    {
                        dados.JsonRetornado =
                            await response.Content
                                .ReadAsStringAsync()
                                .ConfigureAwait(false);

                        Retorno retorno;

                        if (response.IsSuccessStatusCode)
                        {
                            retorno = DesserializarResposta<Retorno>(
                                dados.JsonRetornado);

                            // Tagged ConsultarNota so listeners can tell a query result from an
                            // emission result.
                            retorno.Metodo = Enums.Metodo.ConsultarNota;
                            retorno.DadosLog = dados;
                            retorno.Success = true;

                            // The download runs only on a 2xx response and before the events are
                            // raised, so the result event already carries the local file paths. A
                            // download failure ends in the catch below and produces an "ERRO"
                            // result instead.
                            var downloadService = new NfseDownloadService(null);

                            retorno.ArquivosLocal =
                                await downloadService.BaixarArquivosAsync(
                                    retorno,
                                    emissao);
                        }
                        else
                        {
                            // On an error status no download is attempted, and ArquivosLocal stays
                            // unset.
                            retorno = new Retorno()
                            {
                                Status = "erro",
                                Referencia = referencia,
                                Metodo = Enums.Metodo.ConsultarNota,
                                DadosLog = dados,
                                Success = false,
                                Erro = DesserializarErro(
                                    dados.JsonRetornado,
                                    response.StatusCode)
                            };
                        }

                        EventHub.RaiseLogDFe(this, dados, retorno.ToString());
                        EventHub.RaiseRetDFe(this, retorno);
                    }
                }
                catch (Exception exception)
                {
                    // Timeouts, cancellation and transport errors all land here under the single
                    // code "ERRO", unlike the separate codes used in emission.
                    EventHub.RaiseLogDFe(this, dados, exception.Message);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = referencia,
                            Metodo = Enums.Metodo.ConsultarNota,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "ERRO",
                                Mensagem = exception.Message
                            }
                        });
                }
            }
        }
        
        /// <summary>
        /// Cancels a note with a DELETE that carries a JSON body holding the justification. Both
        /// checks on the justification throw before anything is logged or sent.
        /// </summary>
        public async Task CancelarAsync(
            string referencia,
            string justificativa,
            long idDFiscal,
            DateTime emissao,
            CancellationToken cancellationToken = default)
        {
            if (string.IsNullOrWhiteSpace(justificativa))
                throw new ArgumentException(
                    "Justificativa não informada.",
                    nameof(justificativa));

            // Length counts the untrimmed string, so spaces count too. Example: "Erro no valor."
            // has 14 characters and is rejected, while the same text with one trailing space
            // passes.
            if (justificativa.Length < 15)
                throw new ArgumentException(
                    "A justificativa deve possuir no mínimo 15 caracteres.",
                    nameof(justificativa));

            var dados = new DadosParaLog
            {
                Pastas = new PathDFe(
                    _pathPrincipal,
                    emissao,
                    Enums.TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };

            var url =
                _urlBase +
                "/nfse" + _nacional + "/" +
                Uri.EscapeDataString(referencia);

            EventHub.RaiseLogDFe(
                this,
                dados,
                "Enviando solicitação de cancelamento. Aguarde!");

            // The anonymous object serializes to {"justificativa":"..."}, and the JSON key comes
            // from the parameter's name. Renaming that parameter therefore changes the key the API
            // receives.
            dados.JsonEnviado = JsonConvert.SerializeObject(
                new
                {
                    justificativa
                });

            // HttpRequestMessage accepts content on a DELETE, which is how the justification
            // reaches the API.
            using (var request = new HttpRequestMessage(
                HttpMethod.Delete,
                url))
            {
                ConfigurarAutenticacao(request);

                request.Headers.Accept.Clear();
                request.Headers.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                request.Content = new StringContent(
                    dados.JsonEnviado,
                    Encoding.UTF8,
                    "application/json");

                try
                {
                    using (var response =
                        await _httpClient.SendAsync(request, cancellationToken)
                            .ConfigureAwait(false))
                    {
                        dados.JsonRetornado =
                            await response.Content
                                .ReadAsStringAsync()
                                .ConfigureAwait(false);

                        Retorno retorno;

                        if (response.IsSuccessStatusCode)
                        {
                            retorno = DesserializarResposta<Retorno>(
                                dados.JsonRetornado);

                            // Tagged SolicitarCancelamento; Referencia and Status come from the
                            // response body.
                            retorno.Metodo = Enums.Metodo.SolicitarCancelamento;
                            retorno.DadosLog = dados;
                            retorno.Success = true;
                        }
                        else
                        {
                            // On an error status the reference passed by the caller is used,
                            // because no parsed body is available.
                            retorno = new Retorno
                            {
                                Status = "erro",
                                Referencia = referencia,
                                Metodo = Enums.Metodo.SolicitarCancelamento,
                                DadosLog = dados,
                                Success = false,
                                Erro = DesserializarErro(
                                    dados.JsonRetornado,
                                    response.StatusCode)
                            };
                        }

                        EventHub.RaiseLogDFe(this, dados, retorno.ToString());
                        EventHub.RaiseRetDFe(this, retorno);
                    }
                }
                catch (Exception exception)
                {
                    // Every exception, including argument problems raised after validation,
                    // timeouts and cancellation, is reported as "ERRO" with its raw message.
                    EventHub.RaiseLogDFe(this, dados, exception.Message);
                    EventHub.RaiseRetDFe(
                        this,
                        new Retorno
                        {
                            Status = "erro",
                            Referencia = referencia,
                            Metodo = Enums.Metodo.SolicitarCancelamento,
                            Success = false,
                            DadosLog = dados,
                            Erro = new ErroRetorno
                            {
                                Codigo = "ERRO",
                                Mensagem = exception.Message
                            }
                        });
                }
            }
        }

        /// <summary>
        /// Any failure, including network errors, cancellation and bodies that are not JSON, is
        /// thrown to the caller. It returns true for any JSON object whose "codigo" is not
        /// "nao_encontrado", whatever the HTTP status.
        /// </summary>
        public async Task<bool> ExisteAsync(
            string referencia,
            CancellationToken cancellationToken = default)
        {
            // Uses the same URL as ConsultarAsync, but builds no DadosParaLog and raises no
            // events.
            var url =
                _urlBase +
                "/nfse" + _nacional + "/" +
                Uri.EscapeDataString(referencia);

            using (var request = new HttpRequestMessage(HttpMethod.Get, url))
            {
                ConfigurarAutenticacao(request);

                request.Headers.Accept.Clear();
                request.Headers.Accept.Add(
                    new MediaTypeWithQualityHeaderValue("application/json"));

                try
                {
                    using (var response =
                        await _httpClient.SendAsync(request, cancellationToken)
                            .ConfigureAwait(false))
                    {
                        var json = await response.Content.ReadAsStringAsync()
                            .ConfigureAwait(false);

                        // JObject.Parse throws on an empty body or a JSON array, and both cases
                        // end in the catch, which throws them on.
                        var obj = Newtonsoft.Json.Linq.JObject.Parse(json);

                        // A missing "codigo" yields null, which differs from "nao_encontrado", so
                        // the method returns true. Example: {"codigo":"nao_encontrado"} gives
                        // false, while {"status":"autorizado"} or an error object with any other
                        // codigo gives true.
                        return obj["codigo"]?.ToString() != "nao_encontrado";
                    }
                }
                catch
                {
                    throw;
                }
            }
        }
    }
}
