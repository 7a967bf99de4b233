using System;
using System.Data;
using System.Data.SqlClient;

namespace InfoContratos
{
    /// <summary>The terminals registered in the local database (TabelaUUID, read with the issuer).</summary>
    public static class DAL
    {
        /// <summary>Records this machine's UUID once.</summary>
        public static void GravarTerminalLocal(string uuid, string conexao)
        {
            using (var cn = new SqlConnection(conexao))
            using (var cmd = new SqlCommand("IF NOT EXISTS (SELECT 1 FROM TabelaUUID WHERE UUID = @UUID) INSERT INTO TabelaUUID (UUID) VALUES (@UUID)", cn))
            {
                cmd.Parameters.Add("@UUID", SqlDbType.UniqueIdentifier).Value = new Guid(uuid);
                cn.Open();
                cmd.ExecuteNonQuery();
            }
        }
    }
}
