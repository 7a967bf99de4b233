/*
 * Reads and writes TabelaA rows in SQL Server through the connection string in
 * Dados.StringDeConexao. Incluir, Alterar and Excluir each open their own connection, run one
 * parameterized statement and close the connection in finally. Relatorio lets SqlDataAdapter open
 * and close the connection itself. Failures are rethrown as a plain Exception: for a SqlException
 * the message is only the server error number as text, and for anything else the original message
 * is kept.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALTabelaA
    {
        public void Incluir(TabelaA tabelaA)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "insert into TabelaA(idTabelaA, Descricao) values (@idTabelaA, @Descricao) ";
                cmd.Parameters.AddWithValue("@idTabelaA", tabelaA.idTabelaA);
                cmd.Parameters.AddWithValue("@Descricao", tabelaA.Descricao);

                cn.Open();
                // The insert produces no result set, so the value ExecuteScalar returns is
                // discarded; the row is written when the statement runs.
                cmd.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                // Callers get only the numeric SQL Server error code as the message, with no text,
                // so any meaning must be mapped from that number by the caller.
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

        public void Alterar(TabelaA tabelaA)
        {

            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();

                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText = "update TabelaA set Descricao = @Descricao where idTabelaA = @idTabelaA;";
                cmd.Parameters.AddWithValue("@idTabelaA", tabelaA.idTabelaA);
                cmd.Parameters.AddWithValue("@Descricao", tabelaA.Descricao);

                cn.Open();
                // The affected row count is not checked, so an idTabelaA that matches no row
                // updates nothing and returns without error.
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

        public void Excluir(string idTabelaA)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString = Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText = "delete from TabelaA where idTabelaA = @idTabelaA";
                cmd.Parameters.AddWithValue("idTabelaA", idTabelaA);

                cn.Open();

                // res holds the number of rows the delete removed.
                int res = cmd.ExecuteNonQuery();

                // Any count other than exactly one, such as zero when the id does not exist,
                // throws with the id itself as the message. The general catch below catches that
                // exception and rethrows it with the same message.
                if (res != 1)
                {
                    throw new Exception(idTabelaA.ToString() ?? "");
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

        public DataTable Relatorio()
        {
            try
            {
                DataTable dt = new DataTable();
                // Descricao1 joins id and description in SQL. For example, id '05' and Descricao
                // 'Teste' give '05 - Teste'. With default SQL Server concatenation, a NULL in
                // either column makes Descricao1 NULL.
                String sql = "select idTabelaA, Descricao, idTabelaA + ' - ' + Descricao Descricao1 from TabelaA order by idTabelaA";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.Fill(dt);

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message ?? "");
            }
        }
    }
}
