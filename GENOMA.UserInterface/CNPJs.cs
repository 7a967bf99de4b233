/*
 * Queries a public CNPJ web service and maps its JSON into a Pessoas with its billing address and
 * a list of partners. BuscarCNPJ strips the CNPJ to letters and digits and sends a GET with a
 * 30-second timeout. Only a success status leads to Preencher, which fills the result object in
 * place. An error reply is parsed as JSON only when its body starts with a brace.
 */
using System;
using System.Linq;
using System.Net.Http;
using System.Threading.Tasks;
using Auxiliar;
using GENOMA.Modelos;
using Newtonsoft.Json.Linq;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Looks a CNPJ up in the public company register (CNPJ.ws public API) and turns the reply into the
    /// person frmPessoas fills in. A failed call comes back as a Response with the HTTP status (0 when no
    /// answer came) and the message, never as an exception.
    /// </summary>
    public static class CNPJs
    {
        public static async Task<PersonResult> BuscarCNPJ(string cnpj)
        {
            var resultado = new PersonResult();
            try
            {
                using (var cliente = new HttpClient { Timeout = TimeSpan.FromSeconds(30) })
                using (HttpResponseMessage resposta = await cliente.GetAsync("https://publica.cnpj.ws/cnpj/" + Converter.toSoLetrasNumeros(cnpj)))
                {
                    string corpo = await resposta.Content.ReadAsStringAsync();
                    // The status is stored before the success check so that error replies also
                    // carry it; for example, a 404 reply leaves Code at 404.
                    resultado.Response.Code = (int)resposta.StatusCode;
                    if (!resposta.IsSuccessStatusCode)
                    {
                        JObject erro = corpo.TrimStart().StartsWith("{") ? JObject.Parse(corpo) : null;
                        // The message falls back from "detalhes" to "titulo" to the HTTP reason
                        // phrase, so a non-JSON body such as an HTML page still yields a message.
                        resultado.Response.Message = (string)erro?["detalhes"] ?? (string)erro?["titulo"] ?? resposta.ReasonPhrase;
                        return resultado;
                    }
                    Preencher(resultado, JObject.Parse(corpo));
                    resultado.Response.Message = "OK";
                }
            }
            catch (Exception ex)
            {
                resultado.Response.Code = 0;
                // A timeout, a network failure or a JSON parse error in Preencher all end here
                // with Code reset to 0, even after a status was stored above.
                resultado.Response.Message = "Não foi possível consultar o CNPJ.\n\n" + (ex.InnerException ?? ex).Message;
            }
            return resultado;
        }

        private static void Preencher(PersonResult resultado, JObject dados)
        {
            JToken est = dados["estabelecimento"];
            string uf = (string)est?["estado"]?["sigla"] ?? string.Empty;
            // The state registration taken is the one whose state matches the establishment's
            // state. When none matches, ie is null, so EnabledIE becomes false, IE is empty and
            // IndIEDest is 9 instead of 1.
            JToken ie = est?["inscricoes_estaduais"]?.FirstOrDefault(i => (string)i["estado"]?["sigla"] == uf);
            // For example, ddd1 "11" with telefone1 "12345678" gives "(11) 12345678". An empty or
            // missing number gives an empty string, whatever the area code holds.
            string Telefone(string ddd, string numero) => string.IsNullOrEmpty((string)est?[numero]) ? string.Empty : $"({est[ddd]}) {est[numero]}";

            resultado.EnabledIE = (bool?)ie?["ativo"] ?? false;
            resultado.Person = new Pessoas
            {
                Pessoa = "J",
                CPFCNPJ = Converter.toCPFCNPJ((string)est?["cnpj"] ?? string.Empty),
                Nome = ((string)dados["razao_social"] ?? string.Empty).ToUpper(),
                Fantasia = ((string)est?["nome_fantasia"] ?? string.Empty).ToUpper(),
                TelefoneCom = Telefone("ddd1", "telefone1"),
                TelefoneRes = Telefone("ddd2", "telefone2"),
                Email = (string)est?["email"],
                IE = (string)ie?["inscricao_estadual"] ?? string.Empty,
                IEUF = uf,
                IndIEDest = (short)(ie != null ? 1 : 9),
                CNAE = (string)est?["atividade_principal"]?["id"],
                EnderecoCobranca = new Enderecos
                {
                    NomeCF = ((string)dados["razao_social"] ?? string.Empty).ToUpper(),
                    CEP = (string)est?["cep"],
                    Logradouro = $"{est?["tipo_logradouro"]} {est?["logradouro"]}".Trim().ToUpper(),
                    Numero = (string)est?["numero"],
                    Bairro = ((string)est?["bairro"] ?? string.Empty).ToUpper(),
                    Complemento = ((string)est?["complemento"] ?? string.Empty).ToUpper(),
                    idUF = uf,
                    CodCidade = (int?)est?["cidade"]?["ibge_id"] ?? 0
                }
            };
            // A reply without "socios" iterates an empty array and leaves Socios unchanged.
            foreach (JToken socio in dados["socios"] ?? new JArray())
                resultado.Socios.Add(new PessoasSocios { Nome = ((string)socio["nome"] ?? string.Empty).ToUpper() });
        }
    }
}
