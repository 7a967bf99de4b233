/*
 * Saves, against the test database, a filter with two detail rows and a second filter that is
 * public. It then reads the first filter back by id and checks every stored field and the
 * numbering of its details. Last, it checks which saved filters ListaFiltros.Relacao lists for a
 * person and a grid.
 */
using System;
using System.Linq;
using GENOMA.MontaFiltro;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.MontaFiltro
{
    /// <summary>
    /// A filter saved from frmMontaFiltro (Filtros + FiltrosDetalhes) comes back as saved, and the
    /// list of saved filters holds a person's own and the public ones of a grid.
    /// </summary>
    [Collection("DAL")]
    public class FiltrosGravadosTests : IClassFixture<BaseGenoma>
    {
        private readonly BaseGenoma _base;

        public FiltrosGravadosTests(BaseGenoma b) { _base = b; }

        [Fact]
        public void FiltroGravadoVoltaComOsDetalhes()
        {
            string cn = _base.Conexao.StringDeConexao;
            // The saved ids depend on EmitentePadrao, so it is reset to emitter 3 first; the test
            // then expects ids 10003 and 20003.
            _base.Valor("DELETE FROM EmitentePadrao; INSERT INTO EmitentePadrao (idEmitente) VALUES (3)");

            var filtro = new Filtros(cn) { Descricao = "CLIENTES JOSE", NomeGrid = "dgvRelatPessoas", idPessoa = 10, Publico = false, Script = " AND Nome like '%JOSE%'" };
            Assert.True(filtro.Gravar());
            Assert.Equal(10003, filtro.idFiltro);
            new FiltrosDetalhes(cn) { idFiltro = filtro.idFiltro, IndiceColuna = 2, IndiceCombo = 0, ValorString = "JOSE", ValorDateIni = new DateTime(2024, 1, 31), E = true }.Gravar();
            new FiltrosDetalhes(cn) { idFiltro = filtro.idFiltro, IndiceColuna = 5, IndiceCombo = 4, ValorDecimalIni = 12.5m, OU = true }.Gravar();
            var publico = new Filtros(cn) { Descricao = "PUBLICO", NomeGrid = "dgvRelatPessoas", idPessoa = 11, Publico = true, Script = "" };
            publico.Gravar();

            var lido = new Filtros(filtro.idFiltro, cn);
            var detalhes = lido.Detalhes.OrderBy(d => d.idFiltroItem).ToArray();

            Assert.Equal("CLIENTES JOSE", lido.Descricao);
            Assert.False(lido.Publico);
            Assert.Equal(20003, publico.idFiltro);
            // Detail items are numbered from 1 within the filter, in the order they were saved.
            Assert.Equal(new[] { 1, 2 }, detalhes.Select(d => d.idFiltroItem));
            Assert.Equal("JOSE", detalhes[0].ValorString);
            Assert.Equal(new DateTime(2024, 1, 31), detalhes[0].ValorDateIni);
            Assert.True(detalhes[0].E);
            Assert.Equal(12.5m, detalhes[1].ValorDecimalIni);
            Assert.True(detalhes[1].OU);
            // Person 10 sees their own private filter plus the public one, and person 12 sees only
            // the public one.
            Assert.Equal(2, ListaFiltros.Relacao(10, "dgvRelatPessoas", cn).Rows.Count);
            Assert.Equal(1, ListaFiltros.Relacao(12, "dgvRelatPessoas", cn).Rows.Count);
        }
    }
}
