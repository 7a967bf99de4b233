/*
 * Records manual quantity entries for items (ItensQtdManual rows) and reads them back, using one
 * connection or adapter per call. Incluir and IncluirAvulso share the same parameter mapping and
 * the same per-emitente key scheme, and IncluirAvulso also adds the quantity onto ItensEmitente.
 * Both write the new key to the model, and Exibir takes such a key to load a single entry.
 * RelatItensQtdManual returns rows from RelatItensQtdManual under a caller-supplied filter. Errors
 * are rethrown as a plain Exception with the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace GENOMA.DAL
{
    public class DALItensQtdManual
    {
        public void Incluir(GENOMA.Modelos.ItensQtdManual item)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Keys are numbered per emitente, since only rows of @idEmitente are scanned. With
                // integer keys, emitente 12 whose top key is 50012 gets (5+1)*10000+12 = 60012,
                // and its first entry gets 10012. Nome falls back to the person's name from
                // Pessoas when @Nome is null; if @idPessoa is null too, Nome stays null. The
                // trailing select reads back the largest key of this emitente, which is the new
                // row's key as long as no other insert for that emitente comes in between.
                string strSQL = 
                    @" insert into ItensQtdManual(
                              idQtdManual,
                              idEmitente,
                              idItem,
                              idPessoa,
                              Nome,
                              Quantidade,
                              Obs,
                              xManual) 
                       values(
                              (select (coalesce(max(idQtdManual/10000),0) + 1) * 10000 + @idEmitente from ItensQtdManual where idEmitente = @idEmitente),
                              @idEmitente,
                              @idItem,
                              @idPessoa,
                              COALESCE(@Nome, (select Nome from Pessoas where idPessoa = @idPessoa)),
                              @Quantidade,
                              @Obs,
                              @xManual);
                       select max(idQtdManual) from ItensQtdManual where idEmitente = @idEmitente; ";
                
                SqlCommand cmd = new SqlCommand(
                    strSQL, cn);
                cmd.Parameters.AddWithValue("@idEmitente", item.idEmitente);
                cmd.Parameters.AddWithValue("@idItem", item.idItem);
                // An idPessoa of zero or below is stored as NULL, which also makes the Nome
                // fallback yield no name.
                if (item.idPessoa > 0)
                    cmd.Parameters.AddWithValue("@idPessoa", item.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
                // A blank or whitespace-only Nome becomes NULL so that the COALESCE in the SQL
                // picks the registered person's name instead.
                if (string.IsNullOrWhiteSpace(item.Nome))
                    cmd.Parameters.AddWithValue("@Nome", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@Nome", item.Nome);
                cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
                // Obs becomes NULL only when it is null or empty; a whitespace-only note is stored
                // as given, unlike Nome.
                if (string.IsNullOrEmpty(item.Obs))
                    cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@Obs", item.Obs);
                cmd.Parameters.AddWithValue("@xManual", item.xManual);

                cn.Open();
                // ExecuteScalar returns the first column of the first row, here the key read back
                // by the final select.
                item.idQtdManual = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                cn.Close();
            }
        }//Incluir

        public void IncluirAvulso(GENOMA.Modelos.ItensQtdManual item)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Follows the same key and Nome rules as Incluir, but the key is held in
                // @idQtdManual and selected at the end, so the returned value is the one actually
                // inserted. The update then adds @Quantidade to Quantidade on every ItensEmitente
                // row with this idItem, regardless of emitente; a negative quantity lowers it.
                string strSQL =
                    @" declare @idQtdManual bigint
                       select @idQtdManual = (coalesce(max(idQtdManual / 10000), 0) + 1) * 10000 + @idEmitente from ItensQtdManual where idEmitente = @idEmitente
                       insert into ItensQtdManual(
                              idQtdManual,
                              idEmitente,
                              idItem,
                              idPessoa,
                              Nome,
                              Quantidade,
                              Obs,
                              xManual) 
                       values(
                              @idQtdManual,
                              @idEmitente,
                              @idItem,
                              @idPessoa,
                              COALESCE(@Nome, (select Nome from Pessoas where idPessoa = @idPessoa)),
                              @Quantidade,
                              @Obs,
                              @xManual);
                       update ItensEmitente set Quantidade = Quantidade + @Quantidade where idItem = @idItem;
                       select @idQtdManual; ";

                SqlCommand cmd = new SqlCommand(
                    strSQL, cn);
                cmd.Parameters.AddWithValue("@idEmitente", item.idEmitente);
                cmd.Parameters.AddWithValue("@idItem", item.idItem);
                if (item.idPessoa > 0)
                    cmd.Parameters.AddWithValue("@idPessoa", item.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
                if (string.IsNullOrWhiteSpace(item.Nome))
                    cmd.Parameters.AddWithValue("@Nome", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@Nome", item.Nome);
                cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
                if (string.IsNullOrEmpty(item.Obs))
                    cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@Obs", item.Obs);
                cmd.Parameters.AddWithValue("@xManual", item.xManual);

                cn.Open();
                item.idQtdManual = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
            finally
            {
                cn.Close();
            }
        }//IncluirAvulso

        public GENOMA.Modelos.ItensQtdManual Exibir(long idQtdManual)
        {
            try
            {
                string strSQL = " select * from ItensQtdManual where idQtdManual = @idQtdManual; ";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idQtdManual", idQtdManual);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                GENOMA.Modelos.ItensQtdManual qtdManual = new GENOMA.Modelos.ItensQtdManual();
                qtdManual.idQtdManual = idQtdManual;
                // Rows[0] is read without a count check, so an unknown key makes this index throw,
                // and the catch passes that on as a plain Exception.
                qtdManual.idEmitente = Convert.ToInt32(dt.Rows[0]["idEmitente"]);
                qtdManual.idItem = Convert.ToInt64(dt.Rows[0]["idItem"]);
                // A NULL idPessoa or Obs leaves the model's property untouched, whereas a NULL
                // Nome becomes an empty string through DBNull.ToString.
                if (dt.Rows[0]["idPessoa"] != DBNull.Value)
                    qtdManual.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);
                qtdManual.Nome = dt.Rows[0]["Nome"].ToString();
                qtdManual.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);
                qtdManual.Quantidade = Convert.ToDecimal(dt.Rows[0]["Quantidade"]);
                if (dt.Rows[0]["Obs"] != DBNull.Value)
                    qtdManual.Obs = dt.Rows[0]["Obs"].ToString();
                qtdManual.xManual = Convert.ToBoolean(dt.Rows[0]["xManual"]);
                return qtdManual;
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }//Exibir

        public DataTable RelatItensQtdManual(string filtro)
        {
            try
            {
                // filtro is pasted between the from and the order by as raw SQL, so it must be
                // empty or a complete where clause with its values already written into the text.
                string strSQL =
                    $@" select 
                            idItem,
                            CodBarras,
                            idMedida,
                            Descricao,
                            Cadastro,
                            idPessoa,
                            Nome,
                            Quantidade,
                            Custo,
                            CustoMedio,
                            CustoTotal,
                            CustoMedioTotal,
                            Obs
                       from RelatItensQtdManual
                       {filtro} 
                       order by Cadastro, Descricao ";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (SqlException err)
            {
                throw new Exception(err.Message);
            }
            catch (Exception err)
            {
                throw new Exception(err.Message);
            }
        }//RelatItensQtdManual

    }//DALItensQtdManual
}
