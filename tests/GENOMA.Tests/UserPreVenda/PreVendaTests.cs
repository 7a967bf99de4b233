using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.Tests.SqlServer;
using Microsoft.Win32;
using Xunit;

namespace GENOMA.Tests.UserPreVenda
{
    /// <summary>
    /// The pre-sale jobs through the BLL calls their screens make: frmPreVenda (a card with a
    /// customer, two items by one attendant, a discount on the second, printed), frmPreVendaItemAlteracao
    /// (an item's quantity) and the ERP's frmPreVendaListar (the period's pre-sales, cancel).
    /// </summary>
    [Collection("DAL")]
    public class PreVendaTests : IDisposable
    {
        readonly BaseDAL b;
        readonly Emitentes emitente = Util.EmitentePadrao;
        readonly CultureInfo cultura = Thread.CurrentThread.CurrentCulture;
        readonly long Cliente, Atendente;
        readonly int Endereco = 1;
        readonly ItensPDV Caneta, Caderno;
        readonly BLLPreVendas objPV = new BLLPreVendas();

        public PreVendaTests(BaseDAL b)
        {
            this.b = b;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            Util.Config = new Configuracoes();
            Util.UsuarioAtual = new Pessoas { idPessoa = -100, Nome = "SUPORTE GENOMA", Pessoa = "F" };
            Util.EmitentePadrao = new Emitentes { idEmitente = 1, NomeFantasia = "LOJA TESTE", RazaoSocial = "EMPRESA TESTE", Logradouro = "RUA UM", Numero = "1", Bairro = "CENTRO", Fone = "6933330000" };
            b.Executar("DELETE FROM PreVendasItens; DELETE FROM PreVendas; DELETE FROM ItensCodBarrasRelacionados");
            Cliente = new GENOMA.DAL.DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE PRE-VENDA", CPFCNPJ = "111.444.777-35", xCliente = true }).idPessoa;
            Atendente = new GENOMA.DAL.DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE PRE-VENDA", xFuncionario = true }).idPessoa;
            b.Executar($"INSERT INTO Enderecos (idPessoa, idEndereco, Tipo, xCobranca, Logradouro, Numero, Complemento, CEP, idCidade, Bairro, idUF, idPais, NomeCF) VALUES ({Cliente}, {Endereco}, 'C', 1, 'RUA A', '10', 'CASA', '01001000', 20, 'CENTRO', 'SP', 3001, 'CLIENTE PRE-VENDA')");
            // items as the item screen registers them (once for the class), read as the pre-sale screen loads its list
            foreach (var (codigo, descricao, preco) in new[] { ("PV1001", "CANETA AZUL", 2.50m), ("PV1002", "CADERNO", 18.90m) })
                if (Convert.ToInt32(b.Escalar($"SELECT COUNT(*) FROM ItensCodBarras WHERE Codigo = '{codigo}'")) == 0)
                    new GENOMA.DAL.DALItens().Incluir(new Itens
                {
                    Descricao = descricao, Tipo = 0, Preco = preco, Custo = 1m, CustoMedio = 1m, Quantidade = 10m,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = codigo, idMedida = "UN", Fator = 1, Venda = true } }
                });
            List<ItensPDV> lista = new BLLItens().ListarItensPDV(true);
            Caneta = lista.Single(x => x.Codigo == "PV1001");
            Caderno = lista.Single(x => x.Codigo == "PV1002");
        }

        public void Dispose()
        {
            Util.EmitentePadrao = emitente;
            Thread.CurrentThread.CurrentCulture = cultura;
        }

        /// <summary>frmPreVenda.IncluirPreVenda: the first item opens the card with a new number for the customer.</summary>
        PreVendas Abrir()
        {
            var pv = new PreVendas { idEmitente = 1, idPessoa = Cliente, idEndereco = Endereco };
            objPV.IncluirGerarNumero(pv);
            return pv;
        }

        /// <summary>frmPreVenda.InserirItem: the item picked from the list, by the attendant, with the discount in value (F6).</summary>
        void Vender(PreVendas pv, ItensPDV item, decimal quantidade, decimal desconto = 0) =>
            objPV.IncluirItem(new PreVendasItens
            {
                idPreVenda = pv.idPreVenda, idItem = item.idItem, idCodBarras = item.idCodBarras, CodBarras = item.Codigo, idMedida = item.idMedida,
                Descricao = item.Descricao, Quantidade = quantidade, ValorUnitario = item.Preco, DescontoTotal = desconto, idAtendente = Atendente, Fracao = item.Fracao
            });

        /// <summary>
        /// Card 1 for the customer with two pens and a notebook less 2,00 is saved, read back by
        /// its number (as typing the card reopens it) and printed (F10) to the receipt printer's file:
        /// the customer, the discount line and the total of 21,90. An item without an attendant is refused.
        /// </summary>
        [Fact]
        public void PreVenda_DoisItensClienteEDesconto_GravadaEImpressa()
        {
            PreVendas pv = Abrir();
            Vender(pv, Caneta, 2);
            Vender(pv, Caderno, 1, desconto: 2m);
            Assert.Throws<Exception>(() => objPV.IncluirItem(new PreVendasItens { idPreVenda = pv.idPreVenda, idItem = Caneta.idItem, idCodBarras = Caneta.idCodBarras, Descricao = "X", Quantidade = 1, ValorUnitario = 1 }));

            PreVendas lida = objPV.ExibirPorNumero(1);
            Assert.Equal(pv.idPreVenda, lida.idPreVenda);
            Assert.Equal("CLIENTE PRE-VENDA", lida.Nome);
            Assert.Equal(new[] { "ATENDENTE PRE-VENDA" }, lida.Itens.Select(i => i.AtendenteNome).Distinct());
            Assert.Equal(21.90m, lida.Itens.Sum(i => i.Total));

            string impressora = Path.Combine(Path.GetTempPath(), $"prevenda-{Guid.NewGuid():N}.prn");
            Util.Config.CaminhoImpressoraAtendimento = impressora;
            try
            {
                objPV.PreVendaNaoFiscal(pv.idPreVenda, -1);
                string cupom = File.ReadAllText(impressora);
                Assert.Contains("CLIENTE: CLIENTE PRE-VENDA", cupom);
                Assert.Contains("-2,00", cupom);
                Assert.Contains("R$ 21,90", cupom);
                Assert.Contains("ATENDENTE: ATENDENTE PRE-VENDA", cupom);
            }
            finally { File.Delete(impressora); }
        }

        /// <summary>"número+": the item's new quantity is saved and the card's total follows it.</summary>
        [Fact]
        public void ItemAlterado_QuantidadeGravada()
        {
            PreVendas pv = Abrir();
            Vender(pv, Caneta, 2);
            PreVendasItens item = objPV.ExibirItem(pv.idPreVenda, 1);
            item.Quantidade = 3;
            objPV.AlterarItem(item);
            Assert.Equal(7.50m, objPV.ExibirPorID(pv.idPreVenda).Itens.Single().Total);
        }

        /// <summary>
        /// The ERP's list: the day's pre-sales with their items; cancelling one with items keeps it
        /// listed as cancelled, and a card whose items were all cancelled is removed.
        /// </summary>
        [Fact]
        public void Listar_PreVendasDoDiaECancelamento()
        {
            PreVendas comItens = Abrir();
            Vender(comItens, Caneta, 2);
            PreVendas vazia = Abrir();
            Vender(vazia, Caderno, 1);
            objPV.CancelarItem(new PreVendasItens { idPreVenda = vazia.idPreVenda });

            List<PreVendas> dia = objPV.ListaPreVendas(DateTime.Today, DateTime.Today);
            Assert.Equal(new long[] { 1, 2 }, dia.Select(p => p.Numero).OrderBy(n => n));
            Assert.Equal(5.00m, dia.Single(p => p.Numero == 1).Itens.Where(i => !i.Cancelado).Sum(i => i.Total));

            objPV.Cancelar(comItens.idPreVenda);
            objPV.Cancelar(vazia.idPreVenda);
            PreVendas cancelada = Assert.Single(objPV.ListaPreVendas(DateTime.Today, DateTime.Today));
            Assert.Equal(comItens.idPreVenda, cancelada.idPreVenda);
            Assert.True(cancelada.Cancelamento > DateTime.MinValue);
            Assert.Null(objPV.ExibirPorNumero(1));
        }

        /// <summary>
        /// Card numbers are the highest open number plus one, so a cancelled card's number is given
        /// again; a code related to an item finds it as the pre-sale screen looks it up (".code.").
        /// </summary>
        [Fact]
        public void NumeroDoCartaoEBuscaPorCodigoRelacionado()
        {
            PreVendas primeira = Abrir(), segunda = Abrir();
            Vender(segunda, Caneta, 1);
            Assert.Equal(new long[] { 1, 2 }, new[] { primeira.Numero, segunda.Numero });
            objPV.Cancelar(segunda.idPreVenda);
            Assert.Equal(2, Abrir().Numero);

            b.Executar($"INSERT INTO ItensCodBarrasRelacionados (IdItem, IdCodBarras, Codigo) VALUES ({Caneta.idItem}, {Caneta.idCodBarras}, '7891234'), ({Caneta.idItem}, {Caneta.idCodBarras}, '555')");
            List<ItensPDV> lista = new BLLItens().ListarItensPDV(true);
            Assert.Equal(new[] { "CANETA AZUL" }, lista.Where(x => x.CodigosRelacionados.Contains(".555.")).Select(x => x.Descricao));
            Assert.Empty(lista.Where(x => x.CodigosRelacionados.Contains(".55.")));
        }
    }

    /// <summary>
    /// PreVenda's start: with one base in the connection list the splash connects, reads the
    /// issuer and the configuration the issuer job made, loads the item list and, with no user
    /// registered, hands on an open system; the contract service can't be reached, so no licence
    /// is written and no terminal is recorded.
    /// </summary>
    [Collection("DAL")]
    public class InicioPreVendaTests : IClassFixture<BaseGenoma>
    {
        readonly BaseGenoma _base;
        public InicioPreVendaTests(BaseGenoma b) { _base = b; }

        [Fact]
        public void Splash_AbreOSistemaSemLicencaNemTerminal()
        {
            var conexoes = BLLGeral.DadosConexoesERP();
            var pastas = new DFeFileDirectories();
            string pastaDFe = pastas.Principal;
            BLLGeral.GravarDadosConexoesERP(new List<Conexoes> { _base.Conexao });
            // the DF-e folder is asked for once per Windows user; here it is already chosen
            pastas.Principal = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "prevenda-dfe")).FullName;
            Util.conexao = null; Util.EmitentePadrao = null; Util.Config = null; Util.UsuarioAtual = null;
            var legendas = new List<string>();
            try
            {
                var splash = new GENOMA.UserPreVenda.frmSplash("1.0.0.0", "PreVenda");
                using (var t = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    t.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                            if (f.GetType().Name == "MessageBoxForm") { legendas.Add(f.Text); f.Close(); }
                    };
                    t.Start();
                    splash.Show();
                    var relogio = Stopwatch.StartNew();
                    while (!splash.IsDisposed && relogio.Elapsed < TimeSpan.FromMinutes(3))
                    {
                        Application.DoEvents();
                        Thread.Sleep(20);
                    }
                }

                Assert.True(splash.IsDisposed, "the splash did not finish: " + string.Join(" | ", legendas));
                Assert.True(splash.abrirSistema);
                Assert.Equal(_base.Conexao.DataBase, Util.conexao.DataBase);
                Assert.Equal(Util.EmitentePadrao.idEmitente, Util.Config.idEmitente);
                Assert.NotNull(splash.ListaItensPDV);
                Assert.Null(Util.Config.Licenca);
                Assert.Equal(0, Convert.ToInt32(_base.Valor("SELECT COUNT(*) FROM TabelaUUID")));
            }
            finally
            {
                pastas.Principal = pastaDFe;
                if (conexoes != null) BLLGeral.GravarDadosConexoesERP(conexoes);
                else Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\ConexoesERP", false);
            }
        }
    }
}
