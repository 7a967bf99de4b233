/*
 * Checks the plate lookup from two sides. One test deserializes a sample service reply into
 * VeiculoInfo with Newtonsoft and checks the nested basico.dados fields. The other checks how
 * Placas.Buscar handles an empty plate and a request that fails.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using ConsultaPlaca;
using Newtonsoft.Json;
using Xunit;

namespace GENOMA.Tests.ConsultaPlaca
{
    public class PlacasTests
    {
        [Fact]
        public void RespostaDoServicoDePlacasTrazOsDadosLidosPorBuscar()
        {
            const string resposta = "{\"basico\":{\"error\":false,\"message\":\"\",\"dados\":{\"marcamodelo\":\"VW/GOL 1.0\",\"modelo\":\"GOL 1.0\",\"marca\":\"VW\",\"cor\":\"Prata\",\"ano\":\"2019\",\"anoModelo\":\"2020\",\"municipio\":\"Sao Paulo\",\"uf\":\"SP\",\"origem\":\"NACIONAL\",\"atualizado\":true,\"modelo_lista\":[\"GOL\"],\"marca_alternativa\":[],\"logo\":\"\"}},\"execucao_total\":\"0.5\",\"error\":false,\"message\":\"Consulta realizada\"}";
            var info = JsonConvert.DeserializeObject<VeiculoInfo>(resposta);

            Assert.Equal("2019", info.basico.dados.ano);
            Assert.Equal("2020", info.basico.dados.anoModelo);
            Assert.Equal("VW/GOL 1.0", info.basico.dados.marcamodelo);
            Assert.Equal("Consulta realizada", info.message);
        }

        [Fact]
        public async Task BuscarSemPlacaNaoConsultaESemOServicoFalha()
        {
            // An empty plate gives null. A well-formed plate is expected to surface
            // HttpRequestException, so this test depends on the request failing wherever the tests
            // run.
            Assert.Null(await Placas.Buscar(""));
            await Assert.ThrowsAsync<HttpRequestException>(() => Placas.Buscar("ABC1D23"));
        }
    }
}
