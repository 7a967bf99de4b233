/*
 * Loads a semicolon-separated IBPT CSV into frmNCM and checks what its Processar leaves in
 * TabelaNCM. Each test seeds TabelaNCM with a row described 'ANTIGO', writes a CSV to the temp
 * folder, then calls the private Importar and Processar by reflection, in that order. A good file
 * replaces the table, and an item of an imported code reads back the rates and version. A file
 * with an unreadable row, or one whose insert the database refuses, leaves the seeded row in
 * place. The last test drives the NCM lookup from frmItens through a timer that picks the row in
 * the lookup window.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.DAL;
using GENOMA.UserInterface;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// The IBPT table (NCM/NBS) is read by frmNCM from its CSV and stored by its Processar,
    /// replacing the table in the database; an item of an imported NCM is read with its rates.
    /// </summary>
    [Collection("DAL")]
    public class TabelaNCMTests
    {
        readonly BaseDAL b;
        public TabelaNCMTests(BaseDAL b) => this.b = b;

        [Fact]
        public void ImportarEProcessar_GravaNCMEServicosDaTabelaIBPT()
        {
            // The rates in the file use a dot, while pt-BR uses a comma for decimals, so fixing
            // the culture makes the import run under one known culture on any machine.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The seeded 'ANTIGO' row shows afterwards whether Processar replaced the table or
            // kept it.
            b.Executar("DELETE FROM TabelaNCM; INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS) VALUES (99999999, 'ANTIGO', 99, 1, 1, 0)");
            string csv = Path.Combine(Path.GetTempPath(), "TabelaIBPTaxTeste.csv");
            File.WriteAllLines(csv, new[]
            {
                "codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal;vigenciainicio;vigenciafim;chave;versao;fonte",
                "22030000;;0;Cervejas de malte;13.45;15.45;20.00;0.00;01/01/2024;31/12/2030;A1B2C3;24.1.A;IBPT",
                "22030000;01;0;Ex-tarifario ignorado;1.00;1.00;1.00;0.00;01/01/2024;31/12/2030;A1B2C3;24.1.A;IBPT",
                "115010;;1;Servicos de construcao;13.45;13.45;0.00;2.00;01/01/2024;31/12/2030;A1B2C3;24.1.A;IBPT",
            });

            using (var frm = new frmNCM())
            {
                // Importar reads the file into the screen; Processar(false) then writes what was
                // read to the database, so the order of these two calls matters.
                typeof(frmNCM).GetMethod("Importar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { csv });
                typeof(frmNCM).GetMethod("Processar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { false });
            }

            // Two rows are expected: 22030000 and 115010. The row with an ex code ("01") is not
            // stored, and the seeded 99999999 row is gone.
            Assert.Equal(2, Convert.ToInt32(b.Escalar("SELECT COUNT(*) FROM TabelaNCM")));
            // 22 is the first two digits of 22030000.
            Assert.Equal(22, Convert.ToInt32(b.Escalar("SELECT Capitulo FROM TabelaNCM WHERE NCM = 22030000")));
            // 33.45 is nacionalfederal 13.45 plus estadual 20.00 plus municipal 0.00 from the
            // first data row; the importados rate plays no part.
            Assert.Equal(33.45m, Convert.ToDecimal(b.Escalar("SELECT AliqNac FROM TabelaNCM WHERE NCM = 22030000")));
            // The row with tipo 1 is stored flagged as NBS, a service.
            Assert.True(Convert.ToBoolean(b.Escalar("SELECT NBS FROM TabelaNCM WHERE NCM = 115010")));

            // An item of that NCM picked on an NF-e (frmNFeItem.SelecionarItem) carries the table's version
            var item = new DALItens().Incluir(new Itens
            {
                Descricao = "CERVEJA NCM TESTE", Tipo = 0, idTabelaA = "0", idTabelaB = "102", NCM = 22030000, Preco = 6.5m,
                ListaItensCodBarras = new List<ItensCodBarras> { new ItensCodBarras { Codigo = "7891000300015", idMedida = "UN", Fator = 1, Venda = true } }
            });
            // Reading the item back joins its NCM to the table, bringing the versao column
            // "24.1.A" along with the summed rate.
            NCMCodigo ncm = new DALItens().Exibir(item.idItem).NCMCodigo;
            Assert.Equal(("24.1.A", 33.45m), (ncm.Versao, ncm.AliqNac));
        }

        /// <summary>
        /// A file whose second row can't be read (an empty rate) is refused as the error says: Processar
        /// keeps the stored table instead of replacing it with the rows read before the bad one.
        /// </summary>
        [Fact]
        public void ImportarLinhaInvalida_MantemATabelaGravada()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            // The second data row leaves the estadual field empty, which is what makes it
            // unreadable.
            b.Executar("DELETE FROM TabelaNCM; INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS) VALUES (99999999, 'ANTIGO', 99, 1, 1, 0)");
            string csv = Path.Combine(Path.GetTempPath(), "TabelaIBPTaxInvalida.csv");
            File.WriteAllLines(csv, new[]
            {
                "codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal;vigenciainicio;vigenciafim;chave;versao;fonte",
                "22030000;;0;Cervejas de malte;13.45;15.45;20.00;0.00;01/01/2024;31/12/2030;A1B2C3;24.1.A;IBPT",
                "22041000;;0;Vinhos espumantes;13.45;15.45;;0.00;01/01/2024;31/12/2030;A1B2C3;24.1.A;IBPT",
            });

            var mensagens = new List<string>();
            // Forms that pop up while the screen runs are gathered into mensagens and closed by
            // the handler passed, so an error box cannot block the test.
            using (NFCeTests.Vigiar(mensagens, f => f.Close()))
            using (var frm = new frmNCM())
            {
                typeof(frmNCM).GetMethod("Importar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { csv });
                typeof(frmNCM).GetMethod("Processar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { false });
            }

            // Only the seeded row remains, so the row read before the bad one was not stored.
            Assert.Equal(new object[] { "ANTIGO" }, b.Consultar("SELECT Descricao FROM TabelaNCM").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }

        /// <summary>
        /// A file read whole whose insert the database refuses (here a unique index on the code meets a
        /// code listed twice): Processar shows the error and keeps the stored table.
        /// </summary>
        [Fact]
        public void ProcessarComInclusaoRecusada_MantemATabelaGravada()
        {
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pt-BR");
            b.Executar("DELETE FROM TabelaNCM; INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS) VALUES (99999999, 'ANTIGO', 99, 1, 1, 0)");
            string csv = Path.Combine(Path.GetTempPath(), "TabelaIBPTaxRepetida.csv");
            File.WriteAllLines(csv, new[]
            {
                "codigo;ex;tipo;descricao;nacionalfederal;importadosfederal;estadual;municipal;vigenciainicio;vigenciafim;chave;versao;fonte",
                "22030000;;0;Cervejas de malte;13.45;15.45;20.00;0.00;01/01/2024;31/12/2030;A1B2C3;24.1.A;IBPT",
                "22030000;;0;Cervejas de malte;13.45;15.45;20.00;0.00;01/01/2024;31/12/2030;A1B2C3;24.1.A;IBPT",
            });

            var mensagens = new List<string>();
            // Each row is a valid 22030000 line, so the file reads whole; only this unique index
            // makes the second insert fail. The finally drops it so other tests see the table
            // unchanged.
            b.Executar("CREATE UNIQUE INDEX UK_TabelaNCM_Teste ON TabelaNCM (NCM)");
            try
            {
                using (NFCeTests.Vigiar(mensagens, f => f.Close()))
                using (var frm = new frmNCM())
                {
                    typeof(frmNCM).GetMethod("Importar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { csv });
                    typeof(frmNCM).GetMethod("Processar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { false });
                }
            }
            finally
            {
                b.Executar("DROP INDEX UK_TabelaNCM_Teste ON TabelaNCM");
            }

            // Exactly one message is shown, with the caption "Erro...".
            Assert.Equal(new[] { "Erro..." }, mensagens);
            Assert.Equal(new object[] { "ANTIGO" }, b.Consultar("SELECT Descricao FROM TabelaNCM").Rows.Cast<System.Data.DataRow>().Select(r => r[0]));
        }

        /// <summary>
        /// The "Localizar NCM" button of frmItens (as of frmNFeItem) shows the NCM table; the
        /// row chosen there ("Selecionar") puts its code into the screen's NCM field.
        /// </summary>
        [Fact]
        public void LocalizarNCM_PoeONCMEscolhidoNoCampoDaTela()
        {
            // The row is added alongside whatever the table already holds, so the timer looks it
            // up by code rather than by position.
            b.Executar("INSERT INTO TabelaNCM (NCM, Descricao, Capitulo, AliqNac, AliqImp, NBS) VALUES (84713012, 'MAQUINAS PORTATEIS TESTE', 84, 0, 0, 0)");
            using (var frm = new frmItens())
            using (var t = new System.Windows.Forms.Timer { Interval = 200 })
            {
                // The assert runs right after the click handler returns, so the lookup window is
                // picked and closed during that call; the timer ticks on the UI thread while that
                // window is up.
                t.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "Tabela NCM/NBS").ToList())
                    {
                        var grade = (DataGridView)f.Controls.Find("dgvRelatTabelaNCM", true)[0];
                        DataGridViewRow linha = grade.Rows.Cast<DataGridViewRow>().FirstOrDefault(r => Convert.ToInt32(r.Cells["colNCM"].Value) == 84713012);
                        // On an early tick the grid may not list the row yet; the next tick tries
                        // again.
                        if (linha == null) continue;
                        grade.CurrentCell = linha.Cells["colNCM"];
                        // A single button is taken to be "Selecionar"; without one the window is
                        // closed so the handler can return.
                        if (f.Controls.OfType<Button>().SingleOrDefault() is Button selecionar) selecionar.PerformClick(); else f.Close();
                    }
                };
                t.Start();
                typeof(frmItens).GetMethod("btLocalizarNCM_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(frm, new object[] { null, EventArgs.Empty });
                // The chosen code lands in txtNCM as text, with no mask or dots.
                Assert.Equal("84713012", ((Control)typeof(frmItens).GetField("txtNCM", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(frm)).Text);
            }
        }
    }
}
