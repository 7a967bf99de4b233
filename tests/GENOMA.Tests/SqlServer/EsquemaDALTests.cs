using System;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using Xunit;

namespace GENOMA.Tests.SqlServer
{
    /// <summary>The DAL and BLL on the program's schema as the SQL Server stand-in runs it.</summary>
    [Collection("DAL")]
    public class EsquemaDALTests
    {
        public EsquemaDALTests(BaseDAL b) { }

        /// <summary>The DAL recognises a duplicate key by the constraint name the server puts in its message.</summary>
        [Fact]
        public void RegiaoRepetidaEhReconhecidaPelaRestricaoUK_Regiao()
        {
            var dal = new DALRegioes();
            dal.Incluir(new Regioes { Descricao = "REGIAO REPETIDA" });
            var e = Assert.Throws<Exception>(() => dal.Incluir(new Regioes { Descricao = "regiao repetida" }));
            Assert.StartsWith("Já existe uma região com a descrição", e.Message);
        }

        /// <summary>A new sale is read back with the payment totals, NC and class the schema defaults to.</summary>
        [Fact]
        public void AtendimentoIncluidoVoltaComOsPadroesDoEsquema()
        {
            Atendimentos a = new BLLAtendimentos().Incluir(0, 0, "VD", false, null);
            Assert.True(a.idAtendimento > 0);
            Assert.Equal(0m, a.Dinheiro + a.Cheque + a.Cartao + a.Carteira + a.PIX + a.ValeCompra);
            Assert.Equal(0, a.NC);
            Assert.Equal(1, a.idClasse);
        }
    }
}
