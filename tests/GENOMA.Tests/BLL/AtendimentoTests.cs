using System;
using System.Collections.Generic;
using System.IO;
using GENOMA.BLL;
using GENOMA.DAL;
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

        /// <summary>
        /// ValidarLancamento (true when something is missing) of a service order asks for the
        /// customer's telephone only when the customer has none.
        /// </summary>
        [Theory]
        [InlineData("(67) 99999-8888", false)]
        [InlineData("", true)]
        public void ValidarLancamento_TelefoneDoCliente(string celular, bool recusado)
        {
            using (new EstadoUtil())
            {
                Util.Config = new Configuracoes();
                var atendimento = new Atendimentos { idPessoa = 1, idEndereco = 1, Tipo = "OS", CodPreVenda = 1, NumSerieImpresso = "", Renavam = "12345678900", Pessoa = new Pessoas { Celular = celular } };

                Assert.Equal(recusado, new BLLAtendimentos().ValidarLancamento(atendimento));
            }
        }

        /// <summary>
        /// The non-fiscal receipt (generic printer) with barcodes in the first column prints an item
        /// whose barcode has 14 digits (a GTIN-14) whole.
        /// </summary>
        [Fact]
        public void NaoFiscal_CodigoDeBarrasCom14Digitos_Impresso()
        {
            using (new EstadoUtil())
            {
                string impressora = Path.Combine(Path.GetTempPath(), $"naofiscal-{Guid.NewGuid():N}.prn");
                Util.Config = new Configuracoes { CaminhoImpressoraAtendimento = impressora, AtendimentoPrimeiraColunaItens = Enums.AtendimentoPrimeiraColunaItens.CodigoDeBarras, Consumidor = new Pessoas() };
                Util.EmitentePadrao = new Emitentes { idEmitente = 1, NomeFantasia = "LOJA TESTE", RazaoSocial = "EMPRESA TESTE", Logradouro = "RUA A", Numero = "10", Bairro = "CENTRO", Fone = "6733334444" };
                Util.UsuarioAtual = new Pessoas { Nome = "OPERADOR" };
                long idItem = new DALItens().Incluir(new Itens { Descricao = "CAIXA DE PARAFUSOS", Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 73181500, CFOP_DE = 5102,
                    ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "17891000300012", idMedida = "UN", Fator = 1, Venda = true } } }).idItem;
                long cliente = new DALPessoas().Incluir(new Pessoas { Pessoa = "F", Nome = "CLIENTE RECIBO", xCliente = true }).idPessoa;
                var bll = new BLLAtendimentos();
                Atendimentos venda = bll.Incluir(cliente, 0, "VD", false, string.Empty);
                bll.IncluirItem(new AtendimentosItens { idAtendimento = venda.idAtendimento, idItem = idItem, idCodBarras = 1, Descricao = "CAIXA DE PARAFUSOS", Quantidade = 1, ValorUnitario = 10m }, false, false);
                try
                {
                    bll.AtendimentoNaoFiscal(venda.idAtendimento, -1);
                    Assert.Contains("17891000300012 CAIXA DE PARAFUSOS", File.ReadAllText(impressora));
                }
                finally { File.Delete(impressora); }
            }
        }
    }
}
