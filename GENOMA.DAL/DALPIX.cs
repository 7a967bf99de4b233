/*
 * Stores PIX keys per account in the PIX table. It inserts, updates, deletes, reads a key by id
 * and lists keys for an account joined with Contas to get the account description. Each call opens
 * its own connection, and writes run in a transaction that is rolled back on error. On insert or
 * update, a database message that mentions UK_PIX becomes an ApplicationException with the message
 * "Chave PIX já cadastrada." and the original as inner exception. Other errors are rethrown as a
 * plain Exception with only the message. Reads return null instead of an empty result when nothing
 * matches.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALPIX
    {
        /// <summary>
        /// The insert and SELECT SCOPE_IDENTITY() run as one batch. The identity comes only from
        /// this scope, so an identity generated by a trigger cannot replace it, and it is written
        /// back to pix.idPIX.
        /// </summary>
        public void Incluir(PIX pix)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("INSERT INTO PIX(idConta, Tipo, Chave) VALUES(@idConta, @Tipo, @Chave)");
            sql.AppendLine("SELECT SCOPE_IDENTITY()");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;

            comando.CommandText = sql.ToString();
            comando.Parameters.AddWithValue("@idConta", pix.idConta);
            comando.Parameters.AddWithValue("@Tipo", pix.Tipo);
            comando.Parameters.AddWithValue("@Chave", pix.Chave);

            try
            {
                // SCOPE_IDENTITY() returns a decimal, which Convert.ToInt32 narrows. An id above
                // Int32.MaxValue would throw OverflowException and roll back the insert.
                pix.idPIX = Convert.ToInt32(comando.ExecuteScalar());
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                // The unique-constraint violation is detected by finding the constraint name in
                // the message text, so renaming UK_PIX in the database turns this case into a
                // generic Exception.
                if (ex.Message.Contains("UK_PIX")) throw new ApplicationException("Chave PIX já cadastrada.", ex);
                throw new Exception(ex.Message);
            }
            finally { conexao.Close(); conexao.Dispose(); }
        }

        /// <summary>
        /// Changes only Tipo and Chave and stamps Atualizacao with the server clock; idConta stays
        /// as inserted. An idPIX that matches no row updates nothing and still commits.
        /// </summary>
        public void Alterar(PIX pix)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE PIX SET Tipo = @Tipo, Chave = @Chave, Atualizacao = GETDATE() WHERE idPIX = @idPIX");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = sql.ToString();
            comando.Parameters.AddWithValue("@Tipo", pix.Tipo);
            comando.Parameters.AddWithValue("@Chave", pix.Chave);
            comando.Parameters.AddWithValue("@idPIX", pix.idPIX);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                if (ex.Message.Contains("UK_PIX")) throw new ApplicationException("Chave PIX já cadastrada.", ex);
                throw new Exception(ex.Message);
            }
            finally { conexao.Close(); conexao.Dispose(); }
        }

        /// <summary>
        /// Deleting an id that does not exist affects no rows and does not throw.
        /// </summary>
        public void Excluir(int idPIX)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = "DELETE PIX WHERE idPIX = @idPIX";
            comando.Parameters.AddWithValue("@idPIX", idPIX);
            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception ex)
            {
                transacao.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// If several rows matched, each loop pass would overwrite pix and the last one would be
        /// kept. Cadastro and Atualizacao are assumed non-null, because Convert.ToDateTime throws
        /// InvalidCastException on DBNull.
        /// </summary>
        public PIX Exibir(int idPIX)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            SqlCommand comando = new SqlCommand("SELECT * FROM PIX WHERE idPIX = @idPIX", conexao);
            comando.Parameters.AddWithValue("@idPIX", idPIX);

            SqlDataReader reader;

            try { reader = comando.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            PIX pix = null;
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    pix = new PIX()
                    {
                        idPIX = Convert.ToInt32(reader["idPIX"]),
                        idConta = Convert.ToInt64(reader["idConta"]),
                        Tipo = reader["Tipo"].ToString(),
                        Chave = reader["Chave"].ToString(),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(reader["Atualizacao"]),
                    };
                }
            }
            // Closing the reader also closes the connection because of CloseConnection.
            reader.Close();
            return pix;
        }

        public List<PIX> PIXs(long idConta)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	p.idPIX,");
            sql.AppendLine("	p.idConta,");
            sql.AppendLine("    p.Tipo,");
            sql.AppendLine("	p.Chave,");
            sql.AppendLine("	p.Cadastro,");
            sql.AppendLine("	p.Atualizacao,");
            sql.AppendLine("	c.Descricao");
            sql.AppendLine("FROM PIX p");
            sql.AppendLine("JOIN Contas c on c.idConta = p.idConta");
            sql.AppendLine("WHERE p.idConta = @idConta OR @idConta = 0");
            sql.AppendLine("ORDER BY Chave");

            SqlCommand comando = new SqlCommand(sql.ToString(), conexao);
            comando.Parameters.AddWithValue("@idConta", idConta);
            SqlDataReader reader;

            try { reader = comando.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            // Stays null when no row matches, so callers must null-check rather than test for an
            // empty list.
            List<PIX> pixs = null;
            if (reader.HasRows)
            {
                pixs = new List<PIX>();
                while (reader.Read())
                {
                    // Descricao comes from the joined Contas row, not from the PIX table.
                    pixs.Add(new PIX()
                    {
                        idPIX = Convert.ToInt32(reader["idPIX"]),
                        idConta = Convert.ToInt64(reader["idConta"]),
                        Tipo = reader["Tipo"].ToString(),
                        Chave = reader["Chave"].ToString(),
                        Descricao = reader["Descricao"].ToString(),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(reader["Atualizacao"])
                    });
                }
            }
            reader.Close();
            return pixs;
        }

    }
}
