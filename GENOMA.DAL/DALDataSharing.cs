/*
 * Queries a separate database named DataSharing on the same server. ExisteDataSharing checks
 * whether that database exists. Bases looks up a group by name in its GRUPOS table and lists the
 * names stored for that group in BASES. Each method opens its own connection from
 * Dados.StringDeConexao.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public static class DALDataSharing
    {
        public static bool ExisteDataSharing()
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            // The count is 0 or 1 here, and Convert.ToBoolean maps any non-zero count to true.
            SqlCommand cmd = new SqlCommand("select count(1) from sys.sysdatabases where name = 'DataSharing'", cn);

            try
            {
                cn.Open();
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch
            {
                // Any failure, including a failed connection, returns false. An unreachable server
                // therefore looks the same as a missing database.
                return false;
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        public static List<string> Bases(string NomeGrupo)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder SQL = new StringBuilder();
            // If no group has this name, @idGrupo stays NULL and the second query matches no rows,
            // which gives an empty list. If several groups share the name, the assignment keeps
            // the id from just one of them.
            SQL.AppendLine("DECLARE @idGrupo INT");
            SQL.AppendLine("SELECT @idGrupo = idGrupo");
            SQL.AppendLine("FROM DataSharing.dbo.GRUPOS");
            SQL.AppendLine("WHERE Nome = @NomeGrupo");
            SQL.AppendLine("SELECT Nome");
            SQL.AppendLine("FROM DataSharing.dbo.BASES");
            SQL.AppendLine("WHERE idGrupo = @idGrupo");

            SqlCommand cmd = new SqlCommand(SQL.ToString(), cn);
            cmd.Parameters.AddWithValue("@NomeGrupo", NomeGrupo);
        

            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            // When nothing matches, the method returns an empty list, not null. Closing the reader
            // also closes the connection, because of CloseConnection.
            List<string> lista = new List<string>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    lista.Add(dr["Nome"].ToString());
                }
            }
            dr.Close();
            return lista;
        }
    }
}
