using System;
using System.IO;
using System.Reflection;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.UserInterface;
using Microsoft.Win32;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// J75 and J76: the label scale's file written by frmExportarBalanca; the stock API reached
    /// through the calls frmAPIEstoqueAtualizar makes (a host: the send fails with the program's
    /// message).
    /// </summary>
    [Collection("DAL")]
    public class ExportacoesTests
    {
        readonly BaseDAL b;
        public ExportacoesTests(BaseDAL b) => this.b = b;

        [Fact]
        public void ExportarBalanca_GravaUmaLinhaPorItemDeBalanca()
        {
            b.Executar("DELETE FROM Itens; DELETE FROM ItensEmitente; DELETE FROM ItensCodBarras; " +
                       "INSERT INTO Itens (idItem, Descricao, ValidadeDias, Inativo) VALUES (10001, 'QUEIJO MINAS', 10, 0), (20001, 'PARAFUSO', 0, 0); " +
                       "INSERT INTO ItensCodBarras (idItem, idCodBarras, Codigo, idMedida, Fator) VALUES (10001, 1, '2000045', 'KG', 1), (20001, 1, '7891234567895', 'UN', 1); " +
                       "INSERT INTO ItensEmitente (idItem, idEmitente, Preco) VALUES (10001, 1, 39.9), (20001, 1, 1.5)");
            string arquivo = Path.Combine(Path.GetTempPath(), "balanca-" + Guid.NewGuid().ToString("N") + ".txt");

            using (var frm = new frmExportarBalanca())
                Assert.Equal(1, typeof(frmExportarBalanca).GetMethod("Exportar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { arquivo }));

            Assert.Equal(new[] { "000045;QUEIJO MINAS;KG;39.90;10" }, File.ReadAllLines(arquivo));
        }

        [Fact]
        public void APIEstoque_EnvioFalhaComAMensagemDoPrograma()
        {
            b.Executar("DELETE FROM Itens; DELETE FROM ItensEmitente; " +
                       "INSERT INTO Itens (idItem, Descricao, SKU, Inativo) VALUES (10001, 'TINTA AZUL', 'TA-01', 0); " +
                       "INSERT INTO ItensEmitente (idItem, idEmitente, Preco, Quantidade) VALUES (10001, 1, 80, 3)");
            var bll = new BLLItens();
            Assert.Equal("TA-01", bll.ItensSKU().Rows[0]["SKU"]);
            var produto = new zApiProduto { SKU = "TA-01", Descricao = "TINTA AZUL", Qtde = 3 };

            Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\API\Estoque", false);
            Assert.Equal("API de estoque não configurada.", bll.APIEstoque_AtualizaProduto(produto));
            try
            {
                Registry.CurrentUser.CreateSubKey(@"SELTAVAN\API\Estoque").SetValue("Url", "http://127.0.0.1:1/");
                Assert.StartsWith("Falha ao comunicar com a API de estoque", bll.APIEstoque_AtualizaProduto(produto));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\API\Estoque", false);
            }
        }
    }
}
