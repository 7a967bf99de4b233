/*
 * Sends the default emitter and its items to an external stock API over REST, and reads products
 * back from it. The API's base URL is a value under the current user's registry; when it is
 * missing, the methods return or throw the fixed SEM_API text. Products are chosen by SKU from
 * Itens joined to the default emitter's ItensEmitente row, each carrying the same emitter data,
 * and are posted one at a time as JSON. Resposta turns responses into text, so most failures come
 * back as strings rather than exceptions.
 */
using GENOMA.Modelos;
using Microsoft.Win32;
using Newtonsoft.Json;
using RestSharp;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Net;
using System.Threading;
using System.Threading.Tasks;

namespace GENOMA.DAL
{
    /// <summary>
    /// Integração com a API de estoque (emitentes com UsaAPIEstoque): o produto vai pelo SKU, com
    /// quantidade, preço e custo médio do emitente padrão. O endereço da API fica no registro, junto
    /// das conexões da API (SELTAVAN\API\Estoque, valor "Url").
    /// </summary>
    public partial class DALItens
    {
        private const string SEM_API = "API de estoque não configurada.";

        /// <summary>
        /// Returns null when the key or the value is missing; callers treat null or empty as no
        /// API.
        /// </summary>
        private static string UrlAPIEstoque()
        {
            using (RegistryKey chave = Registry.CurrentUser.OpenSubKey(@"SELTAVAN\API\Estoque"))
                return chave?.GetValue("Url")?.ToString();
        }

        /// <summary>
        /// False when no default emitter is set.
        /// </summary>
        private static bool UsaAPIEstoque => Util.EmitentePadrao?.UsaAPIEstoque ?? false;

        /// <summary>
        /// Turns a response into text: the transport error, the status code with the body, or the
        /// body on success; callers cannot tell these apart by type.
        /// </summary>
        private static string Resposta(IRestResponse resposta)
        {
            if (resposta.ErrorException != null) return "Falha ao comunicar com a API de estoque: " + resposta.ErrorException.Message;
            if (!resposta.IsSuccessful) return $"API de estoque respondeu {(int)resposta.StatusCode}: {resposta.Content}";
            return resposta.Content;
        }

        private zApiEmitente EmitenteAPI()
        {
            // Column aliases match zApiEmitente's property names so Preencher can fill it; null
            // when the default emitter row is missing.
            DataTable dt = Consultar("SELECT CNPJ, RazaoSocial, Cidade, Estado AS UF, Bairro, Logradouro, Numero, Fone AS Telefone FROM Emitentes WHERE idEmitente = @idEmitente",
                P("@idEmitente", idEmitentePadrao));
            return dt.Rows.Count > 0 ? Preencher<zApiEmitente>(dt.Rows[0]) : null;
        }

        private List<zApiProduto> ProdutosAPI(string where, params SqlParameter[] parametros)
        {
            var lista = parametros.ToList();
            lista.Add(P("@idEmitente", idEmitentePadrao));
            DataTable dt = Consultar("SELECT i.SKU, i.Cadastro AS DataCadastro, i.Descricao, i.Referencia, COALESCE(ie.Atualizacao, i.Atualizacao) AS DataAtualizacao, " +
                                     "ie.Quantidade AS Qtde, ie.Preco, ie.CustoMedio FROM Itens i JOIN ItensEmitente ie ON ie.idItem = i.idItem AND ie.idEmitente = @idEmitente " +
                                     "WHERE COALESCE(i.SKU, '') <> '' AND " + where, lista.ToArray());
            // The emitter is read once, and only when there are products; every product shares
            // that same object.
            zApiEmitente emitente = dt.Rows.Count > 0 ? EmitenteAPI() : null;
            return dt.Rows.Cast<DataRow>().Select(dr =>
            {
                zApiProduto p = Preencher<zApiProduto>(dr);
                p.Emitente = emitente;
                return p;
            }).ToList();
        }

        /// <summary>Atualiza a empresa na API de estoque a partir do emitente padrão.</summary>
        public string APIEstoque_AtualizaEmitente()
        {
            string url = UrlAPIEstoque();
            // Only the URL is checked here, not UsaAPIEstoque.
            if (string.IsNullOrEmpty(url)) return SEM_API;
            RestRequest req = new RestRequest("emitente", Method.POST);
            req.AddParameter("application/json", JsonConvert.SerializeObject(EmitenteAPI()), ParameterType.RequestBody);
            return Resposta(new RestClient(url).Execute(req));
        }

        /// <summary>
        /// Posts one product; like the method above, it does not check UsaAPIEstoque.
        /// </summary>
        public async Task<string> APIEstoque_AtualizaProdutoAsync(zApiProduto produto, CancellationToken cancellationToken)
        {
            string url = UrlAPIEstoque();
            if (string.IsNullOrEmpty(url)) return SEM_API;
            RestRequest req = new RestRequest("produto", Method.POST);
            req.AddParameter("application/json", JsonConvert.SerializeObject(produto), ParameterType.RequestBody);
            // ConfigureAwait(false): BLLItens waits on this task, on the screen's thread.
            return Resposta(await new RestClient(url).ExecuteAsync(req, cancellationToken).ConfigureAwait(false));
        }

        /// <summary>skus: um ou mais SKUs separados por vírgula.</summary>
        public string APIEstoque_ExcluirProduto(string skus)
        {
            // Without the API in use it returns empty text, not SEM_API, so the caller has nothing
            // to report.
            if (!UsaAPIEstoque) return string.Empty;
            string url = UrlAPIEstoque();
            if (string.IsNullOrEmpty(url)) return SEM_API;
            RestRequest req = new RestRequest("produto", Method.DELETE);
            // The SKU list is sent as one query parameter, exactly as given.
            req.AddQueryParameter("skus", skus);
            return Resposta(new RestClient(url).Execute(req));
        }

        /// <summary>Envia o produto à API quando o emitente usa a API de estoque; falhas da API não interrompem quem chamou.</summary>
        public void APIEstoque_AtualizaProduto(long idItem)
        {
            if (!UsaAPIEstoque || string.IsNullOrEmpty(UrlAPIEstoque())) return;
            // Each product is posted in turn and waited on; the text each call returns is
            // discarded.
            foreach (zApiProduto produto in ProdutosAPI("i.idItem = @idItem", P("@idItem", idItem)))
                APIEstoque_AtualizaProdutoAsync(produto, CancellationToken.None).Wait();
        }

        public void APIEstoque_AtualizaProduto_idAtendimento(long idAtendimento)
        {
            if (!UsaAPIEstoque || string.IsNullOrEmpty(UrlAPIEstoque())) return;
            // Same as above, for every item that appears in the atendimento.
            foreach (zApiProduto produto in ProdutosAPI("i.idItem IN (SELECT idItem FROM AtendimentosItens WHERE idAtendimento = @idAtendimento)", P("@idAtendimento", idAtendimento)))
                APIEstoque_AtualizaProdutoAsync(produto, CancellationToken.None).Wait();
        }

        /// <summary>Lê da API os produtos do SKU (vazio: todos) para gravar na base.</summary>
        public List<zApiProduto> APIEstoque_ListaSKU(string sku)
        {
            string url = UrlAPIEstoque();
            // Unlike the other methods, a missing URL or a failed response throws here, with
            // Resposta's text as the message.
            if (string.IsNullOrEmpty(url)) throw new Exception(SEM_API);
            RestRequest req = new RestRequest("produto", Method.GET);
            if (!string.IsNullOrEmpty(sku)) req.AddQueryParameter("sku", sku);
            IRestResponse resposta = new RestClient(url).Execute(req);
            if (!resposta.IsSuccessful) throw new Exception(Resposta(resposta));
            // A body that deserializes to null gives an empty list.
            return JsonConvert.DeserializeObject<List<zApiProduto>>(resposta.Content) ?? new List<zApiProduto>();
        }
    }
}
