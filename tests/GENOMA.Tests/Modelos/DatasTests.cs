/*
 * Checks the model properties that depend on dates. Pessoas judges its open titles by due date and
 * grace date. Atendimentos derives open, closed, invoiced and cancelled from which of its dates
 * are set. DocumentosFiscais combines its exit date and time only for an exit operation.
 */
using System;
using System.Collections.Generic;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.Modelos
{
    /// <summary>
    /// Date rules: overdue titles and grace days (customer restriction), sale status, invoice
    /// exit date.
    /// </summary>
    public class DatasTests
    {
        /// <summary>
        /// Builds an open title worth 10 whose due and grace dates are day offsets from today, so
        /// the cases don't depend on the day the test runs.
        /// </summary>
        private static PessoasTitulosAbertos Titulo(string rp, int diasVencimento, int diasTolerancia)
            => new PessoasTitulosAbertos { RP = rp, Valor = 10m, Vencimento = DateTime.Today.AddDays(diasVencimento), DataTolerancia = DateTime.Today.AddDays(diasTolerancia) };

        [Theory]
        [InlineData(-1, 2, true, false)]   // vencido, ainda na tolerância
        [InlineData(-5, -1, true, true)]   // vencido e fora da tolerância
        [InlineData(0, 3, false, false)]   // vence hoje: ainda não vencido
        public void Pessoa_TitulosVencidosEDentroDaTolerancia(int venc, int tol, bool vencidos, bool vencidosTolerancia)
        {
            // The title with RP "P" is thirty days overdue, so xRestricao is true in every row,
            // and each title adds 10 to its own total.
            var p = new Pessoas { TitulosAbertos = new List<PessoasTitulosAbertos> { Titulo("R", venc, tol), Titulo("P", -30, -30) } };

            Assert.Equal(vencidos, p.TitulosVencidos);
            Assert.Equal(vencidosTolerancia, p.TitulosVencidosTolerancia);
            Assert.True(p.xRestricao);           // counts the overdue payable too
            Assert.Equal(10m, p.ValorTitulosR);
            Assert.Equal(10m, p.ValorTitulosP);
        }

        [Theory]
        [InlineData(false, false, false, true, false, false)]
        [InlineData(true, false, false, false, true, false)]
        [InlineData(false, false, true, false, false, true)]
        [InlineData(true, true, true, false, false, false)]
        public void Atendimento_StatusPelasDatas(bool fechado, bool cancelado, bool faturado, bool aberto, bool estaFechado, bool estaFaturado)
        {
            var at = new Atendimentos
            {
                Fechamento = fechado ? DateTime.Today : (DateTime?)null,
                DataCancelamento = cancelado ? DateTime.Today : (DateTime?)null,
                DataFatura = faturado ? DateTime.Today : (DateTime?)null,
            };

            Assert.Equal(aberto, at.Aberto);
            Assert.Equal(estaFechado, at.Fechado);
            Assert.Equal(estaFaturado, at.Faturado);
            Assert.Equal(cancelado, at.Cancelado);
        }

        [Fact]
        public void DocumentoFiscal_DataHoraDeSaidaEEntrada()
        {
            var df = new DocumentosFiscais { TipoOperacao = 1, DataSaida = new DateTime(2024, 3, 5), HoraSaida = new TimeSpan(14, 30, 0) };

            Assert.Equal(new DateTime(2024, 3, 5, 14, 30, 0), df.dhSaiEnt);
            df.TipoOperacao = 0;
            Assert.Equal(DateTime.MinValue, df.dhSaiEnt);   // no entry date
        }
    }
}
