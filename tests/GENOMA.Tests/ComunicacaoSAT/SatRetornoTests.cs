/*
 * Drives the SAT reply parsing through a subclass that exposes the base's protected readers. Each
 * reply string is split on the base's separator and read into DadosSat, and the constructor's
 * activation-code check is probed with lengths just outside the accepted range.
 */
using System;
using ComunicacaoSAT.Classes;
using Xunit;

namespace GENOMA.Tests.ComunicacaoSAT
{
    /// <summary>Expõe a leitura das respostas do SAT (o aparelho e sua DLL não estão aqui).</summary>
    class SatTeste : SatBase<CodigoSessaoAleatorioSAT>
    {
        public SatTeste(string codigo) : base(codigo) { }
        /// <summary>
        /// The test replies put '|' between fields, so a reply with empty fields, such as the blank
        /// SEFAZ code and message, still keeps its later fields in place.
        /// </summary>
        public DadosSat Venda(string resposta) => ObterRetorno_EnviarDadosVenda(resposta.Split(CARACTERE_SEPARADOR));
        public bool SessaoUsada(string resposta) => NumeroSessaoJaUtilizado(resposta);
    }

    public class SatRetornoTests
    {
        [Fact]
        public void RespostaDeVendaViraDadosSat()
        {
            var sat = new SatTeste("12345678");
            var ok = sat.Venda("123456|06000|0000|Emitido com sucesso + conteudo notas.|||PENGZT4=|20260305101500|CFe35260311222333000181590000000000010000001234|150|52998224725|assinaturaQR");
            Assert.True(ok.Sucesso);
            Assert.Equal(123456, ok.NumeroSessao);
            Assert.Equal(0, ok.CodigoAlerta);
            // The eighth field, 20260305101500, is read as year, month, day, hour, minute and
            // second.
            Assert.Equal(new DateTime(2026, 3, 5, 10, 15, 0), ok.DataHora);
            Assert.Equal("CFe35260311222333000181590000000000010000001234", ok.ChaveConsulta);
            Assert.Equal(150m, ok.ValorTotalCFe);
            Assert.Equal("<CFe>", ok.RetornoXml);

            // A reply with the SEFAZ code and message filled, its total with a period, read under pt-BR.
            var cultura = System.Threading.Thread.CurrentThread.CurrentCulture;
            // Under pt-BR a period is the group separator, so a culture-bound parse of 10.50 would
            // not give 10.50. The finally block restores the thread's culture so that later tests
            // on this thread are unaffected.
            System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("pt-BR");
            try
            {
                var sefaz = sat.Venda("123459|06000|0000|Emitido com sucesso.|100|Autorizado o uso|PENGZT4=|20260305101500|CFe35260311222333000181590000000000010000001234|10.50|52998224725|assinaturaQR");
                Assert.Equal(100, sefaz.CodigoRetornoSefaz);
                Assert.Equal("Autorizado o uso", sefaz.MensagemSefaz);
                Assert.Equal(10.50m, sefaz.ValorTotalCFe);
            }
            finally { System.Threading.Thread.CurrentThread.CurrentCulture = cultura; }

            // A reply with code 06098 and empty trailing fields gives Sucesso false and no access
            // key.
            var erro = sat.Venda("123457|06098|0000|SAT em processamento. Tente novamente.||");
            Assert.False(erro.Sucesso);
            Assert.Null(erro.ChaveConsulta);
            Assert.True(sat.SessaoUsada("123458|06097|0000|Numero de sessao ja utilizado||"));
        }

        [Theory]
        [InlineData("1234567")]
        [InlineData("123456789012345678901234567890123")]
        public void CodigoDeAtivacaoForaDe8a32Recusado(string codigo)
        {
            // Seven and thirty-three characters sit one below and one above the accepted range.
            Assert.Throws<ApplicationException>(() => new SatTeste(codigo));
        }
    }
}
