/*
 * Maintains the LojasConect table, whose rows hold a name plus server, database, user and password
 * text. It offers an upsert, a delete, a full listing and a single-row read. Each method builds
 * its own SqlConnection or SqlDataAdapter from Dados.StringDeConexao. Database errors are rethrown
 * as a plain Exception that carries only the original message. IncluirAlterar writes the resulting
 * id back into the object it was given.
 */
using System;
using GENOMA.Modelos;
using System.Data.SqlClient;
using System.Data;

namespace GENOMA.DAL
{
    public class DALLojasConect
    {

        /// <summary>
        /// Inserts when idConect is not found and updates otherwise, in one batch. After an insert,
        /// the new id is read as the highest idConect in the table. The update branch selects
        /// @idConect back, so the id is kept.
        /// </summary>
        public void IncluirAlterar(GENOMA.Modelos.LojasConect loja)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            string sql = @" IF NOT EXISTS(SELECT * FROM LojasConect WHERE idConect = @idConect) BEGIN
       INSERT INTO LojasConect(
            Nome,
            Servidor,
            BancoDados,
            Usuario,
            Senha)
       VALUES(
            @Nome,
            @Servidor,
            @BancoDados,
            @Usuario,
            @Senha);
       SELECT COALESCE(MAX(idConect), 0) FROM LojasConect;
  END ELSE BEGIN
       UPDATE LojasConect SET
            Nome = @Nome,
            Servidor = @Servidor,
            BancoDados = @BancoDados,
            Usuario = @Usuario,
            Senha = @Senha
       WHERE idConect = @idConect;
       SELECT @idConect;
  END ";
            
            try
            {

                SqlCommand comando = new SqlCommand(sql, conexao);
                // AddWithValue infers each type from the value. A null property leaves the
                // parameter without a value, so SQL Server reports it as not supplied and the call
                // fails.
                comando.Parameters.AddWithValue("@idConect", loja.idConect);
                comando.Parameters.AddWithValue("@Nome", loja.Nome);
                comando.Parameters.AddWithValue("@Servidor", loja.Servidor);
                comando.Parameters.AddWithValue("@BancoDados", loja.BancoDados);
                comando.Parameters.AddWithValue("@Usuario", loja.Usuario);
                comando.Parameters.AddWithValue("@Senha", loja.Senha);

                // The connection is opened only after the command is fully built, so a failure
                // while building never leaves an open connection.
                conexao.Open();
                // ExecuteScalar returns the first column of the first row produced by whichever
                // branch ran, which is the id in both cases.
                loja.idConect = Convert.ToInt32(comando.ExecuteScalar());

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs even when the command fails. Closing a connection that never opened does
                // nothing.
                conexao.Close();
            }
        }

        /// <summary>
        /// An id with no row deletes nothing and does not throw.
        /// </summary>
        public void Excluir(int idConect)
        {

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {

                SqlCommand comando = new SqlCommand("DELETE LojasConect WHERE idConect = @idConect", conexao);
                comando.Parameters.AddWithValue("@idConect", idConect);
                conexao.Open();
                comando.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Fill opens and closes the connection on its own. The result holds every row, sorted by
        /// Nome, including the Senha column.
        /// </summary>
        public DataTable Relatorio()
        {
            string sql =
                @" SELECT
                        idConect,
	                    Nome,
	                    Servidor,
	                    BancoDados,
	                    Usuario,
	                    Senha
                FROM LojasConect ORDER BY Nome";
            try
            {
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns null when no row matches and reads only the first row otherwise. A NULL column
        /// comes back as an empty string, because DBNull.ToString() returns "".
        /// </summary>
        public GENOMA.Modelos.LojasConect Exibir(int idConect)
        {

            try
            {
                string sql = "SELECT * FROM LojasConect WHERE idConect = @idConect";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idConect", idConect);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0)
                {
                    LojasConect loja = new LojasConect()
                    {
                        idConect = Convert.ToInt32(dt.Rows[0]["idConect"]),
                        Nome = dt.Rows[0]["Nome"].ToString(),
                        Servidor = dt.Rows[0]["Servidor"].ToString(),
                        BancoDados = dt.Rows[0]["BancoDados"].ToString(),
                        Usuario = dt.Rows[0]["Usuario"].ToString(),
                        Senha = dt.Rows[0]["Senha"].ToString()
                    };
                    return loja;
                }
                return null;
            }
            catch (Exception ex)
            {

                throw new Exception(ex.Message);
            }
        }

    }
}
