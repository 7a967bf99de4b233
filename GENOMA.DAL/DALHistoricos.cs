/*
 * Inserts, updates, deletes and lists rows of the Historicos table, each call using its own
 * connection from Dados.StringDeConexao. The write methods open the connection just before
 * executing and close it in finally. Every failure, SQL or other, is rethrown as a plain Exception
 * carrying only the message.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALHistoricos
    {
        public void Incluir(Historicos historico)
        {
            
            SqlConnection conn = new SqlConnection();
            try 
            {
                // preenche a stringDeConexao
                conn.ConnectionString = Dados.StringDeConexao;

                // acessa o banco de dados
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;

                // The batch inserts the row and then selects @@Identity, the last identity value
                // created on this connection in any scope, including one created by a trigger.
                cmd.CommandText = "insert into Historicos(Descricao) values (@Descricao) select @@Identity;";

                // Cria Parametros
                cmd.Parameters.AddWithValue("@Descricao", historico.Descricao);

                // Abre conexão com o banco de dados
                conn.Open();

                // The identity arrives as a numeric value and is narrowed to int here; a value
                // above Int32.MaxValue would throw an OverflowException, which the catch below
                // rewraps.
                historico.idHistorico = Convert.ToInt32(cmd.ExecuteScalar());

            }
            catch (SqlException error)
            {
                throw new Exception(error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Replaces the description of the row with historico.idHistorico. Unlike Excluir, zero
        /// matching rows is not treated as an error.
        /// </summary>
        public void Alterar(Historicos historico)
        {
            SqlConnection conn = new SqlConnection();

            try
            {
                // preenche a stringDeConexao
                conn.ConnectionString = Dados.StringDeConexao;

                // acessa o banco de dados
                SqlCommand cmd = new SqlCommand();
                cmd.Connection = conn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "update Historicos set Descricao = @Descricao where idHistorico = @idHistorico;";

                // Cria Parametros
                cmd.Parameters.AddWithValue("@idHistorico", historico.idHistorico);
                cmd.Parameters.AddWithValue("@Descricao", historico.Descricao);

                // Abre conexão com o banco de dados
                conn.Open();

                cmd.ExecuteNonQuery();

            }
            catch (SqlException error)
            {
                throw new Exception(error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conn.Close();
            }
        }
        public void Excluir(int idHistorico)
        {
            SqlConnection conn = new SqlConnection();

            try
            {
				// String de Conexao
				conn.ConnectionString = Dados.StringDeConexao;

				// Comando String
				SqlCommand cmd = new SqlCommand();
				cmd.Connection = conn;

				cmd.CommandText = "delete from Historicos where idHistorico = @idHistorico";

				// Parametros
				cmd.Parameters.AddWithValue("@idHistorico", idHistorico);

				// Abre a conexao com o banco de dados
				conn.Open();

				int resultado = cmd.ExecuteNonQuery();
				// Exactly one deleted row is required. A missing id gives 0 and raises an
				// exception whose message is only the id, and the catch below rewraps it with that
				// same message.
				if (resultado != 1)
				{
					throw new Exception(idHistorico.ToString());
				}
			}
            catch (SqlException error)
            {
                throw new Exception(error.Message);
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }
            finally
            {
                conn.Close();
            }
        }
        /// <summary>
        /// Reads every column of Historicos into a table. The adapter opens and closes its own
        /// connection during Fill.
        /// </summary>
        public DataTable Listar()
        {
            try
            {
                DataTable dt = new DataTable();

                // select * means the returned columns follow whatever the table's schema holds.
                string sql = "select * from Historicos";

                SqlDataAdapter da = new SqlDataAdapter(sql,Dados.StringDeConexao);

                // preenche o DataTable
                da.Fill(dt);

                return dt;
            }
            catch (Exception error)
            {
                throw new Exception(error.Message);
            }            
        }

    }
}
