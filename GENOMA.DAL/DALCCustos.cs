/*
 * Maintains cost-center rows in the CCustos table. Each row is tied to an issuer id (idEmitente)
 * taken from Util.EmitentePadrao rather than from the caller. Incluir generates the id in SQL and
 * writes it back into the object it was given. Alterar and Excluir find rows by idCCusto alone,
 * and Exibir rebuilds one row into a CCustos. Relatorio returns every issuer's rows and
 * RelatorioPorIdEmitente only one issuer's; each method opens and releases its own connection and
 * rethrows errors as a plain Exception with the original message.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALCCustos
    {
        #region public void Incluir(CCustos CCusto)
        public void Incluir(CCustos cCusto)
        {
            SqlConnection _connection = new SqlConnection();

            try
            {
                _connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                // The generated id keeps a per-issuer sequence in the ten-thousands and the issuer
                // id in the low digits. With idEmitente 3 and no rows yet, coalesce gives 0, so
                // the id is (0+1)*10000+3 = 10003. If idCCusto is an integer column, 10003/10000
                // truncates to 1 and the next id is 20003. The trailing select returns the
                // issuer's largest id as the scalar result.
                sqlCommand.CommandText = "insert into CCustos(idEmitente, idCCusto, codCCusto, Descricao) " +
                                         "values (@idEmitente, (select (coalesce(max(idCCusto/10000),0) + 1) * 10000 + @idEmitente from CCustos where idEmitente = @idEmitente), @codCCusto, @Descricao); " +
                                         "select max(idCCusto) from CCustos where idEmitente = @idEmitente;";

                // The caller's idEmitente is overwritten, so the row always belongs to whichever
                // issuer is the default at the time of the call.
                cCusto.idEmitente = GENOMA.Modelos.Util.EmitentePadrao.idEmitente;
                sqlCommand.Parameters.AddWithValue("@idEmitente", cCusto.idEmitente);
                sqlCommand.Parameters.AddWithValue("@codCCusto", cCusto.codCCusto);
                sqlCommand.Parameters.AddWithValue("@Descricao", cCusto.Descricao);

                _connection.Open();
                // The generated id is stored on the caller's object, so after Incluir returns,
                // that object can go straight to Alterar, Excluir or Exibir.
                cCusto.idCCusto = Convert.ToInt64(sqlCommand.ExecuteScalar());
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

        #region public void Alterar (CCustos cCusto)
        public void Alterar(CCustos cCusto)
        {
            SqlConnection _connection = new SqlConnection();

            try
            {
                _connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                // The update is keyed on idCCusto alone; idEmitente is neither changed nor used as
                // a filter. An unknown id updates nothing and raises no error.
                sqlCommand.CommandText = "update CCustos set codCCusto = @codCCusto, Descricao = @Descricao where idCCusto = @idCCusto";

                // This assignment only changes the caller's object; the statement below never
                // sends idEmitente.
                cCusto.idEmitente = GENOMA.Modelos.Util.EmitentePadrao.idEmitente;
                sqlCommand.Parameters.AddWithValue("@idCCusto", cCusto.idCCusto);
                sqlCommand.Parameters.AddWithValue("@codCCusto", cCusto.codCCusto);
                sqlCommand.Parameters.AddWithValue("@Descricao", cCusto.Descricao);

                _connection.Open();
                sqlCommand.ExecuteScalar();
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

        #region public void Excluir(long idCCusto)
        public void Excluir(long idCCusto)
        {
            SqlConnection _connection = new SqlConnection();

            try
            {
                _connection.ConnectionString = Dados.StringDeConexao;
                SqlCommand sqlCommand = new SqlCommand();
                sqlCommand.Connection = _connection;
                sqlCommand.CommandText = "delete from CCustos where idCCusto = @idCCusto";

                sqlCommand.Parameters.AddWithValue("@idCCusto", idCCusto);

                _connection.Open();
                int linhasAfetadas = sqlCommand.ExecuteNonQuery();

                // Deleting zero rows (or more than one) fails with the id as the message, e.g.
                // "10003", and the catch below keeps that message.
                if (linhasAfetadas != 1)
                {
                    throw new Exception(idCCusto.ToString() ?? "");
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

        #region public DataTable Relatorio()
        public DataTable Relatorio()
        {
            try
            {
                DataTable dataTable = new DataTable();

                string strSQL = "select * from CCustos";

                // The adapter opens and closes its own connection for Fill. The table holds every
                // issuer's cost centers with all columns.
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

        #region public DataTable RelatorioPorIdEmitente(int idEmitente)
        /// <summary>
        /// Same as Relatorio but limited to rows whose idEmitente equals the argument. An issuer
        /// with no rows gives an empty table, not an error.
        /// </summary>
        public DataTable RelatorioPorIdEmitente(int idEmitente)
        {
            try
            {
                DataTable dataTable = new DataTable();

                string strSQL = "select * from CCustos where idEmitente = @idEmitente";

                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                sqlDataAdapter.Fill(dataTable);

                return dataTable;

            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }

        }
        #endregion

        #region  public CCustos Exibir(long idCCusto)
        public CCustos Exibir(long idCCusto)
        {
            try
            {
                DataTable dataTable = new DataTable();
                CCustos cCustos = new CCustos();

                string strSQL = "select * from CCustos where idCCusto = @idCCusto";


                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@idCCusto", idCCusto);
                sqlDataAdapter.Fill(dataTable);
                sqlDataAdapter.Dispose();

                // idEmitente is filled from the default issuer, not read from the row, even though
                // the query does not filter by issuer.
                cCustos.idEmitente = GENOMA.Modelos.Util.EmitentePadrao.idEmitente;
                cCustos.idCCusto = idCCusto;
                // When no row has the id, Rows[0] throws and the caller gets an Exception instead
                // of null, unlike DALBancos.Exibir. A NULL codCCusto would also fail in
                // Convert.ToInt32.
                cCustos.codCCusto = Convert.ToInt32(dataTable.Rows[0]["codCCusto"]);
                cCustos.Descricao = dataTable.Rows[0]["Descricao"].ToString();
                return cCustos;

            }
            catch (Exception exception)
            {
                throw new Exception(exception.Message);
            }

        }
        #endregion
    }
}
