using System;
using GENOMA.BLL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Baixa de título pelo BLLTitulos.BaixarTitulo, como a tela de baixa chama: sem valor informado,
    /// sem saldo em aberto (valor + juros - desconto) ou com dinheiro sem local de baixa, a baixa é
    /// recusada antes de chegar ao banco.
    /// </summary>
    [Collection("DAL")]
    public class BaixaTituloTests
    {
        [Theory]
        [InlineData(100, 0, 0, 0, 0, 1, "Não foi informado o valor")]
        [InlineData(100, 0, 100, 0, 10, 1, "Não há valor em aberto")]
        [InlineData(100, 5, 105, 0, 10, 1, "Não há valor em aberto")]
        [InlineData(100, 2, 0, 102, 0, 0, "local para baixa")]
        public void BaixaInvalida_ERecusada(double valor, double juros, double desconto, double dinheiro, double pix, long idConta, string mensagem)
        {
            var baixa = new BaixaTitulo
            {
                idTitulo = 1, Valor = (decimal)valor, Juros = (decimal)juros, Desconto = (decimal)desconto,
                Dinheiro = (decimal)dinheiro, PIX = (decimal)pix, idConta = idConta
            };

            var erro = Assert.Throws<Exception>(() => new BLLTitulos().BaixarTitulo(baixa));
            Assert.Contains(mensagem, erro.Message);
        }
    }
}
