using System;
using System.Linq;
using GENOMA.BLL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Manifestação do destinatário gravada pelo BLLMDe como a tela de manifesto faz depois do aceite
    /// da SEFAZ, e lida de volta pela chave e pela nota de entrada.
    /// </summary>
    [Collection("DAL")]
    public class MDeTests
    {
        [Fact]
        public void ManifestoGravadoVoltaPelaChaveEPelaNota()
        {
            string chave = "35261299888777000166550010000012341000012345";
            var bll = new BLLMDe();
            bll.Incluir(new MDe { ChaveNFe = chave, Sequencia = 1, Protocolo = "135260000000001", dhRegEvento = DateTime.Now.ToString("G"), Evento = 210200, Emissao = DateTime.Now, Justificativa = "", idDFiscal = 880001 });

            MDe lido = bll.ExibirPorChave(chave).Single();
            Assert.Equal(new object[] { "135260000000001", "Confirmacao da Operacao", 880001L }, new object[] { lido.Protocolo, lido.DescricaoEvento, lido.idDFiscal });
            Assert.Equal(chave, bll.ExibirPorIdDFiscal(880001).Single().ChaveNFe);
        }
    }
}
