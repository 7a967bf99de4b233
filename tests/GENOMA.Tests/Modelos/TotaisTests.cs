/*
 * Checks the money values derived on sale items, sales, invoice items, service notes, titles,
 * instalments and payments, each traced from small fixed inputs. Rounding is to two places with
 * halves away from zero. A title's remainder never goes below zero, and an instalment count below
 * one means a single instalment.
 */
using System;
using System.Collections.Generic;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.Modelos
{
    /// <summary>
    /// Totals the sale, invoice and payment jobs rest on.
    /// </summary>
    public class TotaisTests
    {
        /// <summary>
        /// Tipo 9 is read as a service item (EhTipoServico) in the sale test.
        /// </summary>
        private static AtendimentosItens Item(short tipo, decimal qtd, decimal unit, decimal desc, decimal acre)
            => new AtendimentosItens { Tipo = tipo, Quantidade = qtd, ValorUnitario = unit, DescontoTotal = desc, AcrescimoTotal = acre };

        [Fact]
        public void ItemDoAtendimento_ArredondaSubtotalEDescontos()
        {
            // 3 x 0.335 = 1.005 -> 1.01; discount 0.105 -> 0.11 (halves away from zero).
            var item = Item(0, 3m, 0.335m, 0.105m, 0.50m);

            Assert.Equal(1.01m, item.Subtotal);
            Assert.Equal(0.11m, item.DescontoTotal);
            // Total is 1.01 - 0.11 + 0.50 = 1.40, and DescAcre is the surcharge less the discount,
            // 0.50 - 0.11 = 0.39.
            Assert.Equal(1.40m, item.Total);
            Assert.Equal(0.39m, item.DescAcre);
        }

        [Fact]
        public void Atendimento_SeparaDescontosEAcrescimosPorTipo()
        {
            var at = new Atendimentos
            {
                TotalP = 100m,
                TotalS = 50m,
                Itens = new List<AtendimentosItens>
                {
                    Item(0, 2m, 50m, 10m, 1m),   // produto
                    Item(9, 1m, 50m, 5m, 2m),    // serviço
                }
            };

            Assert.True(at.Itens[1].EhTipoServico);
            // Products give 2 x 50 - 10 + 1 = 91 and services give 50 - 5 + 2 = 47, while
            // ValorTotalProdutos and ValorTotalServicos return TotalP and TotalS as set.
            Assert.Equal(91m, at.TotalProdutosFinal);
            Assert.Equal(47m, at.TotalServicosFinal);
            Assert.Equal(100m, at.ValorTotalProdutos);
            Assert.Equal(50m, at.ValorTotalServicos);
        }

        [Fact]
        public void ItemDoDocumentoFiscal_SomaAcrescimosNoTotalEUnitarioFinal()
        {
            var item = new DocumentosFiscaisItens { QtdeComercial = 2m, VUnitComercial = 10m, Frete = 1m, Seguro = 0.5m, Outros = 0.5m, IPI = 1m, ICMS_ST = 0m, AcrescimoTotal = 0m, DescontoTotal = 1m };

            // The additions are freight, insurance, other, IPI and ICMS_ST: 1 + 0.5 + 0.5 + 1 + 0
            // = 3. The total is 2 x 10 + 3 - 1 = 22 and the final unit price is 22 / 2 = 11, while
            // an empty item gives 0.
            Assert.Equal(3m, item.TotalDosAcrescimos);
            Assert.Equal(22m, item.TotalFinal);
            Assert.Equal(11m, item.UnitarioFinal);
            Assert.Equal(0m, new DocumentosFiscaisItens().UnitarioFinal);
        }

        [Theory]
        [InlineData(true, 888.5)]
        [InlineData(false, 938.5)]
        public void NotaDeServico_ValorLiquidoDescontaRetencoes(bool deduzirISS, double esperado)
        {
            var df = new DocumentosFiscais
            {
                TotalServicos = 1000m, TotalISS = 50m, DeduzirISS = deduzirISS,
                ValorRetidoPIS = 6.5m, ValorRetidoCOFINS = 30m, ValorRetidoCSLL = 10m, ValorRetidoIRRF = 15m
            };

            // The retentions 6.5 + 30 + 10 + 15 = 61.5 leave 1000 - 61.5 = 938.5; with DeduzirISS
            // the ISS of 50 also comes off, giving 888.5.
            Assert.Equal((decimal)esperado, df.ValorLiquidoServico);
            Assert.True(df.TemRetencao);
        }

        [Theory]
        [InlineData("AU", false)]
        [InlineData("CA", false)]
        [InlineData("EV", false)]
        [InlineData("NF", true)]
        [InlineData("GE", true)]
        public void DocumentoFiscal_SoAlteraForaDosStatusBloqueados(string status, bool podeAlterar)
            => Assert.Equal(podeAlterar, new DocumentosFiscais { Status = status }.StatusPodeSerExcluidoOuAlterado);

        [Fact]
        public void Titulo_RestanteNaoFicaNegativo()
        {
            // Paying 120 against 100 would leave -20, so Restante stops at 0; ValorDeduzido is
            // Valor less Deducao.
            Assert.Equal(40m, new Titulos { Total = 100m, TotalPago = 60m }.Restante);
            Assert.Equal(0m, new Titulos { Total = 100m, TotalPago = 120m }.Restante);
            Assert.Equal(90m, new Titulos { Valor = 100m, Deducao = 10m }.ValorDeduzido);
        }

        [Theory]
        [InlineData(300, 3, 100)]
        [InlineData(300, 0, 300)]
        [InlineData(300, -2, 300)]
        public void Parcelas_DividemOValor(double valor, int parcelas, double esperado)
        {
            var forma = new AtendimentosFormaPagto { Valor = (decimal)valor, QtdParcela = parcelas };
            Assert.Equal((decimal)esperado, forma.ValorParcela);
            // A count below 1 is stored as at least 1, so the whole value becomes one instalment;
            // ContratosValores divides the same way.
            Assert.True(forma.QtdParcela >= 1);
            Assert.Equal((decimal)esperado, new ContratosValores { Valor = (decimal)valor, QtdParcelas = parcelas }.ValParcela);
        }

        [Fact]
        public void Pagamento_ValorFinalDescontaTroco()
        {
            var dinheiro = new DetalhesPagto { tPag = 1, vPag = 50m, Troco = 7.5m };
            var df = new DocumentosFiscais { DetalhesPagto = new List<DetalhesPagto> { dinheiro, new DetalhesPagto { tPag = 3, vPag = 20m } } };

            // The cash payment counts 50 - 7.5 change = 42.5, and the other payment adds 20,
            // giving 62.5.
            Assert.Equal(62.5m, df.TotalPagto);
            Assert.True(dinheiro.Dinheiro);
        }
    }
}
