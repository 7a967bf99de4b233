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
        public ConsoleSqlTests(ServidorSql srv)
        {
            using (var c = new SqlConnection(srv.CriarBase("Suporte" + System.Guid.NewGuid().ToString("N"))))
            {
                c.Open();
                new SqlCommand("CREATE TABLE Pessoas (idPessoa bigint NOT NULL CONSTRAINT PK_Pessoas PRIMARY KEY, Nome nvarchar(60) NULL, Limite decimal(18, 2) NULL); " +
                               "INSERT INTO Pessoas (idPessoa, Nome) VALUES (1, 'ANA'); INSERT INTO Pessoas (idPessoa, Nome) VALUES (2, 'BIA');", c).ExecuteNonQuery();
                // the program's own start argument, read by Conexoes' conversion
                Sup.Util.conexao = $"Server = 127.0.0.1,{srv.Porta}; Database = {c.Database}; User Id = sa; Password = x;";
            }
        }

        static T Campo<T>(object o, string nome) =>
            (T)o.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(o);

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

            Assert.Equal("Comando executado com Sucesso !!\n2 registros afetados.", Executar("update Pessoas set Nome = Nome where idPessoa > 0").Text);
            Assert.StartsWith("Invalid object name 'Clientes'.", Executar("select * from Clientes").Text);
        }

        [Fact]
        public void Janela_lista_tabelas_e_colunas_com_a_chave()
        {
            using (var janela = new Sup.frmExecutarSQL())
            {
                var tabela = Campo<TreeView>(janela, "tvBanco").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text == "Pessoas");
                var colunas = tabela.Nodes.Cast<TreeNode>().ToDictionary(n => n.Text, n => n.ImageIndex);
                Assert.Equal(3, colunas["idPessoa (bigint, not null)"]); // primary key image
                Assert.Equal(2, colunas["Limite (decimal(18, 2), null)"]);
                Assert.Equal(2, colunas["Nome (nvarchar(60), null)"]);
                Assert.Equal(3, colunas.Count);
            }
        }
    }
}
