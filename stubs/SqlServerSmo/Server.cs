// Stand-in for Microsoft.SqlServer.Management.Smo.Server (SQL Server Management Objects): the server
// a Backup or Restore runs on, and the folder of its master database files.
using System;
using System.Data.SqlClient;
using Microsoft.SqlServer.Management.Common;

namespace Microsoft.SqlServer.Management.Smo
{
    public class Server
    {
        public Server(ServerConnection serverConnection)
        {
            ConnectionContext = serverConnection;
        }

        public ServerConnection ConnectionContext { get; }

        /// <summary>Folder of the server's data files, without the trailing separator ("" when the server tells none).</summary>
        public string MasterDBPath
        {
            get
            {
                using (SqlConnection cn = ConnectionContext.NovaConexaoMaster())
                {
                    SqlCommand cmd = new SqlCommand("select SERVERPROPERTY('InstanceDefaultDataPath')", cn);
                    cn.Open();
                    object caminho = cmd.ExecuteScalar();
                    return caminho == null || caminho == DBNull.Value ? String.Empty : caminho.ToString().TrimEnd('\\', '/');
                }
            }
        }

        /// <summary>Runs one statement on master, raising PercentComplete as the server reports progress.</summary>
        internal void Executar(string sql, Action<SqlCommand> parametros, Action<int> progresso)
        {
            using (SqlConnection cn = ConnectionContext.NovaConexaoMaster())
            {
                cn.FireInfoMessageEventOnUserErrors = false;
                cn.InfoMessage += (s, e) =>
                {
                    // The server sends "N percent processed." messages while it works (WITH STATS).
                    foreach (SqlError erro in e.Errors)
                    {
                        string[] partes = erro.Message.Split(' ');
                        if (partes.Length > 1 && partes[1] == "percent" && int.TryParse(partes[0], out int pct))
                            progresso(pct);
                    }
                };
                SqlCommand cmd = new SqlCommand(sql, cn) { CommandTimeout = 0 };
                parametros(cmd);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
            progresso(100);
        }
    }
}
