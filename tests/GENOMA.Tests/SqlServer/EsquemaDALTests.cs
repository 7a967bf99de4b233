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

        /// <summary>
        /// A permission request comes back pending and dated when made (frmSolicitacao reads it,
        /// frmRelatSolicitacoes lists it among the pending ones); a cost centre saved on frmCentros comes
        /// back active and listed.
        /// </summary>
        [Fact]
        public void SolicitacaoECentroVoltamComOsValoresQueSeusLeitoresUsam()
        {
            // asked by the user the program works as with no user registered (its base row in Pessoas)
            Util.UsuarioAtual = new Pessoas { idPessoa = -100, Nome = "SUPORTE GENOMA", Pessoa = "F" };
            var pedido = new Solicitacoes { Permissao = new AcessoTipo { Chave = "INC_PES" }, idUsuario = Util.UsuarioAtual.idPessoa, InfoUsuario = "CADASTRAR UM CLIENTE" };
            new BLLSolicitacoes().Incluir(pedido);
            Solicitacoes lida = new BLLSolicitacoes().Exibir(pedido.idSolicitacao);
            Assert.Equal(("P", DateTime.Today), (lida.Status, lida.DataSolicitacao.Date));
            Assert.Contains(new BLLSolicitacoes().ListarSolicitacoes(), s => s.idSolicitacao == pedido.idSolicitacao && s.Status == "P");

            var centro = new Centros { CodCentro = "ADM", Descricao = "ADMINISTRATIVO" };
            new BLLCentros().Incluir(centro);
            Assert.False(new BLLCentros().Exibir(centro.idCentro).Inativo);
            Assert.Contains(new BLLCentros().Relatorio(string.Empty, false), c => c.idCentro == centro.idCentro);
        }
    }
}
