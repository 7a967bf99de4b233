/*
 * Maintains activity rows in EmitenteAtividades, each pairing a CNAE code with a listaServico
 * number for an issuer. Incluir and Excluir act on the default issuer from Util.EmitentePadrao,
 * while both Exibir overloads and Relatorio read across all issuers. Each call opens and releases
 * its own connection. SQL errors from the writes are reported only by their error number, and
 * other errors by their message.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALEmitenteAtividades
    {
        #region public void Incluir(EmitenteAtividades emitenteAtividade)
        public void Incluir(EmitenteAtividades emitenteAtividade)
        {
            SqlConnection _connection = new SqlConnection();

            try
            {
                _connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                sqlCommand.CommandText = "insert into EmitenteAtividades(idEmitente, CNAE, listaServico) values (@idEmitente, @CNAE, @listaServico) ";
                // The issuer comes from EmitentePadrao, not from emitenteAtividade, so the object
                // only needs CNAE and listaServico.
                sqlCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlCommand.Parameters.AddWithValue("@CNAE", emitenteAtividade.CNAE);
                sqlCommand.Parameters.AddWithValue("@listaServico", emitenteAtividade.listaServico);

                _connection.Open();
                sqlCommand.ExecuteScalar();
            }
            catch (SqlException e)
            {
                // The rethrown message is only the SQL Server error number as text; the server's
                // own message text is not passed on.
                throw new Exception(e.Number.ToString() ?? "");
            }
            catch (Exception e)
            {
                throw new Exception(e.Message ?? "");
            }
            finally
            {
                // Close in finally releases the connection on success and on either catch path.
                _connection.Close();
            }
        }
        #endregion

        #region public void Excluir(string CNAE)
        /// <summary>
        /// The delete filters by CNAE and by the default issuer, so only that issuer's row with that
        /// code is affected. The call fails unless exactly one row was removed.
        /// </summary>
        public void Excluir(string CNAE)
        {
            SqlConnection _connection = new SqlConnection();

            try
            {
                _connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                sqlCommand.CommandText = "delete from EmitenteAtividades where idEmitente = @idEmitente and CNAE = @CNAE";

                sqlCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlCommand.Parameters.AddWithValue("@CNAE", CNAE);

                _connection.Open();
                int linhasAfetadas = sqlCommand.ExecuteNonQuery();

                // This exception is not a SqlException, so it reaches the second catch with the
                // CNAE kept as the message; a null CNAE gives an empty message.
                if (linhasAfetadas != 1)
                {
                    throw new Exception(CNAE ?? "");
                }
            }
            catch (SqlException e)
            {
                throw new Exception(e.Number.ToString() ?? "");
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

        #region public EmitenteAtividades Exibir(string CNAE)
        public EmitenteAtividades Exibir(string CNAE)
        {
            try
            {
                // This query does not filter by issuer, so when several issuers share a CNAE, the
                // first row returned is the one used.
                string strSQL = "select * from EmitenteAtividades where CNAE = @CNAE";

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@CNAE", CNAE);

                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                sqlDataAdapter.Dispose();

                EmitenteAtividades emitenteAtividade = new EmitenteAtividades();

                emitenteAtividade.CNAE = CNAE;
                // When no row matches, Rows[0] throws and the caller gets an Exception instead of
                // null. A NULL listaServico would also fail in Convert.ToInt32.
                emitenteAtividade.listaServico = Convert.ToInt32(dataTable.Rows[0]["listaServico"]);

                return emitenteAtividade;

            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }

        }
        #endregion

        #region public EmitenteAtividades Exibir(int listaServico)
        /// <summary>
        /// Reverse lookup by listaServico. The CNAE comes from the first matching row of any
        /// issuer, and the argument is set as listaServico.
        /// </summary>
        public EmitenteAtividades Exibir(int listaServico)
        {
            try
            {
                string strSQL = "select * from EmitenteAtividades where listaServico = @listaServico";

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@listaServico", listaServico);

                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                sqlDataAdapter.Dispose();

                EmitenteAtividades emitenteAtividade = new EmitenteAtividades();

                // When nothing matches, Rows[0] throws here as well, so a missing listaServico
                // surfaces as an Exception rather than null.
                emitenteAtividade.CNAE = dataTable.Rows[0]["CNAE"].ToString();
                emitenteAtividade.listaServico = listaServico;

                return emitenteAtividade;

            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }

        }
        #endregion

        #region public DataTable Relatorio()
        /// <summary>
        /// Returns every issuer's rows with all columns; the adapter opens and closes its own
        /// connection for Fill.
        /// </summary>
        public DataTable Relatorio()
        {
            try
            {
                string strSQL = "select * from EmitenteAtividades";

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSQL, Dados.StringDeConexao);

                DataTable dataTable = new DataTable();
                sqlDataAdapter.Fill(dataTable);
                sqlDataAdapter.Dispose();

                return dataTable;
            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }

        }
        #endregion
    }
}
