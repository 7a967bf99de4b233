using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.DAL
{
    /// <summary>The DAL's own classes against the SQL Server stand-in, on the program's schema.</summary>
    [Collection("DAL")]
    public class DALTests
    {
        readonly BaseDAL _base;
        public DALTests(BaseDAL b) { _base = b; }

        static Itens NovoItem(string descricao) => new Itens
        {
            Descricao = descricao,
            Tipo = 0,
            idTabelaA = "0",
            idTabelaB = "00",
            Preco = 10m,
            ListaItensCodBarras = new List<ItensCodBarras>
            {
                new ItensCodBarras { Codigo = "789" + Math.Abs(descricao.GetHashCode()).ToString().PadLeft(10, '0').Substring(0, 10), idMedida = "UN", Fator = 1, Venda = true },
                new ItensCodBarras { Codigo = "1789" + Math.Abs(descricao.GetHashCode()).ToString().PadLeft(9, '0').Substring(0, 9), idMedida = "CX", Fator = 12, Venda = true }
            }
        };

        /// <summary>Stock moves in the base unit: a box of 12 adds 12 per box, a unit sale takes one per unit.</summary>
        [Fact]
        public void EstoquePeloFatorDoCodigoDeBarras()
        {
            var dal = new DALItens();
            Itens item = dal.Incluir(NovoItem("PARAFUSO ESTOQUE"));
            Assert.True(item.idItem > 0);

            Itens lido = dal.Exibir(item.idItem, 1, 0, 0, true, false, false);
            Assert.Equal("PARAFUSO ESTOQUE", lido.Descricao);
            Assert.Equal(2, lido.ListaItensCodBarras.Count);
            int caixa = lido.ListaItensCodBarras.Single(c => c.Fator == 12).idCodBarras;
            Assert.Equal(caixa, dal.ExibirItemCodBarra(lido.ListaItensCodBarras.Single(c => c.Fator == 12).Codigo).idCodBarras);

            dal.EstoqueAdd(item.idItem, caixa, 2);
            dal.EstoqueRemove(new AtendimentosItens { idItem = item.idItem, idCodBarras = dal.ExibirItemCodBarraFator1(item.idItem).idCodBarras, Quantidade = 5 });

            Assert.Equal(19m, dal.Exibir(item.idItem, 1, 0, 0, true, false, false).Quantidade);
            Assert.Equal(19m / 12m, dal.QtdDisponivel(item.idItem, caixa));
        }

        /// <summary>An entry with cost reweights the average cost by the units already in stock.</summary>
        [Fact]
        public void EntradaComCustoRefazOCustoMedio()
        {
            var dal = new DALItens();
            Itens item = dal.Incluir(NovoItem("ARRUELA CUSTO"));
            _base.Executar($"UPDATE ItensEmitente SET Quantidade = 10, CustoMedio = 5 WHERE idItem = {item.idItem} AND idEmitente = 1");
            int caixa = dal.ExibirFator(item.idItem, 12).Single().idCodBarras;

            dal.EstoqueAdd(item.idItem, caixa, 1, 120m);

            Itens lido = dal.Exibir(item.idItem, 1, 0, 0, true, false, false);
            Assert.Equal(22m, lido.Quantidade);
            Assert.Equal(10m, lido.Custo);
            Assert.Equal(Math.Round((10m * 5m + 120m) / 22m, 4), Math.Round(lido.CustoMedio, 4));
        }

        /// <summary>
        /// A price changed on the item's save (24,90 to 25,90) and a cost changed by an entry with cost
        /// are listed for ctrRelatItensAlteracoes, each with its old and new values, by the screen's filter.
        /// </summary>
        [Fact]
        public void AlteracoesDePrecoECustoComValoresAntesEDepois()
        {
            var dal = new DALItens();
            Itens novo = NovoItem("SERRA ALTERACOES");
            novo.Preco = 24.9m;
            long idItem = dal.Incluir(novo).idItem;
            Itens item = dal.Exibir(idItem, 1, 0, 0, true, false, false);
            item.Preco = 25.9m;
            dal.Alterar(item);
            dal.EstoqueAdd(idItem, dal.ExibirItemCodBarraFator1(idItem).idCodBarras, 1, 8m);

            var linhas = dal.ListaAlteracoes(DateTime.Today, DateTime.Today, $"WHERE idItem = {idItem} AND Inativo = 0").Rows.Cast<System.Data.DataRow>().ToList();
            var preco = linhas.Single(r => (bool)r["PrecoAlteracao"]);
            var custo = linhas.Single(r => (bool)r["CustoAlteracao"]);
            Assert.Equal((24.9m, 25.9m, false), (Convert.ToDecimal(preco["PrecoOld"]), Convert.ToDecimal(preco["PrecoNew"]), (bool)preco["CustoAlteracao"]));
            Assert.Equal((0m, 8m, 25.9m), (Convert.ToDecimal(custo["CustoOld"]), Convert.ToDecimal(custo["CustoNew"]), Convert.ToDecimal(custo["PrecoNew"])));
        }

        /// <summary>
        /// Recurring titles: one per due date in the period, none twice when run again, and the
        /// contract's current due date moves past the period.
        /// </summary>
        [Fact]
        public void TitulosRecorrentesDoContrato()
        {
            _base.Executar("INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, CPFCNPJ, Inativo) VALUES (1, 7770001, 'J', 'CLIENTE CONTRATO', '11.444.777/0001-61', 0)");
            var dal = new DALContratos();
            var objeto = new ContratosObjetos { Descricao = "MANUTENCAO", Recorrente = true, idItem = 0 };
            dal.IncluirObjeto(objeto);
            var contrato = new Contratos
            {
                Pessoa = new Pessoas { idPessoa = 7770001 },
                Numero = "CT-1",
                DataInicial = new DateTime(2026, 1, 1),
                Observacoes = string.Empty,
                Objetos = new List<ContratosValores>
                {
                    new ContratosValores { Objeto = objeto, Valor = 300m, QtdParcelas = 1, VenctoInicial = new DateTime(2026, 1, 10), VenctoAtual = new DateTime(2026, 1, 10), Periodicidade = 6 }
                }
            };
            dal.Incluir(contrato);

            dal.RegistrarTitulosRecorrentes(new DateTime(2026, 1, 1), new DateTime(2026, 3, 31));
            dal.RegistrarTitulosRecorrentes(new DateTime(2026, 1, 1), new DateTime(2026, 3, 31));

            Assert.Equal(3, Convert.ToInt32(_base.Escalar($"SELECT COUNT(1) FROM Titulos WHERE idContrato = {contrato.idContrato}")));
            Assert.Equal(900m, Convert.ToDecimal(_base.Escalar($"SELECT SUM(Valor) FROM Titulos WHERE idContrato = {contrato.idContrato}")));
            Assert.Equal(new DateTime(2026, 4, 10), dal.ExibirContratoValor(contrato.idContrato, objeto.idObjeto).VenctoAtual);
        }

        /// <summary>
        /// The open receivables as the title search (frmTitulosLocalizar) loads them through BLLTitulos.Relatorio:
        /// every column the report selects comes from RelatTitulos, the payment split from the title's settlement.
        /// </summary>
        [Fact]
        public void RelatorioDeTitulosAReceber()
        {
            _base.Executar("INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, CPFCNPJ, Inativo) VALUES (1, 7770002, 'F', 'CLIENTE TITULO', '529.982.247-25', 0); " +
                           "INSERT INTO Titulos (idEmitente, idTitulo, idPessoa, RP, Emissao, Documento, Vencimento, Valor, Total, Inativo, Api) VALUES (1, 8880001, 7770002, 'R', '2026-05-02', 'DOC-1', '2026-06-02', 150, 150, 0, 1); " +
                           "INSERT INTO TitulosBaixa (idTitulo, Valor, Dinheiro, PIX) VALUES (8880001, 0, 40, 60)");

            System.Data.DataRow linha = new GENOMA.BLL.BLLTitulos().Relatorio(" and DataBaixa is null", "R", null, null)
                .Rows.Cast<System.Data.DataRow>().Single(r => Convert.ToInt64(r["idTitulo"]) == 8880001);

            Assert.Equal("CLIENTE TITULO", linha["Nome"]);
            Assert.Equal(150m, Convert.ToDecimal(linha["Total"]));
            Assert.Equal(40m, Convert.ToDecimal(linha["PagDinheiro"]));
            Assert.Equal(60m, Convert.ToDecimal(linha["PagPIX"]));
            Assert.True(Convert.ToBoolean(linha["PossuiBoletoApi"]));
            Assert.Equal("TÍTULO", linha["Origem"]);
        }

        /// <summary>
        /// Settled boletos as frmBoletosBaixar lists them (BLLBoletosApi.ListarBoletosLiquidados): two accounts whose
        /// boletos share a NossoNumero each get only the receivable of their own account.
        /// </summary>
        [Fact]
        public void BoletosLiquidadosComOMesmoNossoNumeroEmDuasContas()
        {
            _base.Executar("INSERT INTO Bancos (idBanco, Descricao) VALUES (9077, 'BANCO BOLETO'); " +
                           "INSERT INTO Contas (idEmitente, idConta, idBanco, Descricao) VALUES (1, 9070001, 9077, 'CONTA A'), (1, 9070002, 9077, 'CONTA B'); " +
                           "INSERT INTO GFinanceiros (idGFinanceiro, Descricao) VALUES (9070001, 'VENDAS BOLETO'); " +
                           "INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, CPFCNPJ, Inativo) VALUES (1, 7770003, 'F', 'CLIENTE BOLETO', '111.444.777-35', 0); " +
                           "INSERT INTO Titulos (idEmitente, idTitulo, idPessoa, RP, Emissao, Documento, Vencimento, Valor, idGFinanceiro, BoletoNossoNumero, BoletoIdConta) VALUES " +
                           "(1, 8890001, 7770003, 'R', '2026-05-02', 'DOC-A', '2026-06-02', 100, 9070001, '123', 9070001), (1, 8890002, 7770003, 'R', '2026-05-02', 'DOC-B', '2026-06-02', 200, 9070001, '123', 9070002); " +
                           "INSERT INTO BoletosApiLiquidados (IdConta, NossoNumero, Valor, Juros, Multa, Abatimento, Desconto, ValorPago, DataVencimento, DataPagamento, DataLiquidacao) VALUES " +
                           "(9070001, '123', 100, 0, 0, 0, 0, 100, '2026-06-02', '2026-06-01', '2026-06-02'), (9070002, '123', 200, 0, 0, 0, 0, 200, '2026-06-02', '2026-06-01', '2026-06-02')");

            var boletos = GENOMA.BLL.BLLBoletosApi.ListarBoletosLiquidados().Where(x => x.idConta == 9070001 || x.idConta == 9070002).OrderBy(x => x.idConta).ToList();

            Assert.Equal(new[] { "DOC-A", "DOC-B" }, boletos.Select(x => string.Join(",", x.Titulos.Select(t => t.Documento))));
        }

        /// <summary>An activity code deleted by the default issuer leaves another issuer's row with the same code.</summary>
        [Fact]
        public void ExcluirAtividadeSoDoEmitentePadrao()
        {
            _base.Executar("INSERT INTO EmitenteAtividades (idEmitente, CNAE, listaServico) VALUES (1, '6201501', 101), (2, '6201501', 101)");

            new DALEmitenteAtividades().Excluir("6201501");

            Assert.Equal(2, Convert.ToInt32(_base.Escalar("SELECT SUM(idEmitente) FROM EmitenteAtividades WHERE CNAE = '6201501'")));
        }

        /// <summary>A record kept in the registry (DataAccessRegistryBase, as the local settings are): deleting one
        /// of two stored records leaves the other.</summary>
        [Fact]
        public void RegistroExcluiSoOsRegistrosDados()
        {
            var dal = new GENOMA.DAL.Base.Classes.DataAccessRegistryBase<RegistroTeste>();
            dal.Excluir();
            dal.Gravar(new[] { new RegistroTeste { IdEmitente = 1, Caminho = "PASTA A" }, new RegistroTeste { IdEmitente = 2, Caminho = "PASTA B" } });

            dal.Excluir(new RegistroTeste { IdEmitente = 1, Caminho = "PASTA A" });

            Assert.Equal(new[] { "2 PASTA B" }, dal.Exibir().Select(x => x.IdEmitente + " " + x.Caminho));
            dal.Excluir();
        }

        [System.ComponentModel.Description("TesteRegistroDAL")]
        public class RegistroTeste : GENOMA.Modelos.Base.Classes.ModelRegistryBase
        {
            [System.ComponentModel.DataAnnotations.Display(Description = "IdEmitente")]
            public int IdEmitente { get; set; }
            [System.ComponentModel.DataAnnotations.Display(Description = "Caminho")]
            public string Caminho { get; set; }
        }

        /// <summary>A kit's component with ItensEmitente rows for two issuers is listed once, at the default issuer's price.</summary>
        [Fact]
        public void ComposicaoListaOComponenteUmaVez()
        {
            var dal = new DALItens();
            long kit = dal.Incluir(NovoItem("KIT COMPOSICAO")).idItem, peca = dal.Incluir(NovoItem("PECA COMPOSICAO")).idItem;
            _base.Executar($"INSERT INTO ItensEmitente (idItem, idEmitente, Preco, Custo, CustoMedio) VALUES ({peca}, 2, 30, 20, 20)");
            new DALItensComposicao().ComposicaoAddOrUpdate(new ItensComposicao { idPrincipal = kit, idItem = peca, Quantidade = 2, Ordem = 1 });
            try
            {
                var linhas = new DALItensComposicao().ItensListarComposicao(kit).Rows.Cast<System.Data.DataRow>();

                Assert.Equal(20m, Convert.ToDecimal(linhas.Single()["PrecoTotal"]));
            }
            finally { _base.Executar($"DELETE FROM ItensComposicao WHERE idPrincipal = {kit}; DELETE FROM ItensEmitente WHERE idEmitente = 2"); }
        }

        /// <summary>
        /// DALBackup through the SMO stand-in: a backup, a change, a restore brings the row back; text keys
        /// ordered otherwise by SQLite's own NOCASE than by the server's collation ("SP_METAS", "SPLIT") are
        /// found by equality in the restored base (procedures are looked up so by name).
        /// </summary>
        [Fact]
        public void BackupERestauracao()
        {
            _base.Executar("CREATE TABLE BackupTeste (id int)");
            _base.Executar("INSERT INTO BackupTeste (id) VALUES (1)");
            _base.Executar("CREATE TABLE BackupChaves (nome nvarchar(50) PRIMARY KEY); INSERT INTO BackupChaves (nome) VALUES ('SP_METAS'), ('SPLIT')");
            var conexao = Util.conexao;
            var dal = new DALBackup(new ProgressBar(), new Label());

            Assert.True(dal.ExecutarBackup(conexao, "teste_dal", false));
            string arquivo = Path.Combine(dal.CaminhoPadraoBackupServidor(), "teste_dal.bak");
            Assert.True(File.Exists(arquivo));

            _base.Executar("DELETE FROM BackupTeste");
            Assert.True(dal.ExecutarRestore(conexao, arquivo));
            Assert.Equal(1, Convert.ToInt32(_base.Escalar("SELECT COUNT(1) FROM BackupTeste")));
            Assert.Equal(2, Convert.ToInt32(_base.Escalar("SELECT COUNT(1) FROM BackupChaves WHERE nome = 'SPLIT' OR nome = 'SP_METAS'")));
        }

        /// <summary>A script run batch by batch (DALGeral.ExecutarSQL, as the SQL console runs a script file) runs its last batch also when no GO line follows it.</summary>
        [Fact]
        public void ScriptSemGOAoFimExecutaOUltimoLote()
        {
            using (var script = new StreamReader(new MemoryStream(System.Text.Encoding.UTF8.GetBytes("CREATE TABLE ScriptTeste (id int)\nGO\nINSERT INTO ScriptTeste (id) VALUES (1)\n"))))
                Assert.True(DALGeral.ExecutarSQL(script));
            Assert.Equal(1, Convert.ToInt32(_base.Escalar("SELECT COUNT(1) FROM ScriptTeste")));
        }

        /// <summary>A state's tax rule deleted by the default issuer (frmTributacoes) leaves another issuer's rule for that state.</summary>
        [Fact]
        public void ExcluirTributacaoSoDoEmitentePadrao()
        {
            _base.Executar("INSERT INTO Tributacoes (idEmitente, idEstado) VALUES (1, 'SP'), (2, 'SP')");

            new DALTributacoes().Excluir("SP");

            Assert.Equal(2, Convert.ToInt32(_base.Escalar("SELECT SUM(idEmitente) FROM Tributacoes WHERE idEstado = 'SP'")));
        }

        /// <summary>The serial numbers report keeps to its filter's item.</summary>
        [Fact]
        public void RelatorioDeSeriesPeloFiltro()
        {
            _base.Executar("INSERT INTO ItensSerie (idItem, Serie, Retirado) VALUES (9100001, 'S-1', 0), (9100002, 'S-2', 0)");

            Assert.Equal(new[] { "S-1" }, new DALItensSerie().Relatorio("WHERE idItem = 9100001").Rows.Cast<System.Data.DataRow>().Select(r => r["Serie"]));
        }

        /// <summary>The collection letter loaded and saved again (frmConfiguracao) keeps its {telefone} placeholder.</summary>
        [Fact]
        public void CartaCobrancaGravadaDeNovoMantemOTelefone()
        {
            var dal = new DALCartaCobranca();
            var carta = new CartaCobranca { Titulo = "CARTA", Saldacao = "", Texto1 = "", Texto2 = "Ligue {telefone}." };
            dal.Incluir(carta);

            dal.Alterar(dal.Exibir(carta.idCartaCobranca));

            Assert.Equal("Ligue {telefone}.", _base.Escalar($"SELECT Texto2 FROM CartaCobranca WHERE idCartaCobranca = {carta.idCartaCobranca}"));
        }
    }
}
