/*
 * Maintains TabelaANP rows, each holding an internal key idANP, a product code cProdANP and a
 * Descricao, and reads them back for lookups and lists. Incluir generates the key inside the SQL
 * batch and writes it back to the passed object; Alterar and Excluir use that key to target the
 * row. Exibir finds one row by either column and maps it to a TabelaANP. RelatTabelaANP returns
 * all rows as a DataTable, optionally topped by a placeholder entry. Every method rethrows any
 * failure as a plain Exception that carries only the original message.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{

    public class DALTabelaANP
    {

        public void Incluir(TabelaANP anp)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmd = " declare @idANP int; ";
                       // The new id is max(idANP)+1, or 1 on an empty table, computed before the
                       // insert; two inserts running at the same time can compute the same value.
                       cmd+= " select @idANP = coalesce(max(idANP), 0) + 1 from TabelaANP; ";
                       cmd+= " insert into TabelaANP(idANP, cProdANP, Descricao) ";
                       cmd+= " values(@idANP, @cProdANP, @Descricao); ";
                       // The id this insert used is read back and written into anp.idANP, so the
                       // caller's object gets its new key.
                       cmd+= " select @idANP; ";

                SqlCommand cn_cmd = new SqlCommand(cmd, cn);

                cn_cmd.Parameters.AddWithValue("@cProdANP", anp.cProdANP);
                cn_cmd.Parameters.AddWithValue("@Descricao", anp.Descricao);

                cn.Open();

                // ExecuteScalar returns the first column of the first result set. Here that is the
                // final select of @idANP, because neither the variable assignment nor the insert
                // produces a result set.
                anp.idANP = Convert.ToInt32(cn_cmd.ExecuteScalar());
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

        public void Alterar(TabelaANP anp)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmd = " update TabelaANP set ";
                       cmd+= "      cProdANP = @cProdANP, ";
                       cmd+= "      Descricao = @Descricao ";
                       cmd+=   " where idANP = @idANP; ";

                SqlCommand cn_cmd = new SqlCommand(cmd, cn);

                cn_cmd.Parameters.AddWithValue("@cProdANP", anp.cProdANP);
                cn_cmd.Parameters.AddWithValue("@Descricao", anp.Descricao);
                cn_cmd.Parameters.AddWithValue("@idANP", anp.idANP);

                cn.Open();

                // Zero affected rows, which happens for an unknown idANP, is not reported to the
                // caller.
                cn_cmd.ExecuteNonQuery();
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

        public void Excluir(int idANP)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string cmd = " delete from TabelaANP ";
                       cmd+=   "where idANP = @idANP; ";

                SqlCommand cn_cmd = new SqlCommand(cmd, cn);

                cn_cmd.Parameters.AddWithValue("@idANP", idANP);

                cn.Open();

                // Deleting an idANP that does not exist removes nothing and raises no error.
                cn_cmd.ExecuteNonQuery();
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

        public TabelaANP Exibir(int valor, TipoBuscaANP tipo)
        {
            try
            {
                // The column name is spliced in from one of two fixed literals, so only the
                // searched value goes through a parameter. TipoBuscaANP.codigo searches cProdANP,
                // and any other value searches idANP.
                String sql = String.Format("select * from TabelaANP where {0} = @valor order by Descricao;", tipo == TipoBuscaANP.codigo ? "cProdANP" : "idANP");
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@valor", valor);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // If several rows share the searched value, only the first by Descricao is mapped.
                // No match returns null, which callers must check for.
                if (dt.Rows.Count > 0)
                {
                    TabelaANP anp = new TabelaANP();
                    anp.idANP = Convert.ToInt32(dt.Rows[0]["idANP"]);
                    anp.cProdANP = Convert.ToInt32(dt.Rows[0]["cProdANP"]);
                    anp.Descricao = dt.Rows[0]["Descricao"].ToString();

                    return anp;
                }
                else               
                    return null;                                                
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable RelatTabelaANP(bool linhaSelecione)
        {
            try
            {
                string sql = string.Empty;

                if (linhaSelecione)
                    sql = " select 0 idANP, null cProdANP, '(Selecione)' Descricao UNION ";

                sql += " select idANP, cProdANP, Descricao from TabelaANP order by Descricao; ";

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

    }
}
