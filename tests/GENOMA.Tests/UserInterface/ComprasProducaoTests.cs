/*
 * Drives the purchasing and production screens through their private handlers and through the BLL
 * calls those screens make, then checks the rows and spool files that result. Each test reseeds a
 * fixed set of items, barcodes and a supplier through the shared BaseDAL fixture, so every test in
 * the DAL collection starts from the same stock. Util.UsuarioAtual is set in the constructor, and
 * changed again inside one test, because orders and requisitions record the current user. Screens
 * are built in using blocks, their grids are read through Controls.Find, and non-public methods
 * are reached by reflection.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.UserInterface;
using ImpressorasEtiqueta.Classes.Infraestructure.Helper;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// A requisition becomes a purchase order through frmRequisicaoParaPC, listed by
    /// ctrRelatPedidosCompras; a production
    /// order is closed (frmProducaoFechar, BLLProducoes) and its labels go to the spool
    /// (frmProducaoEtiquetas).
    /// </summary>
    [Collection("DAL")]
    public class ComprasProducaoTests
    {
        /// <summary>
        /// Fixture of the DAL collection. Executar runs raw SQL against its database and Escalar
        /// reads back a single value; the tests use both to seed rows and to check them.
        /// </summary>
        readonly BaseDAL b;
        public ComprasProducaoTests(BaseDAL b)
        {
            this.b = b;
            // the user the splash sets: orders and requisitions record who made them
            Util.UsuarioAtual = new Pessoas { idPessoa = -100, Nome = "SUPORTE GENOMA", Pessoa = "F" };
        }

        /// <summary>
        /// Calls a non-public instance method of a screen by name and returns its result, which is
        /// null for a void method. An exception thrown inside the method arrives wrapped in
        /// TargetInvocationException, and a wrong name fails on the null MethodInfo.
        /// </summary>
        static object Chamar(object tela, string metodo, params object[] args) =>
            tela.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(tela, args);

        /// <summary>
        /// Resets the item data: the tables that point at items are emptied together with the item
        /// tables, then three items are written under issuer 1 with stock 4, 40 and 0 and one
        /// barcode each, plus supplier 50001. Only MASSA CORRIDA has ValidadeDias (180), which
        /// gives the production test its expiry date. Its stock of 0 makes the closed order's
        /// quantity the whole of its stock afterwards.
        /// </summary>
        void Itens()
        {
            b.Executar("DELETE FROM PedidosCompras; DELETE FROM DocumentosFiscaisItens; DELETE FROM AtendimentosItens; DELETE FROM PedidosComprasItens; DELETE FROM Producoes; DELETE FROM Itens; DELETE FROM ItensEmitente; DELETE FROM ItensCodBarras; DELETE FROM Pessoas WHERE idPessoa = 50001; " +
                       "INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, CPFCNPJ, xFornecedor, Inativo) VALUES (1, 50001, 'J', 'DISTRIBUIDORA SUL', '22.333.444/0001-05', 1, 0); " +
                       "INSERT INTO Itens (idItem, Descricao, Referencia, Inativo, ValidadeDias) VALUES (60001, 'ROLO DE LA', 'RL23', 0, 0), (70001, 'LIXA 120', 'LF120', 0, 0), (80001, 'MASSA CORRIDA', 'MC25', 0, 180); " +
                       "INSERT INTO ItensEmitente (idItem, idEmitente, Preco, Quantidade) VALUES (60001, 1, 29.9, 4), (70001, 1, 2.5, 40), (80001, 1, 89.9, 0); " +
                       "INSERT INTO ItensCodBarras (idItem, idCodBarras, Codigo, idMedida, Fator) VALUES (60001, 1, '7890000600015', 'UN', 1), (70001, 1, '7890000700012', 'UN', 1), (80001, 1, '7890000800019', 'UN', 1)");
        }

        [Fact]
        public void RequisicaoViraPedidoDeCompra()
        {
            Itens();
            // Requisition and purchase-order tables are emptied, so the requisition built next is
            // the only one and the order list holds only the order generated from it.
            b.Executar("DELETE FROM Requisicao; DELETE FROM RequisicaoItens; DELETE FROM PedidosCompras; DELETE FROM PedidosComprasItens");
            var req = new Requisicao { idResponsavel = -100, idFornecedor = 50001 };
            new BLLRequisicao().Incluir(req);
            new BLLRequisicaoItens().Incluir(new RequisicaoItens { idRequisicao = req.idRequisicao, idItem = 60001, Descricao = "ROLO DE LA", Quantidade = 12 });
            new BLLRequisicaoItens().Incluir(new RequisicaoItens { idRequisicao = req.idRequisicao, idItem = 70001, Descricao = "LIXA 120", Quantidade = 100 });

            // the order is made by a registered buyer, whom the order list shows as its attendant
            b.Executar("DELETE FROM Pessoas WHERE idPessoa = 50002; INSERT INTO Pessoas (idEmitente, idPessoa, Pessoa, Nome, xFuncionario, Inativo) VALUES (1, 50002, 'F', 'COMPRADORA', 1, 0)");
            // Switched after the requisition is saved, so the purchase order records buyer 50002,
            // whom the order list later shows in its Atendente column.
            Util.UsuarioAtual = new Pessoas { idPessoa = 50002, Nome = "COMPRADORA", Pessoa = "F" };
            using (var frm = new frmRequisicaoParaPC(req.idRequisicao))
            {
                // The grid's DataSource is the DataTable the screen builds from the requisition's
                // items, one row per item in insertion order: row 0 is ROLO DE LA and row 1 is
                // LIXA 120.
                var itens = (DataTable)((DataGridView)frm.Controls.Find("dgvItens", true)[0]).DataSource;
                // A unit price typed on the first line: 12 units × 11,50 give the 138 that the
                // order's CustoTotal and the list's cost are checked against.
                itens.Rows[0]["ValorUnitario"] = 11.5m;
                itens.Rows[1]["Selecionar"] = false;
                // Gerar receives only the rows still ticked. With LIXA 120 unticked the order
                // holds one line, and the order's idPessoa comes from the requisition's supplier
                // 50001.
                var gerado = (PedidosCompras)Chamar(frm, "Gerar", itens.Rows.Cast<DataRow>().Where(x => (bool)x["Selecionar"]).ToList());

                Assert.Equal(50001L, gerado.idPessoa);
                var pedido = new BLLPedidosCompras().RelacaoItensPedidoCompra(gerado.idPedidoCompra);
                Assert.Equal(new[] { ("ROLO DE LA", 12m, 138m) }, pedido.Select(x => (x.Descricao, x.Quantidade, x.CustoTotal)));
                // the requisition stays open while one item has no order
                Assert.Null(new BLLRequisicao().Exibir(req.idRequisicao).Fechamento);
                // RelatParaPC lists the requisition's items that still have no purchase order, so
                // only the unticked item remains.
                Assert.Equal(new[] { "LIXA 120" }, new BLLRequisicaoItens().RelatParaPC(req.idRequisicao).Rows.Cast<DataRow>().Select(x => x["Descricao"]));

                // The purchase order list (ctrRelatPedidosCompras) fills its cost, CNPJ, update and attendant columns
                DataRow listado = new BLLPedidosCompras().Relatorio(string.Empty).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["idPedidoCompra"]) == gerado.idPedidoCompra);
                // Atualizacao is compared by date only, so the time of the insert does not matter.
                Assert.Equal((138m, "22.333.444/0001-05", DateTime.Today), (Convert.ToDecimal(listado["CustoTotal"]), listado["CPFCNPJ"].ToString(), Convert.ToDateTime(listado["Atualizacao"]).Date));
                Assert.Equal("COMPRADORA", listado["Atendente"]);

                // the list's "Excluir" (BLLPedidosCompras.Excluir) takes the order's lines with it, so the next order given its id shows none
                new BLLPedidosCompras().Excluir(gerado.idPedidoCompra);
                // Counted straight from the table, so the check does not depend on how the BLL
                // reads an order's items.
                Assert.Equal(0, Convert.ToInt32(b.Escalar($"SELECT COUNT(*) FROM PedidosComprasItens WHERE idPedidoCompra = {gerado.idPedidoCompra}")));
            }
        }

        /// <summary>
        /// A buyer whose profile holds the SMTP settings may mail a requisition although the
        /// issuer's are blank: they are the ones the send uses.
        /// </summary>
        [Fact]
        public void RequisicaoPorEmailComSmtpDoPerfil()
        {
            using (new GENOMA.Tests.BLL.EstadoUtil())
            {
                Util.EmitentePadrao = new Emitentes();
                Util.UsuarioAtual = new Pessoas { idPessoa = 50002, Nome = "COMPRADORA", Pessoa = "F", Perfil = new PerfilUsuario { Email = "compras@empresa.com.br", SMTPHost = "smtp.empresa.com.br", Porta = 587, Usuario = "compras@empresa.com.br", Senha = "x" } };
                var bll = new BLLRequisicao();
                Assert.False(bll.ValidarEmail("vendas@distribuidorasul.com.br"), bll.Mensagem);
            }
        }

        [Fact]
        public void OrdemDeProducaoFechadaEntraNoEstoqueEImprimeEtiquetas()
        {
            Itens();
            // Production 90001 makes 6 units of item 80001 (barcode 1, lot L01), opened by user
            // -100. It has no close date yet, so the close screen treats it as open.
            b.Executar("DELETE FROM Producoes; INSERT INTO Producoes (idProducao, idItem, idCodBarras, Lote, Abertura, Quantidade, idRespAbertura) VALUES (90001, 80001, 1, 'L01', '2026-12-14', 6, -100)");
            var producao = new BLLProducoes().Exibir(90001);
            using (var fechar = new frmProducaoFechar(producao))
            {
                // Runs the confirm handler on the screen's defaults. A false cancelado means the
                // form accepted them and filled qtdProduzida, qtdPerdida, the loss reason and the
                // manufacture and expiry dates.
                Chamar(fechar, "btConfirmar_Click", fechar, EventArgs.Empty);
                Assert.False(fechar.cancelado);
                // The form only gathers the values. The close itself is this BLL call, fed from
                // the form's public fields.
                new BLLProducoes().FecharOuReabrir(90001, -100, fechar.qtdProduzida, fechar.qtdPerdida, fechar.motivoPerda, fechar.fabricacao, fechar.validade);
                // Expiry is the manufacture date plus the item's 180 ValidadeDias set in Itens().
                Assert.Equal(fechar.fabricacao.Value.AddDays(180), new BLLProducoes().Exibir(90001).Validade);
            }
            // Stock was 0 before the close, so 6 is exactly the quantity produced entering stock.
            Assert.Equal(6m, Convert.ToDecimal(b.Escalar("SELECT Quantidade FROM ItensEmitente WHERE idItem = 80001")));
            // The production orders list (ctrRelatProducoes' load: opened on the day) shows it closed
            DataRow listada = new BLLProducoes().Relatorio("ABERTURA", new DateTime(2026, 12, 14), new DateTime(2026, 12, 14)).Rows.Cast<DataRow>().Single(r => Convert.ToInt64(r["idProducao"]) == 90001);
            Assert.IsType<DateTime>(listada["Fechamento"]);

            // Jobs with the same prefix left by earlier runs are deleted first, so the count below
            // covers only this print. The folder may not exist before the first print.
            foreach (var f in Directory.Exists(RawPrinterHelper.PastaSpool) ? Directory.GetFiles(RawPrinterHelper.PastaSpool, "ELGIN L42Pro_*") : new string[0])
                File.Delete(f);
            using (var etiquetas = new frmProducaoEtiquetas(90001))
            {
                var impressora = (ComboBox)etiquetas.Controls.Find("cboImpressora", true)[0];
                // The printer is picked by its text in the combo; its jobs are the files matched
                // by the prefix searched before and after the print.
                impressora.SelectedIndex = impressora.Items.IndexOf("Elgin L42 Pro");
                // Imprimir is void, so Chamar returns null; the assertion proves the call ran
                // without throwing.
                Assert.Null(Chamar(etiquetas, "Imprimir"));
            }
            var trabalhos = Directory.GetFiles(RawPrinterHelper.PastaSpool, "ELGIN L42Pro_*").Select(File.ReadAllText).ToList();
            // Six jobs, one per unit produced; the first holds the item's description and its
            // barcode in quotes.
            Assert.Equal(6, trabalhos.Count);
            Assert.Contains("\"MASSA CORRIDA\"", trabalhos[0]);
            Assert.Contains("\"7890000800019\"", trabalhos[0]);

            // the label screen of the item lists: only the chosen item and barcode ("<idItem><idCodBarras>")
            using (var frm = new frmImprimirEtiqueta("'600011'", 0))
                Assert.Equal(new object[] { "ROLO DE LA" }, ((DataTable)((DataGridView)frm.Controls.Find("dgvItens", true)[0]).DataSource).Rows.Cast<DataRow>().Select(x => x["Descricao"]));
        }
    }
}
