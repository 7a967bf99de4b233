// Stand-in for Microsoft.SqlServer.Management.Common.ServerConnection (SQL Server Management Objects):
// holds the connection SMO's Server runs its statements on.
using System.Data.SqlClient;

namespace Microsoft.SqlServer.Management.Common
{
    public class ServerConnection
    {
        private readonly string stringDeConexao;

        public ServerConnection(SqlConnection sqlConnection)
        {
            stringDeConexao = sqlConnection.ConnectionString;
        }

        public ServerConnection(string serverInstance, string userName, string password)
        {
            stringDeConexao = new SqlConnectionStringBuilder
            {
                DataSource = serverInstance,
                InitialCatalog = "master",
                UserID = userName,
                Password = password
            }.ConnectionString;
        }

        /// <summary>
        /// A new connection to master on the same server: a database is backed up and restored
        /// from there, never while it is the one in use.
        /// </summary>
        internal SqlConnection NovaConexaoMaster()
        {
            var sb = new SqlConnectionStringBuilder(stringDeConexao) { InitialCatalog = "master" };
            return new SqlConnection(sb.ConnectionString);
        }
    }
}
