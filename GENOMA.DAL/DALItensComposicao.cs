/*
 * Maintains a product's composition: the ItensComposicao rows that link a principal item
 * (idPrincipal) to its component items, each with a quantity and a display order. GravarComposicao
 * walks a grid DataTable and upserts each row through ComposicaoAddOrUpdate, while
 * ComposicaoRemove and DesfazerComposicao delete rows. ItensListarComposicao reads the saved
 * composition with costs and prices, and RelacaoItensComposicao lists the items that may be picked
 * as components. Each database call opens its own connection from the inherited StringDeConexao,
 * so a save of many rows is not one transaction.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    public class DALItensComposicao : GENOMA.DAL.Base.Classes.DataAccessBaseDB<ItensComposicao>
    {
        public DALItensComposicao() { }

        public DALItensComposicao(Conexoes conexao)
            :base(conexao)
        { }

        /// <summary>
        /// Caso um item composição já esteja cadastrado para o item principal, 
        /// serão atualizados seus dados(Quantidade e Ordem), 
        /// caso contrario, um novo itemcomposicao será cadastrado
        /// </summary>
        /// <param name="itenComposicao"></param>
        public void ComposicaoAddOrUpdate(ItensComposicao itenComposicao)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);

            try
            {
                // The pair (idPrincipal, idItem) is the key: an existing pair has its quantity and
                // order replaced, otherwise a new row is inserted, so saving the same grid twice
                // creates no duplicates.
                string sql =
                    "if exists (select * from ItensComposicao where idPrincipal = @idPrincipal and idItem = @idItem)" +
                    " begin" +
                    "      update ItensComposicao set Quantidade = @Quantidade, Ordem = @Ordem" +
                    "      where idPrincipal = @idPrincipal and idItem = @idItem" +
                    " end" +
                    " else" +
                    " begin" +
                    "      insert into ItensComposicao(idPrincipal, idItem, Quantidade, Ordem)" +
                    "      values(@idPrincipal, @idItem, @Quantidade, @Ordem)" +
                    " end";

                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;
                comm.CommandText = sql;
                comm.Parameters.AddWithValue("@idPrincipal", itenComposicao.idPrincipal);
                comm.Parameters.AddWithValue("@idItem", itenComposicao.idItem);
                comm.Parameters.AddWithValue("@Quantidade", itenComposicao.Quantidade);
                comm.Parameters.AddWithValue("@Ordem", itenComposicao.Ordem);

                conn.Open();
                // The batch returns no result set, so ExecuteScalar only runs the command and its
                // result is discarded.
                comm.ExecuteScalar();
            }
            catch (SqlException ex)
            {
                // Both catch blocks rethrow only the message, dropping the SqlException type and
                // its error number.
                throw new Exception(ex.Message);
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
        /// Remove o item da composição
        /// </summary>
        /// <param name="idPrincipal"></param>
        /// <param name="idItem"></param>
        public void ComposicaoRemove(long idPrincipal, long idItem)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);

            try
            {
                // Removes only that one component pair; the other components of the same principal
                // stay.
                string sql = "delete from ItensComposicao where idPrincipal = @idPrincipal and idItem = @idItem";
 
                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;
                comm.CommandText = sql;
                comm.Parameters.AddWithValue("@idPrincipal", idPrincipal);
                comm.Parameters.AddWithValue("@idItem", idItem);

                conn.Open();
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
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
        /// Listar a composição do item
        /// </summary>
        /// <param name="idItem"></param>
        /// <returns></returns>
        public DataTable ItensListarComposicao(long idItem)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select");
            sql.AppendLine("     ic.Ordem,");
            sql.AppendLine("     ic.idItem,");
            sql.AppendLine("     icb.idCodBarras,");
            sql.AppendLine("     i.Descricao,");
            sql.AppendLine("     icb.idMedida,");
            sql.AppendLine("     ic.Quantidade,");
            sql.AppendLine("     ie.Custo,");
            // Line totals are the unit value times the quantity; for example, Custo 2.50 and
            // Quantidade 4 give Total 10.00. CustoMedioTotal and PrecoTotal are computed the same
            // way.
            sql.AppendLine("     ie.Custo * ic.Quantidade Total,");
            sql.AppendLine("     ie.CustoMedio,");
            sql.AppendLine("     ie.CustoMedio * ic.Quantidade CustoMedioTotal,");
            sql.AppendLine("     ie.Preco,");
            sql.AppendLine("     ie.Preco * ic.Quantidade PrecoTotal");
            sql.AppendLine("from itenscomposicao ic");
            sql.AppendLine("join itens i on i.iditem = ic.iditem");
            // This join is limited to the default emitter, so a component appears once even
            // when it has rows for several emitters.
            sql.AppendLine("join itensEmitente ie on ie.idItem = i.idItem and ie.idEmitente = (select idEmitente from EmitentePadrao)");
            // Inner joins drop any component that lacks an item row, a default-emitter row or a
            // barcode row with Fator 1.
            sql.AppendLine("join itensCodBarras icb on icb.idItem = i.idItem and icb.Fator = 1");
            sql.AppendLine("where ic.idPrincipal = @idItem");
            // Rows are sorted by the stored Ordem, the same column GravarComposicao writes from
            // each grid row.
            sql.AppendLine("order by ic.Ordem");

            // This uses the StringDeConexao of this instance, so it reads through the Conexoes the
            // object was built with.
            SqlDataAdapter adapter = new SqlDataAdapter(sql.ToString(), StringDeConexao);
            adapter.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
            try
            {
                DataTable dtb = new DataTable();
                adapter.Fill(dtb);
                return dtb;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                adapter.Dispose();
            }
        }


        /// <summary>
        /// Percorre o Datatable e cadastra/atualiza a composição do item principal
        /// </summary>
        /// <param name="grade"></param>
        /// <param name="idItem"></param>
        /// <returns></returns>
        public bool GravarComposicao(DataTable grade, long idItem, bool industrializado)
        {
            try
            {
                // The non-short-circuit & evaluates both sides. A null grid returns true only for
                // an industrialised item; otherwise the loop below throws on the null grid and the
                // method returns false.
                if (grade == null & industrializado)
                    return true;

                // Rows are upserted one at a time, each on its own connection, so a failure midway
                // leaves the earlier rows saved and returns false. Components missing from the
                // grid are not deleted here, so to replace a whole composition DesfazerComposicao
                // must run first.
                foreach (DataRow dr in grade.Rows)
                {
                    ItensComposicao itenComposicao = new ItensComposicao();
                    itenComposicao.idItem = Convert.ToInt64(dr["idItem"]);
                    itenComposicao.idPrincipal = idItem;
                    itenComposicao.Quantidade = Convert.ToDecimal(dr["Quantidade"]);
                    // Convert.ToInt16 throws for an Ordem outside -32768..32767, and a DBNull in
                    // any of these cells also throws; either case ends in false.
                    itenComposicao.Ordem = Convert.ToInt16(dr["Ordem"]);

                    ComposicaoAddOrUpdate(itenComposicao);
                }

                return true;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Apaga a composição para o item principal
        /// </summary>
        /// <param name="idItem"></param>
        /// <returns></returns>
        public bool DesfazerComposicao(long idItem)
        {
            SqlConnection conn = new SqlConnection(StringDeConexao);
            try
            {
                // Deletes every component of the principal item; when zero rows are affected it
                // still returns true.
                string qry = "delete from ItensComposicao where idPrincipal = @idItem";
                SqlCommand comm = new SqlCommand(qry, conn);
                comm.Parameters.AddWithValue("@idItem", idItem);
                conn.Open();
                comm.ExecuteNonQuery();
                return true;
            }
            catch (Exception ex)
            {
                // Errors are shown to the user in a message box instead of being rethrown, and the
                // caller only sees false.
                MessageBox.Show(ex.Message);
                return false;
            }
            finally
            {
                conn.Close();
            }
        }


        /// <summary>
        /// Pesquisar a relação de itens para a composição, não lista os itens inativos
        /// </summary>
        /// <param name="idItem"></param>
        /// <returns></returns>
        public DataTable RelacaoItensComposicao(long idItem, bool industrializado)
        {
            // The first SELECT is a placeholder row with id -1 for the selection list. UNION also
            // removes duplicate rows, and order by 2 sorts the whole union by description. Only
            // the fixed type filter is formatted into the text, and the ids are passed as
            // parameters. For an industrialised item, only types 1, 2, 10 and 99 are offered.
            string sql = string.Format(
                " select -1 iditem, '(Selecione um item)' descricao, 0 custo, 0 customedio, 0 preco, 'UNID' idMedida union " +
                " select i.iditem, i.descricao, ie.custo, ie.customedio, ie.preco, icb.idMedida" +
                " from itens i" +
                " join ItensEmitente ie on ie.idEmitente = i.idEmitente and ie.idItem = i.idItem" +
                " join ItensCodBarras icb on icb.idItem = i.idItem and icb.Fator = 1" +
                " where i.tipo != 9 {0}" +
                " and ie.inativo = 0" +
                " and i.usakit = 0" + //Evitar kit dentro de kit
                " and i.xIndustrializado = 0" +  //Industrializado não podem ter outro industrializado na composição
                " and ie.idEmitente = @idEmitente" +
                " and i.idItem != @idItem" +
                " order by 2;"
                , industrializado ? "and i.tipo in (1, 2, 10, 99)" : string.Empty
            );

            // The item itself is excluded, as are kits, industrialised items, inactive rows and
            // type 9. Because both i.idEmitente and the parameter are joined against
            // ie.idEmitente, only items whose own emitter is the default one are listed.
            var conn = new SqlConnection(StringDeConexao);
            SqlDataAdapter adapter = new SqlDataAdapter(sql, conn);
            adapter.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
            adapter.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
            DataTable dtb = new DataTable();
            // There is no try block here, so database errors reach the caller with their original
            // type.
            adapter.Fill(dtb);
            adapter.Dispose();
            return dtb;
        }
    }
}
