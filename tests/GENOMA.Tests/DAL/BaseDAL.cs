/*
 * Builds one SQL Server database for the DAL tests from the repository's schema scripts, then adds
 * issuer 1 with its default-issuer and configuration rows. It also points Util's static connection
 * and issuer at that database. xUnit creates this fixture once for the collection and disposes it
 * afterwards, and each helper opens a fresh connection per call.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;
using Xunit;

namespace GENOMA.Tests.DAL
{
    /// <summary>
    /// A database on the SQL Server stand-in built from the program's own schema files
    /// (GENOMA.DAL/sql, split on GO lines as the "create new database" job does), with one issuer,
    /// and the static connection and issuer the DAL reads (Util.conexao, Util.EmitentePadrao); the
    /// collection runs alone because those are static.
    /// </summary>
    public sealed class BaseDAL : IDisposable
    {
        public ServidorSql Servidor { get; } = new ServidorSql();
        public string StringDeConexao { get; }

        public BaseDAL()
        {
            // CriarBase returns the connection string used by the helpers below. The DAL connects
            // through Util.conexao, which is set to the same port and database.
            StringDeConexao = Servidor.CriarBase("GenomaDAL");
            string sql = Path.Combine(RaizRepositorio(), "GENOMA.DAL", "sql");
            using (var cn = new SqlConnection(StringDeConexao))
            {
                cn.Open();
                // script.sql runs first so the tables exist before the inserts. The regex splits
                // only on a line holding uppercase GO with optional whitespace. Blank pieces, such
                // as the text after a final GO, are skipped because an empty command text cannot
                // be executed.
                foreach (string arquivo in new[] { "script.sql", "scriptInserts.sql" })
                    foreach (string lote in Regex.Split(File.ReadAllText(Path.Combine(sql, arquivo), Encoding.UTF8), @"^\s*GO\s*$", RegexOptions.Multiline))
                        if (!string.IsNullOrWhiteSpace(lote))
                            new SqlCommand(lote, cn).ExecuteNonQuery();
                // The DELETE runs before the insert so that EmitentePadrao ends with a single row.
                new SqlCommand("INSERT INTO Emitentes (idEmitente, RazaoSocial, NomeFantasia, CNPJ) VALUES (1, 'EMPRESA TESTE', 'TESTE', '11.222.333/0001-81'); " +
                               "DELETE FROM EmitentePadrao; INSERT INTO EmitentePadrao (idEmitente, Versao) VALUES (1, 600); " +
                               // the configuration row the issuer job (DALEmitentes.Incluir) writes with the issuer
                               "INSERT INTO Configuracoes (idEmitente, QtdDiasVencido, xValidarCNPJBase) VALUES (1, 0, 0);", cn).ExecuteNonQuery();
            }
            Util.conexao = new Conexoes { Server = "127.0.0.1," + Servidor.Porta, DataBase = "GenomaDAL", User = "sa", Password = "x" };
            Util.EmitentePadrao = new Emitentes { idEmitente = 1, CNPJ = "11.222.333/0001-81", RazaoSocial = "EMPRESA TESTE" };
        }

        public object Escalar(string sql)
        {
            using (var cn = new SqlConnection(StringDeConexao))
            {
                cn.Open();
                return new SqlCommand(sql, cn).ExecuteScalar();
            }
        }

        public System.Data.DataTable Consultar(string sql)
        {
            var dt = new System.Data.DataTable();
            using (var cn = new SqlConnection(StringDeConexao))
                new SqlDataAdapter(sql, cn).Fill(dt);
            return dt;
        }

        public void Executar(string sql)
        {
            using (var cn = new SqlConnection(StringDeConexao))
            {
                cn.Open();
                new SqlCommand(sql, cn).ExecuteNonQuery();
            }
        }

        internal static string RaizRepositorio()
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "GENOMA.sln"))) dir = dir.Parent;
            return dir?.FullName ?? throw new DirectoryNotFoundException("GENOMA.sln not found");
        }

        public void Dispose() => Servidor.Dispose();
    }

    /// <summary>
    /// ICollectionFixture hands the same BaseDAL instance to every test class marked with the "DAL"
    /// collection.
    /// </summary>
    [CollectionDefinition("DAL", DisableParallelization = true)]
    public class ColecaoDAL : ICollectionFixture<BaseDAL> { }
}
