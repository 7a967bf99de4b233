/*
 * Tests PlugNFSe. An emission without network access fails with a prefixed message, but first
 * writes a log that holds the JSON it sent. Retorno builds its success flag and its text from
 * either the emission reply or the API error object.
 */
using System;
using System.IO;
using System.Linq;
using BeldeBex.Geral.Classes;
using BeldeBex.NFSe;
using BeldeBex.NFSe.Classes;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Xunit;

namespace GENOMA.Tests.NFSeApis
{
    [Collection("EventHub")]
    public class PlugNFSeTests
    {
        [Fact]
        public void EmitirGravaOJsonEnviadoEFalhaSemRede()
        {
            var pasta = Path.Combine(Path.GetTempPath(), "plug" + Guid.NewGuid().ToString("N"));
            var nota = new DFeServico
            {
                DataEmissao = new DateTime(2026, 3, 5), idIntegracao = "RPS15",
                prestador = new Prestador { cpfCnpj = "11222333000181", inscricaoMunicipal = "12345" },
                servico = new System.Collections.Generic.List<Servico> { new Servico { codigo = "0107", discriminacao = "Suporte" } }
            };

            // No reachable server is set up, so the call throws, and the test relies only on the
            // prefix of the message.
            var erro = Assert.ThrowsAny<Exception>(() => new PlugNFSe(pasta).Emitir(nota).GetAwaiter().GetResult());
            Assert.StartsWith("Erro ao emitir NFSe: ", erro.Message);

            // The log file is named from the emission date as yyyyMMdd plus idIntegracao and may
            // sit in any subfolder of the given folder.
            var log = Directory.GetFiles(pasta, "20260305_RPS15.txt", SearchOption.AllDirectories).Single();
            var texto = File.ReadAllText(log);
            // The sent JSON is the array that runs from the first [ after the JSON ENVIADO: marker
            // up to a ] at the start of a line.
            var inicio = texto.IndexOf('[', texto.IndexOf("JSON ENVIADO:"));
            var enviado = (JArray)JsonConvert.DeserializeObject(texto.Substring(inicio, texto.IndexOf("\n]", inicio) + 2 - inicio));
            Assert.Equal("RPS15", (string)enviado[0]["idIntegracao"]);
            Assert.Equal("11222333000181", (string)enviado[0]["prestador"]["cpfCnpj"]);
            // paisPrestacao is filled in although the note never set it, and DataEmissao is not
            // written under that name.
            Assert.Equal("1058", (string)enviado[0]["paisPrestacao"]);
            Assert.Null(enviado[0]["DataEmissao"]);
        }

        [Fact]
        public void RetornoEscolheAMensagemPelaOrdemDaApi()
        {
            var emitido = new Retorno { GetRetornoEmissao = JsonConvert.DeserializeObject<RetornoEmissao>(
                "{\"documents\":[{\"idIntegracao\":\"RPS15\",\"id\":\"abc\"}],\"message\":\"Nota em processamento\",\"protocol\":\"p1\"}") };
            Assert.True(emitido.Success);
            // A successful emission shows the message, the protocol and the first document's id,
            // joined by " | ".
            Assert.Equal("Nota em processamento | Protocolo: p1 | Id: abc", emitido.ToString());

            var json = "{\"error\":{\"message\":\"Falha\",\"data\":{\"fields\":{\"cpfCnpj\":\"invalido\"}}}}";
            var recusado = new Retorno { ApiError = JsonConvert.DeserializeObject<ApiErrorResponse>(json), DadosLog = new DadosParaLog { JsonRetornado = json } };
            Assert.False(recusado.Success);
            // A refusal lists each rejected field with its message.
            Assert.Contains("• Campo: cpfCnpj", recusado.ToString());
            Assert.Contains("Mensagem: invalido", recusado.ToString());
        }

        /// <summary>
        /// A successful reply also read as the new API's error object (no "error" in it) shows the emission's
        /// message instead of failing on the missing error.
        /// </summary>
        [Fact]
        public void RetornoComApiErrorSemErroMostraAEmissao()
        {
            var json = "{\"documents\":[{\"idIntegracao\":\"RPS16\",\"id\":\"def\"}],\"message\":\"Nota em processamento\",\"protocol\":\"p2\"}";
            var emitido = new Retorno { GetRetornoEmissao = JsonConvert.DeserializeObject<RetornoEmissao>(json), ApiError = JsonConvert.DeserializeObject<ApiErrorResponse>(json) };
            Assert.True(emitido.Success);
            Assert.Equal("Nota em processamento | Protocolo: p2 | Id: def", emitido.ToString());
        }
    }
}
