/*
 * Wraps the ACBr NFS-e REST routes for issuing single notes and batches, checking notes and
 * batches, listing, cancelling, synchronizing and downloading files. Most public methods build a
 * DadosParaLog from the invoice's emission date and id, request a bearer token, send requests with
 * a fresh HttpClient, and record the sent and received JSON on that log object. Results reach
 * callers through EventHub: RaiseLogDFe carries progress lines and RaiseRetDFe carries the final
 * Retorno, and several methods also return a value. The two polling methods repeat a GET every 10
 * seconds while the API reports work in progress. The only instance state is PathPrincipal, which
 * the constructor sets.
 */
using Newtonsoft.Json;
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading.Tasks;
using FendaTro.Geral;
using FendaTro.Geral.Classes;
using FendaTro.Geral.Enumeradores;
using FendaTro.NFSe.Classes;
using static FendaTro.Geral.Enumeradores.Enums;
namespace FendaTro.NFSe
{
    /// <summary>
    /// Classe principal responsável pela emissão, consulta, cancelamento
    /// e sincronização de NFSe com a API ACBr.
    /// </summary>
    /// <remarks>
    /// Esta classe encapsula toda a comunicação com os endpoints da API ACBr,
    /// tratando autenticação, envio, resposta e armazenamento de logs.
    ///
    /// Todas as respostas são deserializadas e expostas via eventos
    /// (<see cref="EventHub.RetDFeEvent"/>, <see cref="EventHub.LogDFeEvent"/>).
    ///
    /// </remarks>
    public class ACBrNFSe
    {
        /// <summary>
        /// Root folder handed to every PathDFe built in this class. The per-invoice folders used
        /// for logs and downloads are derived from it together with an emission date.
        /// </summary>
        private string PathPrincipal { get; set; }

        /// <summary>
        /// Stores the root folder once. The class keeps no other instance state between calls, so
        /// one instance can serve several invoices in turn.
        /// </summary>
        public ACBrNFSe(string pathPrincipal)
        {
            PathPrincipal = pathPrincipal;
        }
        /// <summary>
        /// Expression-bodied, so every access builds a new settings object. Local handling converts
        /// dates read from the API JSON to the machine's local time zone before they reach Nota,
        /// Retorno and the other result types.
        /// </summary>
        private JsonSerializerSettings JsonSettings => new JsonSerializerSettings
        {
            DateTimeZoneHandling = DateTimeZoneHandling.Local
        };

        /// <summary>
        /// Realiza a emissão de uma Nota Fiscal de Serviço (NFSe).
        /// </summary>
        /// <param name="nota">
        /// Objeto <see cref="Classes.NFSe"/> contendo os dados completos da nota,
        /// incluindo o identificador fiscal <c>idDFiscal</c> gerado previamente.
        /// </param>
        /// <remarks>
        /// <para>
        /// Este método envia o JSON da nota para o endpoint de emissão da API ACBr,
        /// executa o evento <see cref="EventHub.LogDFeEvent"/> em cada etapa da comunicação (requisição,
        /// resposta e erros), e dispara <see cref="EventHub.RetDFeEvent"/> com o retorno processado.
        /// </para>
        /// <para>
        /// Se ocorrer algum erro de comunicação ou a prefeitura retornar falha lógica,
        /// o retorno será carregado com os erros e exibido ao usuário.
        /// </para>
        /// </remarks>
        /// <exception cref="ArgumentException">
        /// Lançada quando o parâmetro <paramref name="nota"/> for nulo.
        /// </exception>
        /// <exception cref="Exception">
        /// Lançada quando ocorrer erro de comunicação com a API ou falha interna de emissão.
        /// </exception>
        public async Task Emitir(Classes.NFSe nota, ACBrTokenResponse token = null)
        {
            // Checked before the try block, so this ArgumentException reaches the caller as is
            // rather than being wrapped by the catch below. A null InfDPS on the next step
            // likewise fails outside the try and is neither logged nor wrapped.
            if (nota == null) throw new ArgumentException("Nota não informada.");

            // One DadosParaLog instance is shared by every log and result event of this call.
            // JsonEnviado and JsonRetornado are filled in later, so each handler sees whichever of
            // them has been set when its event is raised.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, nota.InfDPS.DhEmi, TipoDFe.NFSe),
                IdDFiscal = nota.idDFiscal
            };
            // Relative route appended to ACBrGeral.UrlBase. The single-note and batch overloads
            // differ only in the trailing path segment.
            string endpoint = ACBrGeral.UrlBase + "/nfse/dps";
            // Raised before any network work, so a listener can show progress even when the token
            // request fails.
            EventHub.RaiseLogDFe(this, dados, "Enviando dados para a prefeitura. Aguarde!");
            // Sets the process-wide protocol list to TLS 1.2 alone, replacing any flags set
            // before. This affects every later connection made through ServicePointManager in the
            // process, not only this request.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            try
            {
                // A new client per call, disposed with its default headers when the block ends.
                using (HttpClient client = new HttpClient())
                {
                    // A caller issuing many notes can pass one token obtained earlier. When none
                    // is given, a fresh token is requested for this call only and is not kept
                    // anywhere.
                    if (token == null)
                    {
                        // The auth client receives a fixed space-separated list of names. Every
                        // method in this class that requests a token passes the same list.
                        ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                        token = await auth.ObterTokenAsync();
                    }
                    // Default headers are set on this call's private client, so they apply only to
                    // requests sent by this method.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, endpoint))
                    {
                        // Serialized before sending and kept on dados, so the sent body is
                        // available to the log even when the request later fails.
                        dados.JsonEnviado = JsonHelper.Serialize(nota);

                        request.Content = new StringContent(dados.JsonEnviado, Encoding.UTF8, "application/json");

                        // No completion option is given, so the whole response is buffered. A
                        // non-success status does not throw here; the branches below handle it.
                        HttpResponseMessage response = await client.SendAsync(request);

                        // Read before the status check, so both branches and the catch block log
                        // the raw body the API returned.
                        dados.JsonRetornado = await response.Content.ReadAsStringAsync();
                        if (response.IsSuccessStatusCode)
                        {
                            // A success body is read as a single Nota and wrapped in a one-item
                            // list, so listeners receive a list in Notas as they do for other note
                            // results.
                            Nota dadosNotaRetorno = JsonConvert.DeserializeObject<Nota>(dados.JsonRetornado, JsonSettings);

                            Retorno retorno = new Retorno
                            {
                                Metodo = Enums.Metodo.EmitirNota,
                                DadosLog = dados,
                                Success = true,
                                Notas = new List<Nota> { dadosNotaRetorno }
                            };
                            // The log line is raised before the result event, so log listeners see
                            // the outcome first.
                            EventHub.RaiseLogDFe(this, dados, retorno.ToString());
                            EventHub.RaiseRetDFe(this, retorno);
                        }
                        else
                        {
                            // The error body is parsed as RetornoComErros. An empty body makes
                            // DeserializeObject return null and the ToString call below throw, and
                            // malformed JSON throws a reader exception; both end in the catch
                            // block.
                            RetornoComErros erros = JsonConvert.DeserializeObject<RetornoComErros>(dados.JsonRetornado, JsonSettings);
                            EventHub.RaiseLogDFe(
                                this,
                                dados,
                                erros.ToString()
                            );
                            // The failure result carries only the parsed error list, the method
                            // and the log data, and leaves Success at its default.
                            EventHub.RaiseRetDFe(this, new Retorno()
                            {
                                Metodo = Enums.Metodo.EmitirNota,
                                DadosLog = dados,
                                ListaErros = erros,
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception raised inside the try is logged with the shared dados before being
                // rethrown, including one thrown by an event handler.
                EventHub.RaiseLogDFe(this,
                    dados,
                    ex.Message);
                // Only the message of the original exception is carried into the new one. Its
                // type, inner exception and stack trace are not kept.
                throw new Exception("Erro ao emitir NFSe: " + ex.Message);
            }
        }
        /// <summary>
        /// Realiza a emissão de um lote de NFSe.
        /// </summary>
        /// <param name="notas">Lista de NFSe a serem enviadas.</param>
        /// <exception cref="ArgumentException">Lista vazia ou nula.</exception>
        /// <exception cref="Exception">Erro de comunicação ou falha na API.</exception>
        /// <remarks>
        /// Todas as notas da lista devem pertencer ao mesmo provedor e estar
        /// configuradas para o mesmo ambiente (homologação/produção).
        /// O método cria automaticamente o objeto <see cref="LoteNFSe"/> com os
        /// dados comuns extraídos da primeira nota da lista.
        /// </remarks>
        public async Task Emitir(IEnumerable<Classes.NFSe> notas)
        {
            // A null list and an empty one are both rejected before any folder or request is
            // prepared. The sequence is enumerated again by FirstOrDefault and ToList, so a lazy
            // query runs more than once.
            if (notas == null || !notas.Any())
                throw new ArgumentException("Lista de notas vazia.");

            // Nota de referência para preencher os campos comuns
            Classes.NFSe notaReferencia = notas.FirstOrDefault();

            // Provider and environment are copied from the first note only. The other notes'
            // values are not compared, so a mixed list is sent under the first note's settings.
            LoteNFSe loteNotas = new LoteNFSe
            {
                Provedor = notaReferencia.Provedor,
                Ambiente = notaReferencia.Ambiente,
                Documentos = notas.ToList()
            };

            // Log folders and IdDFiscal also come from the first note, so the whole batch is
            // logged under that note's emission date and id.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, notaReferencia.InfDPS.DhEmi, TipoDFe.NFSe),
                IdDFiscal = notaReferencia.idDFiscal
            };

            // Batch route. Unlike the single-note overload, this overload always requests a new
            // token and takes none from the caller.
            string endpoint = ACBrGeral.UrlBase + "/nfse/dps/lotes";

            EventHub.RaiseLogDFe(this, dados, "Enviando dados para a prefeitura. Aguarde!");
            // Same process-wide TLS 1.2 setting as the single-note overload.
            System.Net.ServicePointManager.SecurityProtocol = System.Net.SecurityProtocolType.Tls12;
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, endpoint))
                    {
                        // The whole LoteNFSe becomes the request body, with its provider,
                        // environment and list of documents.
                        dados.JsonEnviado = JsonHelper.Serialize(loteNotas);

                        request.Content = new StringContent(dados.JsonEnviado, Encoding.UTF8, "application/json");

                        HttpResponseMessage response = await client.SendAsync(request);

                        dados.JsonRetornado = await response.Content.ReadAsStringAsync();
                        if (response.IsSuccessStatusCode)
                        {
                            // Here the success body maps straight onto Retorno. The method, log
                            // data and success flag are then written over whatever the JSON held.
                            Retorno retorno = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                            retorno.Metodo = Enums.Metodo.EnviarLote;
                            retorno.DadosLog = dados;
                            retorno.Success = true;
                            EventHub.RaiseLogDFe(this, dados, retorno.ToString());
                            EventHub.RaiseRetDFe(this, retorno);
                        }
                        else
                        {
                            // The parsed error feeds only the log line. The result event that
                            // follows carries the method and log data but no error details, and
                            // Success keeps its default. An empty body gives null, and ToString
                            // then throws into the catch.
                            Retorno erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                            EventHub.RaiseLogDFe(
                                this,
                                dados,
                                erro.ToString()
                            );
                            EventHub.RaiseRetDFe(this, new Retorno()
                            {
                                Metodo = Enums.Metodo.EnviarLote,
                                DadosLog = dados,
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Logs and rethrows like the single-note overload, again keeping only the message.
                EventHub.RaiseLogDFe(this,
                    dados,
                    ex.Message);
                throw new Exception("Erro ao emitir NFSe: " + ex.Message);
            }
        }
        /// <summary>
        /// Verifica se uma NFSe existe na API (GET /nfse/{id}).
        /// </summary>
        public async Task<bool> ExisteId(string id)
        {
            // A null or blank id returns false without requesting a token or contacting the API.
            if (string.IsNullOrWhiteSpace(id)) return false;

            // The id is appended to the route as given, without escaping.
            string endpoint = ACBrGeral.UrlBase + "/nfse/" + id;

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Every existence check requests its own token.
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                    {
                        // No DadosParaLog and no events are used here. The result reaches the
                        // caller only as the return value or as an exception.
                        HttpResponseMessage response = await client.SendAsync(request);

                        // The body is read but not used; only the status code decides the result.
                        string JsonRetornado = await response.Content.ReadAsStringAsync();

                        // Only a 404 reports "does not exist"; any other non-success status,
                        // such as an authorization or server error, raises an exception as
                        // transport failures do.
                        if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return false;
                        // Throws HttpRequestException for any non-success status other than 404.
                        // The catch block below wraps that exception.
                        response.EnsureSuccessStatusCode();
                        // Any 2xx status counts as existing, whatever the body holds.
                        return true;
                    }
                }
            }
            catch (Exception ex)
            {
                // Transport errors, token failures and the status exception above all surface as
                // this generic Exception, with only the message kept.
                throw new Exception("Erro ao consultar NFSe: " + ex.Message);
            }
        }
        /// <summary>
        /// Consulta o status de um lote de NFSe (GET /nfse/lotes/{id}),
        /// repetindo a consulta enquanto o lote estiver em processamento.
        /// </summary>
        /// <param name="id">Identificador único do lote.</param>
        /// <param name="idDFiscal">Identificador fiscal da nota.</param>
        /// <param name="emissao">Data de emissão do documento.</param>
        /// <param name="maxTentativas">Número máximo de consultas (padrão: 15).</param>
        public async Task ConsultarLote(string id, long idDFiscal, DateTime emissao, int maxTentativas = 15)
        {
            // Folders come from the emission date the caller passes, not from any value in the API
            // response.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };

            // The batch id is appended as given. A null id still builds a route, which ends in the
            // lotes segment.
            string endpoint = ACBrGeral.UrlBase + "/nfse/lotes/" + id;

            EventHub.RaiseLogDFe(this, dados, "Consultando o lote na prefeitura. Aguarde!");

            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // One token and one client serve every attempt of the polling loop below.
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // Loop de consultas
                    int tentativa = 1;
                    // Up to maxTentativas GETs with a 10-second pause between them. With the
                    // default of 15, a batch that stays PROCESSANDO is queried 15 times across
                    // about 140 seconds of waiting, and the fifteenth answer is reported as the
                    // final result.
                    while (tentativa <= maxTentativas)
                    {
                        // A new request message is built for each attempt, because HttpClient
                        // refuses to send the same HttpRequestMessage twice.
                        using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                        {
                            // ResponseContentRead buffers the whole body before returning, so the
                            // next line can read it as a string.
                            HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseContentRead);
                            // Overwritten on every attempt, so log events always carry the latest
                            // answer.
                            dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                            if (response.IsSuccessStatusCode)
                            {
                                ConsultaLoteNFSeRetorno resposta;
                                try
                                {
                                    // Any deserialization exception is swallowed and treated the
                                    // same as a null result.
                                    resposta = JsonConvert.DeserializeObject<ConsultaLoteNFSeRetorno>(dados.JsonRetornado, JsonSettings);
                                }
                                catch
                                {
                                    resposta = null;
                                }

                                // An empty or unreadable success body ends polling at once with a
                                // message-only result instead of retrying.
                                if (resposta == null)
                                {
                                    var retErro = new Retorno
                                    {
                                        Metodo = Enums.Metodo.ConsultarLote,
                                        DadosLog = dados,
                                        Mensagem = "Retorno inválido da consulta (JSON vazio ou fora do formato esperado)."
                                    };
                                    EventHub.RaiseLogDFe(this, dados, retErro.ToString());
                                    EventHub.RaiseRetDFe(this, retErro);
                                    return;
                                }

                                // repete enquanto PROCESSANDO
                                bool aindaProcessando = !string.IsNullOrWhiteSpace(resposta.status) && resposta.status.Equals("PROCESSANDO", StringComparison.OrdinalIgnoreCase);

                                // Waits only if another attempt is left. On the last attempt a
                                // PROCESSANDO answer falls through and is reported like a finished
                                // one. A null or blank status counts as finished. For example,
                                // with maxTentativas 3, attempts 1 and 2 wait and attempt 3
                                // reports.
                                if (aindaProcessando && tentativa < maxTentativas)
                                {
                                    EventHub.RaiseLogDFe(this, dados,
                                        $"Lote ainda em processamento (tentativa {tentativa}/{maxTentativas}). " +
                                        $"Aguardando 10 segundos para tentar novamente...");
                                    // No cancellation token is passed, so each pause always runs
                                    // its full 10 seconds.
                                    await Task.Delay(TimeSpan.FromSeconds(10));
                                    tentativa++;
                                    continue;
                                }

                                // Processou (SUCESSO ou ERRO) ou última tentativa
                                EventHub.RaiseLogDFe(this, dados, resposta.ToString());

                                // The final result carries the parsed batch answer in
                                // RetornoConsultaLote; Success is left at its default.
                                EventHub.RaiseRetDFe(this, new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarLote,
                                    DadosLog = dados,
                                    RetornoConsultaLote = resposta
                                });
                                return; // encerra a consulta
                            }
                            else
                            {
                                // Erro HTTP
                                Retorno erro;
                                try
                                {
                                    // The parsed error only shapes the log line. If parsing
                                    // throws, a status-code message such as "Erro HTTP 500:
                                    // Internal Server Error" is used instead.
                                    erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                                }
                                catch
                                {
                                    erro = new Retorno { Mensagem = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}" };
                                }

                                // An empty error body leaves erro null, and this line then throws
                                // into the outer catch.
                                EventHub.RaiseLogDFe(this, dados, erro.ToString());
                                // A non-success status ends polling after that one attempt, and
                                // the raised result holds no error content.
                                EventHub.RaiseRetDFe(this, new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarLote,
                                    DadosLog = dados,
                                });
                                return; // encerra a consulta
                            }
                        }
                    }

                    // Se esgotou todas as tentativas e ainda está PROCESSANDO
                    var retFinal = new Retorno
                    {
                        Metodo = Enums.Metodo.ConsultarLote,
                        DadosLog = dados,
                        Mensagem = $"Lote permaneceu em PROCESSANDO após {maxTentativas} tentativas."
                    };
                    // Reached only when maxTentativas is below 1, because every pass through the
                    // loop either continues or returns. In that case no request is sent at all,
                    // and the message reports zero or a negative count.
                    EventHub.RaiseLogDFe(this, dados, retFinal.ToString());
                    EventHub.RaiseRetDFe(this, retFinal);
                }
            }
            catch (OperationCanceledException)
            {
                // HttpClient also signals its own timeout with a TaskCanceledException, which
                // derives from OperationCanceledException. A timed-out request is therefore
                // reported here as a cancellation and is not rethrown.
                EventHub.RaiseLogDFe(this, dados, "\"Consulta Lote\" cancelada pelo usuário!");
                EventHub.RaiseRetDFe(this, new Retorno
                {
                    Metodo = Enums.Metodo.ConsultarLote,
                    DadosLog = dados,
                    Mensagem = "Consulta cancelada."
                });
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                // Unlike the emission methods, this rethrow keeps the original exception as the
                // inner exception.
                throw new Exception("Erro ao consultar Lote: " + ex.Message, ex);
            }
        }


        /// <summary>
        /// Consulta os dados de uma NFSe emitida (GET /nfse/{id}).
        /// </summary>
        /// <param name="id">Id da NOTA</param>
        /// <param name="idDFiscal">Id do campo DPS</param>
        /// <param name="emissao">DPS - data emissão</param>
        /// <returns></returns>
        public async Task<Nota> ConsultarNFSe(string id,
                                              long idDFiscal,
                                              DateTime emissao)
        {
            // Folders and IdDFiscal come from the caller's arguments.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };
            // Same route as ExisteId, but here the body is parsed into a Nota.
            string endpoint = ACBrGeral.UrlBase + "/nfse/" + id;
            EventHub.RaiseLogDFe(this, dados, "Consultando a NFS-e na prefeitura. Aguarde!");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // 1) Obtém o token
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    // 2) Configura os cabeçalhos da requisição
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // 3) Monta e envia o GET
                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                    {
                        HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseContentRead);

                        dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            // 4) Sucesso: desserializa e dispara evento
                            Nota resposta;
                            try
                            {
                                // Parsing and the per-message logging share one try. An exception
                                // from either, including one thrown by a log handler, discards the
                                // parsed note and takes the invalid-reply path below.
                                resposta = JsonConvert.DeserializeObject<Nota>(dados.JsonRetornado, JsonSettings);
                                // Each message returned by the API is logged on its own before the
                                // summary line; a null Mensagens list is treated as empty so the
                                // note is kept.
                                foreach (Mensagem item in resposta.Mensagens ?? Enumerable.Empty<Mensagem>())
                                {
                                    EventHub.RaiseLogDFe(this, dados, item.ToString());
                                }
                            }
                            catch
                            {
                                resposta = null;
                            }

                            // An empty body deserializes to null and also lands here. The method
                            // then raises a failed result and returns null.
                            if (resposta == null)
                            {
                                var retErro = new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarNota,
                                    DadosLog = dados,
                                    Mensagem = "Retorno inválido da consulta (JSON vazio ou fora do formato esperado).",
                                    Success = false
                                };
                                EventHub.RaiseLogDFe(this, dados, retErro.ToString());
                                EventHub.RaiseRetDFe(this, retErro);
                                return null;
                            }

                            // Se a consulta voltou ERRO mas sem mensagens => vamos considerar o caso "sem NFS-e na base" como PROCESSANDO
                            if (resposta.Status == Enums.Status.erro && (resposta.Mensagens == null || !resposta.Mensagens.Any()))
                            {
                                // A note reported as erro with no messages is changed to
                                // processando before it is logged, raised and returned, and
                                // Success stays true. A note with erro and at least one message
                                // keeps its status.
                                resposta.Status = Enums.Status.processando;
                            }


                            // Logged after the status rewrite, so the log shows the adjusted
                            // status.
                            EventHub.RaiseLogDFe(this, dados, resposta.ToString());

                            // Dispara o evento com o objeto Retorno
                            EventHub.RaiseRetDFe(this, new Retorno
                            {
                                Metodo = Enums.Metodo.ConsultarNota,
                                DadosLog = dados,
                                Mensagem = resposta.MensagemCompleta,
                                Notas = new List<Nota> { resposta },
                                Status = resposta.Status,
                                Success = true
                            });
                            // The same Nota object is placed in the event's list and returned, so
                            // changes a listener makes to it are visible to the caller.
                            return resposta;
                        }
                        else
                        {
                            // 5) Erro HTTP: desserializa erro e dispara evento de erro
                            Retorno erro;
                            try
                            {
                                // An unreadable error body is replaced by a status-code message.
                                // An empty body gives null, and the ToString call below then
                                // throws into the outer catch.
                                erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                            }
                            catch
                            {
                                erro = new Retorno { Mensagem = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}" };
                            }

                            EventHub.RaiseLogDFe(this, dados, erro.ToString());

                            // Unlike ConsultarLote, the parsed error travels with the event in
                            // RetornoComErro, with Success false.
                            EventHub.RaiseRetDFe(this, new Retorno
                            {
                                Metodo = Enums.Metodo.ConsultarNota,
                                DadosLog = dados,
                                RetornoComErro = erro,
                                Success = false
                            });
                            return null;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation, including an HttpClient timeout, raises a failed result and
                // returns null instead of throwing.
                EventHub.RaiseLogDFe(this, dados, "\"Consulta NFS-e\" cancelada pelo usuário!");
                EventHub.RaiseRetDFe(this, new Retorno
                {
                    Metodo = Enums.Metodo.ConsultarNota,
                    DadosLog = dados,
                    Mensagem = "Consulta cancelada.",
                    Success = false
                });
                return null;
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                // Other failures are logged and rethrown with the original exception as the inner
                // exception.
                throw new Exception("Erro ao consultar NFS-e: " + ex.Message, ex);
            }
        }
        /// <summary>
        /// Lista as NFSe emitidas de acordo com a filtragem (GET /nfse).
        /// </summary>
        /// <param name="cnpj">CNPJ do emitente que desejar obter as notas</param>
        /// <param name="top">Qtd máxima de registros retornados</param>
        /// <param name="skip">Qtd de registros a pular antes dos resultados</param>
        /// <returns></returns>
        public async Task<ListaNFSe> ListarNFSe(
            string cnpj,
            int top = 10,
            int skip = 0)
        {
            // No single invoice is involved, so the folders use today's date and IdDFiscal is
            // zero.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, DateTime.Today, TipoDFe.NFSe),
                IdDFiscal = 0
            };
            // The query string is built by concatenation, and the environment is fixed to
            // producao. top and skip page the results: top 10 with skip 20 asks for records 21 to
            // 30. cnpj is inserted as given, without escaping.
            string endpoint = ACBrGeral.UrlBase + "/nfse?inlinecount=true" +
                              $"&top={top}" +
                              $"&skip={skip}" +
                              $"&cpf_cnpj={cnpj}" +
                              $"&ambiente=producao";
            EventHub.RaiseLogDFe(this, dados, "Consultando a NFS-e na prefeitura. Aguarde!");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // Obtém o token
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    // Configura cabeçalhos
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // Monta e envia o GET
                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                    {
                        HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseContentRead);

                        dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                        // Only the invalid-reply branch raises a RetDFe event. A valid list and an
                        // HTTP error reach the caller only through the return value and the log.
                        if (response.IsSuccessStatusCode)
                        {
                            // Deserializa no objeto ListaNFSe
                            ListaNFSe resposta;
                            try
                            {
                                // Deserialization and the first log call share a try, so an
                                // exception from either turns the result into null.
                                resposta = JsonConvert.DeserializeObject<ListaNFSe>(dados.JsonRetornado, JsonSettings);

                                EventHub.RaiseLogDFe(this, dados, resposta.ToString());
                            }
                            catch
                            {
                                resposta = null;
                            }

                            // For an empty or unreadable body, a failed result tagged
                            // ConsultarNota is raised and null is returned.
                            if (resposta == null)
                            {
                                var retErro = new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarNota,
                                    DadosLog = dados,
                                    Mensagem = "Retorno inválido da consulta (JSON vazio ou fora do formato esperado).",
                                    Success = false
                                };
                                EventHub.RaiseLogDFe(this, dados, retErro.ToString());
                                EventHub.RaiseRetDFe(this, retErro);
                                return null;
                            }

                            EventHub.RaiseLogDFe(this, dados, resposta.ToString());
                            return resposta;
                        }
                        else
                        {
                            // Erro HTTP: desserializa erro e registra no log
                            Retorno erro;
                            try
                            {
                                // The error details go to the log only; the caller receives null.
                                erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                            }
                            catch
                            {
                                erro = new Retorno { Mensagem = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}" };
                            }

                            EventHub.RaiseLogDFe(this, dados, erro.ToString());
                            return null;
                        }
                    }
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation or timeout returns null without a result event.
                EventHub.RaiseLogDFe(this, dados, "\"Listar NFS-e\" cancelada pelo usuário!");
                return null;
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                // Other failures are logged and rethrown with the inner exception kept.
                throw new Exception("Erro ao listar NFS-e: " + ex.Message, ex);
            }
        }
        /// <summary>
        /// Solicita o cancelamento de uma NFSe emitida (POST /nfse/{id}/cancelamento).
        /// </summary>
        /// <param name="id">Id da NOTA</param>
        /// <param name="idDFiscal">Id do campo DPS</param>
        /// <param name="emissao">DPS - data emissão</param>
        /// <param name="motivo">Motivo do cancelamento</param>
        /// <returns></returns>
        public async Task Cancelar(
            string id,
            long idDFiscal,
            DateTime emissao,
            MotivoCancelamentoNFse motivo)
        {
            // Folders follow the caller's emission date, not any date held by the API.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };
            // POST to the note's cancelamento sub-route. The id is appended as given.
            string endpoint = ACBrGeral.UrlBase + "/nfse/" + id + "/cancelamento";
            EventHub.RaiseLogDFe(this, dados, "Enviando solicitação de cancelamento. Aguarde!");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // Monta corpo: { "codigo": "1", "motivo":"Erro na emissão" }
                    var corpo = new
                    {
                        codigo = ((int)motivo).ToString(),
                        motivo = motivo.GetDescription()
                    };
                    // The anonymous object serializes to codigo and motivo. codigo is the enum's
                    // numeric value as a string, so a member with value 1 gives "1". motivo is the
                    // text returned by GetDescription for that member.
                    dados.JsonEnviado = JsonConvert.SerializeObject(corpo);

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, endpoint))
                    {
                        request.Content = new StringContent(dados.JsonEnviado, Encoding.UTF8, "application/json");

                        HttpResponseMessage response = await client.SendAsync(request);

                        dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            // The success body maps onto Retorno. Its Success value comes from the
                            // JSON and is not forced to true; the method and log data are set on
                            // top.
                            Retorno aux = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                            aux.DadosLog = dados;
                            aux.Metodo = Enums.Metodo.SolicitarCancelamento;
                            aux.Success = aux.Success;
                            EventHub.RaiseLogDFe(this, dados, aux.ToString());
                            EventHub.RaiseRetDFe(this, aux);
                        }
                        else
                        {
                            // Only the Erro part of the parsed error reaches the event, with
                            // Success false. An empty body gives null, and the ToString call then
                            // throws into the catch.
                            Retorno erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                            EventHub.RaiseLogDFe(this, dados, erro.ToString());
                            EventHub.RaiseRetDFe(this, new Retorno
                            {
                                Metodo = Enums.Metodo.SolicitarCancelamento,
                                DadosLog = dados,
                                Erro = erro.Erro,
                                Success = false,
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                // Only the message of the original exception is kept.
                throw new Exception("Erro ao tentar cancelar NFSe: " + ex.Message);
            }
        }

        /// <summary>
        /// Consulta a solicitação de cancelamento na API (GET /nfse/{protCancelamento}/cancelamento).
        /// </summary>
        /// <param name="protCancelamento">Protocolo do cancelamento</param>
        /// <param name="idDFiscal">Id do campo DPS</param>
        /// <param name="emissao">DPS - data emissão</param>
        /// <param name="maxTentativas">Máximo de tentativas caso a solicitação ainda esteja em processamento</param>
        /// <returns></returns>
        public async Task ConsultarProtCancelamento(
            string protCancelamento,
            long idDFiscal,
            DateTime emissao,
            int maxTentativas = 15)
        {
            // A blank protocol throws a plain Exception before the try, so the error is neither
            // logged nor wrapped.
            if (string.IsNullOrWhiteSpace(protCancelamento))
                throw new Exception("É obrigatório informar o protocolo.");

            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };
            // The protocol takes the place a note id holds in the Cancelar route, so both calls
            // share the same URL shape.
            string endpoint = ACBrGeral.UrlBase + "/nfse/" + protCancelamento + "/cancelamento";
            EventHub.RaiseLogDFe(this, dados, "Consultando a resposta da solicitação de cancelamento. Aguarde!");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    // One token serves every polling attempt.
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    int tentativa = 1;

                    // Same polling scheme as ConsultarLote: up to maxTentativas GETs 10 seconds
                    // apart, and the last attempt is reported as final even if the cancellation is
                    // still in progress.
                    while (tentativa <= maxTentativas)
                    {
                        using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                        {
                            HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseContentRead);

                            dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                            if (response.IsSuccessStatusCode)
                            {
                                Retorno resposta;
                                try
                                {
                                    // A null result or an unreadable body becomes an empty
                                    // Retorno, so the loop goes on to the final branch instead of
                                    // failing.
                                    resposta = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings) ?? new Retorno();
                                }
                                catch
                                {
                                    resposta = new Retorno();
                                }

                                // Texto que vamos usar para detectar "processamento"
                                string msg = !string.IsNullOrWhiteSpace(resposta.Mensagem)
                                    ? resposta.Mensagem
                                    : resposta.Erro?.ToString() ?? string.Empty;

                                // Progress is detected by a case-insensitive search for the phrase
                                // in Mensagem, or in Erro's ToString text when Mensagem is blank.
                                // When both are missing, the search runs on an empty string and
                                // the answer counts as final.
                                bool aindaProcessando =
                                    msg.IndexOf("Cancelamento em processamento", StringComparison.OrdinalIgnoreCase) >= 0;

                                if (aindaProcessando && tentativa < maxTentativas)
                                {
                                    EventHub.RaiseLogDFe(this, dados,
                                        $"Cancelamento ainda em processamento (tentativa {tentativa}/{maxTentativas}). " +
                                        $"Aguardando 10 segundos para tentar novamente...");

                                    await Task.Delay(TimeSpan.FromSeconds(10));
                                    tentativa++;
                                    continue; // tenta de novo
                                }

                                // ---------- CONCLUÍDO: Sucesso ou outro tipo de Erro ----------
                                resposta.DadosLog = dados;
                                // The parsed answer itself is raised, with only the log data and
                                // method set; its Success value comes from the JSON.
                                resposta.Metodo = Enums.Metodo.ConsultarCancelamento;

                                EventHub.RaiseLogDFe(this, dados, resposta.ToString());
                                EventHub.RaiseRetDFe(this, resposta);  // aqui já é o resultado final
                                return; // encerra a consulta
                            }
                            else
                            {
                                // ----------- Erro HTTP / retorno não 200 OK -----------
                                Retorno erro;
                                try
                                {
                                    // Null or unreadable error bodies become an empty Retorno, so
                                    // this branch never throws while parsing.
                                    erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings) ?? new Retorno();
                                }
                                catch
                                {
                                    erro = new Retorno();
                                }

                                // The status-code text is added only to the logged object. The
                                // raised result carries just Erro, the method and the log data.
                                if (string.IsNullOrWhiteSpace(erro.Mensagem))
                                    erro.Mensagem = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}";

                                EventHub.RaiseLogDFe(this, dados, erro.ToString());
                                EventHub.RaiseRetDFe(this, new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarCancelamento,
                                    DadosLog = dados,
                                    Erro = erro.Erro,
                                });
                                return; // também encerra
                            }
                        }
                    }

                    // Só chega aqui se o loop terminar sem um resultado final
                    var retFinal = new Retorno
                    {
                        Metodo = Enums.Metodo.ConsultarCancelamento,
                        DadosLog = dados,
                        Mensagem = $"Cancelamento permaneceu em processamento após {maxTentativas} tentativas."
                    };
                    // As in ConsultarLote, this is reached only when maxTentativas is below 1, and
                    // no request is sent.
                    EventHub.RaiseLogDFe(this, dados, retFinal.ToString());
                    EventHub.RaiseRetDFe(this, retFinal);
                }
            }
            catch (OperationCanceledException)
            {
                // A timeout or cancellation ends polling with a result event and no exception.
                EventHub.RaiseLogDFe(this, dados, "\"Consulta Cancelamento\" cancelada pelo usuário!");
                EventHub.RaiseRetDFe(this, new Retorno
                {
                    Metodo = Enums.Metodo.ConsultarCancelamento,
                    DadosLog = dados,
                    Mensagem = "Consulta de cancelamento cancelada."
                });
            }
            catch (Exception ex)
            {
                // This catch rethrows without logging first; the original exception is kept as the
                // inner exception.
                throw new Exception("Erro ao consultar protocolo de cancelamento: " + ex.Message, ex);
            }
        }
        /// <summary>
        /// Sincroniza os dados dentro da API com o emitido na prefeitura (POST /nfse/{id}/sincronizar).
        /// </summary>
        /// <param name="id">Id da NOTA</param>
        /// <param name="identific">
        /// Chave de identificação (Ex: Numero da NOTA, MD5 do RPS, Link)
        /// </param>
        /// <param name="idDFiscal">Id do campo DPS</param>
        /// <param name="emissao">DPS - data emissão</param>
        /// <returns></returns>
        public async Task Sincronizar(
            string id,
            string identific,
            long idDFiscal,
            DateTime emissao)
        {
            // A blank id throws before the try and is not logged. identific, by contrast, may be
            // blank.
            if (string.IsNullOrWhiteSpace(id))
                throw new Exception("É obrigatório informar o Id.");

            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };
            // POST to the note's sincronizar route. The id is appended as given.
            string endpoint = ACBrGeral.UrlBase + "/nfse/" + id + "/sincronizar";
            EventHub.RaiseLogDFe(this, dados, "Sincronizando NFS-e com ACBr API. Aguarde!");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Post, endpoint))
                    {
                        //SE a chave for fornecida ela será usada para tentar encontrar a NFS-e na prefeitura.
                        if (!string.IsNullOrWhiteSpace(identific))
                        {
                            // With a key, the body is an object holding chave. Without one, the
                            // POST is sent with no content, and JsonEnviado stays unset for the
                            // log.
                            var corpo = new { chave = identific };
                            dados.JsonEnviado = JsonConvert.SerializeObject(corpo);
                            request.Content = new StringContent(dados.JsonEnviado, Encoding.UTF8, "application/json");
                        }

                        HttpResponseMessage response = await client.SendAsync(request);

                        dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                        if (response.IsSuccessStatusCode)
                        {
                            // tenta ler JSON padrão do ACBrAPI
                            string json = dados.JsonRetornado;
                            // The success body is read as RetornoSincronismo and attached to a
                            // Retorno marked successful.
                            RetornoSincronismo retSincronismo = JsonConvert.DeserializeObject<RetornoSincronismo>(json, JsonSettings);
                            var retorno = new Retorno
                            {
                                Metodo = Enums.Metodo.Sincronizar,
                                DadosLog = dados,
                                Success = true,
                                ReturnSincronismo = retSincronismo
                            };
                            EventHub.RaiseLogDFe(this, dados, retorno.ToString());
                            EventHub.RaiseRetDFe(this, retorno);
                        }
                        else
                        {
                            // Failure handling mirrors the single-note Emitir: the error list
                            // travels in ListaErros. An empty body makes erros null, and ToString
                            // then throws into the catch.
                            RetornoComErros erros = JsonConvert.DeserializeObject<RetornoComErros>(dados.JsonRetornado, JsonSettings);
                            EventHub.RaiseLogDFe(
                                this,
                                dados,
                                erros.ToString()
                            );
                            EventHub.RaiseRetDFe(this, new Retorno()
                            {
                                Metodo = Enums.Metodo.EmitirNota,
                                DadosLog = dados,
                                ListaErros = erros,
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                // Only the message of the original exception is kept.
                throw new Exception("Erro ao Sincronizar NFSe com ACBr API: " + ex.Message);
            }
        }
        /// <summary>
        /// Lê o binário retornado pela rota GET /nfse/{id}/xml ou GET /nfse/{id}/pdf,
        /// grava em [PdfMesAno ou ProcMesAno]/{aaaaMMdd}_{idDFiscal}.{pdf|xml}
        /// e retorna o Retorno contendo o caminho.
        /// </summary>
        /// <param name="id">Identificador da NOTA (usado na URL).</param>
        /// <param name="idDFiscal">idDFiscal da NFSe (preenchido em DadosLog).</param>
        /// <param name="emissao">Data de emissão da NFSe (usada na montagem do diretório).</param>
        /// <param name="tipo">PDF (default) ou XML.</param>
        /// <param name="pathFileName">
        /// (Opcional) Caminho completo onde o arquivo deverá ser criado.  
        /// Se null, o método monta automaticamente:
        /// [PdfMesAno ou ProcMesAno]/{aaaaMMdd}_{idDFiscal}.{pdf|xml}
        /// </param>
        /// <returns>
        /// Retorno (FendaTro.NFSe.Classes.Retorno) contendo:
        /// • Metodo = Enums.Metodo.ObterArquivo
        /// • Mensagem informando sucesso
        /// • GetArquivos com Success=true e PathFileName preenchido.
        /// Em caso de erro, o Retorno traz apenas a Mensagem de falha.
        /// </returns>
        public async Task<Retorno> ObterArquivo(
            string id,
            long idDFiscal,
            DateTime emissao,
            TipoArquivo tipo,
            string pathFileName = null)
        {
            // Folders are built first, because the default file path depends on them.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };
            // Without a caller path, the file goes to PdfMesAno for PDF and to ProcMesAno for any
            // other type. The name is emissao in yyyyMMdd form, an underscore, idDFiscal, and the
            // description of tipo as the extension; idDFiscal 42 gives a name ending in _42 before
            // the extension.
            if (string.IsNullOrWhiteSpace(pathFileName))
            {
                string pasta = tipo == TipoArquivo.PDF ? dados.Pastas.PdfMesAno : dados.Pastas.ProcMesAno;
                pathFileName = System.IO.Path.Combine(pasta, $"{emissao:yyyyMMdd}_{idDFiscal}.{tipo.GetDescription()}");
            }

            // The same description text of tipo serves as both the last route segment and the file
            // extension.
            string endpoint = ACBrGeral.UrlBase + "/nfse/" + id + "/" + tipo.GetDescription();
            // XML requests get no query string. Every other type gets fixed logo and
            // footer-message parameters.
            endpoint += tipo == TipoArquivo.XML ? "" : $"?logotipo=true&mensagem_rodape=http://www.erp-vendor.example||Sistema ERP";
            EventHub.RaiseLogDFe(this, dados, "Fazendo download do arquivo " + tipo.GetDescription().ToUpper() + ". Aguarde!");
            try
            {
                using (HttpClient client = new HttpClient())
                {
                    // 1) Obtém o token
                    ACBrAuthClient auth = new ACBrAuthClient("debug conta empresa cep cnpj mdfe cte nfse nfe");
                    ACBrTokenResponse token = await auth.ObterTokenAsync();

                    // 2) Configura os cabeçalhos da requisição
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // 3) Monta e envia o GET
                    using (HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                    {
                        HttpResponseMessage response = await client.SendAsync(request, HttpCompletionOption.ResponseContentRead);

                        // Read as bytes before the status check. The buffered content can be read
                        // again as a string in the failure branch.
                        byte[] contentBytes = await response.Content.ReadAsByteArrayAsync();

                        // 4) Se sucesso, grava o binário e monta Retorno
                        if (response.IsSuccessStatusCode)
                        {
                            // 4.1 Garante que o diretório existe
                            string dir = System.IO.Path.GetDirectoryName(pathFileName);
                            // A bare file name has no directory part, so nothing is created and
                            // the file is written relative to the current directory.
                            // CreateDirectory does nothing when the folder already exists, and
                            // WriteAllBytes overwrites any existing file.
                            if (!string.IsNullOrWhiteSpace(dir))
                                Directory.CreateDirectory(dir);

                            // 4.2 Grava o arquivo no disco
                            System.IO.File.WriteAllBytes(pathFileName, contentBytes);
                            LinkData codigoId = null;
                            // Link data is taken only from XML, by decoding the bytes as UTF-8.
                            // For PDF, DadosParaLink stays null.
                            if (tipo == TipoArquivo.XML)
                            {
                                string xml = Encoding.UTF8.GetString(contentBytes);
                                codigoId = CodigoIdXmlHelper.ObterCodigoId(xml);
                            }

                            // 4.3 Monta o Retorno de sucesso
                            var ret = new Retorno
                            {
                                Metodo = Enums.Metodo.ObterArquivo,
                                GetArquivos = new RetornoArquivo
                                {
                                    Success = true,
                                    TipoDoArquivo = tipo,
                                    Bytes = contentBytes,
                                    PathFileName = pathFileName,
                                    DadosParaLink = codigoId
                                },
                                Mensagem = tipo.GetDescription().ToUpper() + $" gerado com sucesso. | {pathFileName}",
                                DadosLog = dados,
                                Success = true
                            };

                            // 4.4 Dispara o evento de log e o evento de Retorno
                            EventHub.RaiseLogDFe(this, dados, ret.ToString());
                            EventHub.RaiseRetDFe(this, ret);
                            // The success path returns the same Retorno object raised in the
                            // event, which holds the downloaded bytes in memory as well as on
                            // disk.
                            return ret;
                        }
                        else
                        {
                            // The buffered body is re-read as text for the error JSON. An empty
                            // body gives null, and erro.Erro then throws into the catch. When Erro
                            // is null, nothing extra is logged before the generic failure result.
                            dados.JsonRetornado = await response.Content.ReadAsStringAsync();
                            Retorno erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado, JsonSettings);
                            if (erro.Erro != null)
                            {
                                // 5) Dispara o evento de log com o conteúdo de erro da API
                                EventHub.RaiseLogDFe(this, dados, erro.Erro.ToString());
                            }
                        }
                    }
                    // Every non-success response ends here after leaving the using blocks, and the
                    // caller receives this message-only result.
                    var retFinal = new Retorno
                    {
                        Metodo = Enums.Metodo.ConsultarNota,
                        DadosLog = dados,
                        Mensagem = "Não foi possível obter o arquivo " + tipo.GetDescription().ToUpper() + "."
                    };
                    EventHub.RaiseLogDFe(this, dados, retFinal.ToString());
                    EventHub.RaiseRetDFe(this, retFinal);
                    return retFinal;
                }
            }
            catch (OperationCanceledException)
            {
                // Cancellation or timeout raises and returns a result instead of throwing.
                EventHub.RaiseLogDFe(this, dados, "Download do " + tipo.GetDescription().ToUpper() + " cancelado pelo usuário!");
                var retCatch = new Retorno
                {
                    Metodo = Enums.Metodo.ConsultarNota,
                    DadosLog = dados,
                    Mensagem = "Download cancelado."
                };
                EventHub.RaiseRetDFe(this, retCatch);
                return retCatch;
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                // Other failures, file write errors included, are logged and rethrown with the
                // inner exception kept.
                throw new Exception("Erro ao obter o " + tipo.GetDescription() + " da NFSe: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Faz o download do PDF de uma NFSe diretamente via link retornado pela API.
        /// </summary>
        /// <param name="link">Objeto LinkData contendo a Url direta para download do PDF.</param>
        /// <param name="idDFiscal">ID fiscal interno para logs e caminho.</param>
        /// <param name="emissao">Data de emissão para definição do diretório.</param>
        /// <param name="pathFileName">Caminho opcional para salvar o arquivo.</param>
        /// <returns>RetornoArquivo contendo status, bytes e caminho final.</returns>
        public async Task<RetornoArquivo> ObterPdfViaLink(
            LinkData link,
            long idDFiscal,
            DateTime emissao,
            string pathFileName = null)
        {
            // Folders are built only to compute the default path and to tag the log lines. No
            // token or API route is used; the file is fetched by PdfDownloader from the given link
            // and path.
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, TipoDFe.NFSe),
                IdDFiscal = idDFiscal
            };

            // Gera caminho automático caso não tenha sido informado
            if (string.IsNullOrWhiteSpace(pathFileName))
            {
                // The default path uses PdfMesAno with the yyyyMMdd_idDFiscal.pdf pattern built
                // from emissao and idDFiscal.
                string pasta = dados.Pastas.PdfMesAno;
                pathFileName = System.IO.Path.Combine(pasta, $"{emissao:yyyyMMdd}_{idDFiscal}.pdf");
            }

            try
            {
                EventHub.RaiseLogDFe(this, dados, "Iniciando download do PDF. Aguarde!");

                var downloader = new PdfDownloader();
                // The downloader's result is then tagged as PDF with the resolved path, overriding
                // the values it set. A null result throws on the next line and ends in the catch.
                RetornoArquivo resultado = await downloader.BaixarPdfAsync(link, pathFileName);

                // Ajustes padrão do retorno
                resultado.TipoDoArquivo = TipoArquivo.PDF;
                resultado.PathFileName = pathFileName;

                // Log final
                EventHub.RaiseLogDFe(this, dados, resultado.ToString());

                // No RetDFe event is raised on any path; the result reaches the caller only as the
                // return value.
                return resultado;
            }
            catch (Exception ex)
            {
                // Every exception, cancellation included, becomes a failed RetornoArquivo instead
                // of propagating. PathFileName is not set on that result.
                EventHub.RaiseLogDFe(this, dados, ex.Message);

                return new RetornoArquivo
                {
                    TipoDoArquivo = TipoArquivo.PDF,
                    Success = false,
                    Mensagem = ex.Message
                };
            }
        }
    }
}
