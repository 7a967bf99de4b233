/*
 * Records and checks whether the current user has already been shown the notice for a given
 * version, in the AvisoAlteracoes table. Incluir writes a row for the default emitente, the
 * current user and the trimmed version. Avisado counts rows for that user and version. Both
 * methods open their own connection and rethrow any failure as a new Exception that carries only
 * the message.
 */
using System;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public static class DALAvisoAlteracoes
    {
        public static void Incluir(string Versao)
        {
            // The connection is opened before the command is built, so a failed open closes and
            // disposes it here, since the later finally is never reached.
            SqlConnection sqlcon = new SqlConnection(Dados.StringDeConexao);
            try { sqlcon.Open(); }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder cmd = new StringBuilder();
            // The IF NOT EXISTS guard makes repeated calls for the same emitente, user and version
            // insert nothing, so calling Incluir twice leaves one row.
            cmd.AppendLine("IF NOT EXISTS(SELECT * FROM AvisoAlteracoes WHERE idEmitente = @idEmitente AND idPessoa = @idPessoa AND Versao = @Versao)");
            cmd.AppendLine("BEGIN");
            cmd.AppendLine("     INSERT INTO AvisoAlteracoes(idEmitente, idPessoa, Versao)");
            cmd.AppendLine("     VALUES(@idEmitente, @idPessoa, @Versao)");
            cmd.AppendLine("END");

            SqlTransaction sqltran = sqlcon.BeginTransaction();
            SqlCommand sqlcmd = sqlcon.CreateCommand();
            sqlcmd.Transaction = sqltran;
            sqlcmd.CommandText = cmd.ToString();
            sqlcmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
            sqlcmd.Parameters.AddWithValue("@idPessoa", Modelos.Util.UsuarioAtual.idPessoa);
            // Versao is trimmed here and in Avisado, so " 2.1 " and "2.1" are stored and looked up
            // as the same version.
            sqlcmd.Parameters.AddWithValue("@Versao", Versao.Trim());
            try
            {
                sqlcmd.ExecuteNonQuery();
                sqltran.Commit();
            }
            catch (Exception ex)
            {
                sqltran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlcon.Close();
                sqlcon.Dispose();
            }
        }

        public static bool Avisado(string Versao)
        {
            SqlConnection sqlcon = new SqlConnection(Dados.StringDeConexao);
            try { sqlcon.Open(); }
            catch (Exception ex)
            {
                sqlcon.Close();
                sqlcon.Dispose();
                throw new Exception(ex.Message);
            }
            SqlCommand sqlcmd = sqlcon.CreateCommand();
            // Unlike Incluir, this filter has no idEmitente, so a row written under any emitente
            // counts as already notified.
            sqlcmd.CommandText = "SELECT COUNT(1) FROM AvisoAlteracoes WHERE idPessoa = @idPessoa AND Versao = @Versao";
            sqlcmd.Parameters.AddWithValue("@idPessoa", Modelos.Util.UsuarioAtual.idPessoa);
            sqlcmd.Parameters.AddWithValue("@Versao", Versao.Trim());
            try { return Convert.ToInt32(sqlcmd.ExecuteScalar()) > 0; }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally
            {
                sqlcon.Close();
                sqlcon.Dispose();
            }
        }
    }
}
