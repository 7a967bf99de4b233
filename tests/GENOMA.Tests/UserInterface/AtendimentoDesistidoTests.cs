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
    /// its number, shows only its own: the transfer abandoned on frmAtendimento for a new one (J28),
    /// the sale given up at the till before an order typed on frmAtendimento2 (J23).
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

        /// <summary>J28: frmAtendimento.Novo gives up the unsaved transfer and opens the next one, under the same number and empty.</summary>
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

        /// <summary>J23: after a sale given up at the till (frmNFCe.Limpar), the order typed on frmAtendimento2 under its number has only its own line.</summary>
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
