/*
 * Stores and reads item brands (ItensMarca rows) in SQL Server. Each writing method opens its own
 * connection from Dados.StringDeConexao and closes it in a finally block. Incluir generates the
 * brand key on the server and writes it back to the passed model, and Alterar and Excluir use that
 * key to find the row. Relatorio returns the brands ordered by description for binding, optionally
 * topped by a placeholder row, and Exibir loads one brand by key. Every failure is rethrown as a
 * plain Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public class DALItensMarca
    {
        public void Incluir(GENOMA.Modelos.ItensMarca marca)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString =
                   Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                // The key comes from the highest block number over the whole table, not per
                // emitente: the block is key/10000, plus one, times 10000, plus the default
                // emitente id. With integer keys, a top key of 30007 and emitente 7 give
                // (3+1)*10000+7 = 40007, and an empty table gives 10007. The updlock, holdlock
                // hint keeps the range locked until commit, so two concurrent inserts cannot read
                // the same maximum. xact_abort rolls the whole batch back on any error.
                cmd.CommandText =
                   "set xact_abort on; declare @novoId bigint; begin tran; select @novoId = (coalesce(max(idmarca/10000),0) + 1) * 10000 + @idEmitente from ItensMarca with (updlock, holdlock); insert into ItensMarca(idMarca, Descricao) values (@novoId, @Descricao); commit tran; select @novoId;";
                cmd.Parameters.AddWithValue(
                   "@Descricao", marca.Descricao);
                cmd.Parameters.AddWithValue(
                    "@idEmitente", EmitentePadrao.idEmitente);


                cn.Open();

                // The final select returns @novoId, which is stored on the model so the caller can
                // later pass it to Alterar or Excluir.
                marca.idMarca = Convert.ToInt64(cmd.ExecuteScalar());
              
            }
            catch (Exception ex)
            {
                // Replaces the original exception, so callers receive a plain Exception with the
                // message only, not a SqlException.
                throw new Exception(
                   ex.Message); ;
            }
            finally
            {
                // Runs on success and failure alike; closing a connection that never opened does
                // not throw.
                cn.Close();
            }
        }//Incluir

        public void Alterar(GENOMA.Modelos.ItensMarca marca)
        {
            SqlConnection cn = new SqlConnection();
            try
            {
                cn.ConnectionString =
                   Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandType = CommandType.Text;
                cmd.CommandText =
                   "update ItensMarca set Descricao = @Descricao where idMarca = @idMarca";

                cmd.Parameters.AddWithValue(
                    "@Descricao", marca.Descricao);
                cmd.Parameters.AddWithValue(
                    "@idMarca", marca.idMarca);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(
                    ex.Message);
            }
            finally
            {
                cn.Close();
            }

        }//Alterar

        public void Excluir(long idMarca)
        {
            SqlConnection cn = new SqlConnection();

            try
            {
                cn.ConnectionString =
                   Dados.StringDeConexao;

                SqlCommand cmd = new SqlCommand();
                cmd.Connection = cn;
                cmd.CommandText =
                      "delete from ItensMarca where idMarca = @idMarca";
                cmd.Parameters.AddWithValue("@idMarca", idMarca);

                cn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }
        }//Excluir
        public DataTable Relatorio(Boolean exibir_linha_selecione)
        {
            try
            {
                DataTable dt = new DataTable();
                // When the flag is set, a row with a null idMarca and the text (Selecione) is
                // unioned in with the brands. The order by then sorts that row together with the
                // real brands by Descricao, and union drops duplicate rows.
                string strSQL = string.Format(
                        @"{0} select idMarca, Descricao from ItensMarca order by Descricao",
                            (exibir_linha_selecione ? "select null idMarca, '(Selecione)' Descricao union" : string.Empty));
                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                da.Fill(dt);
                return dt;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

        public GENOMA.Modelos.ItensMarca Exibir(int idMarca)
        {
            try
            {
                string strSQL = "select Descricao from ItensMarca where idMarca = @idMarca";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue(
                    "@idMarca", idMarca);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                GENOMA.Modelos.ItensMarca marca = new GENOMA.Modelos.ItensMarca();
                // When no brand has this key, an ItensMarca is still returned, with idMarca and
                // Descricao left as the model constructor sets them.
                if (dt.Rows.Count > 0)
                {
                    marca.idMarca = idMarca;
                    marca.Descricao = dt.Rows[0]["Descricao"].ToString();
                }
                return marca;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }

    }//DALItensMarca
}
