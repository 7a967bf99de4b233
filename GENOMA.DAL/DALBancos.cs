/*
 * Reads and writes rows of the Bancos table through ADO.NET. Each call builds its own SQL Server
 * connection from Dados.StringDeConexao and keeps no state, so the methods can be called in any
 * order. Incluir, Alterar and Excluir run one parameterized statement each, keyed on an idBanco
 * that the caller supplies. ListarBancos builds a list meant for selection, Relatorio returns the
 * whole table and Exibir loads one row by id. Errors reach the caller as a plain Exception
 * carrying only a message, so the original exception type and stack trace are not passed on.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALBancos : DataAccessBaseDB<Bancos>
    {
        #region public void Incluir(Bancos bancos)
        /// <summary>
        /// Inserts a bank under the idBanco the caller supplies; nothing in this statement
        /// generates or checks the id.
        /// </summary>
        public void Incluir(Bancos banco)
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);

            string strSQL = " INSERT INTO Bancos(idBanco, Descricao, URL, CNPJ) "
                         + " VALUES(@idBanco, @Descricao, @URL, @CNPJ) ";

            SqlCommand sqlCommand = new SqlCommand(strSQL, _connection);

            //Pega os parâmetros
            sqlCommand.Parameters.AddWithValue("@idBanco", banco.idBanco);
            sqlCommand.Parameters.AddWithValue("@Descricao", banco.Descricao);
            sqlCommand.Parameters.AddWithValue("@URL", banco.URL);
            // An empty or whitespace-only CNPJ is stored as NULL. When ListarBancos or Exibir
            // reads it back, DBNull.ToString gives an empty string, so such a value comes back as
            // "".
            if (!string.IsNullOrWhiteSpace(banco.CNPJ))
                sqlCommand.Parameters.AddWithValue("@CNPJ", banco.CNPJ);
            else
                sqlCommand.Parameters.AddWithValue("@CNPJ", DBNull.Value);

            try
            {
                _connection.Open();
                sqlCommand.ExecuteNonQuery();
            }
            catch (SqlException e)
            {
                // The rethrown message is the server's message, a newline, and then the SQL Server
                // error number. A caller that needs the number has to parse it from the last line
                // of Message.
                throw new Exception(e.Message + "\n" + e.Number);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message ?? "");
            }
            finally
            {
                // Closing in finally releases the connection whether the insert succeeded or
                // threw.
                _connection.Close();
            }
        }
        #endregion

        #region public void Alterar(Bancos bancos)
        /// <summary>
        /// Overwrites Descricao, URL and CNPJ of the row with this idBanco. If no row matches,
        /// nothing changes and no error is raised. CNPJ follows the same blank-to-NULL rule as
        /// Incluir.
        /// </summary>
        public void Alterar(Bancos banco)
        {
            SqlConnection _connection = new SqlConnection();

            try
            {
                _connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                sqlCommand.CommandText = "update Bancos set Descricao = @Descricao, URL = @URL, CNPJ = @CNPJ where idBanco = @idBanco";

                sqlCommand.Parameters.AddWithValue("@idBanco", banco.idBanco);
                sqlCommand.Parameters.AddWithValue("@Descricao", banco.Descricao);
                sqlCommand.Parameters.AddWithValue("@URL", banco.URL);
                if (!string.IsNullOrWhiteSpace(banco.CNPJ))
                    sqlCommand.Parameters.AddWithValue("@CNPJ", banco.CNPJ);
                else
                    sqlCommand.Parameters.AddWithValue("@CNPJ", DBNull.Value);

                _connection.Open();
                sqlCommand.ExecuteScalar();
            }
            catch (SqlException sqlException)
            {
                throw new Exception(sqlException.Message);
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
            finally
            {
                _connection.Close();
            }
        }
        #endregion

        #region public void Excluir(long idBanco)
        public void Excluir(long idBanco)
        {
            SqlConnection _connection = new SqlConnection();

            try
            {
                _connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                sqlCommand.CommandText = "delete from Bancos where idBanco = @idBanco";

                sqlCommand.Parameters.AddWithValue("@idBanco", idBanco);

                _connection.Open();
                int linhasAfetadas = sqlCommand.ExecuteNonQuery();

                // Any count other than exactly one deleted row is an error, including zero for an
                // unknown id. Its message is just the id, e.g. "42", and the catch below rewraps
                // it with that message kept.
                if (linhasAfetadas != 1)
                {
                    throw new Exception(idBanco.ToString() ?? "");
                }
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                _connection.Close();
            }

        }
        #endregion

        #region public List<Bancos> ListarBancos
        public List<Bancos> ListarBancos()
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);

            // Opening in a separate try lets a failed open dispose the connection before any
            // command or reader exists.
            try
            {
                _connection.Open();
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new Exception(erro.Message);
            }

            SqlCommand cmd = _connection.CreateCommand();
            cmd.CommandText = "SELECT idBanco, Descricao, CNPJ FROM Bancos ORDER BY Descricao";

            SqlDataReader readerControl;
            try
            {
                // CloseConnection ties the connection to the reader, so readerControl.Close()
                // below also closes the connection.
                readerControl = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new Exception(erro.Message);
            }

            // The list always starts with a placeholder entry (idBanco -1, "(Selecione)"). An
            // empty table therefore still yields one item, and real banks follow from index 1,
            // sorted by Descricao.
            List<Bancos> bancos = new List<Bancos>
            {
                new Bancos
                {
                    idBanco     = -1,
                    Descricao   = "(Selecione)"
                }
            };
            if (readerControl.HasRows)
            {
                while (readerControl.Read())
                {
                    // URL is not in the SELECT, so listed banks leave URL unset; only Exibir loads
                    // it.
                    bancos.Add(new Bancos
                    {
                        idBanco     = Convert.ToInt32(readerControl["idBanco"]),
                        Descricao   = readerControl["Descricao"].ToString(),
                        CNPJ   = readerControl["CNPJ"].ToString()
                    });
                }
            }

            readerControl.Close();

            return bancos;
        }
        #endregion

        #region public DataTable Relatorio()
        public DataTable Relatorio()
        {
            try
            {
                DataTable dataTable = new DataTable();

                string strSQL = "select * from Bancos";

                // SqlDataAdapter opens and closes its own connection around Fill, so no explicit
                // connection handling is needed here.
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                sqlDataAdapter.Fill(dataTable);

                return dataTable;
                
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
           
        }
        #endregion

        /// <summary>
        /// Returns null when no row has the id, and rethrows errors from the query. idBanco in the
        /// result is the argument, not a value read from the row.
        /// </summary>
        public Bancos Exibir(int idBanco)
        {
            try
            {
                string strSQL = "select * from Bancos where idBanco = @idBanco";

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@idBanco", idBanco);

                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                sqlDataAdapter.Dispose();

                if (dataTable.Rows.Count > 0)
                {
                    Bancos banco = new Bancos
                    {
                        idBanco = idBanco,
                        Descricao = dataTable.Rows[0]["Descricao"].ToString(),
                        URL = dataTable.Rows[0]["URL"].ToString(),
                        CNPJ = dataTable.Rows[0]["CNPJ"].ToString()
                    };
                    return banco;
                }
                return null;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }
           
        }
    }
}
