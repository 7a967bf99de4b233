/*
 * Drives the Suporte SQL console, its login form and its database tree through reflection, against
 * a database the fixture's server creates anew for every test. The constructor seeds Pessoas and
 * points the static Sup.Util.conexao at it, which the forms then read. Executar runs one command
 * through ControleSQL and hands back the result label. The tests read private fields and call
 * private handlers by name, so renaming them in the forms breaks these tests at run time.
 */
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GENOMA.Tests.SqlServer;
using Xunit;
using Sup = global::GENOMA.Suporte;

namespace GENOMA.Tests.Suporte
{
    /// <summary>Suporte.exe's SQL console (frmExecutarSQL, ControleSQL) against the SQL Server stand-in.</summary>
    public class ConsoleSqlTests : IClassFixture<ServidorSql>
    {
        /// <summary>
        /// xUnit builds the class once per test, so each test gets a fresh GUID-named database. ANA
        /// is active and BIA inactive; both have xAcesso and xFuncionario set. The UPDATE gives
        /// every row the 32 hex digits of the MD5 of '123', with the 0x prefix cut off by RIGHT.
        /// The connection is disposed here, but the database remains for the forms.
        /// </summary>
        public ConsoleSqlTests(ServidorSql srv)
        {
            using (var c = new SqlConnection(srv.CriarBase("Suporte" + System.Guid.NewGuid().ToString("N"))))
            {
                c.Open();
                new SqlCommand("CREATE TABLE Pessoas (idPessoa bigint NOT NULL CONSTRAINT PK_Pessoas PRIMARY KEY, Nome nvarchar(60) NULL, Limite decimal(18, 2) NULL, " +
                               "Login nvarchar(255), Senha nvarchar(255), xAcesso bit DEFAULT 0, xFuncionario bit DEFAULT 0, Inativo bit DEFAULT 0); " +
                               "INSERT INTO Pessoas (idPessoa, Nome, Login, xAcesso, xFuncionario, Inativo) VALUES (1, 'ANA', 'ANA', 1, 1, 0); " +
                               "INSERT INTO Pessoas (idPessoa, Nome, Login, xAcesso, xFuncionario, Inativo) VALUES (2, 'BIA', 'BIA', 1, 1, 1); " +
                               "UPDATE Pessoas SET Senha = RIGHT(sys.fn_sqlvarbasetostr(HASHBYTES('MD5', '123')), 32);", c).ExecuteNonQuery();
                // the program's own start argument, read by Conexoes' conversion
                Sup.Util.conexao = $"Server = 127.0.0.1,{srv.Porta}; Database = {c.Database}; User Id = sa; Password = x;";
            }
        }

        /// <summary>
        /// Reads an instance field, public or private, by its name and casts it to T.
        /// </summary>
        static T Campo<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

        /// <summary>
        /// A new ControleSQL per call, so no text or result carries over between commands. The
        /// label's Text holds the message, and for a SELECT it holds a Panel with the DataGridView.
        /// </summary>
        static Label Executar(string comando)
        {
            var console = new Sup.ControleSQL();
            console.txtComando.Text = comando;
            typeof(Sup.ControleSQL).GetMethod("executar", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(console, null);
            return Campo<Label>(console, "lblResultado");
        }

        [Fact]
        public void Select_mostra_as_linhas_e_update_conta_os_registros()
        {
            var resultado = Executar("select Nome from Pessoas order by Nome");
            var grade = resultado.Controls.OfType<Panel>().Single().Controls.OfType<DataGridView>().Single();
            Assert.Equal(new[] { "ANA", "BIA" }, ((DataTable)grade.DataSource).Rows.Cast<DataRow>().Select(r => (string)r["Nome"]));

            // Both people have idPessoa > 0, so the no-op update still counts 2 rows. A server
            // error such as the unknown table is shown as its own message text.
            Assert.Equal("Comando executado com Sucesso !!\n2 registros afetados.", Executar("update Pessoas set Nome = Nome where idPessoa > 0").Text);
            Assert.StartsWith("Invalid object name 'Clientes'.", Executar("select * from Clientes").Text);
        }

        [Theory]
        [InlineData("ANA", "123", true)]
        [InlineData("ANA", "321", false)]
        [InlineData("BIA", "123", false)] // inactive
        public void Login_libera_o_console_so_a_funcionario_ativo_com_a_senha(string login, string senha, bool permitir)
        {
            using (var f = new Sup.frmLogin())
            {
                Campo<TextBox>(f, "txtLogin").Text = login;
                Campo<TextBox>(f, "txtSenha").Text = senha;
                // The click handler is called with null sender and args. Permitir is true only for
                // ANA with '123'; BIA is refused though her password is right, because Inativo is
                // 1.
                typeof(Sup.frmLogin).GetMethod("btEntrar_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                Assert.Equal(permitir, f.Permitir);
            }
        }

        [Fact]
        public void Janela_lista_tabelas_e_colunas_com_a_chave()
        {
            using (var janela = new Sup.frmExecutarSQL())
            {
                // Nodes[0] is the root, whose children are the tables. Image 3 marks the
                // primary-key column and image 2 the others.
                var tabela = Campo<TreeView>(janela, "tvBanco").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Pessoas");
                var colunas = tabela.Nodes.Cast<TreeNode>().ToDictionary(n => n.Text, n => n.ImageIndex);
                Assert.Equal(3, colunas["idPessoa (bigint, not null)"]); // primary key image
                Assert.Equal(2, colunas["Limite (decimal(18, 2), null)"]);
                Assert.Equal(2, colunas["Nome (nvarchar(60), null)"]);
            }
        }

        /// <summary>A hidden folder copied for the paste is read as a folder, its file inside.</summary>
        [Fact]
        public void Colar_PastaOculta_LidaComoPasta()
        {
            // A dot-named folder inside a unique temp parent. Deleting that parent in finally
            // removes both folders and the file.
            string pasta = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "colar-" + System.Guid.NewGuid().ToString("N"), ".oculta");
            System.IO.Directory.CreateDirectory(pasta);
            System.IO.File.WriteAllText(System.IO.Path.Combine(pasta, "ERP.exe.config"), "<configuration />");
            try
            {
                var copiada = new global::Suporte.TypeFile(pasta);
                Assert.True(copiada.IsDirectory);
                Assert.Equal(new[] { "ERP.exe.config" }, copiada.TodosArquivos.Select(a => a.NomeArquivo));
            }
            finally { System.IO.Directory.Delete(System.IO.Path.GetDirectoryName(pasta), true); }
        }
    }
}
