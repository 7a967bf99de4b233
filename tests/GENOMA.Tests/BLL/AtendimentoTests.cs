using System;
using GENOMA.BLL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Item de atendimento incluído pelo BLLAtendimentos como a tela de atendimento faz: o desconto do
    /// item não pode passar de 99% do subtotal, e o item recusado não chega ao banco.
    /// </summary>
    [Collection("DAL")]
    public class AtendimentoTests
    {
        [Theory]
        [InlineData(99.5, true)]
        [InlineData(100, true)]
        [InlineData(99, false)]
        public void Item_DescontoAcimaDe99PorCentoDoSubtotal_ERecusado(double desconto, bool recusado)
        {
            using (new EstadoUtil())
            {
                Util.Config = new Configuracoes();
                var bll = new BLLAtendimentos();
                var item = new AtendimentosItens { idAtendimento = 10001, idItem = 2, Descricao = "FURADEIRA", Quantidade = 1, ValorUnitario = 100m, DescontoTotal = (decimal)desconto };

                // ValidarItem devolve true quando há erro
                Assert.Equal(recusado, bll.ValidarItem(item));
                if (recusado)
                    Assert.Contains("maior que 99%", Assert.Throws<Exception>(() => bll.IncluirItem(item, false, false)).Message);
            }
        }
    }
}
