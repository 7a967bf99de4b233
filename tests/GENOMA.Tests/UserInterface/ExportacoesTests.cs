/*
 * Runs the export and import jobs of several screens, by reflection or through their BLL calls,
 * and checks the files they write or the messages they return. Each test clears the item tables
 * through the shared BaseDAL fixture and seeds its own rows, and files go to uniquely named paths
 * under the temp folder. The stock API test creates and then deletes a registry key under the
 * current user, so its outcome depends on that key alone.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.UserInterface;
using Microsoft.Win32;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The label scale's file written by frmExportarBalanca; the stock API reached
    /// through the calls frmAPIEstoqueAtualizar makes (a host: the send fails with the program's
    /// message); the Jaltevia catalogue imported and the distributor's files written.
    /// </summary>
    [Collection("DAL")]
    public class ExportacoesTests
    {
        readonly BaseDAL b;
        public ExportacoesTests(BaseDAL b) => this.b = b;

        [Fact]
        public void ExportarBalanca_GravaUmaLinhaPorItemDeBalanca()
        {
            // Two items: one weighed (barcode '2000045', unit KG, 10 validity days) and one sold
            // by the unit with a 13-digit barcode. Only the first is expected in the scale file.
            b.Executar("DELETE FROM DocumentosFiscaisItens; DELETE FROM AtendimentosItens; DELETE FROM PedidosComprasItens; DELETE FROM Producoes; DELETE FROM Itens; DELETE FROM ItensEmitente; DELETE FROM ItensCodBarras; " +
                       "INSERT INTO Itens (idItem, Descricao, ValidadeDias, Inativo) VALUES (10001, 'QUEIJO MINAS', 10, 0), (20001, 'PARAFUSO', 0, 0); " +
                       "INSERT INTO ItensCodBarras (idItem, idCodBarras, Codigo, idMedida, Fator) VALUES (10001, 1, '2000045', 'KG', 1), (20001, 1, '7891234567895', 'UN', 1); " +
                       "INSERT INTO ItensEmitente (idItem, idEmitente, Preco) VALUES (10001, 1, 39.9), (20001, 1, 1.5)");
            // A GUID in the name keeps repeated or parallel runs from reading each other's file.
            string arquivo = Path.Combine(Path.GetTempPath(), "balanca-" + Guid.NewGuid().ToString("N") + ".txt");

            // Exportar returns the number of lines it wrote; 1 means the unit item was left out.
            using (var frm = new frmExportarBalanca())
                Assert.Equal(1, typeof(frmExportarBalanca).GetMethod("Exportar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { arquivo }));

            // The line is code;description;unit;price;validity days. The barcode loses its leading
            // digit ('2000045' becomes '000045'), and 39.9 is written with two decimals and a
            // point.
            Assert.Equal(new[] { "000045;QUEIJO MINAS;KG;39.90;10" }, File.ReadAllLines(arquivo));
        }

        [Fact]
        public void APIEstoque_EnvioFalhaComAMensagemDoPrograma()
        {
            b.Executar("DELETE FROM DocumentosFiscaisItens; DELETE FROM AtendimentosItens; DELETE FROM PedidosComprasItens; DELETE FROM Producoes; DELETE FROM Itens; DELETE FROM ItensEmitente; " +
                       "INSERT INTO Itens (idItem, Descricao, SKU, Inativo) VALUES (10001, 'TINTA AZUL', 'TA-01', 0); " +
                       "INSERT INTO ItensEmitente (idItem, idEmitente, Preco, Quantidade) VALUES (10001, 1, 80, 3)");
            var bll = new BLLItens();
            // ItensSKU lists items that have a SKU; the one seeded item must be there with the SKU
            // the product payload carries.
            Assert.Equal("TA-01", bll.ItensSKU().Rows[0]["SKU"]);
            var produto = new zApiProduto { SKU = "TA-01", Descricao = "TINTA AZUL", Qtde = 3 };

            // The key is removed without error if it is missing; with no key, AtualizaProduto
            // returns the not-configured message instead of calling out.
            Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\API\Estoque", false);
            Assert.Equal("API de estoque não configurada.", bll.APIEstoque_AtualizaProduto(produto));
            try
            {
                // Nothing listens on port 1 of the loopback address, so the call fails and the
                // method returns its own failure text rather than throwing.
                Registry.CurrentUser.CreateSubKey(@"SELTAVAN\API\Estoque").SetValue("Url", "http://127.0.0.1:1/");
                Assert.StartsWith("Falha ao comunicar com a API de estoque", bll.APIEstoque_AtualizaProduto(produto));
            }
            finally
            {
                // Removes the key even when an assertion fails, so later runs start unconfigured.
                Registry.CurrentUser.DeleteSubKeyTree(@"SELTAVAN\API\Estoque", false);
            }
        }

        [Fact]
        public void Jaltevia_CatalogoImportadoEArquivosDoDistribuidor()
        {
            b.Executar("DELETE FROM DocumentosFiscaisItens; DELETE FROM AtendimentosItens; DELETE FROM PedidosComprasItens; DELETE FROM Producoes; DELETE FROM Itens; DELETE FROM ItensEmitente; DELETE FROM Requisicao; DELETE FROM RequisicaoItens; " +
                       "INSERT INTO Itens (idItem, Descricao, Referencia, Inativo) VALUES (10001, 'PNEU 175/70 R13', 'IP123', 0); " +
                       "INSERT INTO ItensEmitente (idItem, idEmitente, Custo, CustoMedio, Quantidade) VALUES (10001, 1, 200, 200, 1); " +
                       "INSERT INTO Requisicao (idRequisicao, idResponsavel) VALUES (10001, -100); " +
                       "INSERT INTO RequisicaoItens (idRequisicao, idRequisicaoItem, idItem, Descricao, Quantidade) VALUES (10001, 1, 10001, 'PNEU 175/70 R13', 4)");
            string arquivo = Path.Combine(Path.GetTempPath(), "catalogo-" + Guid.NewGuid().ToString("N") + ".txt");
            // A tab-separated catalogue with a header and one line for reference IP123, which
            // matches the seeded item's Referencia. The decimals are formatted in the thread's
            // current culture.
            File.WriteAllText(arquivo, "IP CODE\tDIMENSION\tBRAND\tPATTERN\tNETS1\tIMPOSTOS\tTOTA1\tZZEQ\tNETS2\tTAX\tTOTA2\n" +
                                       $"IP123\t175/70 R13\tMARCA\tP1\t{210.5m}\t{19.5m}\t{230m}\t5%\t{200m}\t{18m}\t{218m}\n");

            var bll = new BLLCatalogoJaltevia();
            bll.Importar(bll.LerArquivo(arquivo));
            // The same file is imported twice and the report still has one row, so a second import
            // of the same reference adds no duplicate.
            bll.Importar(bll.LerArquivo(arquivo));
            Assert.Single(bll.Relatorio().Rows.Cast<DataRow>());
            var item = new BLLRequisicaoItens().ListaRequisicaoItens(10001).Rows[0];
            // The requisition item is 4 units: CustoNFUnit takes TOTA1 (230), and CustoBC is 4 ×
            // TOTA2 (218) = 872.
            Assert.Equal((230m, 872m), (Convert.ToDecimal(item["CustoNFUnit"]), Convert.ToDecimal(item["CustoBC"])));

            string pasta = Path.Combine(Path.GetTempPath(), "accera-" + Guid.NewGuid().ToString("N"));
            using (var frm = new frmJalteviaAccera())
            {
                var gerar = typeof(frmJalteviaAccera).GetMethod("Gerar", BindingFlags.NonPublic | BindingFlags.Instance);
                // Gerar is async and returns Task<List<string>>. It is invoked inside Task.Run so
                // its task runs on a pool thread with no synchronization context, and Result
                // blocks until the five files are written.
                var arquivos = Task.Run(() => (Task<System.Collections.Generic.List<string>>)gerar.Invoke(frm, new object[] { new DateTime(2026, 12, 1), new DateTime(2026, 12, 14), pasta })).Result;
                // Only the part of each name up to its last underscore is compared, since the rest
                // varies. The order is site, points of sale, products, stock position and
                // sell-out.
                Assert.Equal(new[] { "ACC_CADSITE_", "ACC_PDVS_", "ACC_CADPROD_", "ACC_POSESTQ_", "ACC_SELLOUT_" }, arquivos.Select(x => Path.GetFileName(x).Substring(0, Path.GetFileName(x).LastIndexOf('_') + 1)));
                // The sell-out file's first line is a header: 'H', a document number, then the
                // period's bounds as yyyyMMdd.
                Assert.Equal("H;11222333000181;20261201;20261214", File.ReadAllLines(arquivos[4])[0]);
            }
        }
    }
}
