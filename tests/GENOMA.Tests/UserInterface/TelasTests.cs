using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.UserInterface
{
    /// <summary>
    /// On a database just made by the program's own "create new database" job (plus an issuer), each
    /// screen of GENOMA.UserInterface, GENOMA.UserGeral and GENOMA.Licenca that has a parameterless
    /// constructor opens and closes without an exception; a dialog shown while one opens is closed
    /// and counted as a fault. A report control is opened inside a window, as the main window does. The
    /// DF-e folder is chosen first, as the fiscal screens ask for it on their first use.
    /// </summary>
    [Collection("DAL")]
    public class TelasTests : IClassFixture<BaseGenoma>
    {
        public TelasTests(BaseGenoma b) { }

        [Fact]
        public void CadaTela_AbreEFechaNumaBaseNova()
        {
            var telas = new[] { typeof(GENOMA.UserInterface.frmGrupos), typeof(GENOMA.UserGeral.frmListaConexoes), typeof(GENOMA.Licenca.frmLicenca), typeof(GENOMA.UserPreVenda.frmPreVendaListar) }
                .SelectMany(a => a.Assembly.GetTypes())
                .Where(t => (typeof(Form).IsAssignableFrom(t) || typeof(UserControl).IsAssignableFrom(t)) && !t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null)
                // the HTML displays register the browser emulation under the running program's name (Assembly.GetEntryAssembly), which the test's AppDomain lacks
                .Where(t => System.Reflection.Assembly.GetEntryAssembly() != null || !t.Name.EndsWith("_HTML"))
                .OrderBy(t => t.FullName).ToList();
            var falhas = new List<string>();
            Exception erro = null;
            ThreadExceptionEventHandler capturar = (s, e) => erro = erro ?? e.Exception;
            Application.ThreadException += capturar;
            Form janela = null;
            Type atual = null;
            bool fechando = false;
            // a dialog shown while a screen opens runs its own loop: this timer closes it and counts it (one
            // shown while it closes, such as "not saved", is its own question and is only closed)
            var vigia = new System.Windows.Forms.Timer { Interval = 300 };
            vigia.Tick += (s, e) =>
            {
                foreach (Form f in Application.OpenForms.Cast<Form>().ToList())
                    if (f != janela && f.Visible)
                    {
                        // frmNFeMDe asks SEFAZ's distribution service for the company's notes as it opens (a
                        // thread of its own); outside hosts can't be had here and its error box is its own answer
                        if (!fechando && atual != typeof(GENOMA.UserInterface.frmNFeMDe)) falhas.Add($"{atual.FullName}: abriu o diálogo {f.GetType().Name} \"{f.Text}\" " + string.Join(" ", f.GetType()
                            .GetFields(System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Where(c => c.FieldType == typeof(string)).Select(c => c.GetValue(f))));
                        f.Close();
                    }
            };
            vigia.Start();
            string principal = GENOMA.Modelos.Util.Config.GetDFeFileDirectories.Principal;
            GENOMA.Modelos.Util.Config.GetDFeFileDirectories.Principal = System.IO.Directory.CreateDirectory(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "genoma-telas-dfe")).FullName;
            try
            {
                foreach (Type t in telas)
                {
                    atual = t;
                    erro = null;
                    fechando = false;
                    try
                    {
                        var tela = (Control)Activator.CreateInstance(t);
                        janela = tela as Form ?? new Form { Controls = { tela } };
                        if (janela != tela) tela.Dock = DockStyle.Fill;
                        janela.Show();
                        // what a screen loads on a thread of its own comes back through BeginInvoke
                        for (var fim = DateTime.Now.AddMilliseconds(500); DateTime.Now < fim; Thread.Sleep(10))
                            Application.DoEvents();
                        fechando = true;
                        janela.Close();
                        Application.DoEvents();
                    }
                    catch (Exception ex) { erro = erro ?? ex; }
                    finally { if (janela != null && !janela.IsDisposed) janela.Dispose(); }
                    if (erro != null)
                        falhas.Add($"{t.FullName}: {(erro is System.Reflection.TargetInvocationException ? erro.InnerException : erro)}");
                    janela = null;
                }
            }
            finally
            {
                vigia.Dispose();
                Application.ThreadException -= capturar;
                GENOMA.Modelos.Util.Config.GetDFeFileDirectories.Principal = principal;
            }
            Assert.True(falhas.Count == 0, telas.Count + " telas, " + falhas.Count + " falhas:\n" + string.Join("\n\n", falhas));
        }
    }
}
