using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using GENOMA.Modelos;
using GENOMA.Tests.SqlServer;

namespace GENOMA.Tests.BLL
{
    /// <summary>
    /// Base GENOMA no SQL Server stand-in, criada com os scripts do programa (script.sql e
    /// scriptInserts.sql em lotes separados por GO), com a conexão, o emitente e a configuração que
    /// o splash deixa em Util.
    /// </summary>
    public sealed class BaseGenoma : IDisposable
    {
        readonly ServidorSql servidor = new ServidorSql();
        public string Conexao { get; }

        public BaseGenoma()
        {
            Conexao = servidor.CriarBase("GENOMA");
            foreach (var script in new[] { "script.sql", "scriptInserts.sql" })
                foreach (var lote in Regex.Split(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, script)), @"^\s*GO\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase))
                    if (!string.IsNullOrWhiteSpace(lote)) Executar(lote);
            Util.conexao = new Conexoes { Server = "127.0.0.1," + servidor.Porta, DataBase = "GENOMA", User = "sa", Password = "x" };
            Util.EmitentePadrao = new Emitentes { idEmitente = 1, idEstado = "MS" };
            Util.Config = new Configuracoes();
            Util.UsuarioAtual = new Pessoas { idPessoa = 1, Nome = "OPERADOR" };
        }

        public void Executar(string sql)
        {
            using (var c = new SqlConnection(Conexao)) { c.Open(); new SqlCommand(sql, c).ExecuteNonQuery(); }
        }

        public object Ler(string sql)
        {
            using (var c = new SqlConnection(Conexao)) { c.Open(); return new SqlCommand(sql, c).ExecuteScalar(); }
        }

        public void Dispose()
        {
            Util.conexao = null;
            servidor.Dispose();
        }
    }
}
