/*
 * Maps PlanoContasVersoes objects to rows of the PlanoContasVersao table: it inserts, updates or
 * deletes by idVersao, and reads either every version as a DataTable or one version as an object.
 * Each method opens its own connection from Dados.StringDeConexao, so no state is shared between
 * calls and no call order is needed. Database errors reach callers as a plain Exception carrying
 * only the original message, so callers must catch Exception rather than SqlException.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALPlanoContasVersoes
    {
        /// <summary>
        /// Inserts the version and writes the generated key back into pContaVersao.idVersao, so the
        /// caller's object can be passed to Alterar without reloading it.
        /// </summary>
        public void Incluir(PlanoContasVersoes pContaVersao)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The trailing select @@identity makes the batch return the new key for
                // ExecuteScalar to read. It reports the last identity created on this connection,
                // including any created by triggers.
                string sql = @" insert into PlanoContasVersao(Mascara, DataInicial, DataFinal, Descricao) " +
                         " values (@Mascara, @DataInicial, @DataFinal, @Descricao); " +
                         " select @@identity; ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Mascara", pContaVersao.Mascara);
                // An empty nullable date is sent as DBNull.Value because a parameter whose value
                // is null counts as not supplied, and the command would then fail.
                if (pContaVersao.DataInicial.HasValue)
                    cmd.Parameters.AddWithValue("@DataInicial", pContaVersao.DataInicial);
                else cmd.Parameters.AddWithValue("@DataInicial", DBNull.Value);
                if (pContaVersao.DataFinal.HasValue)
                    cmd.Parameters.AddWithValue("@DataFinal", pContaVersao.DataFinal);
                else cmd.Parameters.AddWithValue("@DataFinal", DBNull.Value);
                cmd.Parameters.AddWithValue("@Descricao", pContaVersao.Descricao);
                conn.Open();
                // ExecuteScalar returns the identity as a decimal. Convert.ToInt32 narrows it and
                // throws OverflowException above int.MaxValue.
                pContaVersao.idVersao = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs after both success and failure. Closing is harmless when Open was never
                // reached.
                conn.Close();
            }
        }

        /// <summary>
        /// Overwrites all four editable columns of the row matching idVersao. If no row matches,
        /// nothing changes and no error is raised.
        /// </summary>
        public void Alterar(PlanoContasVersoes pContaVersao)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" update PlanoContasVersao set " +
                             "  Mascara = @Mascara, DataInicial = @DataInicial, DataFinal = @DataFinal, Descricao = @Descricao " +
                             " where idVersao = @idVersao;";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Mascara", pContaVersao.Mascara);
                if (pContaVersao.DataInicial.HasValue)
                    cmd.Parameters.AddWithValue("@DataInicial", pContaVersao.DataInicial);
                else cmd.Parameters.AddWithValue("@DataInicial", DBNull.Value);
                if (pContaVersao.DataFinal.HasValue)
                    cmd.Parameters.AddWithValue("@DataFinal", pContaVersao.DataFinal);
                else cmd.Parameters.AddWithValue("@DataFinal", DBNull.Value);
                cmd.Parameters.AddWithValue("@Descricao", pContaVersao.Descricao);
                cmd.Parameters.AddWithValue("@idVersao", pContaVersao.idVersao);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes by key. An id that matches no row is not an error.
        /// </summary>
        public void Excluir(int idVersao)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand cmd = new SqlCommand("delete from PlanoContasVersao where idVersao = @idVersao", conn);
                cmd.Parameters.AddWithValue("@idVersao", idVersao);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// When exibir_selecione is true, a placeholder row with a null idVersao and Descricao
        /// '(Selecione)' is added through a union.
        /// </summary>
        public DataTable Listar(bool exibir_selecione)
        {
            try
            {
                string sql = string.Empty;
                if (exibir_selecione)
                    sql = "select null idVersao, '(Selecione)' Descricao, null Mascara, null DataInicial, null DataFinal union ";
                // The final order by sorts the whole union, so the placeholder lands wherever
                // '(Selecione)' sorts by Descricao. The union also drops exact duplicate rows.
                sql += "select idVersao, Descricao, Mascara, DataInicial, DataFinal from PlanoContasVersao order by Descricao";

                // The adapter opens and closes its own connection inside Fill.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable tabela = new DataTable();
                da.Fill(tabela);
                da.Dispose();
                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a new object even when no row matches, with its fields left at their defaults. A
        /// null check cannot detect a missing version.
        /// </summary>
        public PlanoContasVersoes Exibir(int idVersao)
        {
            try
            {
                string sql = "select * from PlanoContasVersao where idVersao = @idVersao";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idVersao", idVersao);

                DataTable tabela = new DataTable();
                da.Fill(tabela);
                da.Dispose();

                PlanoContasVersoes pContaVersoes = new PlanoContasVersoes();
                if (tabela.Rows.Count > 0)
                {
                    // idVersao is copied from the argument, not read from the row.
                    pContaVersoes.idVersao = idVersao;
                    pContaVersoes.Mascara = tabela.Rows[0]["Mascara"].ToString();
                    // A null date column leaves the nullable property unassigned, so it stays
                    // empty.
                    if (tabela.Rows[0]["DataInicial"] != DBNull.Value)
                        pContaVersoes.DataInicial = Convert.ToDateTime(tabela.Rows[0]["DataInicial"]);
                    if (tabela.Rows[0]["DataFinal"] != DBNull.Value)
                        pContaVersoes.DataFinal = Convert.ToDateTime(tabela.Rows[0]["DataFinal"]);
                    pContaVersoes.Descricao = tabela.Rows[0]["Descricao"].ToString();

                }
                return pContaVersoes;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
