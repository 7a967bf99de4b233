/*
 * Holds one agreement's credentials and sends each charging call (issue, change due date, write
 * off, list settled) through EnviarAsync, which gets a bearer token from GetTokenAsync, appends
 * the application key to the URL and records the outcome in a ReturnBB. The token is cached per
 * instance and renewed under a semaphore shortly before it expires. Callers check Ok first: only
 * on success do the issue and listing calls turn JSONRetornado into their typed result, and
 * otherwise Erro holds the parsed or built error.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Newtonsoft.Json;
using SolsaLor.Util;

namespace SolsaLor.Classes.BancoBrasilAPI
{
    /// <summary>
    /// Cliente da API de cobrança do Banco do Brasil para um convênio. Cada chamada leva o token
    /// Bearer e a chave da aplicação (gw-dev-app-key). Falhas HTTP voltam em ReturnBB.Erro.
    /// </summary>
    public class ApiBB
    {
        /// <summary>
        /// A token is renewed a minute before TimeOut, so one with TimeOut at 12:00:30 is replaced
        /// by any call from 11:59:30 on; TimeOut is compared with UtcNow, so it must be held in
        /// UTC.
        /// </summary>
        private static readonly TimeSpan _refreshSkew = TimeSpan.FromMinutes(1);
        private readonly SemaphoreSlim _tokenLock = new SemaphoreSlim(1, 1);
        private Token _token;

        private string URLBase { get; } = "https://api.bb.com.br/cobrancas/v2/boletos";
        private CredenciaisBeneficiarioBB Credenciais { get; set; }

        public ApiBB(CredenciaisBeneficiarioBB credenciais)
        {
            Credenciais = credenciais;
        }

        private bool NeedsRefresh(Token t) => t == null || t.TimeOut <= DateTime.UtcNow.Add(_refreshSkew);

        public async Task<Token> GetTokenAsync()
        {
            // The field is read once, so the check and the return use the same token even if
            // another caller swaps it meanwhile; this path takes no lock.
            var snapshot = _token;
            if (!NeedsRefresh(snapshot))
                return snapshot;

            await _tokenLock.WaitAsync().ConfigureAwait(false);
            try
            {
                // Checked again inside the lock, so a caller that waited while another refreshed
                // finds the new token instead of fetching a second one.
                if (NeedsRefresh(_token))
                    _token = await TokenBB.ObterTokenAsync(Credenciais).ConfigureAwait(false);
                return _token;
            }
            finally
            {
                // Released in finally, so a failing ObterTokenAsync does not leave the semaphore
                // held and block every later call.
                _tokenLock.Release();
            }
        }

        /// <summary>
        /// Número do título no BB: "000" seguido do nosso número (convênio + sequência).
        /// </summary>
        private static string IdBoleto(string nossoNumero) => "000" + nossoNumero;

        public async Task<ReturnBB> EmitirBoletoAsync(BoletoBB boleto)
        {
            // Overwrites any agreement number on the caller's object before serializing, so the
            // body always carries the credentials' number.
            boleto.numeroConvenio = Credenciais.NumeroConvenio;
            var retorno = new ReturnBB { DadosEnviadosIncluir = boleto, JSONEnviado = JsonConvert.SerializeObject(boleto) };

            await EnviarAsync(HttpMethod.Post, URLBase, retorno);
            // Only a success status is read as SuccessBB; on failure RetornoDoEnvio stays null and
            // Erro is set.
            if (retorno.Ok)
                retorno.RetornoDoEnvio = JsonConvert.DeserializeObject<SuccessBB>(retorno.JSONRetornado);

            return retorno;
        }

        public async Task<ReturnBB> AlterarVencimentoAsync(string nossoNumero, DateTime novoVencimento)
        {
            var retorno = new ReturnBB
            {
                JSONEnviado = JsonConvert.SerializeObject(new
                {
                    numeroConvenio = Credenciais.NumeroConvenio,
                    indicadorNovaDataVencimento = "S",
                    alteracaoData = new { novaDataVencimento = novoVencimento.ToString("dd.MM.yyyy") }
                })
            };

            // The title is addressed by IdBoleto, so nossoNumero 12345 becomes the path segment
            // 00012345.
            await EnviarAsync(new HttpMethod("PATCH"), URLBase + "/" + IdBoleto(nossoNumero), retorno);
            return retorno;
        }

        public async Task<ReturnBB> CancelarBoletoAsync(string nossoNumero)
        {
            var retorno = new ReturnBB { JSONEnviado = JsonConvert.SerializeObject(new { numeroConvenio = Credenciais.NumeroConvenio }) };

            await EnviarAsync(HttpMethod.Post, URLBase + "/" + IdBoleto(nossoNumero) + "/baixar", retorno);
            return retorno;
        }

        /// <summary>
        /// Boletos liquidados (estado 6) com movimento entre as datas, numa única consulta.
        /// </summary>
        public async Task<ReturnBB> ConsultarBoletosLiquidadosAsync(DateTime dataInicial, DateTime dataFinal)
        {
            var url = URLBase
                + "?indicadorSituacao=B"
                + "&codigoEstadoTituloCobranca=6"
                + "&agenciaBeneficiario=" + Credenciais.Agencia
                + "&contaBeneficiario=" + Credenciais.Conta
                + "&dataInicioMovimento=" + dataInicial.ToString("dd.MM.yyyy")
                + "&dataFimMovimento=" + dataFinal.ToString("dd.MM.yyyy");

            var retorno = new ReturnBB();
            await EnviarAsync(HttpMethod.Get, url, retorno);
            if (retorno.Ok)
                retorno.Liquidados = JsonConvert.DeserializeObject<LiquidadosBB>(retorno.JSONRetornado);

            return retorno;
        }

        /// <summary>
        /// Envia retorno.JSONEnviado (exceto em GET) e preenche JSONRetornado, CodigoHttp, Ok e Erro.
        /// </summary>
        private async Task EnviarAsync(HttpMethod metodo, string url, ReturnBB retorno)
        {
            // This sets the process-wide ServicePointManager protocol on each call, which also
            // applies to every other connection the process opens afterwards.
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;
            // The token is fetched before the try block, so a failure there is thrown to the
            // caller instead of landing in Erro.
            var token = await GetTokenAsync();
            // The key goes in the query string, joined with '&' when the URL already has a query
            // (the listing call) and '?' otherwise.
            url += (url.Contains("?") ? "&" : "?") + "gw-dev-app-key=" + Credenciais.ApiKey;

            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(30);
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", token.AccessToken);
                client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                var request = new HttpRequestMessage(metodo, url);
                // Only POST and PATCH carry a body; a null JSONEnviado is sent as an empty object.
                if (metodo != HttpMethod.Get)
                    request.Content = new StringContent(retorno.JSONEnviado ?? "{}", Encoding.UTF8, "application/json");

                try
                {
                    var response = await client.SendAsync(request);
                    retorno.CodigoHttp = (int)response.StatusCode;
                    retorno.JSONRetornado = await response.Content.ReadAsStringAsync();
                    retorno.Ok = response.IsSuccessStatusCode;

                    if (!retorno.Ok)
                    {
                        try
                        {
                            retorno.Erro = JsonConvert.DeserializeObject<ErrorBB>(retorno.JSONRetornado);
                        }
                        catch
                        {
                            retorno.Erro = null;
                        }
                        // An error body that isn't JSON, or that parses to null, falls back to a
                        // message carrying the status code, reason phrase and raw body.
                        retorno.Erro = retorno.Erro ?? new ErrorBB { message = $"HTTP {(int)response.StatusCode} {response.ReasonPhrase}. Resposta: {retorno.JSONRetornado}" };
                    }
                }
                catch (Exception ex)
                {
                    // When SendAsync itself throws, for example on the 30-second timeout,
                    // CodigoHttp stays 0 and only the exception message is kept.
                    retorno.Ok = false;
                    retorno.Erro = new ErrorBB { message = ex.Message };
                }
            }
        }
    }
}
