/*
 * Reads and writes TabelaB rows in SQL Server, where the caller supplies the string key. Each
 * method builds its own parameterized command or data adapter from Dados.StringDeConexao, runs it
 * once and lets go of the connection, so calls share no state and can run in any order. Incluir,
 * Alterar and Excluir turn a SqlException into a plain Exception whose message is the server error
 * number. Exibir maps one row onto a TabelaB model. Relatorio and RelatorioGeral return DataTables
 * whose Descricao1 column joins id and description for display.
 */
using System;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Data access for TabelaB; the id is a caller-supplied string key.
    /// </summary>
    public class DALTabelaB
    {
        public void Incluir(TabelaB tabelaB)
        {
            // The connection is created empty and its string is set inside the try. A malformed
            // connection string therefore lands in the general catch, and the finally still runs.
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                // SQL Server parameter names are case-insensitive, so @idTabelab here matches the
                // @idTabelaB parameter added below.
                cmd.CommandText = "insert into TabelaB(idTabelaB, Descricao, Simples, Tributada, Reducao, ST, CST, Codigo) values (@idTabelab, @Descricao, @Simples, @Tributada, @Reducao, @ST, @CST, @Codigo) ";
                cmd.Parameters.AddWithValue("@idTabelaB", tabelaB.idTabelaB);
                cmd.Parameters.AddWithValue("@Descricao", tabelaB.Descricao);
                cmd.Parameters.AddWithValue("@Simples", tabelaB.Simples);
                cmd.Parameters.AddWithValue("@Tributada", tabelaB.Tributada);
                cmd.Parameters.AddWithValue("@Reducao", tabelaB.Reducao);
                cmd.Parameters.AddWithValue("@ST", tabelaB.ST);
                cmd.Parameters.AddWithValue("@CST", tabelaB.CST);
                cmd.Parameters.AddWithValue("@Codigo", tabelaB.Codigo);

                cn.Open();
                // ExecuteScalar only runs the insert; whatever it returns is discarded.
                cmd.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                // A duplicate idTabelaB or any other server-side rejection reaches the caller only
                // as this number.
                throw new Exception(ex.Number.ToString() ?? "");
            }
            catch (Exception ex)
            {
                // Other failures are rethrown with the same message, but the original exception
                // type is not passed on.
                throw new Exception(ex.Message ?? "");
            }
            finally
            {
                // Close also runs when Open was never reached, for example after a bad connection
                // string.
                cn.Close();
            }
        }

        /// <summary>
        /// Every non-key column is overwritten from the object, so the caller must load current
        /// values first, typically through Exibir. The affected row count is not checked, so an
        /// unknown id changes nothing without raising an error.
        /// </summary>
        public void Alterar(TabelaB tabelaB)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "update TabelaB set Descricao = @Descricao, Simples = @Simples, Tributada = @Tributada, Reducao = @Reducao, ST = @ST, CST = @CST, Codigo = @Codigo " +
                                  "where idTabelaB = @idTabelaB;";
                cmd.Parameters.AddWithValue("@idTabelaB", tabelaB.idTabelaB);
                cmd.Parameters.AddWithValue("@Descricao", tabelaB.Descricao);
                cmd.Parameters.AddWithValue("@Simples", tabelaB.Simples);
                cmd.Parameters.AddWithValue("@Tributada", tabelaB.Tributada);
                cmd.Parameters.AddWithValue("@Reducao", tabelaB.Reducao);
                cmd.Parameters.AddWithValue("@ST", tabelaB.ST);
                cmd.Parameters.AddWithValue("@CST", tabelaB.CST);
                cmd.Parameters.AddWithValue("@Codigo", tabelaB.Codigo);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Number.ToString() ?? "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message ?? "");
            }
            finally
            {
                cn.Close();
            }
        }

        public void Excluir(string idTabelaB)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "delete from TabelaB where idTabelaB = @idTabelaB";
                cmd.Parameters.AddWithValue("@idTabelaB", idTabelaB);

                cn.Open();

                int res = cmd.ExecuteNonQuery();

                // Any affected row count other than one raises an error carrying the id, as in the
                // other delete methods.
                if (res != 1)
                {
                    // This exception is caught by the general catch below and rethrown with the
                    // same message, so the caller receives the id text as the error message.
                    throw new Exception(idTabelaB.ToString() ?? "");
                }
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Number.ToString() ?? "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Assumes the id exists: an empty result throws from Rows[0] rather than returning null.
        /// </summary>
        public TabelaB Exibir(string idTabelaB)
        {
            try
            {
                DataTable dt = new DataTable();
                TabelaB tabelaB = new();

                string sql = "select * from TabelaB where idTabelaB = @idTabelaB";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idTabelaB", idTabelaB);
                // Fill opens and closes the adapter's own connection, so no explicit Open or Close
                // is needed here.
                da.Fill(dt);
                da.Dispose();

                // The id is taken from the argument, not read back from the row.
                tabelaB.idTabelaB = idTabelaB;
                tabelaB.Descricao = dt.Rows[0]["Descricao"].ToString();
                // The four flag columns must be non-null, because Convert.ToBoolean throws on
                // DBNull. A null CST or Codigo instead becomes an empty string through ToString.
                tabelaB.Simples = Convert.ToBoolean(dt.Rows[0]["Simples"]);
                tabelaB.Tributada = Convert.ToBoolean(dt.Rows[0]["Tributada"]);
                tabelaB.Reducao = Convert.ToBoolean(dt.Rows[0]["Reducao"]);
                tabelaB.ST = Convert.ToBoolean(dt.Rows[0]["ST"]);
                tabelaB.CST = dt.Rows[0]["CST"].ToString();
                tabelaB.Codigo = dt.Rows[0]["Codigo"].ToString();

                return tabelaB;
            }
            catch (Exception ex)
            {
                // A missing id surfaces here as the row-index error message from Rows[0], wrapped
                // in a plain Exception.
                throw new Exception(ex.Message);
            }
        }

        public DataTable Relatorio(bool simples)
        {
            try
            {
                // simples true returns every row; false returns only rows whose Simples is 0.
                string sql = "select idTabelaB, Descricao, idTabelaB + ' - ' + Descricao Descricao1 from TabelaB where simples = @simples or @simples = 1 order by idTabelaB";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                // The bool is sent as 1 or 0 so it can be compared both with the Simples column
                // and with the literal 1. For example, false sends 0 and keeps only rows with
                // Simples = 0, while true makes "@simples = 1" match every row.
                da.SelectCommand.Parameters.AddWithValue("@simples", simples ? 1 : 0);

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
        /// Returns every row whatever simples is; the flag only changes the sort. There is no
        /// try/catch, so failures reach the caller with their original ADO.NET exception types,
        /// unlike the other methods.
        /// </summary>
        public DataTable RelatorioGeral(bool simples)
        {
            StringBuilder cmd = new();

            cmd.AppendLine("SELECT");
            cmd.AppendLine("\tidTabelaB,");
            cmd.AppendLine("\tDescricao,");
            cmd.AppendLine("\tidTabelaB + ' - ' + Descricao Descricao1");
            cmd.AppendLine("FROM TabelaB");
            // Rows with Simples set come first only when simples is true; without DESC the order
            // is ascending, so they come last. Within each group rows are ordered by id.
            cmd.AppendLine("ORDER BY Simples " + (simples ? "DESC" : "") + ", idTabelaB");

            // The ORDER BY is built by concatenation, but only the fixed text "DESC" or nothing is
            // ever added, and the query takes no parameters.
            SqlDataAdapter da = new(cmd.ToString(), Dados.StringDeConexao);

            DataTable dt = new();

            da.Fill(dt);
            da.Dispose();

            return dt;
        }

    }
}
