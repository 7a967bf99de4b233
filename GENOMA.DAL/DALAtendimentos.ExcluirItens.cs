/*
 * Data access for the item lines of an atendimento: editing quantity, discount and surcharge;
 * deleting one or several lines; toggling a line's cancelled flag; and several report queries over
 * those lines. Each writing method opens its own SqlConnection, starts a transaction and runs its
 * SQL. It then hands the still-open connection and transaction to AtualizarTotaisAtendimento,
 * which recomputes the atendimento totals. After deleting or cancelling a single line, the
 * product's stock is refreshed through DALItens.APIEstoque_AtualizaProduto. Deletion is refused up
 * front when Exibir reports the atendimento as closed, invoiced or cancelled, or as finalized
 * under Config.AtendParcial. The report methods return null rather than an empty list when nothing
 * matches.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {

        #region Itens
        /// <summary>
        /// Altera quantidade, total do desconto e total do acréscimo
        /// </summary>
        /// <param name="lista"></param>
        /// <returns></returns>
        public bool AlterarQuantidadeDescontoAcrescimo(List<AtendimentosItens> lista)
        {
            // Each method opens its own connection from Dados.StringDeConexao. A failure to open
            // is wrapped in an ApplicationException that keeps the original error as the inner
            // exception, so the caller still sees the underlying SQL error.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                con.Close();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            // The WHERE clause also acts as the edit guard. Because of the join to Atendimentos, a
            // line is changed only while its atendimento has no Fechamento, DataCancelamento or
            // DataFatura. A line of a closed atendimento matches zero rows, ExecuteNonQuery raises
            // no error, and the method still continues to the totals step.
            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("UPDATE AtendimentosItens SET");
            sqlCmd.AppendLine("	Quantidade = @Quantidade,");
            sqlCmd.AppendLine("	DescontoTotal = @Desconto,");
            sqlCmd.AppendLine("	AcrescimoTotal = @Acrescimo");
            sqlCmd.AppendLine("FROM AtendimentosItens ai");
            sqlCmd.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            sqlCmd.AppendLine("WHERE ai.idAtendimento = @idAtendimento");
            sqlCmd.AppendLine("AND	ai.idAtendimentoItem = @idAtendimentoItem");
            sqlCmd.AppendLine("AND	a.Fechamento IS NULL");
            sqlCmd.AppendLine("AND	a.DataCancelamento IS NULL");
            sqlCmd.AppendLine("AND	a.DataFatura IS NULL");
            // Only with partial attendance enabled is a Finalizado atendimento also excluded. With
            // it disabled, the Finalizado flag plays no part in this update.
            if (Config.AtendParcial)
                sqlCmd.AppendLine("AND a.Finalizado = 0"); // Se estiver finalizado, não pode fazer alterações

            //Inicia a query do banco e efetive a transação
            SqlTransaction sqlTransaction = con.BeginTransaction();

            // A fresh command is built per item, but every command is bound to the same
            // transaction. A failure on any item therefore rolls back the updates already applied
            // to the earlier items of the list.
            foreach (AtendimentosItens item in lista)
            {
                //Criar sqlcommand parametrizada
                SqlCommand sqlCommand = con.CreateCommand();
                sqlCommand.CommandText = sqlCmd.ToString();
                sqlCommand.Transaction = sqlTransaction;
                sqlCommand.Parameters.AddWithValue("@idAtendimento", item.idAtendimento);
                sqlCommand.Parameters.AddWithValue("@idAtendimentoItem", item.idAtendimentoItem);
                sqlCommand.Parameters.AddWithValue("@Quantidade", item.Quantidade);
                sqlCommand.Parameters.AddWithValue("@Desconto", item.DescontoTotal);
                sqlCommand.Parameters.AddWithValue("@Acrescimo", item.AcrescimoTotal);

                try
                {
                    sqlCommand.ExecuteNonQuery();
                }
                catch (Exception exeception)
                {
                    // The rollback must come before closing the connection. The error is then
                    // wrapped with the item-update message and the original kept as the inner
                    // exception.
                    sqlTransaction.Rollback();
                    con.Close();
                    throw new ApplicationException("Erro ao atualizar dados do item.", exeception);
                }
            }

            // Totals are recomputed only for the atendimento of the first element. Every item in
            // lista is therefore expected to share that idAtendimento, and the list must contain
            // at least one element. This method neither commits nor closes the transaction or
            // connection itself; both are passed on, and the boolean from
            // AtualizarTotaisAtendimento is returned unchanged.
            return this.AtualizarTotaisAtendimento(con, sqlTransaction, lista[0].idAtendimento, true);
        }
        /// <summary>
        /// Exclui cada item do atendimento, atualiza status, retorna nº item e atualização do atendimento
        /// </summary>
        /// <param name="idAtendimento"></param>
        /// <param name="idAtendimentoItem"></param>
        /// <param name="ultimo">Visto que ao excluir items que não o último, precisa realizar um update para atualizar os números dos items, 
        /// então quando for excluir o último item, visto que não precisa o update, envie true para não realizar a instrução de update.</param>
        /// <returns></returns>
        public Tuple<bool, int, DateTime> ExcluirItem(Int64 idAtendimento, int idAtendimentoItem, bool ultimo = false)
        {
            // The atendimento is reloaded before any connection is opened here, so a rejected call
            // touches nothing. The plain Exception messages are the user-facing reasons for the
            // refusal.
            Atendimentos aux = Exibir(idAtendimento, false);
            if (aux.FaturadoFechadoCancelado)
            {
                throw new Exception("Atendimento fechado, faturado ou cancelado, não pode ser alterado.");
            }
            else if (Config.AtendParcial && aux.Finalizado)
            {
                throw new Exception("A digitação do atendimento já foi finalizada, portando, o mesmo não pode ser alterado.");
            }

            #region Abrir conexão e instrução
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                con.Close();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            // Inicia query do sql
            StringBuilder sqlCmd = new StringBuilder();
            // The batch keeps two T-SQL variables. @id_do_atenditem is the line number that gets
            // deleted and later returned. @idItem is the product id of that line, captured before
            // the delete so the stock can be refreshed once the line is gone.
            sqlCmd.AppendLine("declare @id_do_atenditem int = @idAtendimentoItem");
            sqlCmd.AppendLine("declare @idItem bigint = @idAtendimentoItem");
            // This lookup always uses the caller's line number, even when ultimo is true, because
            // @id_do_atenditem is replaced only after this select.
            sqlCmd.AppendLine("select @idItem = idItem"); // Busca o id do item que foi excluido
            sqlCmd.AppendLine("from AtendimentosItens");
            sqlCmd.AppendLine("where idAtendimento = @idAtendimento");
            sqlCmd.AppendLine("and idAtendimentoItem = @id_do_atenditem");
            if (ultimo)
            {
                // With ultimo, the deleted line is the highest-numbered one of the atendimento,
                // whatever number the caller passed. No renumbering follows because no line comes
                // after it.
                sqlCmd.AppendLine("select @id_do_atenditem = MAX(idAtendimentoItem)");
                sqlCmd.AppendLine("from AtendimentosItens");
                sqlCmd.AppendLine("where idAtendimento = @idAtendimento");
            }
            sqlCmd.AppendLine("delete AtendimentosItens");
            sqlCmd.AppendLine("where idAtendimento = @idAtendimento");
            sqlCmd.AppendLine("and idAtendimentoItem = @id_do_atenditem");

            if (!ultimo)
            {
                sqlCmd.AppendLine("update AtendimentosItens set");
                sqlCmd.AppendLine("	idAtendimentoItem = idAtendimentoItem - 1");
                sqlCmd.AppendLine("where idAtendimento = @idAtendimento ");
                sqlCmd.AppendLine("and idAtendimentoItem > @id_do_atenditem");
            }
            // Atualizar data de atualização do atendimento
            sqlCmd.AppendLine("update Atendimentos set ");
            // Touches the atendimento's Atualizacao timestamp inside the same transaction as the
            // delete.
            sqlCmd.AppendLine("	Atualizacao = getdate() ");
            sqlCmd.AppendLine("where idAtendimento = @idAtendimento");
            // Retorna a atualização
            sqlCmd.AppendLine("select");
            // This final select is the only statement in the batch that produces a result set. The
            // reader below therefore sees one row: the deleted line number, the server time and
            // the product id.
            sqlCmd.AppendLine("	@id_do_atenditem idAtendimentoItem,");
            sqlCmd.AppendLine("	getdate() atualizacao,");
            sqlCmd.AppendLine("	@idItem idItem");

            // Inicia a query do banco e efetiva a transação
            SqlTransaction sqlTransaction = con.BeginTransaction();
            // The whole batch runs as one command inside the transaction, so the lookup, delete,
            // renumbering and timestamp update succeed or are rolled back together.
            SqlCommand sqlCommand = con.CreateCommand();
            sqlCommand.Transaction = sqlTransaction;
            sqlCommand.CommandText = sqlCmd.ToString();
            sqlCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            sqlCommand.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);
            #endregion
            // The client clock is only a fallback; it is replaced by the server getdate() once the
            // row is read. idItem stays 0 when the returned product id is NULL.
            DateTime agora = DateTime.Now;
            long idItem = 0;
            SqlDataReader dados;
            try
            {
                // Executa
                dados = sqlCommand.ExecuteReader();
            }
            catch (Exception exeception)
            {
                sqlTransaction.Rollback();
                con.Close();
                // The rethrown Exception carries only the message of the original error, not its
                // type or inner exception.
                throw new Exception(exeception.Message);
            }
            if (dados.HasRows)
                while (dados.Read())
                {
                    // The idAtendimentoItem argument is overwritten with the number actually
                    // deleted, which differs from the caller's value when ultimo is true. The
                    // returned tuple carries this number, the server time and always true as its
                    // first element; failures surface as exceptions instead.
                    idAtendimentoItem = Convert.ToInt32(dados["idAtendimentoItem"]);
                    agora = Convert.ToDateTime(dados["atualizacao"]);
                    idItem = dados["idItem"] != DBNull.Value ? Convert.ToInt64(dados["idItem"]) : 0;
                }
            // The reader must be closed before AtualizarTotaisAtendimento runs further commands on
            // the same connection.
            dados.Close();
            // Atualiza os totais do atendimento e o estoque do item excluído
            if (AtualizarTotaisAtendimento(con, sqlTransaction, idAtendimento, true))
            {
                // The stock refresh happens only when the totals step returned true and a product
                // id was found. A line with a NULL idItem skips it.
                if (idItem > 0)
                {
                    DALItens dalItens = new DALItens();
                    dalItens.APIEstoque_AtualizaProduto(idItem);
                }
            }

            // Retorna o idAtendimentoItem e a atualização
            return new Tuple<bool, int, DateTime>(true, idAtendimentoItem, agora);
        }
        /// <summary>
        /// Exclui items específicos do atendimento
        /// </summary>
        /// <param name="idAtendimento"></param>
        /// <param name="idAtendItens">Lista dos ids dos items que será excluido do atendimento</param>
        /// <returns></returns>
        public DateTime ExcluirItens(long idAtendimento, List<int> idAtendItens)
        {
            // Same up-front guard as ExcluirItem, using a fresh read of the atendimento.
            Atendimentos aux = Exibir(idAtendimento, false);
            if (aux.FaturadoFechadoCancelado)
            {
                throw new Exception("Atendimento fechado, faturado ou cancelado, não pode ser alterado.");
            }
            else if (Config.AtendParcial && aux.Finalizado)
            {
                throw new Exception("A digitação do atendimento já foi finalizada, portando, o mesmo não pode ser alterado.");
            }

            #region Excluir items
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e)
            {
                conn.Close();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }
            // Inicia query do sql
            StringBuilder sqlCmd = new StringBuilder();
            // The line numbers are joined as integers into the IN list, so [2, 4] gives IN (2,4).
            // An empty list gives IN (), which SQL Server rejects; the catch below then rolls back
            // and rethrows.
            sqlCmd.AppendLine("DELETE AtendimentosItens");
            sqlCmd.AppendLine("WHERE idAtendimento = @idAtendimento");
            sqlCmd.AppendLine("AND idAtendimentoItem IN (" + string.Join(",", idAtendItens) + ")");
            // Inicia a query do banco e efetiva a transação
            SqlTransaction tran = conn.BeginTransaction();
            SqlCommand sqlCommand = conn.CreateCommand();
            sqlCommand.Transaction = tran;
            sqlCommand.CommandText = sqlCmd.ToString();
            sqlCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            // Executa
            try
            {
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception exeception)
            {
                // Rolls back, then closes and disposes the connection. Only the message of the
                // original error is kept.
                tran.Rollback();
                conn.Close();
                conn.Dispose();
                throw new Exception(exeception.Message);
            }
            #endregion

            #region Reordenar indices da coluna idAtendimentoItem
            // The builder is cleared and reused for the renumbering statement. It runs on a new
            // command but under the same tran, so a renumbering failure also rolls back the delete
            // above.
            sqlCmd.Clear();
            sqlCmd.AppendLine("WITH ItensOrdenados AS (");
            sqlCmd.AppendLine("    SELECT ");
            sqlCmd.AppendLine("        idAtendimentoItem,");
            sqlCmd.AppendLine("        ROW_NUMBER() OVER (ORDER BY idAtendimentoItem) AS NovoNumero");
            sqlCmd.AppendLine("    FROM AtendimentosItens");
            sqlCmd.AppendLine("    WHERE idAtendimento = @IdAtendimento");
            sqlCmd.AppendLine(")");
            sqlCmd.AppendLine("UPDATE AI");
            sqlCmd.AppendLine("SET idAtendimentoItem = O.NovoNumero");
            sqlCmd.AppendLine("FROM AtendimentosItens AI");
            // The join matches on the line number alone. Both the CTE and the outer WHERE are
            // restricted to the same atendimento, so lines of other atendimentos are never paired.
            sqlCmd.AppendLine("INNER JOIN ItensOrdenados O ON O.idAtendimentoItem = AI.idAtendimentoItem");
            sqlCmd.AppendLine("WHERE AI.idAtendimento = @idAtendimento");
            // Inicia a query do banco e efetiva a transação
            sqlCommand = conn.CreateCommand();
            sqlCommand.Transaction = tran;
            sqlCommand.CommandText = sqlCmd.ToString();
            sqlCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            // Executa
            try
            {
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception exeception)
            {
                tran.Rollback();
                conn.Close();
                conn.Dispose();
                throw new Exception(exeception.Message);
            }
            #endregion

            // The boolean result of the totals step is discarded, and no stock refresh is made for
            // the deleted products. The returned time comes from the client clock after the totals
            // step.
            AtualizarTotaisAtendimento(conn, tran, idAtendimento, true);
            return DateTime.Now;
        }
        /// <summary>
        /// Cancela um item do atendimento
        /// </summary>
        /// <param name="aux"></param>
        /// <param name="idAtendimentoItem"></param>
        /// <param name="Cancelado"></param>
        /// <returns></returns>
        public DateTime CancelarItem(Atendimentos aux, int idAtendimentoItem, bool Cancelado)
        {
            // The guard reads the object supplied by the caller instead of reloading it through
            // Exibir, so it depends on aux being current. It checks only Fechamento and
            // DataCancelamento, plus Finalizado when partial attendance is on.
            if (aux.Fechamento.HasValue || aux.DataCancelamento.HasValue)
            {
                throw new Exception("Atendimento fechado ou cancelado, não pode ser alterado.");
            }
            else if (Config.AtendParcial && aux.Finalizado)
            {
                throw new Exception("A digitação do atendimento já foi finalizada, portando, o mesmo não pode ser alterado.");
            }
            // Inicia query do sql
            StringBuilder sqlCmd = new StringBuilder();
            // Two statements in one batch: the update sets the flag, then the select returns the
            // line's product id for the stock refresh below.
            sqlCmd.AppendLine("update AtendimentosItens set Cancelado = @Cancelado where idAtendimento = @idAtendimento and idAtendimentoItem = @idAtendimentoItem");
            sqlCmd.AppendLine("select idItem from AtendimentosItens where idAtendimento = @idAtendimento and idAtendimentoItem = @idAtendimentoItem");
            // Inicia a query do banco
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlCon.Open();
            }
            catch (Exception e)
            {
                sqlCon.Close();
                throw new ApplicationException("Erro ao abrir conxão com banco de dados.", e);
            }
            // Efetiva a transação
            SqlTransaction sqlTransaction = sqlCon.BeginTransaction();
            SqlCommand sqlCommand = sqlCon.CreateCommand();
            sqlCommand.CommandText = sqlCmd.ToString();
            sqlCommand.Transaction = sqlTransaction;
            // The boolean is sent as 1 or 0 for the Cancelado column; the same method both cancels
            // and restores a line.
            sqlCommand.Parameters.AddWithValue("@Cancelado", Cancelado ? 1 : 0);
            sqlCommand.Parameters.AddWithValue("@idAtendimento", aux.idAtendimento);
            sqlCommand.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);
            long idItem = 0;
            // Executa
            try
            {
                // ExecuteScalar returns the first column of the first result set. That is the
                // select's idItem, because the update produces no result set. When no line
                // matches, the null result converts to 0.
                idItem = Convert.ToInt64(sqlCommand.ExecuteScalar());
            }
            catch (Exception exeception)
            {
                sqlTransaction.Rollback();
                sqlCon.Close();
                throw new Exception(exeception.Message);
            }
            // Atualiza os totais do atendimento e o estoque do item
            if (AtualizarTotaisAtendimento(sqlCon, sqlTransaction, aux.idAtendimento, true))
            {
                // The stock refresh runs whenever the totals step returns true, including when
                // idItem is 0.
                DALItens dalItens = new DALItens();
                dalItens.APIEstoque_AtualizaProduto(idItem);
            }
            return DateTime.Now;
        }
        /// <summary>
        /// Itens para o relatório de espelho do atendimento
        /// </summary>
        /// <returns></returns>
        public List<AtendimentosItens> RelacaoItensAtendimento(List<long> ids)
        {
            #region instrução Sql
            // Lines from all the given atendimentos are merged into one row per product, barcode,
            // type, description, measure, note, order reference and cancelled flag. The same
            // product sold in several atendimentos therefore appears once, with summed quantities,
            // discounts, surcharges and totals.
            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("select");
            sqlCmd.AppendLine("     ai.idItem,");
            sqlCmd.AppendLine("     ai.idCodBarras,");
            sqlCmd.AppendLine("     ai.Tipo,");
            // NCM comes through a left join and falls back to 0 when the line has no matching
            // Itens row.
            sqlCmd.AppendLine("     coalesce(i.NCM, 0) NCM,");
            sqlCmd.AppendLine("     ai.Descricao,");
            sqlCmd.AppendLine("     c.idMedida,");
            sqlCmd.AppendLine("     ai.InfoAdicional,");
            sqlCmd.AppendLine("     ai.Cancelado,");
            sqlCmd.AppendLine("     ai.xPed,");
            sqlCmd.AppendLine("     ai.nItemPed,");
            sqlCmd.AppendLine("     sum(ai.Quantidade) Quantidade,");
            sqlCmd.AppendLine("     sum(ai.QtdAnterior) QtdAnterior,");
            // Weighted average price: 2 units at 10 and 3 units at 15 give (20 + 45) / 5 = 13. A
            // group whose quantities sum to zero would divide by zero and make the query fail.
            sqlCmd.AppendLine("     sum(ai.ValorUnitario * ai.Quantidade) / SUM(ai.Quantidade) ValorUnitario,");
            sqlCmd.AppendLine("     sum(ai.DescontoTotal) Desconto,");
            sqlCmd.AppendLine("     sum(ai.AcrescimoTotal) Acrescimo,");
            sqlCmd.AppendLine("     sum(ai.Quantidade * ai.ValorUnitario - ai.DescontoTotal + ai.AcrescimoTotal) Total");
            sqlCmd.AppendLine("from AtendimentosItens ai");
            sqlCmd.AppendLine("join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            sqlCmd.AppendLine("left join Itens i on i.idItem = ai.idItem");
            sqlCmd.AppendLine("left join ItensCodBarras c on c.idItem = ai.idItem and c.idCodBarras = ai.idCodBarras");
            // Ids are joined as numbers, and an empty list produces IN () and an error. Cancelled
            // lines are filtered out, so Cancelado is false in every returned row.
            sqlCmd.AppendLine("where ai.idAtendimento in (" + string.Join(",", ids) + ") and ai.Cancelado = 0");
            sqlCmd.AppendLine("group by ai.idItem, ai.idCodBarras, ai.Tipo, i.NCM, ai.Descricao, c.idMedida, ai.InfoAdicional, ai.Cancelado, ai.xPed, ai.nItemPed");
            sqlCmd.AppendLine("order by ai.Tipo, ai.Descricao");
            #endregion

            #region Abrir conexão
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }
            // Inicia a query do banco
            SqlTransaction sqlTransaction = con.BeginTransaction();
            // The transaction wraps a read only. CommandBehavior.CloseConnection closes the
            // connection when the reader is closed at the end of the method.
            SqlCommand sqlCommand = con.CreateCommand();
            sqlCommand.Transaction = sqlTransaction;
            sqlCommand.CommandText = sqlCmd.ToString();
            #endregion
            SqlDataReader dados;
            try
            {
                dados = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            // Returns null rather than an empty list when nothing matches, so callers must test
            // for null.
            List<AtendimentosItens> lista = null;
            if (dados.HasRows)
            {
                lista = new List<AtendimentosItens>();
                while (dados.Read())
                {
                    // Lines with a NULL idItem or idCodBarras map to 0, and NULL text columns
                    // become empty strings through DBNull.ToString. The summed Total column is not
                    // copied into the object.
                    lista.Add(new AtendimentosItens()
                    {
                        idItem = dados["idItem"] != DBNull.Value ? Convert.ToInt64(dados["idItem"]) : 0,
                        idCodBarras = dados["idCodBarras"] != DBNull.Value ? Convert.ToInt32(dados["idCodBarras"]) : 0,
                        Tipo = Convert.ToInt16(dados["Tipo"]),
                        NCM = Convert.ToInt32(dados["NCM"]),
                        Descricao = dados["Descricao"].ToString(),
                        idMedida = dados["idMedida"].ToString(),
                        InfoAdicional = dados["InfoAdicional"].ToString(),
                        Cancelado = Convert.ToBoolean(dados["Cancelado"]),
                        xPed = dados["xPed"].ToString(),
                        nItemPed = dados["nItemPed"].ToString(),
                        Quantidade = Convert.ToDecimal(dados["Quantidade"]),
                        QtdAnterior = Convert.ToDecimal(dados["QtdAnterior"]),
                        ValorUnitario = Convert.ToDecimal(dados["ValorUnitario"]),
                        DescontoTotal = Convert.ToDecimal(dados["Desconto"]),
                        AcrescimoTotal = Convert.ToDecimal(dados["Acrescimo"])
                    });
                }
            }
            dados.Close();
            return lista;
        }
        /// <summary>
        /// Buscar os valores do atendimento para a análise
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public DadosAnalise RelacaoItensAnalise(string ids)
        {
            // A null or empty ids string returns an all-default DadosAnalise without touching the
            // database.
            if (string.IsNullOrEmpty(ids)) return new DadosAnalise();
            #region Abrir conexão
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            // Query para ser executada
            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("SELECT");
            sqlCmd.AppendLine("	SUM(ProdutoBruto) ProdutoBruto,");
            sqlCmd.AppendLine("	SUM(ServicoBruto) ServicoBruto,");
            sqlCmd.AppendLine("	SUM(ProdutoDesconto) ProdutoDesconto,");
            sqlCmd.AppendLine("	SUM(ServicoDesconto) ServicoDesconto,");
            sqlCmd.AppendLine("	SUM(ProdutoAcrescimo) ProdutoAcrescimo,");
            sqlCmd.AppendLine("	SUM(ServicoAcrescimo) ServicoAcrescimo,");
            sqlCmd.AppendLine("	SUM(ProdutoLiquido) ProdutoLiquido,");
            sqlCmd.AppendLine("	SUM(ServicoLiquido) ServicoLiquido,");
            sqlCmd.AppendLine("	SUM(ProdutoCusto) ProdutoCusto,");
            sqlCmd.AppendLine("	SUM(ServicoCusto) ServicoCusto,");
            sqlCmd.AppendLine("	SUM(ProdutoComissao) ProdutoComissao,");
            sqlCmd.AppendLine("	SUM(ServicoComissao) ServicoComissao,");
            sqlCmd.AppendLine("	SUM(ProdutoImposto) ProdutoImposto,");
            sqlCmd.AppendLine("	SUM(ServicoImposto) ServicoImposto,");
            sqlCmd.AppendLine("	SUM(ProdutoCustoEfetivo) ProdutoCustoEfetivo,");
            sqlCmd.AppendLine("	SUM(ServicoCustoEfetivo) ServicoCustoEfetivo,");
            sqlCmd.AppendLine("	SUM(LucroProduto) LucroProduto,");
            sqlCmd.AppendLine("	SUM(LucroServico) LucroServico");
            // The whole id string is passed as a single parameter to the table function, which is
            // responsible for splitting it. With no GROUP BY, the aggregate yields one row, or no
            // row when the function returns no values.
            sqlCmd.AppendLine("FROM RelatAtendAnaliseGrid(@ids)");
            // COUNT ignores NULLs, so when every ProdutoBruto value is null no row comes back.
            // DadosAnalise then keeps its defaults and no conversion of a NULL sum is attempted.
            sqlCmd.AppendLine("HAVING COUNT(ProdutoBruto) > 0");
            #endregion

            // No transaction here; the command is bound directly to the connection, which closes
            // together with the reader.
            SqlCommand command = new SqlCommand(sqlCmd.ToString(), con);
            command.Parameters.AddWithValue("@ids", ids);
            SqlDataReader dados;
            try
            {
                dados = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            DadosAnalise itens = new DadosAnalise();
            if (dados.HasRows)
            {
                // At most one aggregate row comes back, so each field is assigned at most once.
                while (dados.Read())
                {
                    itens.ProdutoBruto = Convert.ToDecimal(dados["ProdutoBruto"]);
                    itens.ServicoBruto = Convert.ToDecimal(dados["ServicoBruto"]);
                    itens.ProdutoDesconto = Convert.ToDecimal(dados["ProdutoDesconto"]);
                    itens.ServicoDesconto = Convert.ToDecimal(dados["ServicoDesconto"]);
                    itens.ProdutoAcrescimo = Convert.ToDecimal(dados["ProdutoAcrescimo"]);
                    itens.ServicoAcrescimo = Convert.ToDecimal(dados["ServicoAcrescimo"]);
                    itens.ProdutoLiquido = Convert.ToDecimal(dados["ProdutoLiquido"]);
                    itens.ServicoLiquido = Convert.ToDecimal(dados["ServicoLiquido"]);
                    itens.ProdutoCusto = Convert.ToDecimal(dados["ProdutoCusto"]);
                    itens.ServicoCusto = Convert.ToDecimal(dados["ServicoCusto"]);
                    itens.ProdutoComissao = Convert.ToDecimal(dados["ProdutoComissao"]);
                    itens.ServicoComissao = Convert.ToDecimal(dados["ServicoComissao"]);
                    itens.ProdutoImposto = Convert.ToDecimal(dados["ProdutoImposto"]);
                    itens.ServicoImposto = Convert.ToDecimal(dados["ServicoImposto"]);
                    itens.ProdutoCustoEfetivo = Convert.ToDecimal(dados["ProdutoCustoEfetivo"]);
                    itens.ServicoCustoEfetivo = Convert.ToDecimal(dados["ServicoCustoEfetivo"]);
                    itens.LucroProduto = Convert.ToDecimal(dados["LucroProduto"]);
                    itens.LucroServico = Convert.ToDecimal(dados["LucroServico"]);
                }
            }
            dados.Close();
            return itens;
        }
        /// <summary>
        /// Buscar os itens dos atendimentos que foram devolvidos/canselados, por exemplo a cliente comprou o produto e não gostou, 
        /// então foi efetivado uma devolução do atendimento, garantindo que não será faturado, então não contabiliza no atendimento de requisição
        /// </summary>
        /// <param name="ids"></param>
        /// <returns></returns>
        public List<AtendimentosItens> RelacaoItensDevolvidos(List<long> ids)
        {
            // Selects the lines of atendimentos whose idAtendimentoOrigem is one of the given ids,
            // that is, atendimentos derived from them. Lines are grouped per derived atendimento,
            // product, atendente and cancelled flag, using the same weighted average price as
            // RelacaoItensAtendimento. Cancelled lines are kept and carry their flag.
            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("SELECT");
            sqlCmd.AppendLine("	a.idAtendimento,");
            sqlCmd.AppendLine("	a.Abertura,");
            sqlCmd.AppendLine("    ai.idItem,");
            sqlCmd.AppendLine("    i.NCM,");
            sqlCmd.AppendLine("    ai.Descricao,");
            sqlCmd.AppendLine("    SUM(ai.Quantidade) Quantidade,");
            sqlCmd.AppendLine("    SUM(ai.ValorUnitario * ai.Quantidade) / SUM(ai.Quantidade) ValorUnitario,");
            sqlCmd.AppendLine("    ai.idAtendente idAtendente,");
            sqlCmd.AppendLine("	COALESCE(p.Nome , 'Atendente não informado') Atendente,");
            sqlCmd.AppendLine("    ai.Cancelado,");
            sqlCmd.AppendLine("    ai.Tipo");
            sqlCmd.AppendLine("FROM AtendimentosItens ai");
            sqlCmd.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            // The inner join to Itens drops lines without a catalogue product. The left join to
            // Pessoas keeps lines with no atendente, and those get the fixed label in place of a
            // name.
            sqlCmd.AppendLine("JOIN Itens i ON i.idItem = ai.idItem");
            sqlCmd.AppendLine("LEFT JOIN Pessoas p ON p.idPessoa = ai.idAtendente");
            // The ids are joined with a comma and a space. An empty list gives IN () and the query
            // fails.
            sqlCmd.AppendLine("WHERE a.idAtendimentoOrigem IN (" + string.Join(", ", ids) + ")");
            sqlCmd.AppendLine("GROUP BY");
            sqlCmd.AppendLine("	a.idAtendimento,");
            sqlCmd.AppendLine("	a.Abertura,");
            sqlCmd.AppendLine("    ai.idItem,");
            sqlCmd.AppendLine("    i.NCM,");
            sqlCmd.AppendLine("    ai.Descricao,");
            sqlCmd.AppendLine("    ai.idAtendente,");
            sqlCmd.AppendLine("	p.Nome,");
            sqlCmd.AppendLine("    ai.Cancelado,");
            sqlCmd.AppendLine("    ai.Tipo");
            sqlCmd.AppendLine("ORDER BY");
            // Rows come back ordered by the opening time of the derived atendimento.
            sqlCmd.AppendLine("	a.Abertura");
            #region Abrir Conexão
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }
            SqlTransaction tran = con.BeginTransaction();
            SqlCommand sqlCommand = con.CreateCommand();
            sqlCommand.Transaction = tran;
            sqlCommand.CommandText = sqlCmd.ToString();
            #endregion
            SqlDataReader dados;
            try
            {
                dados = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            List<AtendimentosItens> itens = null;
            if (dados.HasRows)
            {
                itens = new List<AtendimentosItens>();
                while (dados.Read())
                {
                    // The derived atendimento's opening date is carried in the Atualizacao
                    // property, and the atendente's name is wrapped in a new Pessoas object. A
                    // NULL idAtendente maps to 0.
                    itens.Add(new AtendimentosItens()
                    {
                        idAtendimento = Convert.ToInt64(dados["idAtendimento"]),
                        Atualizacao = Convert.ToDateTime(dados["Abertura"]),
                        idItem = Convert.ToInt64(dados["idItem"]),
                        NCM = Convert.ToInt32(dados["NCM"]),
                        Descricao = dados["Descricao"].ToString(),
                        Quantidade = Convert.ToDecimal(dados["Quantidade"]),
                        ValorUnitario = Convert.ToDecimal(dados["ValorUnitario"]),
                        idAtendente = dados["idAtendente"] != DBNull.Value ? Convert.ToInt64(dados["idAtendente"]) : 0,
                        Atendente = new Pessoas() { Nome = dados["Atendente"].ToString() },
                        Cancelado = Convert.ToBoolean(dados["Cancelado"]),
                        Tipo = Convert.ToInt16(dados["Tipo"])
                    });
                }
            }
            dados.Close();
            return itens;
        }
        /// <summary>
        /// Relatório do mesmo atendimento
        /// Busca os items atendimento e traz junto a medida do primeiro e único item que contém a  mesma quantidade informada no item.
        /// Exemplo: 
        /// Item: BOLACHA, possui 4 diferentes apresentações
        /// Um cliente realizou a compra de uma caixa fechada contendo 30 unidades do mesmo produto,
        /// O atendimento mostra que foi realizado a compra de 1 caixa, não de 30 unidades.
        /// Dito isto, o atendimento mostra que foi comprado 30 unidades com 30% de desconto,
        /// Isso não é informativo, pois o atendimento não mostra quanto da nota do atendimento(Especialmente os descontos).
        /// Neste método, envia-se o idAtendimento e trás os itens junto as suas apresentações válidas.
        /// </summary>
        /// <param name="idAtendimento"></param>
        /// <returns></returns>
        public List<DadosItensMesmoAtend> RelatItensMesmoAtendimento(long idAtendimento)
        {
            #region Abrir Conexão
            // This read uses no transaction. The connection closes with the reader through
            // CloseConnection and is disposed at the end.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion

            #region InstruçãoSql
            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("SELECT");
            sqlCmd.AppendLine("    ai.idAtendimentoItem,");
            sqlCmd.AppendLine("    ai.idItem,");
            sqlCmd.AppendLine("    ai.Tipo,");
            // Fator and idMedida come from the barcode presentation actually sold. A line recorded
            // as 1 of a multi-unit presentation can thus be read back together with its factor.
            // The delivery report multiplies Quantidade by Fator in the same way for weights.
            sqlCmd.AppendLine("    icb.Fator,");
            sqlCmd.AppendLine("    icb.idMedida,");
            sqlCmd.AppendLine("    ai.Descricao,");
            sqlCmd.AppendLine("	ai.Quantidade,");
            sqlCmd.AppendLine("	ai.QtdAnterior,");
            sqlCmd.AppendLine("	ai.ValorUnitario,");
            sqlCmd.AppendLine("	ai.AcrescimoTotal,");
            sqlCmd.AppendLine("	ai.DescontoTotal,");
            sqlCmd.AppendLine("	ai.Custo,");
            sqlCmd.AppendLine("    ai.xPed,");
            sqlCmd.AppendLine("    ai.nItemPed,");
            sqlCmd.AppendLine("    ai.Cancelado");
            sqlCmd.AppendLine("FROM AtendimentosItens ai");
            // The inner join on product and barcode leaves out any line without a matching
            // ItensCodBarras row. Cancelled lines are included with their flag, ordered by line
            // number.
            sqlCmd.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = ai.idItem AND icb.idCodBarras = ai.idCodBarras");
            sqlCmd.AppendLine("WHERE ai.idAtendimento = @idAtendimento");
            sqlCmd.AppendLine("ORDER BY ai.idAtendimentoItem");
            #endregion

            #region Transação
            SqlCommand sqlCommand = con.CreateCommand();
            sqlCommand.CommandText = sqlCmd.ToString();
            sqlCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            #endregion
            SqlDataReader dados;
            try
            {
                // Executa
                dados = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            List<DadosItensMesmoAtend> lista = null;
            if (dados.HasRows)
            {
                lista = new List<DadosItensMesmoAtend>();
                while (dados.Read())
                {
                    lista.Add(new DadosItensMesmoAtend()
                    {
                        idAtendimentoItem = Convert.ToInt32(dados["idAtendimentoItem"]),
                        idItem = Convert.ToInt64(dados["idItem"]),
                        Tipo = Convert.ToInt16(dados["Tipo"]),
                        Fator = Convert.ToDecimal(dados["Fator"]),
                        idMedida = dados["idMedida"].ToString(),
                        Descricao = dados["Descricao"].ToString(),
                        Quantidade = Convert.ToDecimal(dados["Quantidade"]),
                        QtdAnterior = Convert.ToDecimal(dados["QtdAnterior"]),
                        ValorUnitario = Convert.ToDecimal(dados["ValorUnitario"]),
                        AcrescimoTotal = Convert.ToDecimal(dados["AcrescimoTotal"]),
                        DescontoTotal = Convert.ToDecimal(dados["DescontoTotal"]),
                        Custo = Convert.ToDecimal(dados["Custo"]),
                        xPed = dados["xPed"].ToString(),
                        nItemPed = dados["nItemPed"].ToString(),
                        Cancelado = Convert.ToBoolean(dados["Cancelado"])
                    });
                }
            }
            dados.Close();
            // Disposing after the reader has closed the connection through CloseConnection
            // releases the connection object as well.
            con.Dispose();
            return lista;
        }
        /// <summary>
        /// Itens para o relatório de entrega/retirada
        /// </summary>
        /// <returns></returns>
        public List<DadosAtendEntrega> RelatItensEntregaRetirada(long idAtendimento)
        {
            #region Abrir conexão
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion

            #region instrução Sql
            StringBuilder sqlCmd = new StringBuilder();
            sqlCmd.AppendLine("SELECT");
            sqlCmd.AppendLine("     ai.idAtendimentoItem,");
            sqlCmd.AppendLine("     ai.idItem,");
            sqlCmd.AppendLine("     ai.Descricao,");
            sqlCmd.AppendLine("     icb.idMedida,");
            sqlCmd.AppendLine("     ai.Quantidade,");
            // Weights are quantity times the presentation factor times the product's unit weight.
            // For example, 2 boxes with Fator 12 and pesoBruto 0.5 give 2 × 12 × 0.5 = 12.
            sqlCmd.AppendLine("     ai.Quantidade * icb.Fator * i.pesoBruto PesoBruto,");
            sqlCmd.AppendLine("     ai.Quantidade * icb.Fator * i.pesoLiquido PesoLiquido,");
            sqlCmd.AppendLine("     CASE");
            // Each TipoEntrega code maps to a fixed text. Any other code falls through the CASE as
            // NULL, which reaches Situacao as an empty string.
            sqlCmd.AppendLine("     	WHEN ai.TipoEntrega = 'I' THEN 'Retirada imediata'");
            sqlCmd.AppendLine("     	WHEN ai.TipoEntrega = 'F' THEN 'Retirada futura'");
            // Under SQL Server's default null concatenation, a missing address part or no matching
            // address makes the whole text NULL. Situacao then becomes an empty string.
            sqlCmd.AppendLine("     	WHEN ai.TipoEntrega = 'E' THEN 'Entregar: ' + e.Logradouro + ', ' + e.Numero + ' - ' + e.Bairro + ' - ' + c.Descricao + '/' + c.idEstado");
            sqlCmd.AppendLine("     END Situacao");
            sqlCmd.AppendLine("FROM AtendimentosItens ai");
            sqlCmd.AppendLine("JOIN Itens i ON i.idItem = ai.idItem");
            sqlCmd.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            sqlCmd.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = ai.idItem AND icb.idCodBarras = ai.idCodBarras");
            // The delivery address must belong to the atendimento's customer, because the join
            // also requires e.idPessoa to equal a.idPessoa.
            sqlCmd.AppendLine("LEFT JOIN Enderecos e ON e.idEndereco = ai.idEnderecoEntrega AND e.idPessoa = a.idPessoa");
            sqlCmd.AppendLine("LEFT JOIN Cidades c ON c.idCidade = e.idCidade");
            sqlCmd.AppendLine("WHERE ai.idAtendimento = @idAtendimento");
            // Lines of Tipo 9 are excluded from this report.
            sqlCmd.AppendLine("AND ai.Tipo != 9");
            #endregion

            #region Transação
            SqlCommand sqlCommand = con.CreateCommand();
            sqlCommand.CommandText = sqlCmd.ToString();
            sqlCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            #endregion
            SqlDataReader dados;
            try
            {
                dados = sqlCommand.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            // Returns null instead of an empty list when the atendimento has no qualifying lines.
            List<DadosAtendEntrega> lista = null;
            if (dados.HasRows)
            {
                lista = new List<DadosAtendEntrega>();
                while (dados.Read())
                {
                    lista.Add(new DadosAtendEntrega()
                    {
                        IdAtendimentoItem = Convert.ToInt32(dados["idAtendimentoItem"]),
                        IdItem = Convert.ToInt64(dados["idItem"]),
                        Descricao = dados["Descricao"].ToString(),
                        IdMedida = dados["idMedida"].ToString(),
                        Quantidade = Convert.ToDecimal(dados["Quantidade"]),
                        PesoBruto = Convert.ToDecimal(dados["PesoBruto"]),
                        PesoLiquido = Convert.ToDecimal(dados["PesoLiquido"]),
                        Situacao = dados["Situacao"].ToString()
                    });
                }
            }
            dados.Close();
            return lista;
        }
        #endregion
    }
}
