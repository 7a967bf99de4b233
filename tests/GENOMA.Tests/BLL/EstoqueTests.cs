using System;
using GENOMA.BLL;
using GENOMA.Modelos;
using Xunit;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Entrada e baixa de estoque pelo BLLItens, como as telas chamam.
    /// </summary>
    [Collection("Util")]
    public class EstoqueTests : IDisposable
    {
        readonly BaseGenoma banco = new BaseGenoma();

        public EstoqueTests()
        {
            // item com 10 unidades; código 1 é a unidade, código 2 a caixa com 12
            banco.Executar("INSERT INTO Itens (idItem, Descricao) VALUES (1, 'PARAFUSO')");
            banco.Executar("INSERT INTO ItensEmitente (idItem, idEmitente, Quantidade) VALUES (1, 1, 10)");
            banco.Executar("INSERT INTO ItensCodBarras (idCodBarras, idItem, Codigo, Fator) VALUES (1, 1, '7890000000001', 1)");
            banco.Executar("INSERT INTO ItensCodBarras (idCodBarras, idItem, Codigo, Fator) VALUES (2, 1, '7890000000002', 12)");
        }

        decimal Estoque() => Convert.ToDecimal(banco.Ler("SELECT Quantidade FROM ItensEmitente WHERE idItem = 1 AND idEmitente = 1"));

        [Fact]
        public void EntradaESaida_PeloCodigoDeBarras_ConvertemPeloFator()
        {
            var itens = new BLLItens();

            // 2 caixas de 12: +24 unidades
            itens.EstoqueAdd(1, 2, 2);
            Assert.Equal(34m, Estoque());

            itens.EstoqueRemove(new AtendimentosItens { idItem = 1, idCodBarras = 1, Quantidade = 4 });
            Assert.Equal(30m, Estoque());

            itens.EstoqueRemove(new AtendimentosItens { idItem = 1, idCodBarras = 2, Quantidade = 1 });
            Assert.Equal(18m, Estoque());
        }

        public void Dispose() => banco.Dispose();
    }
}
