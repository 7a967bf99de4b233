using System;
using System.Data.SqlClient;
using System.IO;
using System.Windows.Forms;
using GENOMA.DAL;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.UserGeral
{
    /// <summary>
    /// A company database made by the program's own "new database" job (DALGeral.CriarNovaBaseDados,
    /// script.sql and scriptInserts.sql beside the executable) on the SQL Server stand-in, and
    /// Util.conexao pointed at it as the connection list does. Used as a class fixture inside the
    /// "DAL" collection (tests that set Util run one after another); the Util state found is put
    /// back on dispose.
    /// </summary>
    public sealed class BaseGenoma : IDisposable
    {
        public ServidorSql Servidor { get; } = new ServidorSql();
        public Conexoes Conexao { get; }

        private readonly Conexoes conexaoAnterior = Util.conexao;
        private readonly Emitentes emitenteAnterior = Util.EmitentePadrao;
        private readonly Configuracoes configAnterior = Util.Config;
        private readonly Pessoas usuarioAnterior = Util.UsuarioAtual;

        public BaseGenoma()
        {
            var raiz = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(raiz.FullName, "024_GENOMA", "sql", "script.sql"))) raiz = raiz.Parent;
            foreach (var arquivo in new[] { "script.sql", "scriptInserts.sql" })
                File.Copy(Path.Combine(raiz.FullName, "024_GENOMA", "sql", arquivo), Path.Combine(Application.StartupPath, arquivo), true);

            var master = new Conexoes { Server = "127.0.0.1," + Servidor.Porta, DataBase = "master", User = "sa", Password = "x" };
            DALGeral.CriarNovaBaseDados(master.StringDeConexao, "EMPRESA", new Label(), new ProgressBar(), new Label(), false);
            Conexao = new Conexoes { Server = master.Server, DataBase = "EMPRESA", User = "sa", Password = "x" };
            Util.conexao = Conexao;
        }

        public object Valor(string sql)
        {
            using (var cn = new SqlConnection(Conexao.StringDeConexao))
            {
                cn.Open();
                return new SqlCommand(sql, cn).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Util.conexao = conexaoAnterior;
            Util.EmitentePadrao = emitenteAnterior;
            Util.Config = configAnterior;
            Util.UsuarioAtual = usuarioAnterior;
            Servidor.Dispose();
        }
    }
}
