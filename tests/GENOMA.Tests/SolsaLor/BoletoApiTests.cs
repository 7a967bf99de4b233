/*
 * Checks SolsaLor's billing slips in three ways. BoletoInter and BoletoSicoob objects serialized
 * with Newtonsoft.Json must yield the field names, formats and numeric codes expected. ApiInter
 * and ApiSicoob queries that cannot succeed must return a failed result with an error text instead
 * of throwing. BoletoPDF.ArquivoBoletoPDF must write an HTML page plus barcode and QR code images,
 * and must refuse invalid barcode strings; the barcode image is decoded back bar by bar to prove
 * its digits.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using SolsaLor.Classes.InterAPI;
using SolsaLor.Classes.SicoobAPI;
using SolsaLor.PDF;
using SolsaLor.PDF.Classes;
using Xunit;
using PagadorInter = SolsaLor.Classes.InterAPI.Pagador;
using PagadorSicoob = SolsaLor.Classes.SicoobAPI.Pagador;

namespace GENOMA.Tests.SolsaLor
{
    public class BoletoApiTests
    {
        [Fact]
        public void BoletoInterViraJsonDaCobranca()
        {
            // Montado como frmBoletosEmitir.CriarBoletoInter (multa cobrada, juros não).
            var boleto = new BoletoInter
            {
                seuNumero = "1234", valorNominal = 150.5m, DataVencimento = new DateTime(2026, 3, 10), numDiasAgenda = 30,
                pagador = new PagadorInter { cpfCnpj = "529.982.247-25", tipoPessoa = "FISICA", nome = "Maria", endereco = "Rua A", numero = "10", bairro = "Centro", cidade = "Sao Paulo", uf = "SP", cep = "01001-000" },
                multa = new Multa { taxa = 2m },
            };
            // Serializes the object as held in ReturnInter.DadosEnviadosIncluir; JObject.Parse
            // lets missing keys be checked as null.
            var json = JObject.Parse(JsonConvert.SerializeObject(new ReturnInter { DadosEnviadosIncluir = boleto }.DadosEnviadosIncluir));

            Assert.Equal("2026-03-10", (string)json["dataVencimento"]);
            Assert.Equal(150.5m, (decimal)json["valorNominal"]);
            // Punctuation is stripped on output: the formatted CPF and CEP come out digits only.
            Assert.Equal("52998224725", (string)json["pagador"]["cpfCnpj"]);
            Assert.Equal("01001000", (string)json["pagador"]["cep"]);
            // Setting only multa.taxa yields codigo PERCENTUAL; with no mora set, no mora key is
            // written.
            Assert.Equal("PERCENTUAL", (string)json["multa"]["codigo"]);
            Assert.Null(json["mora"]);
            // DataVencimento is not written under its own name, only as dataVencimento in
            // yyyy-MM-dd form.
            Assert.Null(json["DataVencimento"]);
        }

        [Fact]
        public void BoletoSicoobViraJsonComOsCodigosDaApi()
        {
            // Montado como frmBoletosEmitir.CriarBoletoSicoob (multa cobrada, sem juros, sem protesto).
            var boleto = new BoletoSicoob
            {
                numeroContaCorrente = 12345, DataEmissao = new DateTime(2026, 3, 1), identificacaoEmissaoBoleto = 1, identificacaoDistribuicaoBoleto = 1,
                codigoProtesto = CodigoProtesto.NAO_PROTESTAR, codigoCadastrarPIX = CodigoCadastrarPIX.Cadastrar, gerarPdf = true,
                DataVencimento = new DateTime(2026, 3, 10), seuNumero = "1234", valor = 99.9m,
                tipoMulta = TipoMulta.PERCENTUAL, valorMulta = 2m, DataMulta = new DateTime(2026, 3, 11),
                tipoJurosMora = TipoJurosMora.ISENTO, DataLimitePagamento = new DateTime(2026, 4, 9),
                pagador = new PagadorSicoob { numeroCpfCnpj = "11.222.333/0001-81", nome = "Loja", cep = "01001-000", uf = "SP" },
            };
            var json = JObject.Parse(JsonConvert.SerializeObject(boleto));

            // codigoModalidade is not set in the initializer, yet 1 is expected.
            Assert.Equal(1, (int)json["codigoModalidade"]);
            // Enums go out as numbers: PERCENTUAL as 2, ISENTO as 3, NAO_PROTESTAR as 3 and
            // Cadastrar as 1.
            Assert.Equal(2, (int)json["tipoMulta"]);
            Assert.Equal(3, (int)json["tipoJurosMora"]);
            Assert.Equal(3, (int)json["codigoProtesto"]);
            Assert.Equal(1, (int)json["codigoCadastrarPIX"]);
            Assert.Equal("2026-03-10", (string)json["dataVencimento"]);
            Assert.Equal("2026-03-11", (string)json["dataMulta"]);
            // With interest-free billing and no nossoNumero given, both keys are left out
            // entirely.
            Assert.Null(json["dataJurosMora"]);
            Assert.Null(json["nossoNumero"]);
            Assert.Equal("11222333000181", (string)json["pagador"]["numeroCpfCnpj"]);
        }

        [Fact]
        public async System.Threading.Tasks.Task ConsultaSemAcessoAoBancoVoltaErroSemLancar()
        {
            // Placeholder credentials, so neither query can succeed; both must still come back as
            // a result object.
            var inter = await new ApiInter(new CredenciaisBeneficiarioInter { ContaCorrente = "123", ClientId = "id", ClientSecret = "s" })
                .BoletoConsultarSolicitacaoAsync("abc");
            Assert.False(inter.Ok);
            Assert.False(string.IsNullOrEmpty(inter.Erro.MensagemCompleta));

            var sicoob = await new ApiSicoob(new CredenciaisBeneficiarioSicoob { NumeroCliente = 1, ClientId = "id" })
                .ConsultaSolicitacaoAsync(1);
            Assert.False(sicoob.Ok);
            // ApiSicoob reports a caught exception through MensagemErro with this prefix.
            Assert.StartsWith("Excecao - ", sicoob.Erro.MensagemErro);
        }

        /// <summary>
        /// Fixed slip data; only the barcode string varies between tests.
        /// </summary>
        static DadosParaBoletoPDF Dados(string codigoBarras) => new DadosParaBoletoPDF
        {
            Beneficiario = new DadosBeneficiario { RazaoSocial = "Empresa Teste", CNPJ = "11.222.333/0001-81", Endereco = new DadosEndereco { Logradouro = "Rua B", Numero = "1", Bairro = "Centro", Cidade = "Sao Paulo", Estado = "SP", CEP = "01001-000" } },
            Pagador = new DadosPagador { Nome = "Maria", CPFCNPJ = "529.982.247-25", Endereco = new DadosEndereco { Logradouro = "Rua A", Numero = "10", Bairro = "Centro", Cidade = "Sao Paulo", Estado = "SP", CEP = "01001-000" } },
            Codigos = new DadosCodigos { LinhaDigitavel = "00190000090123456789012345678901200000000015050", CodigoBarras = codigoBarras, QRCodePix = "00020126580014BR.GOV.BCB.PIX0136teste" },
            ContaBancaria = new DadosContaBancaria { NumeroBanco = 1, Agencia = "1234", AgenciaDV = "5", Conta = "67890", ContaDV = "1", Carteira = "17" },
            Vencimento = new DateTime(2026, 3, 10), Emissao = new DateTime(2026, 3, 1), Valor = 150.5m, NossoNumero = "12345670000000042",
            Mensagens = new List<string> { "Nao receber apos 30 dias" },
        };

        [Fact]
        public void BoletoPdfMontaHtmlComCodigoDeBarrasEQrCode()
        {
            const string codigo = "00191000000000150500000001234567000000004217";
            // True means the files were generated; they land in the application base directory,
            // where they are read below.
            Assert.True(BoletoPDF.ArquivoBoletoPDF(Dados(codigo)));

            string pasta = AppDomain.CurrentDomain.BaseDirectory;
            string html = File.ReadAllText(Path.Combine(pasta, "zBoleto.html"));
            // The 47-digit typeable line is expected in groups of 5, 5, 5, 6, 5, 6, 1 and 14
            // digits.
            Assert.Contains("00190 00009 01234 567890 12345 678901 2 00000000015050", html);
            Assert.Contains("001-9", html);
            Assert.Contains("CPF 529.982.247-25", html);
            Assert.Contains("Nao receber apos 30 dias", html);
            Assert.Contains("src='qrcodeboleto.png'", html);
            Assert.True(File.Exists(Path.Combine(pasta, "qrcodeboleto.png")));

            // Decoding the image proves the drawn bars encode exactly the 44 digits passed in.
            using (var bmp = new Bitmap(Path.Combine(pasta, "codbarrasboleto.png")))
                Assert.Equal(codigo, LerIntercalado2de5(bmp));
        }

        [Theory]
        [InlineData("0019100000000015050000000123456700000000421")]
        [InlineData("0019100000000015050000000123456700000000421A")]
        [InlineData("")]
        public void CodigoDeBarrasInvalidoNaoGeraBoleto(string codigo)
        {
            Assert.False(BoletoPDF.ArquivoBoletoPDF(Dados(codigo)));
        }

        /// <summary>Decodifica a imagem: larguras das barras e espaços na linha do meio.</summary>
        static string LerIntercalado2de5(Bitmap bmp)
        {
            var larguras = new List<int>();
            // Widths of same-colour runs along the middle row; counting starts as black, so the
            // image is read as opening with a bar.
            int y = bmp.Height / 2; bool preto = true; int n = 0;
            for (int x = 0; x < bmp.Width; x++)
            {
                // A red channel under 128 counts as dark.
                bool p = bmp.GetPixel(x, y).R < 128;
                if (p == preto) n++; else { larguras.Add(n); n = 1; preto = p; }
            }
            larguras.Add(n);
            // The narrowest run is taken as a narrow element; anything over twice its width is
            // wide.
            int fina = larguras.Min();
            string[] padroes = { "00110", "10001", "01001", "11000", "00101", "10100", "01100", "00011", "10010", "01010" };
            // The first four runs must all be narrow: the start pattern.
            Assert.Equal(new[] { fina, fina, fina, fina }, larguras.Take(4));
            var digitos = "";
            // Each pass reads 10 runs, 5 bars and 5 spaces interleaved, leaving the last 3 as the
            // stop pattern. For 44 digits that is 4 + 22 × 10 + 3 = 227 runs, and the last pass
            // starts at 214, since 214 + 10 = 224 = 227 − 3.
            for (int i = 4; i + 10 <= larguras.Count - 3; i += 10)
            {
                string barras = "", espacos = "";
                for (int j = 0; j < 10; j++)
                    (j % 2 == 0 ? ref barras : ref espacos) += larguras[i + j] > fina * 2 ? "1" : "0";
                // Bar widths give the first digit of the pair and space widths the second; the
                // digit is the index of the 5-element pattern in padroes, so an unknown pattern
                // shows as -1.
                digitos += Array.IndexOf(padroes, barras).ToString() + Array.IndexOf(padroes, espacos);
            }
            return digitos;
        }
    }
}
