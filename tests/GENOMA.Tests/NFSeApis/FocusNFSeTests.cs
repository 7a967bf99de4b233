/*
 * Tests FocusNFSe against a fake HTTP handler, so requests are captured instead of sent. Emission
 * posts the note as JSON with the reference in the query string and reports its result through the
 * static EventHub.On_Retorno event. Error replies become an error code. The existence lookup tells
 * a service failure apart from a not-found answer. The EventHub collection keeps these tests from
 * running alongside other tests that use that shared event.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json.Linq;
using TelriNia.Geral.Classes;
using TelriNia.NFSe;
using TelriNia.NFSe.Classes;
using Xunit;

namespace GENOMA.Tests.NFSeApis
{
    /// <summary>Answers every request with one reply and keeps the request, so no network is used.</summary>
    class RespostaFixa : HttpMessageHandler
    {
        /// <summary>
        /// The reply that every request gets; Pedido and CorpoPedido keep the last request and its
        /// body for the asserts.
        /// </summary>
        readonly HttpStatusCode status; readonly string corpo;
        public HttpRequestMessage Pedido; public string CorpoPedido;
        public RespostaFixa(HttpStatusCode status, string corpo) { this.status = status; this.corpo = corpo; }
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken ct)
        {
            // The body is read during the call and stored as text, and a request without content
            // stores null.
            Pedido = request; CorpoPedido = request.Content == null ? null : await request.Content.ReadAsStringAsync();
            return new HttpResponseMessage(status) { Content = new StringContent(corpo) };
        }
    }

    [Collection("EventHub")]
    public class FocusNFSeTests
    {
        /// <summary>
        /// The reference has outer spaces and the emission date has a -03:00 offset, so the tests
        /// can check how the reference is trimmed and escaped and that the offset survives.
        /// </summary>
        static NFSe Nota() => new NFSe
        {
            Referencia = " RPS 15 ", IdDFiscal = 15, DataEmissao = new DateTimeOffset(2026, 3, 5, 10, 0, 0, TimeSpan.FromHours(-3)),
            NaturezaOperacao = "1", OptanteSimplesNacional = true,
            Prestador = new PrestadorNfse { Cnpj = "11222333000181", InscricaoMunicipal = "12345", CodigoMunicipio = "3550308" },
            Tomador = new TomadorNfse { Cpf = "52998224725" },
            Servico = new ServicoNfse { ValorServicos = 150.5m, IssRetido = false, ItemListaServico = "0107", Discriminacao = "Suporte", CodigoMunicipio = "3550308" }
        };

        /// <summary>
        /// Subscribes to the shared event for one emission and unsubscribes in finally, so a later
        /// test's handler never gets this result; each call uses a new temporary folder.
        /// </summary>
        static Retorno Emitir(RespostaFixa http)
        {
            var pasta = Path.Combine(Path.GetTempPath(), "focus" + Guid.NewGuid().ToString("N"));
            Retorno recebido = null;
            EventHandler<Retorno> h = (s, r) => recebido = r;
            EventHub.On_Retorno += h;
            try { new FocusNFSe("token", pasta, httpClient: new HttpClient(http)).EmitirAsync(Nota()).Wait(); }
            finally { EventHub.On_Retorno -= h; }
            return recebido;
        }

        [Fact]
        public void EmitirEnviaJsonDaNotaELeORetorno()
        {
            var http = new RespostaFixa(HttpStatusCode.OK, "{\"ref\":\"RPS 15\",\"status\":\"processando_autorizacao\"}");
            var retorno = Emitir(http);

            // The padded reference is trimmed and escaped as RPS%2015, and the request uses Basic
            // authentication.
            Assert.Equal("https://api.focusnfe.com.br/v2/nfse?ref=RPS%2015", http.Pedido.RequestUri.AbsoluteUri);
            Assert.Equal("Basic", http.Pedido.Headers.Authorization.Scheme);
            var json = JObject.Parse(http.CorpoPedido);
            Assert.Contains("\"data_emissao\":\"2026-03-05T10:00:00-03:00\"", http.CorpoPedido);
            Assert.Equal(150.5m, (decimal)json["servico"]["valor_servicos"]);
            Assert.Equal("11222333000181", (string)json["prestador"]["cnpj"]);
            // The reference goes only in the query string, never in the body.
            Assert.Null(json["ref"]);
            Assert.True(retorno.Success);
            Assert.Equal("processando_autorizacao", retorno.Status);
        }

        [Fact]
        public void RetornoDeErroViraErroDaNota()
        {
            // With a JSON error body the code is taken from it, and an empty 404 falls back to
            // http_ followed by the status number.
            var comCodigo = Emitir(new RespostaFixa((HttpStatusCode)422, "{\"codigo\":\"nfe_nao_encontrada\",\"mensagem\":\"Nota nao encontrada\"}"));
            Assert.False(comCodigo.Success);
            Assert.Equal("nfe_nao_encontrada", comCodigo.Erro.Codigo);

            var semCorpo = Emitir(new RespostaFixa(HttpStatusCode.NotFound, ""));
            Assert.Equal("http_404", semCorpo.Erro.Codigo);
        }

        /// <summary>The lookup of a note is an error when the service answers with an error page; the service's "not found" is false.</summary>
        [Fact]
        public async Task ExisteComErroDoServicoLancaErro()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "focus" + Guid.NewGuid().ToString("N"));
            // A 502 and a 404 are told apart here: only the 404 with a JSON not-found body counts
            // as a plain no.
            var comErro = new FocusNFSe("token", pasta, httpClient: new HttpClient(new RespostaFixa(HttpStatusCode.BadGateway, "<html><body>502 Bad Gateway</body></html>")));
            await Assert.ThrowsAnyAsync<Exception>(() => comErro.ExisteAsync("RPS 15"));

            var naoExiste = new FocusNFSe("token", pasta, httpClient: new HttpClient(new RespostaFixa(HttpStatusCode.NotFound, "{\"codigo\":\"nao_encontrado\",\"mensagem\":\"Nota fiscal nao encontrada\"}")));
            Assert.False(await naoExiste.ExisteAsync("RPS 15"));
        }

        [Fact]
        public void EmiteComClienteQueJaFezPedidos()
        {
            var cliente = new HttpClient(new RespostaFixa(HttpStatusCode.OK, "{\"ref\":\"RPS 15\",\"status\":\"processando_autorizacao\"}"));
            // HttpClient rejects changes to settings such as BaseAddress or Timeout once it has
            // sent a request, so emission must work with a client that has already sent one.
            cliente.PostAsync("https://api.focusnfe.com.br/v2/nfse?ref=RPS%2014", new StringContent("{}")).Wait();
            Retorno recebido = null;
            EventHandler<Retorno> h = (s, r) => recebido = r;
            EventHub.On_Retorno += h;
            try { new FocusNFSe("token", Path.Combine(Path.GetTempPath(), "focus" + Guid.NewGuid().ToString("N")), httpClient: cliente).EmitirAsync(Nota()).Wait(); }
            finally { EventHub.On_Retorno -= h; }
            Assert.True(recebido.Success);
        }
    }
}
