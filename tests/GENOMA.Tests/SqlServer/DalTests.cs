using System;
using System.Data;
using System.Linq;
using GENOMA.DAL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.SqlServer
{
    /// <summary>The DAL's own classes, as the screens call them, on a database made by the program's create job.</summary>
    [Collection(nameof(BaseGenoma))]
    public class DalTests
    {
        readonly BaseGenoma _base;
        public DalTests(BaseGenoma b) { _base = b; }

        static Pessoas NovaPessoa(string nome) =>
            new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = " " + nome + " ", CPFCNPJ = "52998224725", xCliente = true, Email = "cliente@exemplo.com.br" });

        static DataTable NovoTitulo(long idPessoa, decimal valor, decimal total, int parcelas) =>
            new DALTitulos().Incluir(new Titulos
            {
                RP = "R", idPessoa = idPessoa, Documento = "NF123", Historico = "Venda a prazo",
                Emissao = new DateTime(2030, 1, 1), Vencimento = new DateTime(2030, 1, 31), Valor = valor
            }, total, parcelas, 6);

        [Fact]
        public void CriarNovaBaseDadosCriaAsTabelasEViewsQueADalNomeia()
        {
            Assert.Equal("Base de dados gerada com sucesso!", _base.Mensagem);
            var objetos = DALGeral.TabelasViews();
            var tabelas = objetos.Where(x => x.Tipo == TablesViews.Tabela).Select(x => x.Nome).Distinct().ToList();
            var views = objetos.Where(x => x.Tipo == TablesViews.View).Select(x => x.Nome).Distinct().ToList();
            Assert.Empty(new[] { "Pessoas", "Enderecos", "Titulos", "TitulosHistorico", "Titulos_xDel", "Atendimentos", "Regioes",
                "EmitentePadrao", "Emitentes", "Configuracoes", "AcessoGrupos", "AcessoPorGrupo", "AcessoTipos", "TabelaCFOP", "Menu" }.Except(tabelas));
            Assert.Empty(new[] { "MenuH", "RelatTitulos", "ListaAtendimentos" }.Except(views));
        }

        [Fact]
        public void PessoaIncluidaLidaAlteradaEExcluida()
        {
            var dal = new DALPessoas();
            var p = NovaPessoa("Maria da Silva");
            Assert.Equal(1, p.idPessoa % 10000);

            var lida = dal.Exibir(p.idPessoa);
            Assert.Equal("Maria da Silva", lida.Nome);
            Assert.Equal("52998224725", lida.CPFCNPJ);
            Assert.True(lida.xCliente);

            lida.Nome = "Maria Souza";
            lida.Email = "maria@exemplo.com.br";
            dal.Alterar(lida);
            var alterada = dal.Exibir(p.idPessoa);
            Assert.Equal("Maria Souza", alterada.Nome);
            Assert.Equal("maria@exemplo.com.br", alterada.Email);

            dal.Excluir(p.idPessoa);
            Assert.Equal(0, dal.Exibir(p.idPessoa).idPessoa);
        }

        [Fact]
        public void TituloParceladoIncluidoLidoAlteradoEExcluido()
        {
            var dal = new DALTitulos();
            var pessoa = NovaPessoa("Cliente Parcelado");
            var parcelas = NovoTitulo(pessoa.idPessoa, 33.33m, 100m, 3);

            Assert.Equal(new[] { "NF123.01.03", "NF123.02.03", "NF123.03.03" }, parcelas.Rows.Cast<DataRow>().Select(r => (string)r["Documento"]));
            Assert.Equal(new[] { 33.34m, 33.33m, 33.33m }, parcelas.Rows.Cast<DataRow>().Select(r => (decimal)r["Valor"]));
            Assert.Equal(new DateTime(2030, 3, 31), (DateTime)parcelas.Rows[2]["Vencimento"]);

            long id = (long)parcelas.Rows[1]["idTitulo"];
            var titulo = dal.Exibir(id);
            Assert.Equal(pessoa.idPessoa, titulo.idPessoa);
            Assert.Equal("R", titulo.RP);
            Assert.Equal(new DateTime(2030, 2, 28), titulo.Vencimento);

            titulo.Historico = "Venda renegociada";
            titulo.Valor = titulo.Total = 40m;
            dal.Alterar(titulo);
            var alterado = dal.Exibir(id);
            Assert.Equal("Venda renegociada", alterado.Historico);
            Assert.Equal(40m, alterado.Valor);

            dal.Excluir(id, false);
            Assert.Null(dal.Exibir(id));
            Assert.NotNull(dal.Exibir((long)parcelas.Rows[0]["idTitulo"]));
        }

        [Fact]
        public void InativacaoQueFalhaNoMeioDesfazATransacao()
        {
            var dal = new DALTitulos();
            long id = (long)NovoTitulo(NovaPessoa("Cliente Inativado").idPessoa, 10m, 0m, 1).Rows[0]["idTitulo"];

            // the first 501 ids are written before the bad one is reached
            string filtro = string.Join(",", new[] { id.ToString() }.Concat(Enumerable.Repeat("0", 500))) + ",x";
            Assert.ThrowsAny<Exception>(() => dal.AlterarStatus(true, filtro));
            Assert.False(dal.Exibir(id).Inativo);

            Assert.True(dal.AlterarStatus(true, id.ToString()));
            Assert.True(dal.Exibir(id).Inativo);
        }

        [Fact]
        public void MenuHEPessoaAnalisesLidasPelaDal()
        {
            var menu = DALGeral.Menu();
            var regioes = menu.Single(x => x.idMenu == 105);
            Assert.Equal((1, 1, "Cadastros > Regiões", "1.105", "GER_REG"),
                (regioes.Nivel, regioes.idMenuSuperior.Value, regioes.DescFull, regioes.Codigo, regioes.PermissaoChave));

            var pessoa = NovaPessoa("Cliente Analisado");
            NovoTitulo(pessoa.idPessoa, 25m, 75m, 3);
            var analise = new DALPessoas().PessoaAnalises(pessoa.idPessoa).Rows.Cast<DataRow>().Single();
            Assert.Equal("Cliente Analisado", analise["Nome"]);
            Assert.Equal(75m, Convert.ToDecimal(analise["TotalAberto"]));
            Assert.Equal(0, Convert.ToInt32(analise["QtdAtendimentos"]));
        }

        /// <summary>
        /// The certificate screen's "Testar Conexão" (frmNFe) asks for the status service of the issuer's state (Rondônia,
        /// authorised by SVRS) in the issuer's environment: production and homologation each have theirs; São Paulo its own.
        /// </summary>
        [Fact]
        public void WebServiceDeStatus_DoEstadoDoEmitenteNosDoisAmbientes()
        {
            var bll = new GENOMA.BLL.BLLNFe();
            Assert.Equal(new[] { "https://nfe.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx", "https://nfe-homologacao.svrs.rs.gov.br/ws/NfeStatusServico/NfeStatusServico4.asmx",
                                 "https://homologacao.nfe.fazenda.sp.gov.br/ws/nfestatusservico4.asmx" },
                new[] { (Util.EmitentePadrao.idEstado, 1), (Util.EmitentePadrao.idEstado, 2), ("SP", 2) }.Select(x => bll.WebService(x.Item1, x.Item2, "NfeStatusServico4", TipoEmissaoNFe.Normal)));
        }

        /// <summary>A change onto a description already taken reaches DALRegioes as the server's UK_Regiao error (the insert is in EsquemaDALTests).</summary>
        [Fact]
        public void RegiaoAlteradaParaDescricaoExistenteEhRecusada()
        {
            var dal = new DALRegioes();
            dal.Incluir(new Regioes { Descricao = "NORTE" });
            var sul = new Regioes { Descricao = "SUL" };
            dal.Incluir(sul);

            sul.Descricao = "Norte";
            var e = Assert.Throws<Exception>(() => dal.Alterar(sul));
            Assert.Equal("Já existe uma região com a descrição:\n\"Norte\"", e.Message);
            Assert.Equal("SUL", dal.Exibir(sul.idRegiao).Descricao);
        }

        /// <summary>A collection letter (ctrRelatTitulos, DALTitulos.GerarCartaCobranca) from the letter the issuer's registration made, with no signature.</summary>
        [Fact]
        public void CartaCobrancaSemAssinaturaEhGerada()
        {
            var dgv = new System.Windows.Forms.DataGridView { AllowUserToAddRows = false };
            foreach (var coluna in new[] { "xcolOrdemCobranca", "colIDPessoa", "colNome", "colCPFCNPJ", "colDocumento", "colBoletoNumeroDocumento", "colVencimento", "colValor", "colJuros", "colMulta", "colTxCartorio", "colDesconto" })
                dgv.Columns.Add(coluna, coluna);
            dgv.Rows.Add("1", NovaPessoa("Cliente Cobrado").idPessoa, "Cliente Cobrado", "52998224725", "NF123", "1", new DateTime(2030, 1, 31), 10m, 0m, 0m, 0m, 0m);

            Assert.True(System.IO.File.Exists(new DALTitulos().GerarCartaCobranca(dgv)));
        }
    }
}
