using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;
using BeldeBex.NFSe.Classes;


namespace BeldeBex.NFSe
{
    public class PlugNFSe
    {
        /// <summary>
        /// Root folder from which every PathDFe below derives its log, PDF and XML folders.
        /// </summary>
        private string PathPrincipal { get; set; }
        public PlugNFSe(string pathPrincipal)
        {
            PathPrincipal = pathPrincipal;
        }

        /// <summary>
        /// Envia uma NFSe para emissão.
        /// </summary>
        /// <param name="nota">Objeto da NFSe a ser enviada.</param>
        public async Task Emitir(DFeServico nota)
        {
            // The null check is needed here because the batch overload would otherwise fail on the
            // element's properties when it builds the log data.
            if (nota == null)
                throw new ArgumentNullException(nameof(nota));

            // The single-note call is wrapped in a one-element array so it follows the same batch
            // path and sends a JSON array.
            await Emitir(new[] { nota });
        }

        /// <summary>
        /// Envia uma lista de NFSe para emissão na API e registra logs e retornos.
        /// </summary>
        /// <remarks>
        /// <list type="number">
        /// <item>Cria um <see cref="DadosParaLog"/> com os paths derivados de <see cref="PathPrincipal"/> e da <c>DataEmissao</c> do primeiro item; atribui <c>IdIntegracao</c> a partir do primeiro item.</item>
        /// <item>Envia um POST para "https://api.plugnotas.com.br/nfse" com os headers "Accept: application/json" e "x-api-key" e o conteúdo JSON de <paramref name="notas"/>.</item>
        /// <item>Em caso de sucesso (HTTP 2xx): deserializa a resposta como <see cref="RetornoEmissao"/> e emite notificações com <see cref="EventHub.RaiseLogDFe"/> e <see cref="EventHub.RaiseRetDFe"/> (metodo <c>Enums.Metodo.EmitirNota</c>).</item>
        /// <item>Em caso de erro (HTTP não-2xx): deserializa como <see cref="ApiErrorResponse"/> e emite as mesmas notificações.</item>
        /// <item>Exceções de rede ou deserialização são capturadas, logadas com <see cref="EventHub.RaiseLogDFe"/> e re-lançadas como <see cref="Exception"/>.</item>
        /// </list>
        /// </remarks>
        public async Task Emitir(IEnumerable<DFeServico> notas)
        {
            // A null or empty sequence is rejected before any log event. The sequence is
            // enumerated several times here (Any, FirstOrDefault, serialization), so a lazily
            // computed one runs again each time.
            var listaNotas = notas;
            if (listaNotas == null || !listaNotas.Any())
                throw new ArgumentException("Lista de notas vazia.");

            // Paths and IdIntegracao for the whole batch come from the first note only. Logs for a
            // multi-note batch are filed under that note's emission date.
            var notaReferencia = listaNotas.FirstOrDefault();
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, notaReferencia.DataEmissao, Enums.TipoDFe.NFSe),
                IdIntegracao = notaReferencia.idIntegracao
            };

            string endpoint = "https://api.plugnotas.com.br/nfse";

            EventHub.RaiseLogDFe(this, dados, "Enviando dados para a prefeitura. Aguarde!");
            try
            {
                // A new HttpClient is created and disposed for each call, unlike
                // ConsultarDisponibilidadeMunicipio, which uses the shared PlugHttp.Client.
                using (var client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Post, endpoint))
                {
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                    // The request body is the whole sequence serialized as one JSON array, even
                    // when a single note was passed.
                    dados.JsonEnviado = JsonConvert.SerializeObject(notas);

                    request.Content = new StringContent(dados.JsonEnviado, Encoding.UTF8, "application/json");

                    HttpResponseMessage response = await client.SendAsync(request);
                    dados.JsonRetornado = await response.Content.ReadAsStringAsync();
                    // Both outcomes raise the same two events and return normally. Only transport
                    // or parsing failures reach the catch and are thrown.
                    if (response.IsSuccessStatusCode)
                    {
                        var retorno = JsonConvert.DeserializeObject<RetornoEmissao>(dados.JsonRetornado);
                        EventHub.RaiseLogDFe(this, dados, retorno.ToString());
                        EventHub.RaiseRetDFe(this, new Retorno { Metodo = Enums.Metodo.EmitirNota, DadosLog = dados, GetRetornoEmissao = retorno });
                        
                    }
                    else
                    {
                        var erro = JsonConvert.DeserializeObject<ApiErrorResponse>(dados.JsonRetornado);
                        EventHub.RaiseLogDFe(this, dados, erro?.Error != null ? erro.ToString() : dados.JsonRetornado);
                        EventHub.RaiseRetDFe(this, new Retorno { Metodo = Enums.Metodo.EmitirNota, DadosLog = dados, ApiError = erro });
                        
                    }
                }
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                throw new Exception("Erro ao emitir NFSe: " + ex.Message);
            }
        }

        /// <summary>
        /// Returns false for a blank id without calling the service. Otherwise it returns true for a
        /// 2xx status and false for a 404; any other status, such as a 500, and network failures
        /// are thrown.
        /// </summary>
        public async Task<bool> ExisteId(string id)
        {
            if (string.IsNullOrWhiteSpace(id))
                return false;

            string endpoint = $"https://api.plugnotas.com.br/nfse/consultar/{id}";

            try
            {
                using (var client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                {
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                    var response = await client.SendAsync(request);
                    var JsonRetornado = await response.Content.ReadAsStringAsync();

                    if (response.StatusCode == System.Net.HttpStatusCode.NotFound) return false;
                    response.EnsureSuccessStatusCode();
                    return true;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao consultar NFSe: " + ex.Message);
            }
        }

        /// <summary>
        /// Consulta o status de uma NFSe enviada à API PlugNotas e notifica o resultado.
        /// </summary>
        /// <param name="id_ou_lote">Identificador da NFSe ou do lote a ser consultado.</param>
        /// <param name="idIntegracao">Identificador de integração usado nos dados de log.</param>
        /// <param name="emissao">Data de emissão da NFSe (usada para construir os caminhos locais).</param>
        /// <exception cref="Exception">Lançada para erros na requisição ou no processamento da resposta.</exception>
        /// <remarks>
        /// Comportamentos principais:
        /// - Faz um GET em "https://api.plugnotas.com.br/nfse/consultar/{id_ou_lote}" com headers Accept: application/json e x-api-key.
        /// - Emite eventos de log (EventHub.RaiseLogDFe) e de retorno (EventHub.RaiseRetDFe) para registrar progresso, resultado ou erro da consulta.
        /// - Se a resposta HTTP for sucesso, desserializa o payload para uma lista de RetornoConsultaEmissao.
        /// - Se a resposta HTTP falhar, interpreta o payload de erro como Retorno e o registra via EventHub.
        /// - Em caso de exceção inesperada, registra a mensagem da exceção via EventHub.RaiseLogDFe e re-lança outra exceção contendo a mensagem original.
        /// Observações:
        /// - Enquanto a situação for PROCESSANDO, realiza uma nova tentativa a cada 10 segundos
        ///   até o limite de <paramref name="maxTentativas"/> (padrão 15).
        /// - O método pode ser cancelado a qualquer momento via <paramref name="cancellationToken"/>.
        /// </remarks>
        public async Task Consultar(
            string id_ou_lote,
            string idIntegracao,
            DateTime emissao,
            int maxTentativas = 15,
            CancellationToken cancellationToken = default)
        {
            // Checked before any log event, so a token that is already cancelled throws to the
            // caller instead of raising the "cancelled" result.
            cancellationToken.ThrowIfCancellationRequested();

            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, Enums.TipoDFe.NFSe),
                IdIntegracao = idIntegracao
            };

            string endpoint = $"https://api.plugnotas.com.br/nfse/consultar/{id_ou_lote}";

            EventHub.RaiseLogDFe(this, dados, "Consultando a nota na prefeitura. Aguarde!");

            try
            {
                using (var client = new HttpClient())
                {
                    int tentativa = 1;

                    // Each pass makes one GET. With the default of 15 there are at most 15
                    // requests and 14 waits of 10 s, so about 140 s of waiting before the last
                    // answer is reported as it stands, even if it still says PROCESSANDO.
                    while (tentativa <= maxTentativas)
                    {
                        cancellationToken.ThrowIfCancellationRequested();

                        using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                        {
                            request.Headers.Add("Accept", "application/json");
                            request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                            // ResponseContentRead makes SendAsync return only after the body is
                            // buffered, so the token also covers the download. The
                            // ReadAsStringAsync that follows reads from memory.
                            HttpResponseMessage response = await client.SendAsync(
                                request,
                                HttpCompletionOption.ResponseContentRead,
                                cancellationToken);

                            dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                            // ReadAsStringAsync takes no token, so cancellation is checked again
                            // here after the body has been read.
                            cancellationToken.ThrowIfCancellationRequested();

                            if (response.IsSuccessStatusCode)
                            {
                                // Tenta deserializar como lista de retorno de emissão
                                List<RetornoConsultaEmissao> resposta;
                                try
                                {
                                    resposta = JsonConvert.DeserializeObject<List<RetornoConsultaEmissao>>(
                                        dados.JsonRetornado);
                                }
                                catch
                                {
                                    // A body that does not parse as a list is handled the same way
                                    // as an empty list: the invalid-format event is raised and the
                                    // loop stops without retrying.
                                    resposta = null;
                                }

                                // Only the first element decides whether to retry, but the whole
                                // list is passed on in the final event.
                                var primeiro = (resposta != null && resposta.Count > 0) ? resposta[0] : null;

                                if (primeiro == null)
                                {
                                    // Deserializou, mas veio vazio ou em formato inesperado
                                    Retorno retErro = new Retorno
                                    {
                                        Metodo = Enums.Metodo.ConsultarNota,
                                        DadosLog = dados,
                                        message = "Retorno inválido da consulta (JSON vazio ou fora do formato esperado)."
                                    };

                                    EventHub.RaiseLogDFe(this, dados, retErro.ToString());
                                    EventHub.RaiseRetDFe(this, retErro);
                                    break;
                                }

                                // Only a non-blank situacao equal to PROCESSANDO, in any letter
                                // case, counts as pending. A null or blank situacao is treated as
                                // final.
                                bool aindaProcessando =
                                    !string.IsNullOrWhiteSpace(primeiro.situacao) &&
                                    primeiro.situacao.Equals("PROCESSANDO", StringComparison.OrdinalIgnoreCase);

                                // Enquanto estiver PROCESSANDO e ainda tivermos tentativas sobrando,
                                // aguarda 10s e consulta de novo a mesma URL
                                if (aindaProcessando && tentativa < maxTentativas)
                                {
                                    EventHub.RaiseLogDFe(this, dados,
                                        $"NFS-e ainda em processamento (tentativa {tentativa}/{maxTentativas}). " +
                                        $"Aguardando 10 segundos para tentar novamente...");

                                    await Task.Delay(TimeSpan.FromSeconds(10), cancellationToken);
                                    tentativa++;
                                    continue;
                                }

                                // Se chegou aqui:
                                // - ou status é final (CONCLUIDO, ERRO, CANCELADO etc.),
                                // - ou ainda está processando mas já estourou o número máximo de tentativas.
                                EventHub.RaiseLogDFe(this, dados, primeiro.ToString());
                                EventHub.RaiseRetDFe(this, new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarNota,
                                    DadosLog = dados,
                                    ListaRetornoConsultaEmissao = resposta
                                });

                                break;
                            }
                            else
                            {
                                // Erro HTTP (4xx / 5xx)
                                Retorno erro;
                                try
                                {
                                    // The error body is read as a Retorno. If it cannot be parsed,
                                    // a message is built from the status code, for example "Erro
                                    // HTTP 404: Not Found".
                                    erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado);
                                }
                                catch
                                {
                                    erro = new Retorno
                                    {
                                        message = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}"
                                    };
                                }

                                EventHub.RaiseLogDFe(this, dados, erro.ToString());
                                EventHub.RaiseRetDFe(this, new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarNota,
                                    DadosLog = dados,
                                    error = erro
                                });

                                break;
                            }
                        }
                    }

                    // Só chega aqui se esgotar as tentativas com PROCESSANDO
                    if (tentativa > maxTentativas)
                    {
                        Retorno retFinal = new Retorno
                        {
                            Metodo = Enums.Metodo.ConsultarNota,
                            DadosLog = dados,
                            message = $"NFS-e permaneceu em PROCESSANDO após {maxTentativas} tentativas."
                        };

                        EventHub.RaiseLogDFe(this, dados, retFinal.ToString());
                        EventHub.RaiseRetDFe(this, retFinal);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                EventHub.RaiseLogDFe(this, dados, "\"Consulta Emissão\" cancelada pelo usuário!");
                EventHub.RaiseRetDFe(this, new Retorno
                {
                    Metodo = Enums.Metodo.ConsultarNota,
                    DadosLog = dados,
                    message = "Consulta cancelada."
                });
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                throw new Exception("Erro ao consultar NFSe: " + ex.Message, ex);
            }
        }


        /// <summary>
        /// Envia uma solicitação de cancelamento de NFSe e trata a resposta retornada.
        /// </summary>
        /// <remarks>
        /// Este método constrói e envia um POST para "https://api.plugnotas.com.br/nfse/cancelar/{id}" com o objeto JSON de cancelamento. Ao obter resposta bem-sucedida (HTTP 2xx) desserializa o JSON retornado para <see cref="Retorno"/>, registra logs via <see cref="EventHub.RaiseLogDFe"/> e aciona o evento <see cref="EventHub.RaiseRetDFe"/> com o resultado. Em caso de resposta com erro HTTP (não 2xx), desserializa o JSON de erro, registra os logs e aciona o evento de retorno com o objeto de erro. Exceções lançadas durante o envio são capturadas, logadas e re-lançadas como <see cref="Exception"/> com mensagem descritiva.
        /// </remarks>
        /// <param name="id">Identificador da NFSe (será incluído na URL do endpoint).</param>
        /// <param name="motivo">Motivo de cancelamento; seu código e sua descrição são serializados em JSON e enviados na requisição.</param>
        /// <exception cref="Exception">Lança exceção quando ocorre erro na requisição HTTP ou ao processar a resposta.</exception>
        public async Task Cancelar(string id, string idIntegracao, DateTime emissao, Enums.MotivoCancelamentoNFse motivo)
        {
            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, Enums.TipoDFe.NFSe),
                IdIntegracao = idIntegracao
            };

            string endpoint = $"https://api.plugnotas.com.br/nfse/cancelar/{id}";

            EventHub.RaiseLogDFe(this, dados, "Enviando solicitação de cancelamento. Aguarde!");
            try
            {
                using (var client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Post, endpoint))
                {
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");
                    // The body carries the enum's numeric value and its description. For example,
                    // a motivo with value 2 is sent as codigoCancelamento 2.
                    dados.JsonEnviado = JsonConvert.SerializeObject(new
                    {
                        codigoCancelamento = (int)motivo,
                        descricaoCancelamento = motivo.GetDescription()

                    });

                    request.Content = new StringContent(dados.JsonEnviado, Encoding.UTF8, "application/json");

                    HttpResponseMessage response = await client.SendAsync(request);
                    dados.JsonRetornado = await response.Content.ReadAsStringAsync();
                    if (response.IsSuccessStatusCode)
                    {
                        // On success the deserialized object is itself raised as the result. Its
                        // DadosLog and Metodo are overwritten so listeners can identify it.
                        var aux = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado);
                        aux.DadosLog = dados;
                        aux.Metodo = Enums.Metodo.SolicitarCancelamento;

                        EventHub.RaiseLogDFe(this, dados, aux.ToString());
                        EventHub.RaiseRetDFe(this, aux);
                    }
                    else
                    {
                        var erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado);
                        EventHub.RaiseLogDFe(this, dados, erro.ToString());
                        // On a non-2xx status the parsed body is nested under error in a new
                        // Retorno, unlike the success path.
                        EventHub.RaiseRetDFe(this, new Retorno { Metodo = Enums.Metodo.SolicitarCancelamento, DadosLog = dados, error = erro });

                    }
                }
            }
            catch (Exception ex)
            {
                EventHub.RaiseLogDFe(this, dados, ex.Message);
                throw new Exception("Erro ao emitir NFSe: " + ex.Message);
            }
        }

        /// <summary>
        /// Consulta o endpoint de status do cancelamento da NFSe a partir do protocolo informado e processa a resposta.
        /// </summary>
        /// <param name="protCancelamento">Protocolo do cancelamento a ser consultado.</param>
        /// <remarks>
        /// Fluxo principal resumido:
        /// - Monta o endpoint combinando a base da API com o protocolo fornecido e envia um GET com headers Accept: application/json e x-api-key.
        /// - Emite logs de andamento, sucesso e erro usando EventHub.RaiseLogDFe.
        /// - Em caso de resposta bem-sucedida (HTTP 2xx): desserializa para Retorno; enquanto a mensagem indicar cancelamento em processamento, repete a consulta a cada 10 segundos até o limite de tentativas; ao final adiciona DadosLog e Metodo e emite EventHub.RaiseRetDFe.
        /// - Em caso de erro HTTP (não bem-sucedido): desserializa a resposta como Retorno e apenas emite logs/evento.
        /// - Captura OperationCanceledException para sinalizar cancelamento externo e encapsula outras exceções relançando uma Exception com mensagem descritiva.
        /// </remarks>
        /// <exception cref="Exception">Lançada quando ocorre qualquer erro inesperado durante a consulta ou processamento (mensagem original é encapsulada).</exception>
        public async Task ConsultarProtCancelamento(
            string protCancelamento,
            string idIntegracao,
            DateTime emissao,
            int maxTentativas = 15,
            CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();
            // The blank check runs before DadosParaLog is built, so no log event is raised for a
            // missing protocol.
            if (string.IsNullOrWhiteSpace(protCancelamento))
                throw new Exception("É obrigatório informar o protocolo.");

            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, Enums.TipoDFe.NFSe),
                IdIntegracao = idIntegracao
            };

            string endpoint = $"https://api.plugnotas.com.br/nfse/cancelar/status/{protCancelamento}";

            EventHub.RaiseLogDFe(this, dados, "Consultando a resposta da solicitação de cancelamento. Aguarde!");

            try
            {
                using (var client = new HttpClient())
                {
                    int tentativa = 1;

                    while (tentativa <= maxTentativas)
                    {
                        // Permite cancelar de fora (usuário / serviço responder)
                        cancellationToken.ThrowIfCancellationRequested();

                        using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                        {
                            request.Headers.Add("Accept", "application/json");
                            request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                            HttpResponseMessage response = await client.SendAsync(
                                request,
                                HttpCompletionOption.ResponseContentRead,
                                cancellationToken);

                            dados.JsonRetornado = await response.Content.ReadAsStringAsync();
                            cancellationToken.ThrowIfCancellationRequested();

                            if (response.IsSuccessStatusCode)
                            {
                                Retorno resposta;
                                try
                                {
                                    // DeserializeObject returns null for a body of "null", so ??
                                    // keeps resposta non-null for the property reads that follow.
                                    resposta = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado) ?? new Retorno();
                                }
                                catch
                                {
                                    resposta = new Retorno();
                                }

                                // Descobre o textinho de status / mensagem:
                                // - cancelamento NFS-e em processamento usa resposta.message
                                // - erro da prefeitura (CancelarNfseResposta) usa resposta.error.message
                                string jl = !string.IsNullOrWhiteSpace(resposta.message) ? resposta.message : null;
                                string msg = jl ?? (resposta.error?.message ?? string.Empty);


                                // REGRA: SEMPRE que o status indicar processamento,
                                // mantém o loop até o limite de tentativas.
                                bool aindaProcessando =
                                    msg.IndexOf("Cancelamento em processamento", StringComparison.OrdinalIgnoreCase) >= 0;

                                if (aindaProcessando && tentativa < maxTentativas)
                                {
                                    EventHub.RaiseLogDFe(
                                        this,
                                        dados,
                                        $"Cancelamento ainda em processamento (tentativa {tentativa}/{maxTentativas}). " +
                                        $"Aguardando 10 segundos para tentar novamente...");

                                    await Task.Delay(TimeSpan.FromSeconds(10), cancellationToken);
                                    tentativa++;
                                    continue; // ← repete o MESMO GET na MESMA URL
                                }

                                // Ou status final (Deferido / Negado / outro ERRO final que não seja PROCESSANDO)
                                // ou estourou o número máximo de tentativas
                                resposta.DadosLog = dados;
                                resposta.Metodo = Enums.Metodo.ConsultarCancelamento;

                                EventHub.RaiseLogDFe(this, dados, resposta.ToString());
                                EventHub.RaiseRetDFe(this, resposta);

                                break;
                            }
                            else
                            {
                                // Erro real de HTTP (404, 500, etc.)
                                Retorno erro;
                                try
                                {
                                    erro = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado) ?? new Retorno();
                                }
                                catch
                                {
                                    erro = new Retorno();
                                }

                                // Any message the service returned is kept. The status-code text
                                // is filled in only when the body has none.
                                if (string.IsNullOrWhiteSpace(erro.message))
                                    erro.message = $"Erro HTTP {(int)response.StatusCode}: {response.ReasonPhrase}";

                                EventHub.RaiseLogDFe(this, dados, erro.ToString());
                                EventHub.RaiseRetDFe(this, new Retorno
                                {
                                    Metodo = Enums.Metodo.ConsultarCancelamento,
                                    DadosLog = dados,
                                    error = erro
                                });

                                break;
                            }
                        }
                    }

                    // Só chega aqui se esgotar as tentativas
                    if (tentativa > maxTentativas)
                    {
                        Retorno retFinal = new Retorno
                        {
                            Metodo = Enums.Metodo.ConsultarCancelamento,
                            DadosLog = dados,
                            message = $"Cancelamento permaneceu em processamento após {maxTentativas} tentativas."
                        };
                        EventHub.RaiseLogDFe(this, dados, retFinal.ToString());
                        EventHub.RaiseRetDFe(this, retFinal);
                    }
                }
            }
            catch (OperationCanceledException)
            {
                EventHub.RaiseLogDFe(this, dados, "\"Consulta Cancelamento\" cancelada pelo usuário!");
                EventHub.RaiseRetDFe(this, new Retorno
                {
                    Metodo = Enums.Metodo.ConsultarCancelamento,
                    DadosLog = dados,
                    message = "Consulta de cancelamento cancelada."
                });
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao consultar protocolo de cancelamento: " + ex.Message, ex);
            }
        }


        public async Task<Retorno> ListarNotasPorCNPJePeriodo(
            string CNPJ,
            DateTime? dataIni = null,
            DateTime? dataFim = null,
            string hashProximaPagina = null)
        {
            // An invalid CNPJ returns a Retorno with only error set and makes no request.
            if (!Utilidades.IsCNPJ(CNPJ, false))
            {
                return new Retorno
                {
                    error = new Retorno { message = "É necessário informar um CNPJ válido." },
                };
            }

            // Se as datas forem nulas -> usa hoje
            if (!dataIni.HasValue && !dataFim.HasValue)
            {
                dataIni = DateTime.Today;
                dataFim = DateTime.Today;
            }
            else
            {
                // Se apenas uma das datas foi informada, usa-a como início e fim
                if (dataIni == null || dataFim == null)
                {
                    var data = dataIni ?? dataFim ?? DateTime.Today;
                    dataIni = data;
                    dataFim = data;
                }
                else if (dataIni > dataFim)
                {
                    // troca se estiver fora de ordem
                    var tmp = dataIni;
                    dataIni = dataFim;
                    dataFim = tmp;
                }
            }

            // Dates are sent as yyyy-MM-dd, so any time of day is dropped. hashProximaPagina is
            // appended only when it is non-blank, which lets the caller fetch the next page.
            string endpoint = "https://api.plugnotas.com.br/nfse/consultar/periodo" +
                              "?cpfCnpj=" + CNPJ +
                              $"&dataInicial={dataIni:yyyy-MM-dd}" +
                              $"&dataFinal={dataFim:yyyy-MM-dd}" +
                              (!string.IsNullOrWhiteSpace(hashProximaPagina) ? $"&hashProximaPagina={hashProximaPagina}" : string.Empty);

            try
            {
                using (var client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                {
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                    var response = await client.SendAsync(request);
                    var body = await response.Content.ReadAsStringAsync();

                    if (response.IsSuccessStatusCode)
                    {
                        var retorno = new Retorno
                        {
                            GetRelatorio = JsonConvert.DeserializeObject<Relatorio>(body),
                        };
                        return retorno;
                    }

                    // A non-2xx status returns null, not an error Retorno. Callers have to check
                    // for both shapes.
                    return null;
                }
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao consultar relatório: " + ex.Message);
            }
        }

        /// <summary>
        /// Faz o download de um arquivo da NFSe (XML ou PDF) a partir da API,
        /// analisando também o retorno JSON com campo "message" quando não vier arquivo.
        /// Roda em loop, tentando até <paramref name="maxTentativas"/> vezes
        /// enquanto a mensagem indicar que ainda está em processamento.
        /// </summary>
        public async Task<Retorno> ObterArquivo(
            string id,
            string idIntegracao,
            DateTime emissao,
            Enums.TipoArquivo tipo,
            string pathFileName = null,
            int maxTentativas = 15,
            CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();

            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, Enums.TipoDFe.NFSe),
                IdIntegracao = idIntegracao
            };

            // Default path example: emissao 2024-03-05, idIntegracao "A1" and a tipo whose
            // description is "pdf" give "20240305_A1.pdf" under PdfMesAno. Any other tipo goes to
            // ProcMesAno.
            if (string.IsNullOrWhiteSpace(pathFileName))
            {
                string pasta = tipo == Enums.TipoArquivo.PDF
                    ? dados.Pastas.PdfMesAno
                    : dados.Pastas.ProcMesAno;

                pathFileName = System.IO.Path.Combine(
                    pasta,
                    $"{emissao:yyyyMMdd}_{idIntegracao}" + "." + tipo.GetDescription());
            }

            // The description of tipo is used as a path segment of the URL as well as the file
            // extension.
            string endpoint = $"https://api.plugnotas.com.br/nfse/{tipo.GetDescription()}/{id}";

            EventHub.RaiseLogDFe(
                this,
                dados,
                "Fazendo download do arquivo " + tipo.GetDescription().ToUpper() + ". Aguarde!");

            try
            {
                using (var client = new HttpClient())
                {
                    int tentativa = 1;

                    while (tentativa <= maxTentativas)
                    {
                        cancellationToken.ThrowIfCancellationRequested();

                        using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                        {
                            request.Headers.Add("Accept", "application/pdf");
                            request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                            HttpResponseMessage response =
                                await client.SendAsync(request, HttpCompletionOption.ResponseContentRead, cancellationToken);

                            // --- 1) Caminho de erro HTTP (404, 500, etc.) ---
                            if (!response.IsSuccessStatusCode)
                            {
                                dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                                Retorno aux;
                                try
                                {
                                    aux = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado) ?? new Retorno();
                                }
                                catch
                                {
                                    aux = new Retorno();
                                }

                                aux.Metodo = Enums.Metodo.ObterArquivo;
                                aux.DadosLog = dados;
                                if (string.IsNullOrWhiteSpace(aux.message))
                                    aux.message = $"Erro HTTP {(int)response.StatusCode} ao obter arquivo: {response.ReasonPhrase}";

                                // Keeps any GetArquivos the error body carried. Otherwise it
                                // records the raw body with Success = false, so callers can always
                                // read GetArquivos.
                                if (aux.GetArquivos == null)
                                {
                                    aux.GetArquivos = new Classes.RetornoArquivo
                                    {
                                        Success = false,
                                        RetornoString = dados.JsonRetornado
                                    };
                                }

                                EventHub.RaiseLogDFe(this, dados, aux.ToString());
                                EventHub.RaiseRetDFe(this, aux);

                                return aux;
                            }

                            // --- 2) HTTP 200 - pode ser arquivo OU JSON informando message ---
                            byte[] contentBytes = await response.Content.ReadAsByteArrayAsync();
                            // An empty 2xx body is thrown as an error and reaches the generic
                            // catch, which rethrows it wrapped. It is not returned as a failed
                            // Retorno.
                            if (contentBytes == null || contentBytes.Length == 0)
                                throw new Exception("Retorno da API veio vazio.");

                            // The type is guessed from the first up to 200 bytes. Math.Min keeps
                            // the read inside shorter bodies. After TrimStart, only a body that
                            // begins with { or [ is treated as a JSON status message. PDF content
                            // starts with %PDF and XML with <, so neither is mistaken for JSON.
                            string inicio = Encoding.UTF8.GetString(contentBytes, 0, Math.Min(contentBytes.Length, 200))
                                .TrimStart();
                            bool ehJson = inicio.StartsWith("{") || inicio.StartsWith("[");

                            if (ehJson)
                            {
                                string respostaString = Encoding.UTF8.GetString(contentBytes).Trim();
                                dados.JsonRetornado = respostaString;

                                string message = null;
                                try
                                {
                                    // If the body is not a JSON object, for example an array or
                                    // invalid JSON, JObject.Parse throws, message stays null, and
                                    // the answer is treated as final. No retry happens.
                                    var jObj = JObject.Parse(respostaString);
                                    message = (string)jObj["message"];
                                }
                                catch
                                {
                                    // se vier JSON inválido, final mesmo
                                }

                                // REGRA: enquanto a mensagem indicar processamento, tenta de novo
                                bool aindaProcessando =
                                    !string.IsNullOrWhiteSpace(message) &&
                                    message.IndexOf("processamento", StringComparison.OrdinalIgnoreCase) >= 0;

                                // On the last attempt a still-processing message is returned as a
                                // failure with Success = false, not retried.
                                if (aindaProcessando && tentativa < maxTentativas)
                                {
                                    EventHub.RaiseLogDFe(
                                        this,
                                        dados,
                                        $"Arquivo {tipo.GetDescription().ToUpper()} ainda em processamento (tentativa {tentativa}/{maxTentativas}). Aguardando 10 segundos para tentar novamente...");

                                    await Task.Delay(TimeSpan.FromSeconds(10), cancellationToken);
                                    tentativa++;
                                    continue; // microloop: tenta de novo
                                }

                                // Ou não é processamento, ou esgotou as tentativas -> retorna erro
                                var aux = new Retorno
                                {
                                    Metodo = Enums.Metodo.ObterArquivo,
                                    message = !string.IsNullOrWhiteSpace(message)
                                        ? message
                                        : "Não foi possível obter o arquivo " +
                                          tipo.GetDescription().ToUpper() + ".",
                                    GetArquivos = new Classes.RetornoArquivo
                                    {
                                        Success = false,
                                        RetornoString = respostaString
                                    },
                                    DadosLog = dados
                                };

                                EventHub.RaiseLogDFe(this, dados, aux.ToString());
                                EventHub.RaiseRetDFe(this, aux);

                                return aux;
                            }

                            // --- 3) Caminho de SUCESSO REAL: bytes de XML ou PDF ---
                            cancellationToken.ThrowIfCancellationRequested();

                            string chave = null;

                            if (tipo == Enums.TipoArquivo.XML)
                            {
                                string xml = Encoding.UTF8.GetString(contentBytes);
                                // Only the XML path extracts the key. For a PDF, Chave stays null.
                                chave = ObterIdDaNfse(xml);
                            }

                            // Garante que o diretório de destino existe antes de gravar
                            string dir = System.IO.Path.GetDirectoryName(pathFileName);
                            // CreateDirectory does nothing when the folder already exists. It is
                            // skipped when the path has no directory part, such as a bare file
                            // name.
                            if (!string.IsNullOrWhiteSpace(dir))
                                System.IO.Directory.CreateDirectory(dir);

                            // WriteAllBytes replaces any file already at this path.
                            System.IO.File.WriteAllBytes(pathFileName, contentBytes);

                            Retorno ret = new Retorno
                            {
                                Metodo = Enums.Metodo.ObterArquivo,
                                GetArquivos = new Classes.RetornoArquivo
                                {
                                    Success = true,
                                    TipoDoArquivo = tipo,
                                    Bytes = contentBytes,
                                    PathFileName = pathFileName,
                                    Chave = chave
                                },
                                message = "Arquivo " + tipo.GetDescription().ToUpper() + " gerado com sucesso. | " + pathFileName,
                                DadosLog = dados
                            };

                            EventHub.RaiseLogDFe(this, dados, ret.ToString());
                            EventHub.RaiseRetDFe(this, ret);

                            return ret;
                        }
                    }

                    // Se chegou aqui, estourou o número máximo de tentativas e ainda veio JSON
                    Retorno retFinal = new Retorno
                    {
                        Metodo = Enums.Metodo.ObterArquivo,
                        message = $"Não foi possível obter o arquivo {tipo.GetDescription().ToUpper()} após {maxTentativas} tentativas.",
                        GetArquivos = new Classes.RetornoArquivo
                        {
                            Success = false
                        },
                        DadosLog = dados
                    };

                    EventHub.RaiseLogDFe(this, dados, retFinal.ToString());
                    EventHub.RaiseRetDFe(this, retFinal);

                    return retFinal;
                }
            }
            catch (OperationCanceledException)
            {
                var cancelado = new Retorno
                {
                    Metodo = Enums.Metodo.ObterArquivo,
                    message = "Operação cancelada.",
                    GetArquivos = new Classes.RetornoArquivo { Success = false },
                    DadosLog = dados
                };

                EventHub.RaiseLogDFe(this, dados, cancelado.ToString());
                EventHub.RaiseRetDFe(this, cancelado);

                return cancelado;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao obter o " + tipo.GetDescription() + " da NFSe: " + ex.Message, ex);
            }
        }


        public async Task<Retorno> ObterReciboProvisorio(
            string idIntegracao,
            string CNPJ,
            DateTime emissao,
            int maxTentativas = 15,
            CancellationToken cancellationToken = default)
        {
            cancellationToken.ThrowIfCancellationRequested();

            DadosParaLog dados = new DadosParaLog
            {
                Pastas = new PathDFe(PathPrincipal, emissao, Enums.TipoDFe.NFSe),
                IdIntegracao = idIntegracao
            };

            // The RPS PDF always goes to PdfMesAno. Example: emissao 2024-03-05 and idIntegracao
            // "A1" give "20240305_A1_rps.pdf".
            string pathFileName = System.IO.Path.Combine(
                    dados.Pastas.PdfMesAno,
                    $"{emissao:yyyyMMdd}_{idIntegracao}" + "_rps.pdf");

            // Both idIntegracao and CNPJ are put into the path as given.
            string endpoint = $"{"https://api.plugnotas.com.br/nfse/rps/pdf/"}{idIntegracao}/{CNPJ}";
            EventHub.RaiseLogDFe(
                this,
                dados,
                "Fazendo download do Recibo Provisório de Serviços. Aguarde!");

            try
            {
                using (var client = new HttpClient())
                {
                    int tentativa = 1;

                    while (tentativa <= maxTentativas)
                    {
                        cancellationToken.ThrowIfCancellationRequested();

                        using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                        {
                            request.Headers.Add("Accept", "application/pdf");
                            request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                            HttpResponseMessage response =
                                await client.SendAsync(request, HttpCompletionOption.ResponseContentRead, cancellationToken);

                            // --- 1) Caminho de erro HTTP (404, 500, etc.) ---
                            if (!response.IsSuccessStatusCode)
                            {
                                dados.JsonRetornado = await response.Content.ReadAsStringAsync();

                                Retorno aux;
                                try
                                {
                                    aux = JsonConvert.DeserializeObject<Retorno>(dados.JsonRetornado) ?? new Retorno();
                                }
                                catch
                                {
                                    aux = new Retorno();
                                }

                                aux.Metodo = Enums.Metodo.ObterArquivo;
                                aux.DadosLog = dados;
                                if (string.IsNullOrWhiteSpace(aux.message))
                                    aux.message = $"Erro HTTP {(int)response.StatusCode} ao obter arquivo: {response.ReasonPhrase}";

                                if (aux.GetArquivos == null)
                                {
                                    aux.GetArquivos = new Classes.RetornoArquivo
                                    {
                                        Success = false,
                                        RetornoString = dados.JsonRetornado
                                    };
                                }

                                EventHub.RaiseLogDFe(this, dados, aux.ToString());
                                EventHub.RaiseRetDFe(this, aux);

                                return aux;
                            }

                            // --- 2) HTTP 200 - pode ser arquivo OU JSON informando message ---
                            byte[] contentBytes = await response.Content.ReadAsByteArrayAsync();
                            // An empty 2xx body is thrown and rewrapped by the generic catch
                            // below, as in ObterArquivo.
                            if (contentBytes == null || contentBytes.Length == 0)
                                throw new Exception("Retorno da API veio vazio.");

                            string inicio = Encoding.UTF8.GetString(contentBytes, 0, Math.Min(contentBytes.Length, 200))
                                .TrimStart();
                            // As in ObterArquivo, only a body that starts with { or [ after
                            // leading whitespace is taken as a JSON status message. Anything else
                            // is saved as the PDF.
                            bool ehJson = inicio.StartsWith("{") || inicio.StartsWith("[");

                            if (ehJson)
                            {
                                string respostaString = Encoding.UTF8.GetString(contentBytes).Trim();
                                dados.JsonRetornado = respostaString;

                                string message = null;
                                try
                                {
                                    var jObj = JObject.Parse(respostaString);
                                    message = (string)jObj["message"];
                                }
                                catch
                                {
                                    // se vier JSON inválido, final mesmo
                                }

                                // REGRA: enquanto a mensagem indicar processamento, tenta de novo
                                bool aindaProcessando =
                                    !string.IsNullOrWhiteSpace(message) &&
                                    message.IndexOf("processamento", StringComparison.OrdinalIgnoreCase) >= 0;

                                // The last attempt does not retry. A still-processing message is
                                // returned as a failed result.
                                if (aindaProcessando && tentativa < maxTentativas)
                                {
                                    EventHub.RaiseLogDFe(
                                        this,
                                        dados,
                                        $"Arquivo PDF do RPS ainda em processamento (tentativa {tentativa}/{maxTentativas}). Aguardando 10 segundos para tentar novamente...");

                                    await Task.Delay(TimeSpan.FromSeconds(10), cancellationToken);
                                    tentativa++;
                                    continue; // microloop: tenta de novo
                                }

                                // Ou não é processamento, ou esgotou as tentativas -> retorna erro
                                var aux = new Retorno
                                {
                                    Metodo = Enums.Metodo.ObterArquivo,
                                    message = !string.IsNullOrWhiteSpace(message)
                                        ? message
                                        : "Não foi possível obter o arquivo PDF do RPS.",
                                    GetArquivos = new Classes.RetornoArquivo
                                    {
                                        Success = false,
                                        RetornoString = respostaString
                                    },
                                    DadosLog = dados
                                };

                                EventHub.RaiseLogDFe(this, dados, aux.ToString());
                                EventHub.RaiseRetDFe(this, aux);

                                return aux;
                            }

                            // --- 3) Caminho de SUCESSO REAL: bytes do PDF ---
                            cancellationToken.ThrowIfCancellationRequested();

                            // Garante que o diretório de destino existe antes de gravar
                            string dir = System.IO.Path.GetDirectoryName(pathFileName);
                            if (!string.IsNullOrWhiteSpace(dir))
                                System.IO.Directory.CreateDirectory(dir);

                            System.IO.File.WriteAllBytes(pathFileName, contentBytes);

                            Retorno ret = new Retorno
                            {
                                Metodo = Enums.Metodo.ObterArquivo,
                                GetArquivos = new Classes.RetornoArquivo
                                {
                                    Success = true,
                                    TipoDoArquivo = Enums.TipoArquivo.PDF,
                                    Bytes = contentBytes,
                                    PathFileName = pathFileName
                                },
                                message = "Arquivo PDF do RPS gerado com sucesso. | " + pathFileName,
                                DadosLog = dados
                            };

                            EventHub.RaiseLogDFe(this, dados, ret.ToString());
                            EventHub.RaiseRetDFe(this, ret);

                            return ret;
                        }
                    }

                    // Se chegou aqui, estourou o número máximo de tentativas e ainda veio JSON
                    Retorno retFinal = new Retorno
                    {
                        Metodo = Enums.Metodo.ObterArquivo,
                        message = $"Não foi possível obter o arquivo PDF do RPS após {maxTentativas} tentativas.",
                        GetArquivos = new Classes.RetornoArquivo
                        {
                            Success = false
                        },
                        DadosLog = dados
                    };

                    EventHub.RaiseLogDFe(this, dados, retFinal.ToString());
                    EventHub.RaiseRetDFe(this, retFinal);

                    return retFinal;
                }
            }
            catch (OperationCanceledException)
            {
                var cancelado = new Retorno
                {
                    Metodo = Enums.Metodo.ObterArquivo,
                    message = "Operação cancelada.",
                    GetArquivos = new Classes.RetornoArquivo { Success = false },
                    DadosLog = dados
                };

                EventHub.RaiseLogDFe(this, dados, cancelado.ToString());
                EventHub.RaiseRetDFe(this, cancelado);

                return cancelado;
            }
            catch (Exception ex)
            {
                throw new Exception("Erro ao obter o PDF do RPS da NFSe: " + ex.Message, ex);
            }
        }

        /// <summary>
        /// Extrai o atributo "Id" do elemento InfNfse no XML da NFSe.
        /// </summary>
        private string ObterIdDaNfse(string xml)
        {
            try
            {
                XDocument doc = XDocument.Parse(xml);

                XNamespace ns = "http://www.abrasf.org.br/nfse.xsd";

                // Only the first InfNfse in document order is used. Elements in other namespaces
                // are not matched.
                XElement infNfse = doc
                    .Descendants(ns + "InfNfse")
                    .FirstOrDefault();

                if (infNfse == null)
                    return null;

                XAttribute attrId = infNfse.Attribute("Id");
                if (attrId == null)
                    return null;

                string id = attrId.Value;

                if (string.IsNullOrWhiteSpace(id))
                    return null;

                return id;
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Consulta a disponibilidade do município para emissão/cancelamento de NFS-e na PlugNotas
        /// e retorna os detalhes do endpoint disponível.
        /// </summary>
        /// <param name="codIBGE">Código IBGE do município.</param>
        /// <returns>
        /// Objeto <see cref="DadosMunicipioNFSe"/> com os dados retornados pela API.
        /// </returns>
        /// <exception cref="Exception">
        /// Lança exceção em caso de IBGE não informado, erro HTTP, timeout ou falha de rede.
        /// </exception>
        public async Task<DadosMunicipioNFSe> ConsultarDisponibilidadeMunicipio(string codIBGE)
        {
            // A blank code is rejected before any request. That exception is then caught and
            // rewrapped by the general catch below with the same message.
            if (string.IsNullOrWhiteSpace(codIBGE))
                throw new Exception("Informe o código IBGE.");

            // The URI is relative, so it resolves only against the BaseAddress of PlugHttp.Client.
            // Without one, SendAsync throws InvalidOperationException.
            string endpoint = "nfse/cidades/" + codIBGE;

            try
            {
                using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                {
                    // HttpHeaders.Add appends rather than replaces, so removing the header first
                    // guarantees a single x-api-key value on this request.
                    request.Headers.Remove("x-api-key");
                    request.Headers.Add("x-api-key", "YOUR_PLUGNOTAS_API_KEY");

                    // This method uses the shared PlugHttp.Client instead of creating one per
                    // call, so it must not dispose it. ConfigureAwait(false) avoids resuming on
                    // the caller's context.
                    HttpResponseMessage response = await PlugHttp.Client.SendAsync(request).ConfigureAwait(false);
                    string jsonRetornado = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                    if (response.IsSuccessStatusCode)
                    {
                        return JsonConvert.DeserializeObject<DadosMunicipioNFSe>(jsonRetornado);
                    }

                    ApiErrorResponse erro = null;

                    try
                    {
                        erro = JsonConvert.DeserializeObject<ApiErrorResponse>(jsonRetornado);
                    }
                    catch
                    {

                    }

                    // The service's error message is preferred. If the body did not parse or has
                    // no error message, the status text is used, for example "HTTP 404 - Not
                    // Found".
                    string msg = erro?.Error?.Message
                                 ?? $"HTTP {(int)response.StatusCode} - {response.ReasonPhrase}";

                    throw new Exception("Código IBGE consultado: " + codIBGE + "\n\n" + msg);
                }
            }
            catch (TaskCanceledException ex)
            {
                // quase certo: timeout do HttpClient
                throw new Exception("PlugNotas: Timeout ao consultar município.", ex);
            }
            catch (HttpRequestException ex)
            {
                throw new Exception("PlugNotas: Falha na requisição HTTP. " + ex.Message, ex);
            }
            catch (Exception ex)
            {
                // This also catches the exception thrown above for a non-2xx status. It rewraps it
                // with the same message, so the IBGE code text reaches the caller unchanged.
                throw new Exception(ex.Message ?? "", ex);
            }
        }
    }
}
