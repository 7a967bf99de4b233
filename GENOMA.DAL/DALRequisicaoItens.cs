/*
 * Reads and writes the items of a requisition in the RequisicaoItens table, where each row is
 * keyed by the requisition id plus a per-requisition sequence number. Every write also sets
 * Atualizacao on the parent Requisicao row, and the insert and item update read the row's
 * Atualizacao back into the object passed in. Each method builds its own connection or adapter
 * from Dados.StringDeConexao, so calls share no state and need no particular order. Sequence
 * numbers are assigned as max+1 on insert and closed up on delete. Linking items to purchase-order
 * items can set the requisition's Fechamento, and RelatParaPC lists the items still unlinked.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Every method catches any exception and throws a new plain Exception holding only the
    /// original message, so callers never see a SqlException type or the inner exception.
    /// </summary>
    public class DALRequisicaoItens
    {

        /// <summary>
        /// Inserts one item and stores the resulting Atualizacao in item; item.idRequisicaoItem is
        /// ignored because the number is computed in SQL.
        /// </summary>
        public void Incluir(RequisicaoItens item)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The sequence number is the requisition's current maximum plus one: existing
                // items 1, 2, 3 give 4, and no items gives coalesce(NULL, 0) + 1 = 1. The closing
                // SELECT matches on idItem rather than the new number, and because INSERT and
                // UPDATE return no result set, its first value is what ExecuteScalar returns.
                string sql =
                    @" INSERT INTO RequisicaoItens(idRequisicao, idRequisicaoItem, idItem, Descricao, Referencia, infAdic, Quantidade) " +
                        @" VALUES(@idRequisicao, (select coalesce(max(idRequisicaoItem), 0) + 1 from RequisicaoItens where idRequisicao = @idRequisicao)," +
                        @"@idItem, @Descricao, @Referencia, @infAdic, @Quantidade); " +
                        @" UPDATE Requisicao SET Atualizacao = GETDATE() " +
                        @" WHERE idRequisicao = @idRequisicao; " +
                        @" SELECT Atualizacao FROM RequisicaoItens " +
                        @" WHERE idRequisicao = @idRequisicao " +
                        @" AND idItem = @idItem;";

                SqlCommand cmd = new SqlCommand(sql, conexao);

                cmd.Parameters.AddWithValue("@idRequisicao", item.idRequisicao);
                cmd.Parameters.AddWithValue("@idItem", item.idItem);
                cmd.Parameters.AddWithValue("@Descricao", item.Descricao);
                // Empty or null Referencia and infAdic are stored as NULL; the Exibir methods turn
                // NULL back into an empty string, so the two sides round-trip.
                if (string.IsNullOrEmpty(item.Referencia))
                    cmd.Parameters.AddWithValue("@Referencia", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@Referencia", item.Referencia);
                if (string.IsNullOrEmpty(item.infAdic))
                    cmd.Parameters.AddWithValue("@infAdic", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@infAdic", item.infAdic);
                cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);

                conexao.Open();
                // If the SELECT returns no row, ExecuteScalar gives null and Convert.ToDateTime
                // turns that into DateTime.MinValue.
                item.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Updates an existing item located by idRequisicao and idRequisicaoItem. Only infAdic and
        /// Quantidade change, so Descricao, Referencia and idItem in the object are not written.
        /// </summary>
        public void Alterar(RequisicaoItens item)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The row's Atualizacao is set by GETDATE(), then the same row is selected so the
                // object gets the server's timestamp.
                string sql =
                    @" UPDATE RequisicaoItens SET " +
                        @"   infAdic = @infAdic, " +
                        @"   Quantidade = @Quantidade, " +
                        @"   Atualizacao = GETDATE() " +
                        @" WHERE idRequisicao = @idRequisicao " +
                        @" AND idRequisicaoItem = @idRequisicaoItem; " +
                        @" UPDATE Requisicao SET Atualizacao = GETDATE() " +
                        @" WHERE idRequisicao = @idRequisicao; " +
                        @" SELECT Atualizacao FROM RequisicaoItens " +
                        @" WHERE idRequisicao = @idRequisicao " +
                        @" AND idRequisicaoItem = @idRequisicaoItem;";

                SqlCommand cmd = new SqlCommand(sql, conexao);

                if (string.IsNullOrEmpty(item.infAdic))
                    cmd.Parameters.AddWithValue("@infAdic", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@infAdic", item.infAdic);
                cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
                cmd.Parameters.AddWithValue("@idRequisicao", item.idRequisicao);
                cmd.Parameters.AddWithValue("@idRequisicaoItem", item.idRequisicaoItem);

                conexao.Open();
                item.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Links the requisition's items with pi.idItem to the purchase-order item in pi. The match
        /// is on idItem, so every row of that requisition holding that item is linked.
        /// </summary>
        public void Alterar(long idRequisicao, PedidosComprasItens pi)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // After linking, Fechamento is set only when no item of the requisition still has
                // a NULL idPedidoCompra. For example, with three items of which two are already
                // linked, linking the third sets Fechamento; with one still unlinked it stays
                // unchanged.
                string sql =
                    @" UPDATE RequisicaoItens SET " +
                        @"   idPedidoCompra = @idPedidoCompra, " +
                        @"   idPedidoCompraItem = @idPedidoCompraItem, " +
                        @"   Atualizacao = GETDATE() " +
                        @" WHERE idRequisicao = @idRequisicao " +
                        @" AND idItem = @idItem; " +
                        @" UPDATE Requisicao SET Atualizacao = GETDATE() " +
                        @" WHERE idRequisicao = @idRequisicao; " +
                        @" IF NOT EXISTS(SELECT * FROM RequisicaoItens " +
                        @"     WHERE idPedidoCompra IS NULL AND idRequisicao = @idRequisicao) " +
                        @"     UPDATE Requisicao SET Fechamento = GETDATE() " +
                        @"     WHERE idRequisicao = @idRequisicao; ";

                SqlCommand cmd = new SqlCommand(sql, conexao);

                cmd.Parameters.AddWithValue("@idPedidoCompra", pi.idPedidoCompra);
                cmd.Parameters.AddWithValue("@idPedidoCompraItem", pi.idPedidoCompraItem);
                cmd.Parameters.AddWithValue("@idRequisicao", idRequisicao);
                cmd.Parameters.AddWithValue("@idItem", pi.idItem);

                conexao.Open();
                // Nothing is read back, so pi and any caller-held RequisicaoItens keep their old
                // timestamps.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Merges by item: when the requisition already has a row for item.idItem, the quantities
        /// are added (5 + 3 gives 8). Otherwise a new row is inserted.
        /// </summary>
        public void IncluirOuAlterar(RequisicaoItens item)
        {
            // ExibirPorItem returns null unless exactly one row matches, so both zero and several
            // matching rows lead to Incluir.
            RequisicaoItens ri = ExibirPorItem(item.idRequisicao, item.idItem);
            if (ri != null)
            {
                ri.Quantidade += item.Quantidade;
                // Alterar is called with the stored row, so the stored infAdic is written back and
                // item.infAdic is not used. The refreshed Atualizacao lands on ri, not on item.
                Alterar(ri);
            }
            else Incluir(item);
        }

        /// <summary>
        /// With idRequisicaoItem greater than zero, deletes that one item. With zero or less,
        /// deletes every item of the requisition. Either way, the parent's Atualizacao is updated.
        /// </summary>
        public void Excluir(long idRequisicao, int idRequisicaoItem)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // After a single delete, the later items shift down by one so numbers stay
                // contiguous. Deleting item 2 from items 1 to 4 leaves items 1, 2, 3, where the
                // old 3 and 4 become 2 and 3. This keeps Incluir's max+1 numbering free of gaps.
                string sql =
                    string.Format("delete from RequisicaoItens where idRequisicao = @idRequisicao{0}; {1}",
                        (idRequisicaoItem > 0) ? " AND idRequisicaoItem = @idRequisicaoItem" : string.Empty,
                        (idRequisicaoItem > 0) ? @" UPDATE RequisicaoItens SET idRequisicaoItem = idRequisicaoItem - 1 WHERE idRequisicao = @idRequisicao AND idRequisicaoItem > @idRequisicaoItem; " : string.Empty)
                        + @" UPDATE Requisicao " +
                        @" SET Atualizacao = GETDATE() " +
                        @" WHERE idRequisicao = @idRequisicao;";

                SqlCommand cmd = new SqlCommand(sql, conexao);

                cmd.Parameters.AddWithValue("@idRequisicao", idRequisicao);
                // The parameter is added only when the SQL text refers to it, which is the
                // single-item case.
                if (idRequisicaoItem > 0)
                    cmd.Parameters.AddWithValue("@idRequisicaoItem", idRequisicaoItem);

                conexao.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Returns the item with the given requisition and sequence number, or null unless exactly
        /// one row matches.
        /// </summary>
        public RequisicaoItens Exibir(long idRequisicao, int idRequisicaoItem)
        {
            try
            {
                string sql = "select * from RequisicaoItens where idRequisicao = @idRequisicao and idRequisicaoItem = @idRequisicaoItem;";
                // Built from a connection string, the adapter opens and closes its own connection
                // inside Fill.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idRequisicao", idRequisicao);
                da.SelectCommand.Parameters.AddWithValue("@idRequisicaoItem", idRequisicaoItem);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count == 1)
                {
                    RequisicaoItens ri = new RequisicaoItens();
                    ri.idRequisicao = idRequisicao;
                    ri.idRequisicaoItem = idRequisicaoItem;
                    ri.idItem = Convert.ToInt64(dt.Rows[0]["idItem"]);
                    // When the purchase-order link columns are NULL, these properties keep their
                    // default values.
                    if (dt.Rows[0]["idPedidoCompra"] != DBNull.Value)
                        ri.idPedidoCompra = Convert.ToInt64(dt.Rows[0]["idPedidoCompra"]);
                    if (dt.Rows[0]["idPedidoCompraItem"] != DBNull.Value)
                        ri.idPedidoCompraItem = Convert.ToInt32(dt.Rows[0]["idPedidoCompraItem"]);
                    ri.Descricao = dt.Rows[0]["Descricao"].ToString();
                    // NULL text columns become empty strings, matching how Incluir and Alterar
                    // store empty strings as NULL.
                    if (dt.Rows[0]["Referencia"] == DBNull.Value) ri.Referencia = string.Empty; else ri.Referencia = dt.Rows[0]["Referencia"].ToString();
                    if (dt.Rows[0]["infAdic"] == DBNull.Value) ri.infAdic = string.Empty; else ri.infAdic = dt.Rows[0]["infAdic"].ToString();
                    ri.Quantidade = Convert.ToDecimal(dt.Rows[0]["Quantidade"]);
                    ri.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);
                    return ri;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Same mapping as Exibir, but the lookup is by catalog item id, and the sequence number is
        /// read from the row. IncluirOuAlterar relies on this method.
        /// </summary>
        public RequisicaoItens ExibirPorItem(long idRequisicao, long idItem)
        {
            try
            {
                string sql = "select * from RequisicaoItens where idRequisicao = @idRequisicao and idItem = @idItem;";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idRequisicao", idRequisicao);
                da.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count == 1)
                {
                    RequisicaoItens ri = new RequisicaoItens();
                    ri.idRequisicao = idRequisicao;
                    ri.idRequisicaoItem = Convert.ToInt32(dt.Rows[0]["idRequisicaoItem"]);
                    ri.idItem = idItem;
                    if (dt.Rows[0]["idPedidoCompra"] != DBNull.Value)
                        ri.idPedidoCompra = Convert.ToInt64(dt.Rows[0]["idPedidoCompra"]);
                    if (dt.Rows[0]["idPedidoCompraItem"] != DBNull.Value)
                        ri.idPedidoCompraItem = Convert.ToInt32(dt.Rows[0]["idPedidoCompraItem"]);
                    ri.Descricao = dt.Rows[0]["Descricao"].ToString();
                    if (dt.Rows[0]["Referencia"] == DBNull.Value) ri.Referencia = string.Empty; else ri.Referencia = dt.Rows[0]["Referencia"].ToString();
                    if (dt.Rows[0]["infAdic"] == DBNull.Value) ri.infAdic = string.Empty; else ri.infAdic = dt.Rows[0]["infAdic"].ToString();
                    ri.Quantidade = Convert.ToDecimal(dt.Rows[0]["Quantidade"]);
                    ri.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);
                    return ri;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Maps every item of the requisition into a list. With no rows it returns null rather than
        /// an empty list, so callers must check for null. The query has no ORDER BY, so row order
        /// is not guaranteed.
        /// </summary>
        public List<RequisicaoItens> ListarItens(long idRequisicao)
        {
            try
            {
                string sql = "select * from RequisicaoItens where idRequisicao = @idRequisicao;";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idRequisicao", idRequisicao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                if (dt.Rows.Count > 0)
                {
                    List<RequisicaoItens> requisicaoItens = new List<RequisicaoItens>();
                    foreach (DataRow row in dt.Rows)
                    {
                        RequisicaoItens ri = new RequisicaoItens();
                        ri.idRequisicao = idRequisicao;
                        ri.idRequisicaoItem = Convert.ToInt32(row["idRequisicaoItem"]);
                        ri.idItem = Convert.ToInt64(row["idItem"]);
                        if (row["idPedidoCompra"] != DBNull.Value)
                            ri.idPedidoCompra = Convert.ToInt64(row["idPedidoCompra"]);
                        if (row["idPedidoCompraItem"] != DBNull.Value)
                            ri.idPedidoCompraItem = Convert.ToInt32(row["idPedidoCompraItem"]);
                        ri.Descricao = row["Descricao"].ToString();
                        if (row["Referencia"] == DBNull.Value) ri.Referencia = string.Empty; else ri.Referencia = row["Referencia"].ToString();
                        if (row["infAdic"] == DBNull.Value) ri.infAdic = string.Empty; else ri.infAdic = row["infAdic"].ToString();
                        ri.Quantidade = Convert.ToDecimal(row["Quantidade"]);
                        ri.Atualizacao = Convert.ToDateTime(row["Atualizacao"]);
                        requisicaoItens.Add(ri);
                    }
                    return requisicaoItens;
                }
                else
                    return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns a display table of the requisition's items with stock, cost and purchase-order
        /// data, ordered by sequence number. An empty table is returned when there are no items.
        /// </summary>
        public DataTable ListaRequisicaoItens(long idRequisicao)
        {
            try
            {
                // The inner joins to ItensEmitente and Itens leave out any item without matching
                // rows there. The left joins keep items with no catalog entry or no purchase-order
                // link; for those, QtdPed and the catalog costs become 0 through coalesce and
                // Fornecedor comes back NULL. Each total column is the unit value times
                // ri.Quantidade, so a unit cost of 2.50 with a quantity of 4 gives 10.00.
                string sql =
                    @" select " +
"      ri.idRequisicao, " +
"  	    ri.idRequisicaoItem, " +
"  	    ri.idItem, " +
"      ri.idPedidoCompra, " +
"  	    ri.idPedidoCompraItem, " +
"  	    ri.Descricao, " +
"  	    ri.Referencia, " +
"  	    ri.infAdic, " +
"  	    ri.Quantidade, " +
"  	    ie.Quantidade quantEstoque, " +
"  	    coalesce(pci.Quantidade, 0) QtdPed, " +
"  	    ri.Atualizacao, " +
"  	    p.Nome Fornecedor, " +
"  	    ie.Custo CustoUnit, " +
"  	    ie.CustoMedio CustoMedioUnit, " +
"  	    coalesce(cp.TOTA1, 0) CustoNFUnit, " +
"  	    coalesce(cp.TOTA2, 0) CustoBCUnit, " +
"  	    coalesce(ie.Custo * ri.Quantidade, 0) Custo, " +
"  	    coalesce(ie.CustoMedio * ri.Quantidade, 0) CustoMedio, " +
"  	    coalesce(cp.TOTA1 * ri.Quantidade, 0) CustoNF, " +
"  	    coalesce(cp.TOTA2 * ri.Quantidade, 0) CustoBC " +
"  from RequisicaoItens ri " +
"  join ItensEmitente ie on ie.idItem = ri.idItem " +
"  join Itens i on i.idItem = ie.idItem " +
"  left join CatalogoJaltevia cp on cp.IpCode = i.Referencia " +
"  left join PedidosComprasItens pci " +
"      on pci.idPedidoCompra = ri.idPedidoCompra " +
"      and pci.idPedidoCompraItem = ri.idPedidoCompraItem " +
"  left join PedidosCompras pc " +
"      on pc.idPedidoCompra = pci.idPedidoCompra " +
"  left join Pessoas p " +
"      on p.idPessoa = pc.idPessoa " +
"  where ri.idRequisicao = @idRequisicao " +
"  order by ri.idRequisicaoItem; ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idRequisicao", idRequisicao);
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
        /// Lists the items that are not yet tied to a purchase order, ordered by sequence number,
        /// for building one. Once Alterar(idRequisicao, pi) links an item, it drops out of this
        /// result.
        /// </summary>
        public DataTable RelatParaPC(long idRequisicao)
        {
            try
            {
                // The Sel column is fixed at 1, and ValorUnitario and ValorTotal are fixed at
                // 0.00, so the returned table already has these columns for the caller to fill in.
                string sql =
                    " select " +
"      1 Sel, " +
"      ri.idRequisicaoItem, " +
"  	    ri.idItem, " +
"      ri.Referencia, " +
"  	    ri.Descricao, " +
"  	    ri.Quantidade, " +
"      0.00 ValorUnitario, " +
"      0.00 ValorTotal " +
" from RequisicaoItens ri " +
" where ri.idRequisicao = @idRequisicao " +
" and ri.idPedidoCompra is null " +
" order by ri.idRequisicaoItem ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idRequisicao", idRequisicao);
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
