using System.Collections.Generic;
using System.Linq;
using GENOMA.BLL;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// A document given up before it is saved goes with its items, so the next document, which takes
    /// its number, shows only its own: the transfer abandoned on frmAtendimento for a new one,
    /// the sale given up at the till before an order typed on frmAtendimento2. A line added on
    /// frmAtendimento counts in the document's total.
    /// </summary>
    [Collection(nameof(BaseGenoma))]
    public class AtendimentoDesistidoTests
    {
        static long parafuso;

        public AtendimentoDesistidoTests(BaseGenoma b)
        {
            if (parafuso == 0)
                parafuso = new DALItens().Incluir(new Itens
                {
                    Descricao = "PARAFUSO SEXTAVADO", Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 73181500, CFOP_DE = 5102, Preco = 1.5m, Quantidade = 100m,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000300015", idMedida = "UN", Fator = 1, Venda = true } }
                }).idItem;
        }

        static AtendimentosItens Linha(long idAtendimento, decimal quantidade) => new AtendimentosItens
        {
            idAtendimento = idAtendimento, idItem = parafuso, idCodBarras = 1, CodBarras = "7891000300015", Descricao = "PARAFUSO SEXTAVADO", idMedida = "UN",
            Quantidade = quantidade, ValorUnitario = 1.5m, Tipo = 0, idAtendente = Util.UsuarioAtual.idPessoa
        };

        /// <summary>frmAtendimento.Novo gives up the unsaved transfer and opens the next one, under the same number and empty.</summary>
        [Fact]
        public void TransferenciaDesistida_ANovaSemItens()
        {
            var bll = new BLLAtendimentos();
            Atendimentos desistida = bll.Incluir(0, 0, "TR", false, string.Empty);
            bll.IncluirItem(Linha(desistida.idAtendimento, 10), false, false);

            bll.Excluir(desistida.idAtendimento);
            Atendimentos nova = bll.Incluir(0, 0, "TR", false, string.Empty);

            Assert.Equal(desistida.idAtendimento, nova.idAtendimento);
            Assert.Empty(bll.ListaAtendItens(nova.idAtendimento));
        }

        /// <summary>
        /// The line added on frmAtendimento to a new transfer counts in the total Gravar requires above zero; a saved
        /// transfer of two lines reopened as ctrRelatAtendimentos opens it, shown, has its total and saves.
        /// </summary>
        [Fact]
        public void Transferencia_ItemLancadoEntraNoTotal()
        {
            var funcao = new Funcoes { idEmitente = 1, Descricao = "ATENDENTE TRANSFERENCIA", xAtendente = true };
            new BLLFuncoes().Incluir(funcao);
            long atendente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "ATENDENTE TRANSFERENCIA", xFuncionario = true, idFuncao = (int)funcao.idFuncao }).idPessoa;
            // a message box would wait for an answer: it is answered "Yes" (closing gives the document up)
            using (var respostas = new System.Windows.Forms.Timer { Interval = 200 })
            using (var tela = new GENOMA.UserInterface.frmAtendimento("TR"))
            {
                respostas.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.DialogResult = System.Windows.Forms.DialogResult.Yes; };
                respostas.Start();
                tela.Show();
                var campos = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                T Campo<T>(string nome) => (T)tela.GetType().GetField(nome, campos).GetValue(tela);
                // the item list arrives from a thread of its own, through BeginInvoke
                for (var fim = System.DateTime.Now.AddSeconds(10); Campo<System.Windows.Forms.ComboBox>("cboDescricao").Items.Count == 0 && System.DateTime.Now < fim; System.Threading.Thread.Sleep(10))
                    System.Windows.Forms.Application.DoEvents();
                // the attendant and the item as picked in their lists, 10 at 1,50
                Campo<System.Windows.Forms.ComboBox>("cboAtendente").SelectedValue = atendente;
                tela.GetType().GetField("itemSelecionado", campos).SetValue(tela, new BLLItens().Exibir(parafuso, 1, Campo<Atendimentos>("atend").idAtendimento));
                tela.GetType().GetField("itemCodBarraSelecionado", campos).SetValue(tela, new BLLItens().ExibirItemCodBarra(parafuso, 1));
                Campo<System.Windows.Forms.TextBox>("txtQuantidade").Text = 10m.ToString("N3");
                Campo<System.Windows.Forms.TextBox>("txtValorUnitario").Text = 1.5m.ToString("N2");
                Campo<System.Windows.Forms.TextBox>("txtTotal").Text = 15m.ToString("N2");
                tela.GetType().GetMethod("btAdicionar_Click", campos).Invoke(tela, new object[] { null, System.EventArgs.Empty });

                Assert.Equal(15m, System.Convert.ToDecimal(Campo<System.Windows.Forms.Label>("lblValorTotal").Text));
            }

            var bll = new BLLAtendimentos();
            Atendimentos salva = bll.Incluir(Util.Config.Consumidor.idPessoa, Util.Config.Consumidor.EnderecoCobranca.idEndereco, "TR", false, string.Empty);
            bll.IncluirItem(Linha(salva.idAtendimento, 10), false, false);
            bll.IncluirItem(Linha(salva.idAtendimento, 4), false, false);
            using (var respostas = new System.Windows.Forms.Timer { Interval = 200 })
            using (var tela = new GENOMA.UserInterface.frmAtendimento(salva.idAtendimento))
            {
                respostas.Tick += (s, e) => { foreach (var f in System.Windows.Forms.Application.OpenForms.Cast<System.Windows.Forms.Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList()) f.DialogResult = System.Windows.Forms.DialogResult.OK; };
                respostas.Start();
                tela.Show();
                for (var fim = System.DateTime.Now.AddSeconds(1); System.DateTime.Now < fim; System.Threading.Thread.Sleep(10))
                    System.Windows.Forms.Application.DoEvents();
                var campos = System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance;
                T Campo<T>(string nome) => (T)tela.GetType().GetField(nome, campos).GetValue(tela);
                Assert.Equal(21m, System.Convert.ToDecimal(Campo<System.Windows.Forms.Label>("lblValorTotal").Text));
                Campo<System.Windows.Forms.TextBox>("txtObs").Text = "REABERTA";
                tela.GetType().GetMethod("btGravar_Click", campos).Invoke(tela, new object[] { null, System.EventArgs.Empty });
            }
            Assert.Equal("REABERTA", bll.Exibir(salva.idAtendimento).Observacoes);
        }

        /// <summary>After a sale given up at the till (frmNFCe.Limpar), the order typed on frmAtendimento2 under its number has only its own line.</summary>
        [Fact]
        public void VendaDesistidaNoCaixa_PedidoSoComSeuItem()
        {
            var bll = new BLLAtendimentos();
            AtendimentosItens venda = Linha(0, 3);
            bll.IncluirItem(venda, false, false);
            bll.ExcluirAtendNFCe(bll.Exibir(venda.idAtendimento));

            Pessoas consumidor = Util.Config.Consumidor;
            Atendimentos pedido = bll.Incluir(new Atendimentos { idPessoa = consumidor.idPessoa, Pessoa = consumidor, Endereco = consumidor.EnderecoCobranca, Tipo = "PE", CPFCNPJ = consumidor.CPFCNPJ, idClasse = 1 });
            bll.IncluirItem(Linha(pedido.idAtendimento, 2), true, false, null);

            Assert.Equal(venda.idAtendimento, pedido.idAtendimento);
            Assert.Equal(new[] { 2m }, bll.ExibirItens(pedido.idAtendimento).Select(i => i.Quantidade));
        }
    }
}
