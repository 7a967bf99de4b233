using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using TelriNia.Geral;
using TelriNia.Geral.Classes;
using static TelriNia.Geral.Classes.Enums;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Wraps an API call's outcome: status, typed data on success, or an error built by
    /// DesserializarErro.
    /// </summary>
    public class Resultado<T>
    {
        /// <summary>
        /// Indica se a chamada à API foi bem-sucedida (HTTP 200–299).
        /// </summary>
        public bool Sucesso { get; set; }

        /// <summary>
        /// Código HTTP retornado pela Focus NFe.
        /// </summary>
        public System.Net.HttpStatusCode StatusCode { get; set; }

        /// <summary>
        /// Dados retornados na resposta. Preenchido quando Sucesso = true.
        /// </summary>
        public T Dados { get; set; }

        /// <summary>
        /// Detalhe do erro quando Sucesso = false. A Focus NFe retorna um JSON
        /// estruturado em erros de validação (HTTP 422) no formato:
        /// [{"codigo": "333", "mensagem": "...", "correcao": "..."}]
        /// </summary>
        public ErroRetorno Erro { get; set; }

        /// <summary>
        /// Conteúdo bruto da resposta HTTP. Útil para diagnóstico quando a
        /// desserialização falha ou para preservar o payload original da SEFAZ
        /// em dados_sefaz. Nulo quando a exceção ocorre antes de receber resposta.
        /// </summary>
        public string ConteudoResposta { get; set; }

        /// <summary>
        /// Tenta desserializar o conteúdo da resposta como ErroRetorno.
        /// Se o conteúdo for vazio ou não for JSON estruturado (ex.: HTML de
        /// gateway, timeout de proxy, 502/503 sem resposta útil), cria um erro
        /// genérico com o status HTTP e o conteúdo bruto para diagnóstico.
        /// Nunca lança exceção para o chamador.
        /// </summary>
        public static ErroRetorno DesserializarErro(string conteudo, System.Net.HttpStatusCode statusCode)
        {
            // Tenta desserializar como JSON estruturado (erro de validação da Focus NFe)
            if (!string.IsNullOrWhiteSpace(conteudo))
            {
                try
                {
                    // A JSON array or a bare value cannot map onto ErroRetorno and throws
                    // JsonException, which sends the flow to the generic error below.
                    var erro = JsonConvert.DeserializeObject<ErroRetorno>(conteudo);

                    // Garante que o objeto desserializado tenha conteúdo útil antes de retornar
                    if (erro != null && (!string.IsNullOrWhiteSpace(erro.Codigo) || !string.IsNullOrWhiteSpace(erro.Mensagem)))
                    {
                        // Returned only when code or message is filled; a valid JSON object with
                        // neither, such as {}, falls through to the generic error.
                        return erro;
                    }
                }
                catch (JsonException)
                {
                    // Conteúdo não é JSON válido (HTML, CSV, texto puro, etc.)
                    // Cai para o fallback abaixo com mensagem descritiva
                }
            }

            // Fallback: erro genérico preenchido com dados do próprio HTTP response
            return new ErroRetorno
            {
                Codigo = $"http_{(int)statusCode}",
                Mensagem = string.IsNullOrWhiteSpace(conteudo)
                    ? $"A Focus NFe retornou o status HTTP {(int)statusCode} - {statusCode}."
                    : conteudo
            };
        }
    }

    /// <summary>
    /// Invoice status response. Fields marked JsonIgnore are filled locally and never read from or
    /// written to the API JSON.
    /// </summary>
    public class Retorno
    {
        [JsonIgnore]
        public Metodo Metodo { get; set; }

        [JsonIgnore]
        public DadosParaLog DadosLog { get; set; }

        [JsonIgnore]
        public bool Success { get; set; }

        [JsonIgnore]
        public ArquivosNfseBaixados ArquivosLocal { get; set; }


        [JsonProperty("cnpj_prestador")]
        public string CnpjPrestador { get; set; }


        [JsonProperty("ref")]
        public string Referencia { get; set; }


        [JsonProperty("numero_rps")]
        public string NumeroRps { get; set; }


        [JsonProperty("serie_rps")]
        public string SerieRps { get; set; }


        [JsonProperty("tipo_rps")]
        public string TipoRps { get; set; }


        [JsonProperty("status")]
        public string Status { get; set; }


        [JsonProperty("numero")]
        public string Numero { get; set; }


        [JsonProperty("codigo_verificacao")]
        public string CodigoVerificacao { get; set; }


        /// <summary>
        /// Non-nullable: a null or missing data_emissao leaves DateTime.MinValue, and a null token
        /// fails deserialization.
        /// </summary>
        [JsonProperty("data_emissao")]
        public DateTime DataEmissao { get; set; }


        [JsonProperty("url")]
        public string Url { get; set; }


        [JsonProperty("caminho_xml_nota_fiscal")]
        public string CaminhoXmlNotaFiscal { get; set; }


        [JsonProperty("caminho_xml_cancelamento")]
        public string CaminhoXmlCancelamento { get; set; }


        [JsonProperty("url_danfse")]
        public string UrlDanfse { get; set; }


        [JsonProperty("erros")]
        public List<ErroRetorno> Erros { get; set; }


        [JsonIgnore]
        public ErroRetorno Erro { get; set; }


        /// <summary>
        /// Precedence is the list of errors, then the single error, then reference and status;
        /// later checks overwrite earlier text.
        /// </summary>
        public override string ToString()
        {
            var retorno = $"Referência: {this.Referencia} | {this.Status?.ToUpper()}";

            if (this.Erro != null)
                retorno = this.Erro.ToString();

            if (this.Erros?.Any() == true)
            {
                // Each ErroRetorno text already ends with "---" and a newline, so the entries are
                // separated by blank-line blocks.
                retorno = String.Join("\n", this.Erros);
            }

            return retorno;
        }
    }

    public class ErroRetorno
    {
        [JsonProperty("codigo")]
        public string Codigo { get; set; }


        [JsonProperty("mensagem")]
        public string Mensagem { get; set; }


        [JsonProperty("correcao")]
        public string Correcao { get; set; }


        [JsonIgnore]
        public string MensagemCompleta
        {
            get
            {
                var builder = new StringBuilder();

                // A null code or message leaves that side blank, giving for example " | mensagem".
                builder.AppendLine($"{this.Codigo} | {this.Mensagem}");

                if (!String.IsNullOrWhiteSpace(this.Correcao))
                    builder.AppendLine($"Correção: {this.Correcao}");

                builder.AppendLine("---");

                return builder.ToString();
            }
        }

        public override string ToString() => MensagemCompleta;
    }
}
