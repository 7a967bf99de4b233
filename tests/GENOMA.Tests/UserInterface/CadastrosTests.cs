using System;
using System.Data;
using System.Linq;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Modelos.Veiculos;
using GENOMA.Tests.DAL;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The small registers of the Cadastros menu (frmItensMarca, frmGeneros, frmFuncao, frmDepartamentos,
    /// frmRegioes, frmVeiculos, frmObservacoes, frmBancos, frmCartoesBandeiras, frmCartoesRedes): each job
    /// through the BLL calls its screen makes to save, list, alter and delete a row.
    /// </summary>
    [Collection("DAL")]
    public class CadastrosTests
    {
        readonly BaseDAL b;
        public CadastrosTests(BaseDAL b) => this.b = b;

        static string[] Coluna(DataTable tabela, string coluna) => tabela.Rows.Cast<DataRow>().Select(r => r[coluna].ToString()).ToArray();

        /// <summary>Brands get ids numbered per issuer, list in name order, are altered and deleted; a blank one is refused; a genre is altered and deleted.</summary>
        [Fact]
        public void MarcasEGeneros_GravaListaAlteraExclui()
        {
            b.Executar("DELETE FROM ItensMarca; DELETE FROM Generos");
            var suvinil = new ItensMarca { Descricao = "SUVINIL" };
            var coral = new ItensMarca { Descricao = "CORAL" };
            new BLLItensMarca().Incluir(suvinil);
            new BLLItensMarca().Incluir(coral);
            Assert.Equal(new long[] { 10001, 20001 }, new[] { suvinil.idMarca, coral.idMarca });
            Assert.Equal(new[] { "CORAL", "SUVINIL" }, Coluna(new BLLItensMarca().Relatorio(false), "Descricao"));

            new BLLItensMarca().Alterar(new ItensMarca { idMarca = coral.idMarca, Descricao = "CORAL TINTAS" });
            Assert.Equal("CORAL TINTAS", new BLLItensMarca().Exibir(20001).Descricao);
            new BLLItensMarca().Excluir(suvinil.idMarca);
            Assert.Equal(new[] { "CORAL TINTAS" }, Coluna(new BLLItensMarca().Relatorio(false), "Descricao"));
            Assert.Contains("Descrição é um campo obrigatório", Assert.Throws<Exception>(() => new BLLItensMarca().Incluir(new ItensMarca { Descricao = " " })).Message);

            var genero = new Generos { Descricao = "TINTAS" };
            new BLLGeneros().Incluir(genero);
            new BLLGeneros().Alterar(new Generos { idGenero = genero.idGenero, Descricao = "TINTAS IMOBILIARIAS" });
            Assert.Equal(new[] { "TINTAS IMOBILIARIAS" }, Coluna(new BLLGeneros().Relatorio(), "Descricao"));
            new BLLGeneros().Excluir(genero.idGenero);
            Assert.Empty(Coluna(new BLLGeneros().Relatorio(), "Descricao"));
        }

        /// <summary>
        /// Functions, departments and regions are saved, listed, altered and deleted; unticking
        /// "attendant" unlinks the salesmen with that function; a department over 30 characters and a
        /// repeated region are refused with the program's messages.
        /// </summary>
        [Fact]
        public void FuncoesDepartamentosRegioes_GravaListaAlteraExclui()
        {
            b.Executar("DELETE FROM Funcoes; DELETE FROM Departamentos; DELETE FROM Regioes; DELETE FROM Pessoas WHERE idPessoa = 8870001");

            var vendedor = new Funcoes { idEmitente = 1, Descricao = "VENDEDOR", xAtendente = true };
            new BLLFuncoes().Incluir(vendedor);
            Assert.Equal(10001, vendedor.idFuncao);
            b.Executar("INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, idFuncao, idVendedor) VALUES (1, 8870001, 'F', 'JOAO', 10001, 7)");
            new BLLFuncoes().Alterar(new Funcoes { idFuncao = 10001, Descricao = "VENDEDOR EXTERNO", xAtendente = false, xOperador = true });
            var lida = new BLLFuncoes().Exibir(10001);
            Assert.Equal(("VENDEDOR EXTERNO", false, true), (lida.Descricao, lida.xAtendente, lida.xOperador));
            Assert.Equal(0, Convert.ToInt32(b.Escalar("SELECT idVendedor FROM Pessoas WHERE idPessoa = 8870001")));
            Assert.Equal(new[] { "VENDEDOR EXTERNO" }, Coluna(new BLLFuncoes().Relatorio(), "Descricao"));
            new BLLFuncoes().Excluir(10001);
            Assert.Empty(Coluna(new BLLFuncoes().Relatorio(), "Descricao"));

            var vendas = new Departamentos { Descricao = "VENDAS" };
            new BLLDepartamentos().Incluir(vendas);
            Assert.Equal(10001, vendas.idDepartamento);
            new BLLDepartamentos().Alterar(new Departamentos { idDepartamento = 10001, Descricao = "VENDAS EXTERNAS" });
            Assert.Equal(new[] { "VENDAS EXTERNAS" }, Coluna(new BLLDepartamentos().Relatorio(), "Descricao"));
            Assert.Contains("no máximo 15 caracteres", Assert.Throws<Exception>(() => new BLLDepartamentos().Incluir(new Departamentos { Descricao = new string('X', 31) })).Message);
            new BLLDepartamentos().Excluir(10001);
            Assert.Null(new BLLDepartamentos().Exibir(10001));

            var sul = new Regioes { Descricao = "SUL" };
            new BLLRegioes().Incluir(sul);
            new BLLRegioes().Incluir(new Regioes { Descricao = "NORTE" });
            Assert.Equal(new[] { "NORTE", "SUL" }, Coluna(new BLLRegioes().Listar(false), "Descricao"));
            Assert.StartsWith("Já existe uma região", Assert.Throws<Exception>(() => new BLLRegioes().Incluir(new Regioes { Descricao = "SUL" })).Message);
            new BLLRegioes().Alterar(new Regioes { idRegiao = sul.idRegiao, Descricao = "SUDESTE" });
            new BLLRegioes().Excluir(sul.idRegiao);
            Assert.Equal(new[] { "NORTE" }, Coluna(new BLLRegioes().Listar(false), "Descricao"));
        }

        /// <summary>
        /// A genre or a function with an empty description (frmGeneros and frmFuncao send the
        /// trimmed text) is refused with the message of the brands and departments, on saving and on
        /// altering, and nothing is written.
        /// </summary>
        [Fact]
        public void GeneroEFuncaoSemDescricao_Recusados()
        {
            b.Executar("DELETE FROM Generos; DELETE FROM Funcoes");
            var genero = new Generos { Descricao = "TINTAS" };
            new BLLGeneros().Incluir(genero);

            Assert.Contains("Descrição é um campo obrigatório", Assert.Throws<Exception>(() => new BLLGeneros().Incluir(new Generos { Descricao = "" })).Message);
            Assert.Contains("Descrição é um campo obrigatório", Assert.Throws<Exception>(() => new BLLGeneros().Alterar(new Generos { idGenero = genero.idGenero, Descricao = "" })).Message);
            Assert.Contains("Descrição é um campo obrigatório", Assert.Throws<Exception>(() => new BLLFuncoes().Incluir(new Funcoes { idEmitente = 1, Descricao = "" })).Message);
            Assert.Equal(new[] { "TINTAS" }, Coluna(new BLLGeneros().Relatorio(), "Descricao"));
            Assert.Empty(Coluna(new BLLFuncoes().Relatorio(), "Descricao"));
        }

        /// <summary>
        /// A vehicle typed with a new brand and model is listed with them; altered to another model
        /// of the same brand as frmVeiculos does (brand and model saved first); a plate used in a service
        /// order is not deleted, a free one is.
        /// </summary>
        [Fact]
        public void Veiculos_GravaListaAlteraExclui()
        {
            b.Executar("DELETE FROM VeiculoInformacoes; DELETE FROM VeiculoModelos; DELETE FROM VeiculoMarcas; DELETE FROM VeiculoExtras; DELETE FROM Atendimentos WHERE idAtendimento = 8870001");

            BLLVeiculos.Incluir(new VeiculoInformacoes { Placa = "ABC1D23", Ano = 2020, AnoModelo = 2021, Cor = "BRANCO", Modelo = new VeiculoModelos { Descricao = "UNO", Marca = new VeiculoMarcas { Descricao = "FIAT" } } });
            var lista = BLLVeiculos.Listar();
            Assert.Equal(("ABC1D23", "FIAT", "UNO", 2021), (lista.Single().Placa, lista[0].Modelo.Marca.Descricao, lista[0].Modelo.Descricao, lista[0].AnoModelo));

            var veiculo = BLLVeiculos.Exibir("ABC1D23");
            veiculo.Modelo = new VeiculoModelos { Descricao = "MOBI", Marca = new VeiculoMarcas { Descricao = "FIAT" } };
            veiculo.Cor = "PRATA";
            BLLVeiculos.GravarMarca(veiculo.Modelo.Marca);
            BLLVeiculos.GravarModelo(veiculo.Modelo);
            BLLVeiculos.Alterar(veiculo);
            var lido = BLLVeiculos.Exibir("ABC1D23");
            Assert.Equal(("FIAT", "MOBI", "PRATA"), (lido.Modelo.Marca.Descricao, lido.Modelo.Descricao, lido.Cor));
            Assert.Single(BLLVeiculos.ListarMarcas(), x => x.Id > 0);

            b.Executar("INSERT INTO Atendimentos (idAtendimento, Identificador1) VALUES (8870001, 'ABC1D23')");
            Assert.Contains("não poderá ser excluída", Assert.Throws<Exception>(() => BLLVeiculos.Excluir("ABC1D23")).Message);
            b.Executar("DELETE FROM Atendimentos WHERE idAtendimento = 8870001");
            Assert.True(BLLVeiculos.Excluir("ABC1D23"));
            Assert.Null(BLLVeiculos.Listar());
        }

        /// <summary>Standard remarks list by title, are altered, and the rows chosen are deleted together.</summary>
        [Fact]
        public void Observacoes_GravaListaAlteraExcluiVarias()
        {
            b.Executar("DELETE FROM Observacoes");
            var garantia = new Observacoes { Titulo = "GARANTIA", Observacao = "Garantia de 90 dias." };
            var entrega = new Observacoes { Titulo = "ENTREGA", Observacao = "Entrega em 5 dias úteis." };
            var troca = new Observacoes { Titulo = "TROCA", Observacao = "Trocas com nota fiscal." };
            foreach (var o in new[] { garantia, entrega, troca }) new BLLObservacoes().Incluir(o);
            Assert.Equal(new[] { "ENTREGA", "GARANTIA", "TROCA" }, Coluna(new BLLObservacoes().Relatorio(), "Titulo"));

            new BLLObservacoes().Alterar(new Observacoes { idObs = garantia.idObs, Titulo = "GARANTIA", Observacao = "Garantia de 1 ano." });
            Assert.Equal("Garantia de 1 ano.", new BLLObservacoes().Exibir(garantia.idObs).Observacao);
            new BLLObservacoes().Excluir(new[] { garantia.idObs, troca.idObs });
            Assert.Equal(new[] { "ENTREGA" }, Coluna(new BLLObservacoes().Relatorio(), "Titulo"));
        }

        /// <summary>Banks keyed by their code; a blank CNPJ is stored as none; a missing bank is not deleted silently.</summary>
        [Fact]
        public void Bancos_GravaListaAlteraExclui()
        {
            b.Executar("DELETE FROM Bancos");
            new BLLBancos().Incluir(new Bancos { idBanco = 237, Descricao = "BRADESCO", URL = "", CNPJ = " " });
            new BLLBancos().Incluir(new Bancos { idBanco = 1, Descricao = "BANCO DO BRASIL", URL = "www.bb.com.br", CNPJ = "00.000.000/0001-91" });
            Assert.Equal(new[] { 1, 237 }, Coluna(new BLLBancos().Relatorio(), "idBanco").Select(int.Parse).OrderBy(x => x));
            Assert.Equal(DBNull.Value, b.Escalar("SELECT CNPJ FROM Bancos WHERE idBanco = 237"));

            new BLLBancos().Alterar(new Bancos { idBanco = 237, Descricao = "BANCO BRADESCO", URL = "www.bradesco.com.br", CNPJ = "" });
            Assert.Equal("BANCO BRADESCO", new BLLBancos().Exibir(237).Descricao);
            new BLLBancos().Excluir(237);
            Assert.Null(new BLLBancos().Exibir(237));
            Assert.Equal("237", Assert.Throws<Exception>(() => new BLLBancos().Excluir(237)).Message);
        }

        /// <summary>Card brands (with their NF-e code) and networks take the next id and are listed, altered and deleted.</summary>
        [Fact]
        public void BandeirasERedes_GravaListaAlteraExclui()
        {
            b.Executar("DELETE FROM CartoesBandeiras WHERE idBandeira > 10; DELETE FROM CartoesRedes WHERE idRede > 6");
            var bll = new BLLCartoes();
            var banescard = new CartoesBandeiras { Descricao = "BANESCARD", Opc = 99 };
            bll.IncluirBandeira(banescard);
            Assert.Equal(11, banescard.idBandeira);
            bll.AlterarBandeira(new CartoesBandeiras { idBandeira = 11, Descricao = "BANESCARD", Opc = 20 });
            Assert.Equal(20, bll.RelatBandeiras().Single(x => x.Descricao == "BANESCARD").Opc);
            bll.ExcluirBandeira(11);
            Assert.Null(bll.ExibirBandeira(11));

            var sipag = new CartoesRedes { Nome = "SIPAG", CNPJ = "" };
            bll.IncluirRede(sipag);
            Assert.Equal(7, sipag.idRede);
            bll.AlterarRede(new CartoesRedes { idRede = 7, Nome = "SIPAG", CNPJ = "11.444.777/0001-61" });
            Assert.Equal("11.444.777/0001-61", bll.RelatRedes().Single(x => x.Nome == "SIPAG").CNPJ);
            bll.ExcluirRede(7);
            Assert.Null(bll.ExibirRede(7));
        }

        /// <summary>A brand a card uses is not deleted: the server refuses by FK_Cartoes_CartoesBandeiras and DALCartoes says why.</summary>
        [Fact]
        public void Bandeira_UsadaPorCartao_NaoExclui()
        {
            var bll = new BLLCartoes();
            var cartao = new Cartoes { idBandeira = 7, Descricao = "HIPERCARD CREDITO", Operacao = "C", Dias1Vencto = 30 };
            bll.Incluir(cartao);
            Assert.Equal("Não FOI possível excluir a bandeira selecionada.\nExiste cartão vinculado a mesma.", Assert.Throws<Exception>(() => bll.ExcluirBandeira(7)).Message);
            Assert.Equal("HIPERCARD", bll.ExibirBandeira(7).Descricao);
            bll.Excluir(cartao.idCartao);
        }
    }
}
