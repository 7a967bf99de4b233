/*
 * Checks NovoControle's licence query and the reply type it returns. A blank CNPJ is refused
 * before any query, so the reply has an error and is neither active nor within the limit. JSON
 * replies read straight into Retorno_Consulta_Novo_Controle keep their fields and give the
 * expected text.
 */
using System.Threading.Tasks;
using GENOMA.Licenca;
using Newtonsoft.Json;
using Xunit;

namespace GENOMA.Tests.Licenca
{
    /// <summary>
    /// The licence query the splash runs (NovoControle): a query it cannot make is never an active
    /// licence, and the server's reply is read as written.
    /// </summary>
    public class NovoControleTests
    {
        [Fact]
        public async Task Consultar_SemCNPJRecusa()
        {
            // A single space counts as no CNPJ; the reply has Status "erro_parametro", and
            // ToString returns the error text.
            var retorno = await new NovoControle().Consultar(" ");

            Assert.False(retorno.Ativo);
            Assert.False(retorno.DentroDoLimite);
            Assert.True(retorno.Ocorreu_Erro);
            Assert.Equal("erro_parametro", retorno.Status);
            Assert.Equal(retorno.Erro, retorno.ToString());
        }

        /// <summary>
        /// A null "ativo" reads as false but sets FaltaPagamento, and a reply with only status and
        /// motivo gives the no-licence text.
        /// </summary>
        [Theory]
        [InlineData("{\"ativo\":true,\"plano\":\"PRO\",\"status\":\"ativo\",\"dentroDoLimite\":true}", true, false, "PRO - ATIVO")]
        [InlineData("{\"ativo\":null,\"plano\":\"PRO\",\"status\":\"suspenso\"}", false, true, "INATIVO")]
        [InlineData("{\"status\":\"inativo\",\"motivo\":\"nao_encontrado\"}", false, false, "CNPJ sem licença cadastrada.")]
        public void Retorno_LidoComoVeio(string json, bool ativo, bool faltaPagamento, string texto)
        {
            var retorno = JsonConvert.DeserializeObject<Retorno_Consulta_Novo_Controle>(json);

            Assert.Equal(ativo, retorno.Ativo);
            Assert.Equal(faltaPagamento, retorno.FaltaPagamento);
            Assert.False(retorno.Ocorreu_Erro);
            Assert.Equal(texto, retorno.ToString());
        }
    }
}
