/*
 * Checks the licence that building Situacao reads from Util.Config for the default emitter. With
 * none stored, it writes an inactive licence read today. A stored licence counts as inactive when
 * its read date is after today or it is already marked inactive. Each test resets Util.Config and
 * Util.EmitentePadrao, because Situacao reads these shared statics.
 */
using System;
using GENOMA.Licenca;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using Xunit;
using Licencas = GENOMA.Modelos.Licenca;

namespace GENOMA.Tests.Licenca
{
    /// <summary>
    /// The licence state read at start (Situacao): no stored licence, or one read "in the future",
    /// is an inactive licence.
    /// </summary>
    [Collection("DAL")]
    public class SituacaoTests : IClassFixture<BaseGenoma>
    {
        public SituacaoTests(BaseGenoma b) { Util.conexao = b.Conexao; }

        [Fact]
        public void SemLicencaGravaLicencaInativa()
        {
            Util.EmitentePadrao = new Emitentes { idEmitente = 1, LicencaOk = true };
            Util.Config = new Configuracoes();

            var sit = new Situacao();

            Assert.True(sit.DadosLicenca.Inativo);
            Assert.True(Util.Config.Licenca.Inativo);
            Assert.Equal(DateTime.Today, Util.Config.Licenca.LastRead);
        }

        /// <summary>
        /// The first row was read tomorrow, so it is inactive though not marked; the last was read
        /// three days ago and is unmarked, so it stays active.
        /// </summary>
        [Theory]
        [InlineData(1, false, true)]
        [InlineData(0, true, true)]
        [InlineData(-3, false, false)]
        public void LicencaGravada_InativaSeLidaNoFuturoOuMarcada(int diasLeitura, bool inativa, bool esperado)
        {
            Util.EmitentePadrao = new Emitentes { idEmitente = 1, LicencaOk = true };
            Util.Config = new Configuracoes { Licenca = new Licencas { LastRead = DateTime.Today.AddDays(diasLeitura), DiasRestante = 30, Inativo = inativa } };

            Assert.Equal(esperado, new Situacao().DadosLicenca.Inativo);
        }
    }
}
