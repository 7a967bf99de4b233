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

        /// <summary>Message boxes are noted (caption) and answered "Yes".</summary>
        static Timer Responder(List<string> mensagens)
        {
            var t = new Timer { Interval = 200 };
            t.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm" && f.DialogResult == DialogResult.None).ToList()
                .ForEach(f => { mensagens.Add(f.Text); f.DialogResult = DialogResult.Yes; });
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
    }
}
