using System.Collections.Generic;
using Newtonsoft.Json;

namespace FendaTro.Geral.Classes
{
    /// <summary>
    /// Diagnostic record of a document (GET /debug/{id}): the HTTP requests the API made for it.
    /// Token is the token used to fetch it, kept so later debug calls can reuse it.
    /// </summary>
    public class DebugDFe
    {
        [JsonProperty("requisicoes")]
        public List<RequisicaoDebug> Requisicoes { get; set; }

        [JsonIgnore]
        public ACBrTokenResponse Token { get; set; }
    }

    public class RequisicaoDebug
    {
        [JsonProperty("http_request")]
        public HttpRequestDebug HttpRequest { get; set; }
    }

    /// <summary>
    /// Id used by /debug/http-requests/{id}/request-content and response-content.
    /// </summary>
    public class HttpRequestDebug
    {
        [JsonProperty("id")]
        public string Id { get; set; }
    }
}
