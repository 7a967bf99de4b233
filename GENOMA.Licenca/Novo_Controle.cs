/*
 * Queries a remote licensing service by HTTP POST for a CNPJ and this machine's identifier, and
 * wraps the outcome in a Retorno_Consulta_Novo_Controle. Consultar builds a JSON body, sends it
 * with an x-api-key header through one static HttpClient shared by all instances, and deserializes
 * the reply. A missing CNPJ, a non-success status, an empty or unparseable body, a timeout and
 * connection failures are returned as results with Status and Erro filled in rather than thrown.
 * Callers read Ocorreu_Erro, Erro_API, FaltaPagamento or ToString to decide on and display the
 * result.
 */
using System;
using System.Text;
using System.Threading.Tasks;

namespace GENOMA.Licenca
{
    /// <summary>
    /// Holds the licensing service's JSON reply; the JsonProperty names map the service's fields,
    /// while the JsonIgnore properties are computed locally and never read from or written to JSON.
    /// </summary>
    public class Retorno_Consulta_Novo_Controle
    {
        [Newtonsoft.Json.JsonProperty("ativo", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool Ativo { get; set; }

        [Newtonsoft.Json.JsonProperty("plano", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Plano { get; set; }

        [Newtonsoft.Json.JsonProperty("dataExpiracao", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public DateTime? DataExpiracao { get; set; }

        [Newtonsoft.Json.JsonProperty("status", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Status { get; set; }

        [Newtonsoft.Json.JsonProperty("dentroDoLimite", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool DentroDoLimite { get; set; }

        [Newtonsoft.Json.JsonProperty("limiteMaquinas", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int? LimiteMaquinas { get; set; }

        [Newtonsoft.Json.JsonProperty("motivo", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Motivo { get; set; }

        [Newtonsoft.Json.JsonProperty("erro", NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Erro { get; set; }
        
        

        /// <summary>
        /// True whenever Erro has non-whitespace text, which every error result built by Consultar
        /// sets; an "erro" field sent by the service also counts.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Ocorreu_Erro { get => !string.IsNullOrWhiteSpace(Erro); }

        /// <summary>
        /// Only Status "erro_api" counts, so "erro_conexao" and "erro_parametro" results are not
        /// API errors here even though Ocorreu_Erro is true for them; a null Status compares as
        /// empty.
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool Erro_API { get => (Status ?? "") == "erro_api"; }

        /// <summary>
        /// True only when the service reports Status "suspenso".
        /// </summary>
        [Newtonsoft.Json.JsonIgnore]
        public bool FaltaPagamento { get => (Status ?? "") == "suspenso"; }

        /// <summary>
        /// Priority is error text, then Motivo, then the active flag: Ativo true with Plano "Pro"
        /// and no Erro or Motivo gives "Pro - ATIVO"; Motivo "nao_encontrado" becomes a readable
        /// message and any other Motivo is returned unchanged.
        /// </summary>
        public override string ToString()
        {
            if (Ocorreu_Erro) return Erro;
            if (!string.IsNullOrWhiteSpace(Motivo))
                return Motivo == "nao_encontrado"
                    ? "CNPJ sem licença cadastrada."
                    : Motivo;
            return Ativo ? $"{Plano} - ATIVO" : "INATIVO";
        }

    }

    public class NovoControle
    {
        public NovoControle()
        {
        }

        readonly string token = "YOUR_API_KEY";
        readonly string urlapi = "https://licenciamento.example/functions/v1/consulta-licenca";

        // Cliente HTTP reutilizado entre consultas para aproveitar a agrupação de conexões
        // (evita abrir um novo socket/TLS handshake a cada consulta)
        private static readonly System.Net.Http.HttpClient client = new System.Net.Http.HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public async Task<Retorno_Consulta_Novo_Controle> Consultar(string cnpj)
        {
            // A blank CNPJ returns before any request is built or sent.
            if (string.IsNullOrWhiteSpace(cnpj))
            {
                return new Retorno_Consulta_Novo_Controle
                {
                    Status = "erro_parametro",
                    Erro = "CNPJ não informado."
                };
            }

            // This runs outside the try below, so an exception while serializing or reading the
            // machine id reaches the caller.
            string body= Newtonsoft.Json.JsonConvert.SerializeObject(new { cnpj = cnpj, maquinaId = Auxiliar.Maquina.GetUniqueComputerId() });

            // A fresh request per call is needed because an HttpRequestMessage can be sent only
            // once; the key goes on this request, not on the shared client's default headers.
            using (var request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, urlapi))
            {
                request.Headers.Add("x-api-key", token);
                request.Content = new System.Net.Http.StringContent(body, System.Text.Encoding.UTF8, "application/json");

                try
                {
                    using (var response = await client.SendAsync(request).ConfigureAwait(false))
                    {
                        // The body is read before the status check so a failure result can carry
                        // the server's text, e.g. "Erro HTTP 401 (Unauthorized): ...".
                        var json = await response.Content.ReadAsStringAsync().ConfigureAwait(false);

                        if (!response.IsSuccessStatusCode)
                        {
                            return new Retorno_Consulta_Novo_Controle
                            {
                                Status = "erro_api",
                                Erro = $"Erro HTTP {(int)response.StatusCode} ({response.StatusCode}): {json}"
                            };
                        }
                        if (string.IsNullOrWhiteSpace(json))
                        {
                            return new Retorno_Consulta_Novo_Controle
                            {
                                Status = "erro_api",
                                Erro = "O servidor de licenciamento retornou uma resposta vazia."
                            };
                        }

                        try
                        {
                            var retorno = Newtonsoft.Json.JsonConvert.DeserializeObject<Retorno_Consulta_Novo_Controle>(json);
                            // DeserializeObject yields null for a body such as the JSON literal
                            // null.
                            if (retorno == null)
                            {
                                return new Retorno_Consulta_Novo_Controle
                                {
                                    Status = "erro_api",
                                    Erro = "Não foi possível interpretar a resposta do servidor de licenciamento."
                                };
                            }

                            return retorno;
                        }
                        catch (Newtonsoft.Json.JsonException ex)
                        {
                            return new Retorno_Consulta_Novo_Controle
                            {
                                Status = "erro_api",
                                Erro = "Resposta inválida do servidor: " + ex.Message
                            };
                        }
                    }
                }
                catch (TaskCanceledException)
                {
                    // The 10-second client timeout surfaces as TaskCanceledException, so it is
                    // reported as a connection problem rather than an API error.
                    return new Retorno_Consulta_Novo_Controle
                    {
                        Status = "erro_conexao",
                        Erro = "Tempo limite excedido ao consultar o servidor de licenciamento."
                    };
                }
                catch (System.Net.Http.HttpRequestException ex)
                {
                    return new Retorno_Consulta_Novo_Controle
                    {
                        Status = "erro_conexao",
                        Erro = "Não foi possível conectar ao servidor de licenciamento: " + ex.Message
                    };
                }
                catch (Exception ex)
                {
                    // Any other exception inside the try is classed as erro_api.
                    return new Retorno_Consulta_Novo_Controle
                    {
                        Status = "erro_api",
                        Erro = "Erro inesperado ao consultar o licenciamento: " + ex.Message
                    };
                }
            }
        }
    }
}
