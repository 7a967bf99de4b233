using System;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using Xunit;

namespace GENOMA.Tests.SqlServer
{
    /// <summary>The DAL recognises a duplicate key by the constraint name the server puts in its message.</summary>
    [Collection("DAL")]
    public class ChaveDuplicadaDALTests
    {
        public ChaveDuplicadaDALTests(BaseDAL b) { }

        [Fact]
        public void RegiaoRepetidaEhReconhecidaPelaRestricaoUK_Regiao()
        {
            var dal = new DALRegioes();
            dal.Incluir(new Regioes { Descricao = "REGIAO REPETIDA" });
            var e = Assert.Throws<Exception>(() => dal.Incluir(new Regioes { Descricao = "regiao repetida" }));
            Assert.StartsWith("Já existe uma região com a descrição", e.Message);
        }
    }
}
