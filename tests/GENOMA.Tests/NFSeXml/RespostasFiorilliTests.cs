/*
 * Feeds two canned GerarNfse replies through GenericXmlClass.BuildThroughXml into
 * RetornoComNotaXmlClass and checks what the reader extracts. For the authorized reply that is the
 * note's fields and its match against local values. For the refusal it is the code, the composed
 * message and the absence of notes. A second test passes the same refusal to a converter's
 * MontarRespostaEmissao instead.
 */
using System;
using System.Linq;
using XmlSources.Classes.Bases;
using Xunit;
using Ribas = WebServices.WS_Fiorilli_Ribas_Producao;

namespace GENOMA.Tests.NFSeXml
{
    /// <summary>
    /// Respostas do GerarNfse de uma prefeitura Fiorilli (leiaute ABRASF 2.01) lidas como o BLLNfse
    /// as lê: a nota autorizada com número, código de verificação, RPS e conferência com a nota
    /// local; a recusa com o código e a mensagem da prefeitura.
    /// </summary>
    public class RespostasFiorilliTests
    {
        /// <summary>
        /// Elements carry the ns2 prefix here and no prefix in Recusada, both bound to the same
        /// namespace, so reading has to go by namespace and not by prefix.
        /// </summary>
        const string Autorizada =
            "<ns2:GerarNfseResposta xmlns:ns2=\"http://www.abrasf.org.br/nfse.xsd\"><ns2:ListaNfse><ns2:CompNfse><ns2:Nfse versao=\"2.01\">" +
            "<ns2:InfNfse Id=\"nfse15\"><ns2:Numero>15</ns2:Numero><ns2:CodigoVerificacao>A1B2C3</ns2:CodigoVerificacao><ns2:DataEmissao>2025-03-10T14:05:00</ns2:DataEmissao>" +
            "<ns2:DeclaracaoPrestacaoServico><ns2:InfDeclaracaoPrestacaoServico Id=\"id10\"><ns2:Rps><ns2:IdentificacaoRps><ns2:Numero>100000001</ns2:Numero>" +
            "<ns2:Serie>UNICA</ns2:Serie><ns2:Tipo>1</ns2:Tipo></ns2:IdentificacaoRps><ns2:DataEmissao>2025-03-10</ns2:DataEmissao><ns2:Status>1</ns2:Status></ns2:Rps>" +
            "<ns2:Servico><ns2:Valores><ns2:ValorServicos>200.00</ns2:ValorServicos></ns2:Valores></ns2:Servico>" +
            "<ns2:Tomador><ns2:IdentificacaoTomador><ns2:CpfCnpj><ns2:Cpf>52998224725</ns2:Cpf></ns2:CpfCnpj></ns2:IdentificacaoTomador><ns2:RazaoSocial>JOSE TOMADOR</ns2:RazaoSocial></ns2:Tomador>" +
            "</ns2:InfDeclaracaoPrestacaoServico></ns2:DeclaracaoPrestacaoServico></ns2:InfNfse></ns2:Nfse></ns2:CompNfse></ns2:ListaNfse></ns2:GerarNfseResposta>";

        const string Recusada =
            "<GerarNfseResposta xmlns=\"http://www.abrasf.org.br/nfse.xsd\"><ListaMensagemRetorno><MensagemRetorno><Codigo>E10</Codigo>" +
            "<Mensagem>RPS já informado.</Mensagem><Correcao>Informe outro número de RPS.</Correcao></MensagemRetorno></ListaMensagemRetorno></GerarNfseResposta>";

        [Fact]
        public void RespostasDoGerarNfse()
        {
            RetornoComNotaXmlClass autorizada = GenericXmlClass.BuildThroughXml<Ribas.GerarNfseResposta>(Autorizada);

            Assert.True(autorizada.Sucesso);
            // Comparing object arrays checks type as well as value: the note number must come back
            // as an int and the RPS number as a string.
            Assert.Equal(new object[] { 15, "A1B2C3", "100000001", false }, new object[] { autorizada.NotaUnica.NumeroNota, autorizada.NotaUnica.CodigoVerificacao, autorizada.NotaUnica.NumeroRPS, autorizada.NotaUnica.NotaEstaCancelada });
            // Expected to match although the name here is accented and the reply's is not, and the
            // time of day differs on the same date; 200m equals the reply's 200.00.
            Assert.True(autorizada.NotaUnica.MesmaNota("52998224725", "JOSÉ TOMADOR", new DateTime(2025, 3, 10, 9, 0, 0), 200m));
            // One cent below the reply's value is expected to break the match.
            Assert.False(autorizada.NotaUnica.MesmaNota("52998224725", "JOSÉ TOMADOR", new DateTime(2025, 3, 10), 199.99m));

            RetornoComNotaXmlClass recusada = GenericXmlClass.BuildThroughXml<Ribas.GerarNfseResposta>(Recusada);

            Assert.False(recusada.Sucesso);
            Assert.Equal("E10", recusada.CodigoErro);
            // Composed as code, " - ", message, then the correction in parentheses.
            Assert.Equal("E10 - RPS já informado. (Informe outro número de RPS.)", recusada.MensagemRetorno);
            // Assert.Empty requires a collection, so a refusal yields an empty NotasFiscais rather
            // than null.
            Assert.Empty(recusada.NotasFiscais);
        }

        /// <summary>The test-environment converter reads the GerarNfse reply instead of dropping it.</summary>
        [Fact]
        public void ConversorDeHomologacao_LeARespostaDoGerarNfse()
        {
            // The converter is built with null, so reading the reply is expected to need nothing
            // from its constructor argument.
            RetornoComNotaXmlClass recusada = new GENOMA.BLL.NotasFiscais.Converters.Classes.Fiorilli.Layouts.BLLNfse_Fiorilli_Homologacao_Converter(null).MontarRespostaEmissao(Recusada);

            // The ?. lets a null result fail as an assertion on a null value instead of throwing
            // NullReferenceException.
            Assert.Equal("E10", recusada?.CodigoErro);
        }
    }
}
