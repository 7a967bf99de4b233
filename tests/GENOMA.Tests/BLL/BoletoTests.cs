using System;
using System.Linq;
using BoletoNet;
using GENOMA.BLL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Boleto do Banco do Brasil (convênio de 7 posições) montado por BLLTitulos.ObterObjBoleto, como
    /// ObterBoletoBancario faz antes de gravar: código de barras e linha digitável com seus dígitos.
    /// </summary>
    [Collection("DAL")]
    public class BoletoTests
    {
        static Titulos TituloBancoDoBrasil(DateTime vencimento) => new Titulos
        {
            idTitulo = 42,
            Vencimento = vencimento,
            Total = 150.75m,
            BoletoNossoNumero = "12345670000000042",
            Pessoa = new Pessoas { CPFCNPJ = "529.982.247-25", Nome = "CLIENTE TESTE" },
            Conta = new Contas
            {
                ContaBancaria = Enums.ContasBancarias.BancoDoBrasil,
                Agencia = "1234", Agencia_dv = "5", Conta = "678901", Conta_dv = "2", Posto = "19",
                Banco = new Bancos { Descricao = "BANCO DO BRASIL" },
                BoletoCedente = new BoletosG.Cedente { Nome = "LOJA TESTE", Carteira = "17", Convenio = "1234567", Codigo = "1234567" }
            }
        };

        [Theory]
        // fator 1016: o fator recomeça em 1000 em 22/02/2025
        [InlineData(2025, 3, 10, "00191101600000150750000001234567000000004217", "00190.00009 01234.567004 00000.042176 1 10160000015075")]
        [InlineData(2024, 12, 20, "00195993600000150750000001234567000000004217", "00190.00009 01234.567004 00000.042176 5 99360000015075")]
        public void Boleto_BancoDoBrasil_CodigoDeBarrasELinhaDigitavel(int ano, int mes, int dia, string codigoBarras, string linhaDigitavel)
        {
            using (new EstadoUtil())
            {
                Util.EmitentePadrao = new Emitentes { CNPJ = "11.222.333/0001-81", Logradouro = "RUA A", Bairro = "CENTRO", Cidade = "CAMPO GRANDE", CEP = "79000000", idEstado = "MS" };
                Util.Config = new Configuracoes { Multa = 2m, Juros = 1m };

                Boleto boleto = new BLLTitulos().ObterObjBoleto(TituloBancoDoBrasil(new DateTime(ano, mes, dia)));
                var bancario = new BoletoBancario { CodigoBanco = 1, Boleto = boleto };
                bancario.Boleto.Valida();

                Assert.Equal(codigoBarras, boleto.CodigoBarra.Codigo);
                Assert.Equal(linhaDigitavel, boleto.CodigoBarra.LinhaDigitavel);
                Assert.Equal("12345670000000042", boleto.NossoNumero);
            }
        }

        [Theory]
        [InlineData(false)]
        [InlineData(true)] // API settings, but the bank has no online slip service
        public void EmitirBoletoApi_CadaTituloGuardaONossoNumeroDoSeuGrupo(bool comApi)
        {
            // Two customers' slips already numbered, in an account with or without API settings: two groups.
            var conta = new Contas { ContaBancaria = Enums.ContasBancarias.Sicoob, ContaBoletoApi = comApi ? new ContasBoletoApi { ClientId = "CLIENTE" } : null };
            var titulos = new[]
            {
                new Titulos { idTitulo = 1, idPessoa = 10, BoletoNossoNumero = "111", Total = 100m, Conta = conta },
                new Titulos { idTitulo = 2, idPessoa = 20, BoletoNossoNumero = "222", Total = 50m, Conta = conta },
            };

            var grupos = new BLLTitulos().EmitirBoletoApi(titulos).ToArray();

            Assert.Equal(new[] { "111", "222" }, grupos.Select(g => g.BoletoNossoNumero));
            Assert.Equal(new[] { "111", "222" }, titulos.Select(t => t.BoletoNossoNumero));
        }

        [Fact]
        public void Conta_CopiaDeContaSemCedenteNaoViraCNAB()
        {
            // As the API boleto screen copies its accounts: one with API settings and no cedente.
            var conta = new Contas { ContaBancaria = Enums.ContasBancarias.Sicoob, ContaBoletoApi = new ContasBoletoApi { ClientId = "CLIENTE" } };

            Contas copia = conta.Clone();

            Assert.False(conta.CNAB);
            Assert.False(copia.CNAB);
            Assert.True(copia.API);
        }
    }
}
