/*
 * Maintains price tables and the per-item prices they hold: creating, renaming and deleting
 * tables, adding items one at a time or copied in bulk from ItensEmitente, editing margin and
 * price, recalculating a price from cost, and listing tables and items for reports and combos.
 * Each instance method opens its own connection from Dados.StringDeConexao, and the instance holds
 * no state between calls. IncluirAlterar writes the new id back into its argument, and that id is
 * what the item methods use as idTabelaPreco. Most failures are rethrown as a plain Exception with
 * only the message; AtualizaPreco discards them.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALTabelaPreco
    {
        /// <summary>
        /// Inclui ou altera os registros da tabela de preco.
        /// </summary>
        /// <param name="tabela">Tabela</param>
        public void IncluirAlterar(TabelaPreco tabela)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            try
            {                
                string sql = string.Empty;

                // An id of zero or less means a new table. The insert batch ends by selecting the
                // largest id, which is taken as the new row's id.
                if (tabela.idTabelaPreco <= 0)
                    sql = " INSERT INTO TabelaPreco(Descricao, UsaCustoMedio) VALUES(@Descricao, @UsaCustoMedio);  SELECT MAX(idTabelaPreco) FROM TabelaPreco; ";
                else
                    sql = " UPDATE TabelaPreco SET Descricao = @Descricao, UsaCustoMedio = @UsaCustoMedio " +
                          " WHERE idTabelaPreco = @idTabelaPreco; ";

                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@Descricao", tabela.Descricao);
                cmd.Parameters.AddWithValue("@UsaCustoMedio", tabela.UsaCustoMedio ? 1 : 0);

                cn.Open();

                // Only the update statement uses @idTabelaPreco, so the parameter is added on this
                // branch alone.
                if (tabela.idTabelaPreco > 0)
                {                    
                    cmd.Parameters.AddWithValue("@idTabelaPreco", tabela.idTabelaPreco);
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // For example, if the largest id is 4 after the insert, tabela.idTabelaPreco
                    // becomes 4, and callers can use it right away to add items.
                    tabela.idTabelaPreco = Convert.ToInt32(cmd.ExecuteScalar());
                }
            }
            catch (Exception ex)
            {
                // A failure whose message names the unique key UK_TabelaPreco_Descricao is
                // reported as a duplicate title; every other failure keeps its own message.
                if(ex.Message.Contains("UK_TabelaPreco_Descricao"))
                    throw new Exception("Já existe uma tabela de preço com o título informado.");
                else
                    throw new Exception(ex.Message);
            } 
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Exibe o registro de uma tabela de preço.
        /// </summary>
        /// <param name="idTabelaPreco">Tabela</param>
        public TabelaPreco Exibir(int idTabelaPreco)
        {
            try
            {
                string sql = "SELECT * FROM TabelaPreco WHERE idTabelaPreco = @idTabelaPreco";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idTabelaPreco", idTabelaPreco);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // Returns null when no table has that id; the id in the result comes from the
                // argument.
                if (dt.Rows.Count > 0)
                {
                    TabelaPreco tabla = new TabelaPreco();
                    tabla.idTabelaPreco = idTabelaPreco;
                    tabla.Descricao = dt.Rows[0]["Descricao"].ToString();
                    tabla.UsaCustoMedio = Convert.ToBoolean(dt.Rows[0]["UsaCustoMedio"]);

                    return tabla;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui os registros de uma tabela de preço.
        /// </summary>
        /// <param name="idTabelaPreco">Tabela</param>        
        public void Excluir(int idTabelaPreco)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Removes only the TabelaPreco row; items in TabelaPrecoItens are not deleted by
                // this statement.
                string sql = "DELETE TabelaPreco WHERE idTabelaPreco = @idTabelaPreco";

                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@idTabelaPreco", idTabelaPreco);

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
        }

        /// <summary>
        /// Retorna o relatório de todas as tabelas de preco.
        /// </summary>        
        public DataTable Relatorio(bool exibirSelecione)
        {
            try
            {
                string strSQL = string.Empty;

                // With the option set, a row with id 0 and '(Padrão)' is added in front via union.
                // The final order by Descricao sorts the whole union, so that row is placed by its
                // text like any other.
                if (exibirSelecione)
                    strSQL = " select 0 idTabelaPreco, '(Padrão)' Descricao union ";

                strSQL += " select idTabelaPreco, Descricao from TabelaPreco order by Descricao ";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);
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
        /// Inclui um item em uma tabela de preco.
        /// </summary>
        /// <param name="tItem">Objeto tabela preco itens.</param>
        public void Incluir(TabelaPrecoItens tItem)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Inserts one item row with the margin and price given by the caller, with no
                // check for an existing row.
                string strSql =
                    " INSERT INTO TabelaPrecoItens(" +
                    "       idTabelaPreco, " +
                    "       idItem, " +
                    "       Margem, " +
                    "       Preco)" +
                    " VALUES(" +
                    "      @idTabelaPreco, " +
                    "       @idItem, " +
                    "       @Margem, " +
                    "       @Preco) ";

                SqlCommand cmd = new SqlCommand(strSql, cn);
                cmd.Parameters.AddWithValue("@idTabelaPreco", tItem.idTabelaPreco);
                cmd.Parameters.AddWithValue("@idItem", tItem.idItem);
                cmd.Parameters.AddWithValue("@Margem", tItem.Margem);
                cmd.Parameters.AddWithValue("@Preco", tItem.Preco);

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
        }

        /// <summary>
        /// Inclui vários itens em uma tabela de preco.
        /// </summary>
        /// <param name="tp">Tabela de preço.</param>
        /// <param name="ids">Ids dos itens separados por vírgula.</param>
        public void Incluir(TabelaPreco tp, string ids)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The id list is split on commas with empty entries dropped, so "5,,7," gives two
                // ids.
                string[] listaIds = (ids ?? string.Empty).Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries);
                List<string> nomesParametros = new List<string>();
                // Each id gets its own parameter name, @idItem0, @idItem1 and so on, so no item
                // value is written into the SQL text.
                for (int i = 0; i < listaIds.Length; i++)
                    nomesParametros.Add("@idItem" + i);

                // The margin and price are copied from each item's ItensEmitente row; ids with no
                // row in ItensEmitente are silently skipped by the SELECT. With ids "5, 7" the IN
                // list becomes "@idItem0, @idItem1".
                string strSql = string.Format(
                    " INSERT INTO TabelaPrecoItens(" +
                    "       idTabelaPreco, " +
                    "       idItem, " +
                    "       Margem, " +
                    "       Preco)" +
                    " SELECT " +
                    "       @idTabelaPreco, " +
                    "       ie.idItem, " +
                    "       ie.MargemLucro, " +
                    "       ie.Preco " +
                    " FROM ItensEmitente ie" +
                    " WHERE ie.idItem in ({0}) ", string.Join(", ", nomesParametros));

                SqlCommand cmd = new SqlCommand(strSql, cn);
                cmd.Parameters.AddWithValue("@idTabelaPreco", tp.idTabelaPreco);
                // Each id is trimmed and converted to Int64, so a non-numeric entry raises a
                // FormatException before anything is inserted.
                for (int i = 0; i < listaIds.Length; i++)
                    cmd.Parameters.AddWithValue(nomesParametros[i], Convert.ToInt64(listaIds[i].Trim()));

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
        }

        /// <summary>
        /// Altera os dados de uma tabela de preco.
        /// </summary>
        /// <param name="tItem">Objeto tabela preco itens.</param>
        public void Alterar(TabelaPrecoItens tItem)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Changes margin and price of one item in one table; if no row matches, nothing
                // changes and no error is raised.
                string strSql =
                    " UPDATE TabelaPrecoItens SET " +
                    "       Margem = @Margem, " +
                    "       Preco = @Preco" +
                    " WHERE idTabelaPreco = @idTabelaPreco " +
                    " AND idItem = @idItem ";

                SqlCommand cmd = new SqlCommand(strSql, cn);
                cmd.Parameters.AddWithValue("@Margem", tItem.Margem);
                cmd.Parameters.AddWithValue("@Preco", tItem.Preco);
                cmd.Parameters.AddWithValue("@idTabelaPreco", tItem.idTabelaPreco);
                cmd.Parameters.AddWithValue("@idItem", tItem.idItem);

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
        }

        /// <summary>
        /// Exibe o registro de uma tabela de preço.
        /// </summary>
        /// <param name="idTabelaPreco">Tabela</param>
        /// <param name="idItem">Item</param>
        public TabelaPrecoItens Exibir(int idTabelaPreco, long idItem)
        {
            try
            {
                string sql = "SELECT * FROM TabelaPrecoItens WHERE idTabelaPreco = @idTabelaPreco AND idItem = @idItem";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idTabelaPreco", idTabelaPreco);
                da.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // Returns null when the item is not in that table; both ids in the result come
                // from the arguments.
                if (dt.Rows.Count > 0)
                {
                    TabelaPrecoItens tabla = new TabelaPrecoItens();
                    tabla.idTabelaPreco = idTabelaPreco;
                    tabla.idItem = idItem;
                    tabla.Margem = Convert.ToDecimal(dt.Rows[0]["Margem"]);
                    tabla.Preco = Convert.ToDecimal(dt.Rows[0]["Preco"]);

                    return tabla;
                }

                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Exclui os registros de uma tabela de preço.
        /// </summary>
        /// <param name="idTabelaPreco">Tabela</param>
        /// <param name="idItem">Item</param>
        public void Excluir(int idTabelaPreco, long idItem)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // An idItem of 0 matches every row of the table, so Excluir(3, 0) empties price
                // table 3 while Excluir(3, 12) removes only item 12.
                string sql = "DELETE TabelaPrecoItens WHERE idTabelaPreco = @idTabelaPreco AND (idItem = @idItem OR @idItem = 0)";

                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@idTabelaPreco", idTabelaPreco);
                cmd.Parameters.AddWithValue("@idItem", idItem);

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
        }

        /// <summary>
        /// Retorna os itens de uma tabela de preco.
        /// </summary>        
        public DataTable RelatItens(int idTabelaPreco)
        {
            try
            {
                // The margin is returned as a fraction (25 becomes 0.25). The inner join drops
                // price rows whose item has no Itens row.
                string strSQL = 
                    " select " +
		            "       tp.idItem, " +
		            "       i.Descricao, " +
                    "       tp.Margem / 100 Margem, " +
		            "       tp.Preco " +
		            "  from TabelaPrecoItens tp " +
		            "  join Itens i on i.idItem = tp.idItem " +
		            "  where tp.idTabelaPreco = @idTabelaPreco " +
		            "  order by i.Descricao, tp.idItem ";

                SqlDataAdapter da = new SqlDataAdapter(strSQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idTabelaPreco", idTabelaPreco);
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
        /// Atualiza o preco de um item na tabela de Preco.
        /// Utilizado quando uma tabela eh gravada anteriormente a alteracao do preco.
        /// </summary>
        /// <param name="idItem">Item a ser atualizado.</param>
        public void AtualizaPreco(long idItem)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // New price is base cost times (1 + Margem / 100), where the base is CustoMedio
                // when MargemLucroRef is 'M' and Custo otherwise. For example, Custo 10 and Margem
                // 25 give 10 × 1.25 = 12.5. Only rows with a positive margin whose item has
                // MargemLucroManter = 1 are updated, across every price table holding the item.
                string strSQL =
                    " update TabelaPrecoItens " +
                    " set Preco = (case when ie.MargemLucroRef = 'M' then ie.CustoMedio else ie.Custo end) * "+
                    "    (1.0000 + tpi.Margem / 100.0000) " +
                    " from ItensEmitente ie " +
                    " join TabelaPrecoItens tpi on tpi.idItem = ie.idItem " +
                    " where tpi.Margem > 0 " +
                    " and ie.MargemLucroManter = 1 " +
                    " and tpi.idItem = @idItem ";

                SqlCommand cmd = new SqlCommand(strSQL, cn);
                cmd.Parameters.AddWithValue("@idItem", idItem);

                cn.Open();
                // The catch below is empty, so any failure here returns normally and leaves prices
                // unchanged.
                cmd.ExecuteNonQuery();
            }
            catch
            { //Nao tratar
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Lista o item com todas as tabelas de preco existentes.
        /// </summary>
        /// <param name="idItem">Item.</param>
        /// <returns>Lista com todas as tabelas existentes e o preço do item.</returns>
        public DataTable ListaTabelas(long idItem)
        {
            StringBuilder query = new StringBuilder();
            // The first branch yields the item's default price from ItensEmitente under a fixed
            // label, and union all adds one row per price table holding the item. ORDER BY 1 sorts
            // every row by the description column.
            query.AppendLine("select '(TABELA PADRÃO)' Descricao, ie.Preco");
            query.AppendLine("from ItensEmitente ie");
            query.AppendLine("where ie.idItem = @idItem");
            query.AppendLine("union all");
            query.AppendLine("select tp.Descricao, tpi.Preco");
            query.AppendLine("from TabelaPrecoItens tpi");
            query.AppendLine("join TabelaPreco tp on tp.idTabelaPreco = tpi.idTabelaPreco");
            query.AppendLine("where tpi.idItem = @idItem");
            query.AppendLine("order by 1");            

            SqlDataAdapter da = new SqlDataAdapter(query.ToString(), Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idItem", idItem);            

            // Only filling the table is inside the try; building the adapter and its parameter
            // happens before it.
            try
            {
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
