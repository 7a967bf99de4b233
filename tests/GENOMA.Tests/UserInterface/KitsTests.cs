using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// A kit added through the screens puts its parts on the document: on the sales order (frmAtendimento2)
    /// a kit with a part the NCM check refuses puts none; through the purchase order's item search
    /// (frmPedidoCompra > frmPedidoCompraItens) a kit goes in with the screen's message for a part already there.
    /// On the sales order a line typed without a product, and a similar item chosen in an item search, go in as
    /// the items they are; a line changed to a kit in the item search dialog becomes its part.
    /// </summary>
    [Collection(nameof(BaseGenoma))]
    public class KitsTests
    {
        const BindingFlags Membros = BindingFlags.NonPublic | BindingFlags.Instance;

        public KitsTests(BaseGenoma b) { }

        static T Campo<T>(object tela, string nome) => (T)tela.GetType().GetField(nome, Membros).GetValue(tela);

        static void Chamar(object tela, string metodo) => tela.GetType().GetMethod(metodo, Membros).Invoke(tela, new object[] { null, EventArgs.Empty });

        static long Item(string descricao, int ncm, decimal preco, bool kit = false) => new DALItens().Incluir(new Itens
        {
            Descricao = descricao, Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = ncm, CFOP_DE = 5102, Preco = preco, Quantidade = 100m, usaKit = kit,
            ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = descricao, idMedida = "UN", Fator = 1, Venda = true } }
        }).idItem;

        /// <summary>The kit as frmItens saves its composition, one of each part.</summary>
        static long Kit(string descricao, params long[] partes)
        {
            long kit = Item(descricao, 21069090, 1m, true);
            for (short i = 0; i < partes.Length; i++)
                new BLLItens().ComposicaoAddOrUpdate(new ItensComposicao { idPrincipal = kit, idItem = partes[i], Quantidade = 1, Ordem = (short)(i + 1) });
            return kit;
        }

        /// <summary>Message boxes are noted (caption) and answered "Yes"; any other dialog shown goes to <paramref name="outro"/>.</summary>
        static Timer Responder(List<string> mensagens, Action<Form> outro = null)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList()
                .ForEach(f => { mensagens.Add(f.Text); f.DialogResult = DialogResult.Yes; });
            if (outro != null)
                t.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Modal && f.GetType().Name != "MessageBoxForm").ToList().ForEach(outro);
            t.Start();
            return t;
        }

        /// <summary>
        /// KIT COADOR (CAFE 1 and a FILTRO without NCM) added on frmAtendimento2 to an open order is refused with
        /// the NCM message and leaves the order with its own line only.
        /// </summary>
        [Fact]
        public void KitComParteSemNCM_NenhumaParteNoPedido()
        {
            long cafe = Item("CAFE 1 KIT TESTE", 9012100, 17.22m), filtro = Item("FILTRO KIT TESTE", 0, 4m);
            long kit = Kit("KIT COADOR TESTE", cafe, filtro);
            var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE KIT", xAtendente = true };
            new BLLFuncoes().Incluir(funcao);
            long atendente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE KIT", xFuncionario = true, idFuncao = (int)funcao.idFuncao }).idPessoa;
            var bll = new BLLAtendimentos();
            Pessoas consumidor = Util.Config.Consumidor;
            Atendimentos pedido = bll.Incluir(new Atendimentos { idPessoa = consumidor.idPessoa, Pessoa = consumidor, Endereco = consumidor.EnderecoCobranca, Tipo = "PE", CPFCNPJ = consumidor.CPFCNPJ, idClasse = 1 });
            bll.IncluirItem(new AtendimentosItens { idAtendimento = pedido.idAtendimento, idItem = cafe, idCodBarras = 1, Descricao = "CAFE 1 KIT TESTE", Quantidade = 1, ValorUnitario = 17.22m, Tipo = 0, idAtendente = atendente }, true, false, null);

            var mensagens = new List<string>();
            using (Responder(mensagens))
            using (var tela = new GENOMA.UserInterface.frmAtendimento2(pedido.idAtendimento))
            {
                // the attendant, the kit as picked in the search and one kit at its composition price
                Campo<ComboBox>(tela, "cboAtendente").SelectedValue = atendente;
                tela.GetType().GetField("itemSelecionado", Membros).SetValue(tela, new BLLItens().Exibir(kit, 1, pedido.idAtendimento));
                tela.GetType().GetField("itemCodBarraSelecionado", Membros).SetValue(tela, new BLLItens().ExibirItemCodBarra(kit, 1));
                Campo<TextBox>(tela, "txtQuantidade").Text = 1m.ToString("N3");
                foreach (string valor in new[] { "txtValorUnitario", "txtSubtotal", "txtTotal" })
                    Campo<TextBox>(tela, valor).Text = 21.22m.ToString("N2");
                Chamar(tela, "btAdicionar_Click");
            }

            Assert.Contains("Faltam dados...", mensagens);
            Assert.Equal(new[] { "CAFE 1 KIT TESTE" }, bll.ExibirItens(pedido.idAtendimento).Select(i => i.Descricao));
        }

        /// <summary>
        /// An order with ACUCAR 5 x 3,50 takes KIT CAFE DA MANHA (CAFE and ACUCAR) through its item search: CAFE goes
        /// in, ACUCAR is met with the screen's "already there" message, and the order's grid shows both lines.
        /// </summary>
        [Fact]
        public void KitPelaBuscaDoPedidoDeCompra_ParteJaNoPedidoComAMensagemDaTela()
        {
            long acucar = Item("ACUCAR 5 KIT TESTE", 17019900, 3.5m), cafe = Item("CAFE 2 KIT TESTE", 9012100, 12m);
            long kit = Kit("KIT CAFE DA MANHA TESTE", cafe, acucar);
            var bll = new BLLPedidosCompras();
            PedidosCompras pedido;

            var mensagens = new List<string>();
            using (Responder(mensagens))
            using (var tela = new GENOMA.UserInterface.frmPedidoCompra())
            // the search as frmPedidoCompra.LocalizarItem opens it, on the new order and its grid
            using (var busca = new GENOMA.UserInterface.frmPedidoCompraItens(tela.Location, pedido = Campo<PedidosCompras>(tela, "Pedido"), Campo<global::zFerramentas.zGrade>(tela, "dgvItens")))
            {
                // ACUCAR's line, listed as frmPedidoCompra.btAdicionar_Click lists it
                bll.IncluirItem(new PedidosComprasItens { idPedidoCompra = pedido.idPedidoCompra, idItem = acucar, Descricao = "ACUCAR 5 KIT TESTE", Quantidade = 5, CustoUnitario = 3.5m });
                Campo<global::zFerramentas.zGrade>(tela, "dgvItens").DataSource = bll.ListaPedidosComprasItens(pedido.idPedidoCompra);
                busca.GetType().GetField("itemSelecionado", Membros).SetValue(busca, new BLLItens().Exibir(kit, 1, pedido.idPedidoCompra, 0));
                Campo<TextBox>(busca, "txtQuantidade").Text = 1m.ToString("N3");
                Campo<TextBox>(busca, "txtValorUnitario").Text = Campo<TextBox>(busca, "txtTotal").Text = 15.5m.ToString("N2");
                Chamar(busca, "btAdicionar_Click");
                Assert.Equal(2, Campo<global::zFerramentas.zGrade>(tela, "dgvItens").Rows.Count);
            }

            Assert.Equal(new[] { "Item já inserido..." }, mensagens);
            Assert.Equal(new[] { ("ACUCAR 5 KIT TESTE", 5m), ("CAFE 2 KIT TESTE", 1m) }, bll.RelacaoItensPedidoCompra(pedido.idPedidoCompra).Select(x => (x.Descricao, x.Quantidade)));
            bll.Excluir(pedido.idPedidoCompra);
        }

        /// <summary>
        /// A transfer (frmAtendimento) with ACUCAR takes KIT CAFE DA TARDE (CAFE and ACUCAR) through its item search
        /// (frmAtendimentosItens) for another attendant: CAFE goes in, ACUCAR is met with the screen's "already there"
        /// message, and the transfer's grid shows both lines, both now the search's attendant's.
        /// </summary>
        [Fact]
        public void KitPelaBuscaDaTransferencia_ParteJaNaTransferenciaMostradaComOAtendente()
        {
            long acucar = Item("ACUCAR 6 KIT TESTE", 17019900, 3.5m), cafe = Item("CAFE 4 KIT TESTE", 9012100, 12m);
            long kit = Kit("KIT CAFE DA TARDE TESTE", cafe, acucar);
            long atendente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE KIT TRANSFERENCIA", xFuncionario = true }).idPessoa;
            var bll = new BLLAtendimentos();

            var mensagens = new List<string>();
            using (Responder(mensagens))
            using (var tela = new GENOMA.UserInterface.frmAtendimento("TR"))
            {
                Atendimentos transferencia = Campo<Atendimentos>(tela, "atend");
                var grade = Campo<global::zFerramentas.zGrade>(tela, "dgvItens");
                bll.IncluirItem(new AtendimentosItens { idAtendimento = transferencia.idAtendimento, idItem = acucar, idCodBarras = 1, Descricao = "ACUCAR 6 KIT TESTE", Quantidade = 5, ValorUnitario = 3.5m, Tipo = 0, idAtendente = Util.UsuarioAtual.idPessoa }, false, false);
                grade.DataSource = bll.ListaAtendItens(transferencia.idAtendimento).Select(g => g.ItensDataGrid).ToList();
                // the search as frmAtendimento.LocalizarItem opens it, the kit picked in it
                using (var busca = new GENOMA.UserInterface.frmAtendimentosItens(tela.Location, transferencia, grade, atendente))
                {
                    busca.GetType().GetField("itemSelecionado", Membros).SetValue(busca, new BLLItens().Exibir(kit, 1));
                    Campo<TextBox>(busca, "txtQuantidade").Text = 1m.ToString("N3");
                    Campo<TextBox>(busca, "txtValorUnitario").Text = Campo<TextBox>(busca, "txtTotal").Text = 15.5m.ToString("N2");
                    Chamar(busca, "btAdicionar_Click");
                }

                Assert.Equal(new[] { "Item já inserido..." }, mensagens);
                Assert.Equal(2, grade.Rows.Count);
                Assert.Equal(new[] { (acucar, atendente), (cafe, atendente) }, bll.ExibirItens(transferencia.idAtendimento).Select(l => (l.idItem, l.idAtendente)));
            }
        }

        /// <summary>frmAtendimento2's item search, loaded as typing a description loads it.</summary>
        static DataGridView BuscaCarregada(GENOMA.UserInterface.frmAtendimento2 tela)
        {
            tela.GetType().GetMethod("CarregarDataGridItens", Membros).Invoke(tela, new object[] { false });
            var busca = Campo<DataGridView>(tela, "dgvRelatSelItensOutroDocumento");
            for (var fim = DateTime.Now.AddSeconds(10); busca.DataSource == null && DateTime.Now < fim; System.Threading.Thread.Sleep(10))
                Application.DoEvents();
            return busca;
        }

        /// <summary>
        /// A line typed without a product on a quotation (frmAtendimento2, the configuration allowing it and no
        /// negative stock on orders): "Alterar" brings it back to the item boxes, making the quotation an order
        /// is refused until the line is identified, and "Cadastrar este item..." registers it on frmItens, links
        /// the line to the new product and lists that product in the item search.
        /// </summary>
        [Fact]
        public void CotacaoComLinhaSemCadastro_AlteradaRecusadaComoPedidoECadastrada()
        {
            // set as frmConfiguracao saves it: the order screen reads the configuration again when it opens
            var configuracoes = new DALConfiguracoes();
            Configuracoes config = configuracoes.Exibir();
            var (itemInexistente, estoqueNegativo) = (config.ItemInexistOR, config.EstoqueNegativoAtend);
            (config.ItemInexistOR, config.EstoqueNegativoAtend) = (Util.Config.ItemInexistOR, Util.Config.EstoqueNegativoAtend) = (true, false);
            configuracoes.Alterar(config);
            try
            {
                var bll = new BLLAtendimentos();
                Pessoas consumidor = Util.Config.Consumidor;
                Atendimentos cotacao = bll.Incluir(new Atendimentos { idPessoa = consumidor.idPessoa, Pessoa = consumidor, Endereco = consumidor.EnderecoCobranca, Tipo = "OR", CPFCNPJ = consumidor.CPFCNPJ, idClasse = 1 });
                bll.IncluirItem(new AtendimentosItens { idAtendimento = cotacao.idAtendimento, Descricao = "PECA SOB ENCOMENDA TESTE", Quantidade = 1, ValorUnitario = 80m, Tipo = 0 }, false, false);

                var mensagens = new List<string>();
                bool salvo = false;
                // frmItens saves the item it opens with, given its unit (after the timer's turn, so its messages are answered)
                using (Responder(mensagens, f =>
                {
                    if (!(f is GENOMA.UserInterface.frmItens itens) || salvo) return;
                    salvo = true;
                    Campo<GENOMA.UserInterface.Controles.controleCodigoBarras>(itens, "controleCodigoBarras").SetItensCodBarras(new ItensCodBarras { Codigo = "PECAENCOMENDA", idMedida = "UN", Fator = 1, Venda = true, VendaMultipla = 1 });
                    itens.BeginInvoke((Action)(() => { Chamar(itens, "btGravar_Click"); itens.Close(); }));
                }))
                using (var tela = new GENOMA.UserInterface.frmAtendimento2(cotacao.idAtendimento))
                {
                    tela.Show();
                    var busca = BuscaCarregada(tela);
                    // the line picked in the order's grid
                    Campo<DataGridView>(tela, "dgvItens").Focus();
                    Campo<DataGridView>(tela, "dgvItens").Rows[0].Selected = true;

                    Chamar(tela, "btAlterarItem_Click");
                    Assert.Equal("PECA SOB ENCOMENDA TESTE", Campo<TextBox>(tela, "txtDescricao").Text);

                    Campo<ComboBox>(tela, "cboTipoAtendimento").SelectedIndex = 3;
                    Chamar(tela, "cboTipoAtendimento_SelectionChangeCommitted");
                    Assert.Equal("OR", bll.Exibir(cotacao.idAtendimento).Tipo);
                    Assert.Equal(new[] { "Erro..." }, mensagens);

                    Chamar(tela, "mnuCadastrarItem_Click");
                    Assert.DoesNotContain("Cadastrar item", mensagens);
                    long novo = Convert.ToInt64(new BLLItens().RetornarPrimeiroId("PECA SOB ENCOMENDA TESTE"));
                    Assert.Equal(new[] { novo }, bll.ExibirItens(cotacao.idAtendimento).Select(i => i.idItem));
                    Func<bool> listado = () => ((System.Data.DataTable)busca.DataSource).Rows.Cast<System.Data.DataRow>().Any(r => Convert.ToInt64(r["idItem"]) == novo);
                    for (var fim = DateTime.Now.AddSeconds(10); !listado() && DateTime.Now < fim; System.Threading.Thread.Sleep(10))
                        Application.DoEvents();
                    Assert.True(listado());
                }
            }
            finally
            {
                (config.ItemInexistOR, config.EstoqueNegativoAtend) = (Util.Config.ItemInexistOR, Util.Config.EstoqueNegativoAtend) = (itemInexistente, estoqueNegativo);
                configuracoes.Alterar(config);
            }
        }

        /// <summary>
        /// On the sales order (frmAtendimento2) and on the auto centre order (frmAtendimentoAutoCentro), in each one's
        /// item search and in its item search dialog, the second barcode of FILTRO A, which has FILTRO B as a similar
        /// item, is double-clicked and FILTRO B chosen in the similar items dialog: each line goes in as FILTRO B with
        /// its own barcode and price.
        /// </summary>
        [Fact]
        public void ItemSimilarEscolhidoNaBusca_LancadoComSeuCodigoEPreco()
        {
            long Filtro(string descricao, decimal preco, params string[] codigos) => new DALItens().Incluir(new Itens
            {
                Descricao = descricao, Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 84212300, CFOP_DE = 5102, Preco = preco, Quantidade = 100m,
                ListaItensCodBarras = codigos.Select(c => new ItensCodBarras { Codigo = c, idMedida = "UN", Fator = 1, Venda = true }).ToList()
            }).idItem;
            long filtroA = Filtro("FILTRO A SIMILAR TESTE", 30m, "FILTROA1", "FILTROA2"), filtroB = Filtro("FILTRO B SIMILAR TESTE", 45m, "FILTROB1");
            new BLLItens().IncluirSimilar(filtroA, filtroB);
            var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE SIMILAR", xAtendente = true };
            new BLLFuncoes().Incluir(funcao);
            long atendente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE SIMILAR", xFuncionario = true, idFuncao = (int)funcao.idFuncao }).idPessoa;
            var bll = new BLLAtendimentos();
            Pessoas consumidor = Util.Config.Consumidor;
            Atendimentos Pedido() => bll.Incluir(new Atendimentos { idPessoa = consumidor.idPessoa, Pessoa = consumidor, Endereco = consumidor.EnderecoCobranca, Tipo = "PE", CPFCNPJ = consumidor.CPFCNPJ, idClasse = 1 });

            // the search of a screen or dialog, once loaded: the row of FILTRO A's second barcode double-clicked, then "Adicionar"
            void Lancar(Form tela, string campoAtendente)
            {
                var busca = Campo<DataGridView>(tela, "dgvRelatSelItensOutroDocumento");
                for (var fim = DateTime.Now.AddSeconds(10); busca.DataSource == null && DateTime.Now < fim; System.Threading.Thread.Sleep(10))
                    Application.DoEvents();
                Campo<ComboBox>(tela, campoAtendente).SelectedValue = atendente;
                busca.Visible = true;
                busca.Focus();
                busca.CurrentCell = busca.Rows.Cast<DataGridViewRow>()
                    .First(r => Convert.ToInt64(r.Cells["colIdItem"].Value) == filtroA && Convert.ToInt32(r.Cells["xcolIDCodBarras"].Value) == 2).Cells["colIdItem"];
                Chamar(tela, "dgvRelatSelItensOutroDocumento_DoubleClick");
                Chamar(tela, "btAdicionar_Click");
            }

            var mensagens = new List<string>();
            Atendimentos pedido = Pedido(), pedidoAutoCentro = Pedido();
            // FILTRO B chosen in the similar items dialog
            using (Responder(mensagens, f =>
            {
                if (!(f is GENOMA.UserInterface.frmAtendimento2ItensSimilares similares)) return;
                var grade = Campo<DataGridView>(similares, "dgvSimilares");
                grade.CurrentCell = grade.Rows.Cast<DataGridViewRow>().First(r => Convert.ToInt64(r.Cells["colidItem"].Value) == filtroB).Cells["colDescricao"];
                Chamar(similares, "btSelecionar_Click");
            }))
            {
                using (var tela = new GENOMA.UserInterface.frmAtendimento2(pedido.idAtendimento))
                {
                    tela.Show();
                    tela.GetType().GetMethod("CarregarDataGridItens", Membros).Invoke(tela, new object[] { false });
                    Lancar(tela, "cboAtendente");
                    using (var itens = new GENOMA.UserInterface.frmAtendimento2Itens(tela.Location, pedido, Campo<global::zFerramentas.zGrade>(tela, "dgvItens"), atendente, tela, "PE", 0))
                    {
                        itens.Show();
                        Lancar(itens, "cboAtendente2");
                    }
                }
                using (var tela = new GENOMA.UserInterface.frmAtendimentoAutoCentro(pedidoAutoCentro.idAtendimento))
                {
                    tela.Show();
                    tela.GetType().GetMethod("CarregarDataGridItens", Membros).Invoke(tela, new object[] { false });
                    Lancar(tela, "cboAtendente");
                    using (var itens = new GENOMA.UserInterface.frmAtendimentoAutoCentroItens(tela.Location, pedidoAutoCentro, Campo<global::zFerramentas.zGrade>(tela, "dgvItens"), atendente, tela, "PE", 0))
                    {
                        itens.Show();
                        Lancar(itens, "cboAtendente");
                    }
                }
            }
            foreach (Atendimentos doc in new[] { pedido, pedidoAutoCentro })
                Assert.Equal(new[] { (filtroB, 1, 45m), (filtroB, 1, 45m) }, bll.ExibirItens(doc.idAtendimento).Select(l => (l.idItem, l.idCodBarras, l.ValorUnitario)));
        }

        /// <summary>
        /// On the sales order and on the auto centre order, a line (CAFE) picked with "Alterar" and replaced in the item
        /// search dialog by KIT VELA (one VELA at 4,00) sold 2 at 3,00: the line becomes 2 VELA at 3,00.
        /// </summary>
        [Fact]
        public void LinhaAlteradaPorKitNaBusca_TrocadaPelaParte()
        {
            long cafe = Item("CAFE 3 KIT TESTE", 9012100, 17.22m), vela = Item("VELA KIT TESTE", 34060000, 4m);
            long kit = Kit("KIT VELA TESTE", vela);
            var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE KIT ALTERADO", xAtendente = true };
            new BLLFuncoes().Incluir(funcao);
            long atendente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE KIT ALTERADO", xFuncionario = true, idFuncao = (int)funcao.idFuncao }).idPessoa;
            var bll = new BLLAtendimentos();
            Pessoas consumidor = Util.Config.Consumidor;
            Atendimentos Pedido()
            {
                Atendimentos doc = bll.Incluir(new Atendimentos { idPessoa = consumidor.idPessoa, Pessoa = consumidor, Endereco = consumidor.EnderecoCobranca, Tipo = "PE", CPFCNPJ = consumidor.CPFCNPJ, idClasse = 1 });
                bll.IncluirItem(new AtendimentosItens { idAtendimento = doc.idAtendimento, idItem = cafe, idCodBarras = 1, Descricao = "CAFE 3 KIT TESTE", Quantidade = 1, ValorUnitario = 17.22m, Tipo = 0, idAtendente = atendente }, true, false, null);
                return doc;
            }

            // the order's line picked with "Alterar", then the kit typed in the item search dialog and "Adicionar"
            void Alterar(Form tela, Form itens, string campoAtendente)
            {
                var grade = Campo<DataGridView>(tela, "dgvItens");
                grade.Focus();
                grade.Rows[0].Selected = true;
                Chamar(tela, "btAlterarItem_Click");
                itens.Show();
                Campo<ComboBox>(itens, campoAtendente).SelectedValue = atendente;
                itens.GetType().GetField("itemSelecionado", Membros).SetValue(itens, new BLLItens().Exibir(kit, 1));
                itens.GetType().GetField("itemCodBarraSelecionado", Membros).SetValue(itens, new BLLItens().ExibirItemCodBarra(kit, 1));
                Campo<TextBox>(itens, "txtQuantidade").Text = 2m.ToString("N3");
                Campo<TextBox>(itens, "txtValorUnitario").Text = 3m.ToString("N2");
                Campo<TextBox>(itens, "txtSubtotal").Text = Campo<TextBox>(itens, "txtTotal").Text = 6m.ToString("N2");
                Chamar(itens, "btAdicionar_Click");
            }

            var mensagens = new List<string>();
            Atendimentos pedido = Pedido(), pedidoAutoCentro = Pedido();
            using (Responder(mensagens))
            {
                using (var tela = new GENOMA.UserInterface.frmAtendimento2(pedido.idAtendimento))
                using (var itens = new GENOMA.UserInterface.frmAtendimento2Itens(tela.Location, pedido, Campo<global::zFerramentas.zGrade>(tela, "dgvItens"), atendente, tela, "PE", 0))
                {
                    tela.Show();
                    Alterar(tela, itens, "cboAtendente2");
                }
                using (var tela = new GENOMA.UserInterface.frmAtendimentoAutoCentro(pedidoAutoCentro.idAtendimento))
                using (var itens = new GENOMA.UserInterface.frmAtendimentoAutoCentroItens(tela.Location, pedidoAutoCentro, Campo<global::zFerramentas.zGrade>(tela, "dgvItens"), atendente, tela, "PE", 0))
                {
                    tela.Show();
                    Alterar(tela, itens, "cboAtendente");
                }
            }
            foreach (Atendimentos doc in new[] { pedido, pedidoAutoCentro })
                Assert.Equal(new[] { (vela, 2m, 3m) }, bll.ExibirItens(doc.idAtendimento).Select(l => (l.idItem, l.Quantidade, l.ValorUnitario)));
        }
    }
}
