/*
 * Reads and writes the consumption items attached to an atendimento, and also serves several
 * report and lookup queries for the partial class DALAtendimentos. Each method builds its own
 * connection or adapter from Dados.StringDeConexao, so no state is shared between calls. The
 * insert and delete methods wrap their statements in a local SqlTransaction. Consumption items are
 * numbered per atendimento through idAtendimentoItem: IncluirItemConsumo assigns max + 1, and the
 * two-argument ExcluirItemConsumo shifts higher numbers down so a gap-free sequence stays
 * gap-free. ItensConsumo uses ListaItensConsumo and DALItens to move stock, then stamps or clears
 * DataBaixa. Errors are rethrown as a new Exception carrying only the original message, except
 * open failures in IncluirItemConsumo and ExcluirItemConsumo, which become ApplicationException
 * with the cause attached.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Linq;

using GENOMA.Modelos;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos.Dados;

namespace GENOMA.DAL
{
	public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
	{
		#region Relatórios

        /// <summary>
        /// Retorna relatório de itens retirados de caixa de acordo com filtro passado
        /// </summary>
        /// <param name="filtro"></param>
        public DataTable RelatItensRetiradosCaixa(string filtro)
        {
            try
            {
                // filtro is placed verbatim between the FROM clause and ORDER BY, so it must be
                // empty or a complete clause such as "where ir.idCaixa = 5". Rows come back sorted
                // by Numero and then by idDFiscalItem.
                string SQL = string.Format
                (
                    " select " +
                    "   ir.idCaixa, " +
                    "   ir.idConta, " +
                    "   ir.Abertura, " +
                    "   ir.Fechamento, " +
                    "   ir.tipoDescricao, " +
                    "   ir.tipoItem, " +
                    "   ir.idItem, " +
                    "   ir.NCM, " +
                    "   ir.idCodBarras, " +
                    "   ir.Descricao, " +
                    "   ir.DescMarca, " +
                    "   ir.QtdeComercial, " +
                    "   ir.DescontoTotal, " +
                    "   ir.PercDesc, " +
                    "   ir.AcrescimoTotal, " +
                    "   ir.PercAcre, " +
                    "   ir.Custo, " +
                    "   ir.custoTotal, " +
                    "   ir.CustoMedio, " +
                    "   ir.custoMedioTotal, " +
                    "   ir.valUnitario, " +
                    "   ir.valTotal, " +
                    "   ir.UnitarioFinal, " +
                    "   ir.TotalFinal, " +
                    "   ir.TotalProduto, " +
                    "   ir.TotalServico, " +
                    "   ir.idDFiscal, " +
                    "   ir.idDFiscalItem, " +
                    "   ir.Emissao, " +
                    "   ir.Cadastro, " +
                    "   ir.Numero, " +
                    "   ir.Status, " +
                    "   ir.nomeDestinatario, " +
                    "   ir.CPFCNPJ, " +
                    "   ir.IE, " +
                    "   ir.idPessoa, " +
                    "   ir.TelefoneRes, " +
                    "   ir.TelefoneCom, " +
                    "   ir.Celular, " +
                    "   ir.Cancelado, " +
                    "   ir.idGrupo, " +
                    "   ir.idGenero, " +
                    "   ir.Codigo, " +
                    "   ir.DescFull, " +
                    "   ir.Atendente, " +
                    "   ir.Tecnico, " +
                    "   ir.Referencia " +
                    "from ItensRetiradosCaixa ir " +
                    "{0} " +
                    "order by ir.Numero, ir.idDFiscalItem "
                , filtro);

                // The adapter is given the connection string rather than an open connection, so
                // Fill opens and closes a connection of its own.
                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                // Rethrowing as a new Exception keeps only the message text. The original
                // exception type and stack trace are not passed on, so callers can tell failures
                // apart only by message.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the rows of the RelatItensCurvaABCCaixaQtd table-valued function for the given
        /// period.
        /// </summary>
        public DataTable RelatItensCurvaABCCaixaQtd(DateTime dataIni, DateTime dataFim)
        {
            try
            {
                // The dates go in as typed parameters. How the bounds are applied, inclusive or
                // exclusive, is up to the function itself.
                string SQL = "select * from RelatItensCurvaABCCaixaQtd(@dataIni, @dataFim)";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);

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
        /// Same shape as the quantity version, but it reads the RelatItensCurvaABCCaixaVendas
        /// function with the same two date parameters.
        /// </summary>
        public DataTable RelatItensCurvaABCCaixaVendas(DateTime dataIni, DateTime dataFim)
        {
            try
            {
                string SQL = "select * from RelatItensCurvaABCCaixaVendas(@dataIni, @dataFim)";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);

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
		#endregion

        #region Itens Consumo
        /// <summary>
        /// Rotina de inclusão de itens de consumo
        /// </summary>
        public void IncluirItemConsumo(AtendimentosItensConsumo itemConsumo)
        {
            // Instancia a classe de conexão com o banco de dados
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            // Abertura da conexão com o banco de dados
            try
            {
                // If opening fails, the connection is closed and the error surfaces as an
                // ApplicationException whose InnerException holds the original error. The
                // statement errors later in the method keep only the message.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", ex);
            }

            // Variáveis das transações e query a ser executada
            SqlTransaction tran = conn.BeginTransaction();

            // The command is bound to the transaction below. A SqlCommand on a connection with a
            // pending local transaction must have its Transaction set, or execution throws.
            SqlCommand cmd = conn.CreateCommand();

            StringBuilder str = new StringBuilder();

            str.AppendLine("INSERT INTO AtendimentosItensConsumo(");
            str.AppendLine("     idAtendimento,");
            str.AppendLine("     idAtendimentoItem,");
            str.AppendLine("     idCodBarras,");
            str.AppendLine("     idItem,");
            str.AppendLine("     Descricao,");
            str.AppendLine("     Quantidade,");
            str.AppendLine("     CustoMedio)");
            str.AppendLine("VALUES(");
            str.AppendLine("     @idAtendimento,");
            // idAtendimentoItem is numbered per atendimento inside the INSERT itself. With items
            // 1, 2 and 3 already stored, the subquery yields 4. With no items, COALESCE turns the
            // NULL maximum into 0, so the first item gets 1.
            str.AppendLine("     (select coalesce(max(idAtendimentoItem), 0) + 1 from AtendimentosItensConsumo where idAtendimento = @idAtendimento),");
            str.AppendLine("     @idCodBarras,");
            str.AppendLine("     @idItem,");
            str.AppendLine("     @Descricao,");
            str.AppendLine("     @Quantidade,");
            str.AppendLine("     @CustoMedio)");
            // The trailing SELECT produces the only result set of the batch, so ExecuteScalar
            // reads the atendimento's highest item number after the insert as the new item's
            // number.
            str.AppendLine("SELECT MAX(idAtendimentoItem) FROM AtendimentosItensConsumo WHERE idAtendimento = @idAtendimento");

            cmd.CommandText = str.ToString();
            cmd.Transaction = tran;

            // define os parâmetros a serem aceitos pela query
            cmd.Parameters.AddWithValue("@idAtendimento", itemConsumo.idAtendimento);
            cmd.Parameters.AddWithValue("@idCodBarras", itemConsumo.idCodBarras);
            cmd.Parameters.AddWithValue("@idItem", itemConsumo.idItem);
            cmd.Parameters.AddWithValue("@Descricao", itemConsumo.Descricao);
            cmd.Parameters.AddWithValue("@Quantidade", itemConsumo.Quantidade);
            cmd.Parameters.AddWithValue("@CustoMedio", itemConsumo.CustoMedio);

            try
            {
                // The number is written back into the passed object, so after a successful call
                // itemConsumo.idAtendimentoItem identifies the new row. Commit runs only after the
                // scalar has been read.
                itemConsumo.idAtendimentoItem = Convert.ToInt32(cmd.ExecuteScalar());
                // Confirmação das transações realizadas.
                tran.Commit();
            }
            catch (Exception ex)
            {
                // On failure the insert is rolled back, so neither the row nor its number is kept.
                // The finally block closes the connection in both outcomes.
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Baixa/devolve estoque dos itens de consumo
        /// </summary>
        public void ItensConsumo(long idAtendimento, bool baixar)
        {
            // This connection is opened only near the end, for the DataBaixa update.
            // ListaItensConsumo, Exibir and the DALItens calls are not given it.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                DALItens DALItens = new DALItens();

                // ListaItensConsumo returns null when the atendimento has no consumption items,
                // which is why the null check comes before Any. In that case no stock is moved.
                List<AtendimentosItensConsumo> itensConsumo = ListaItensConsumo(idAtendimento);

                if (itensConsumo != null && itensConsumo.Any())
                {
                    foreach (AtendimentosItensConsumo ic in itensConsumo)
                    {
                        // Only items whose state would change move stock. When baixar is true,
                        // items without DataBaixa go to EstoqueRemove. When baixar is false, items
                        // that already have DataBaixa are added back. Items already in the
                        // requested state are skipped.
                        if (baixar && ic.DataBaixa == null)
                            DALItens.EstoqueRemove(ic);
                        else if (!baixar && ic.DataBaixa != null)
                        {
                            // The atendimento is reloaded for every item being returned. Stock is
                            // added back only while DataFatura is null, which matches the
                            // DataFatura IS NULL condition of the reverse UPDATE, so an
                            // atendimento with DataFatura keeps both its stock removal and its
                            // DataBaixa.
                            Atendimentos atend = this.Exibir(idAtendimento, false);
                            if (atend.DataFatura == null)
                                DALItens.EstoqueAdd(ic.idItem, ic.idCodBarras, ic.Quantidade);
                        }
                    }
                }

                string SQL = string.Empty;

                // The baixa UPDATE stamps the server time and sets CustoMedio to ie.CustoMedio
                // times icb.Fator, so 2.50 with Fator 12 stores 30.00. Because of the inner joins,
                // rows without an ItensEmitente row or a matching ItensCodBarras row are not
                // updated.
                if (baixar)
                    SQL = " UPDATE AtendimentosItensConsumo SET DataBaixa = GETDATE(), CustoMedio = ie.CustoMedio * icb.Fator " +
                        " FROM AtendimentosItensConsumo aic " +
                        " JOIN ItensEmitente ie ON ie.idItem = aic.idItem " +
                        " JOIN ItensCodBarras icb ON icb.idItem = aic.idItem AND icb.idCodBarras = aic.idCodBarras " +
                        " WHERE idAtendimento = @idAtendimento AND DataBaixa IS NULL ";
                else
                    SQL =  " UPDATE AtendimentosItensConsumo SET DataBaixa = NULL " +
                            " FROM AtendimentosItensConsumo aic " +
                            " JOIN Atendimentos a on a.idAtendimento = aic.idAtendimento " +
                            " WHERE aic.idAtendimento = @idAtendimento AND DataBaixa IS NOT NULL AND a.DataFatura IS NULL ";

                // When baixar is false, DataBaixa is cleared only on rows whose atendimento has no
                // DataFatura. CustoMedio keeps the value set at baixa.
                SqlCommand cmd = new SqlCommand(SQL, conn);

                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                conn.Open();

                // The update runs without a transaction, and its row count is discarded, so
                // matching zero rows is not reported.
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
        /// Rotina de exclusão de itens de consumo
        /// </summary>
        public void ExcluirItemConsumo(long idAtendimento, int idAtendimentoItem)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // An open failure is closed, disposed and rethrown as an ApplicationException with
                // the cause attached, before any transaction exists.
                conn.Open();
            }
            catch (Exception oe)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", oe);
            }

            StringBuilder SQL = new StringBuilder();

            // Removes exactly one item, identified by the atendimento and its per-atendimento item
            // number.
            SQL.AppendLine("DELETE AtendimentosItensConsumo");
            SQL.AppendLine("WHERE idAtendimento = @idAtendimento");
            SQL.AppendLine("AND idAtendimentoItem = @idAtendimentoItem");

            SqlTransaction sqlTran = conn.BeginTransaction();

            SqlCommand sqlCmd = conn.CreateCommand();

            sqlCmd.CommandText = SQL.ToString();
            sqlCmd.Transaction = sqlTran;

            sqlCmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            sqlCmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);

            try
            {
                sqlCmd.ExecuteNonQuery();
            }
            catch (Exception oe)
            {
                // If the delete fails, it is rolled back and the connection closed here. The
                // method then leaves before the renumbering can run.
                sqlTran.Rollback();
                conn.Close();

                throw new Exception(oe.Message);
            }

            SQL.Clear();

            // Every later item moves down by one, so numbering stays contiguous for the max + 1
            // rule in IncluirItemConsumo. For example, with items 1 to 5, deleting 3 turns 4 and 5
            // into 3 and 4.
            SQL.AppendLine("UPDATE AtendimentosItensConsumo SET");
            SQL.AppendLine("	idAtendimentoItem = idAtendimentoItem - 1");
            SQL.AppendLine("WHERE idAtendimento = @idAtendimento");
            SQL.AppendLine("AND idAtendimentoItem > @idAtendimentoItem");

            // A fresh command on the same transaction carries the second statement, so the delete
            // and the renumbering commit together or not at all.
            sqlCmd = conn.CreateCommand();

            sqlCmd.CommandText = SQL.ToString();
            sqlCmd.Transaction = sqlTran;

            sqlCmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            sqlCmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);

            try
            {
                sqlCmd.ExecuteNonQuery();

                // This Commit covers both statements, and a failure in the renumbering rolls back
                // the delete as well.
                sqlTran.Commit();
            }
            catch (Exception oe)
            {
                sqlTran.Rollback();
                throw new Exception(oe.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Rotina de exclusão de itens de consumo para todos os serviços
        /// </summary>
        public void ExcluirItemConsumo(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // An open failure is converted to an ApplicationException with the cause attached,
                // the same way as in the single-item overload.
                conn.Open();
            }
            catch (Exception oe)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", oe);
            }

            // Removes every consumption item of the atendimento in one statement. This method does
            // not call DALItens, so stock already removed for items with DataBaixa is not given
            // back here.
            string SQL = "DELETE AtendimentosItensConsumo WHERE idAtendimento = @idAtendimento";

            SqlTransaction sqlTran = conn.BeginTransaction();

            SqlCommand sqlCmd = conn.CreateCommand();

            sqlCmd.CommandText = SQL;
            sqlCmd.Transaction = sqlTran;

            sqlCmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                sqlCmd.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                // If the delete fails, the rollback leaves all of the atendimento's rows in place.
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Retorna dados d itens de consumo de acordo com o id passado
        /// </summary>
        public AtendimentosItensConsumo ExibirItemConsumo(long idAtendimento, int idAtendimentoItem)
        {
            try
            {
                // Selects by the full key, the atendimento plus its item number, so at most one
                // row is expected.
                string SQL =
                @" SELECT * FROM AtendimentosItensConsumo " +
                " WHERE idAtendimento = @idAtendimento " +
                " AND idAtendimentoItem = @idAtendimentoItem ";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                da.SelectCommand.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();

                // Any count other than exactly one row, including no match, yields null rather
                // than an exception.
                if (dt.Rows.Count == 1)
                {
                    AtendimentosItensConsumo item = new AtendimentosItensConsumo();

                    // The key values are taken from the arguments rather than read from the row.
                    item.idAtendimento = idAtendimento;
                    item.idAtendimentoItem = idAtendimentoItem;
                    // idCodBarras, idItem, Quantidade, CustoMedio, Cadastro and Atualizacao are
                    // converted without DBNull checks, so a NULL in any of them makes Convert
                    // throw. Only DataBaixa is treated as optional.
                    item.idCodBarras = Convert.ToInt32(dt.Rows[0]["idCodBarras"]);
                    item.idItem = Convert.ToInt64(dt.Rows[0]["idItem"]);
                    item.Descricao = dt.Rows[0]["Descricao"].ToString();
                    item.Quantidade = Convert.ToDecimal(dt.Rows[0]["Quantidade"]);
                    item.CustoMedio = Convert.ToDecimal(dt.Rows[0]["CustoMedio"]);

                    if (dt.Rows[0]["DataBaixa"] != DBNull.Value)
                        item.DataBaixa = Convert.ToDateTime(dt.Rows[0]["DataBaixa"]);

                    item.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);
                    item.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);

                    return item;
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
        /// Retorna relatório de itens de consumo de acordo com o id passado
        /// </summary>
        public DataTable RelatItensConsumo(long idAtendimento)
        {
            try
            {
                // Returns every column of the table for one atendimento. No ORDER BY is given, so
                // the row order is not fixed.
                string SQL = @" SELECT * FROM AtendimentosItensConsumo " + " WHERE idAtendimento = @idAtendimento ";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);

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
        /// Retorna relatório de itens de consumo de acordo com filtro passado
        /// </summary>
        public DataTable RelatItensConsumo(string filtro)
        {
            try
            {
                // filtro is concatenated between the view name and ORDER BY, so it must be empty
                // or a WHERE clause. Rows are ordered by atendimento and then item number.
                string SQL =
                @" SELECT * FROM ListaAtendimentosItensConsumo " +
                filtro +
                " ORDER BY idAtendimento, idAtendimentoItem ";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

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
        /// Retorna lista de itens de consumo de acordo com o id passado
        /// </summary>
        public List<AtendimentosItensConsumo> ListaItensConsumo(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Here an open failure is rethrown as a plain Exception carrying only the message.
                conn.Open();
            }
            catch (Exception oe)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(oe.Message);
            }

            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("SELECT");
            SQL.AppendLine("	aic.idAtendimentoItem,");
            SQL.AppendLine("	aic.DataBaixa,");
            SQL.AppendLine("	aic.idDFiscal,");
            SQL.AppendLine("	aic.idAtendimento,");
            SQL.AppendLine("	aic.idItem,");
            SQL.AppendLine("	aic.Descricao,");
            SQL.AppendLine("	aic.Quantidade,");
            SQL.AppendLine("	aic.idCodBarras,");
            SQL.AppendLine("	icb.Codigo CodBarras,");
            SQL.AppendLine("	aic.Cadastro,");
            SQL.AppendLine("	aic.Atualizacao,");
            SQL.AppendLine("	aic.CustoMedio,");
            SQL.AppendLine("	i.Referencia,");
            SQL.AppendLine("	i.SKU,");
            SQL.AppendLine("	ie.LocalItem");
            SQL.AppendLine("FROM AtendimentosItensConsumo aic");
            // The inner joins drop any consumption row whose item has no Itens row, no matching
            // ItensCodBarras row or no ItensEmitente row. CodBarras comes from icb.Codigo and
            // LocalItem from ItensEmitente.
            SQL.AppendLine("JOIN Itens i ON i.idItem = aic.idItem");
            SQL.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = aic.idItem AND icb.idCodBarras = aic.idCodBarras");
            SQL.AppendLine("JOIN ItensEmitente ie ON ie.idItem = aic.idItem");
            SQL.AppendLine("WHERE aic.idAtendimento = @idAtendimento");

            SqlCommand cmd = conn.CreateCommand();

            cmd.CommandText = SQL.ToString();

            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            SqlDataReader dr;

            try
            {
                // CloseConnection ties the connection to the reader, so closing the reader also
                // closes the connection.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception oe)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(oe.Message);
            }

            // lt stays null when the query returns no rows, so callers get null rather than an
            // empty list. ItensConsumo checks for this.
            List<AtendimentosItensConsumo> lt = null;

            if (dr.HasRows)
            {
                lt = new List<AtendimentosItensConsumo>();

                while (dr.Read())
                {
                    // DataBaixa and idDFiscal are nullable and map DBNull to null. The other
                    // fields are converted directly, and idAtendimento comes from the argument.
                    lt.Add(new AtendimentosItensConsumo()
                    {
                        idAtendimentoItem = Convert.ToInt32(dr["idAtendimentoItem"]),
                        DataBaixa = dr["DataBaixa"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataBaixa"]),
                        idDFiscal = dr["idDFiscal"] == DBNull.Value ? (long?)null : Convert.ToInt64(dr["idDFiscal"]),
                        idAtendimento = idAtendimento,
                        idItem = Convert.ToInt64(dr["idItem"]),
                        Descricao = dr["Descricao"].ToString(),
                        Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                        idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                        CodBarras = dr["CodBarras"].ToString(),
                        Cadastro = Convert.ToDateTime(dr["Cadastro"]),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"]),
                        CustoMedio = Convert.ToDecimal(dr["CustoMedio"]),
                        Referencia = dr["Referencia"].ToString(),
                        SKU = dr["SKU"].ToString(),
                        LocalItem = dr["LocalItem"].ToString()
                    });
                }
            }

            // Closing the reader also closes the connection because of CloseConnection, and
            // Dispose then releases it.
            dr.Close();

            conn.Dispose();

            return lt;
        }

        #endregion

        #region Itens de Atendimento

        /// <summary>
        /// Retorna itens de atendimento por nº de pedido, de acordo com o para do atendimaneto
        /// </summary>
        public List<AtendimentosItens> ListarItensxPed(long idAtendimento)
        {
            try
            {
                // Reads only the fields GravarDadosPedCompra writes (xPed and nItemPed), plus tipo
                // and Descricao, in item-number order.
                string SQL =
                    " select " +
                    "      ai.tipo," +
                    "      ai.idAtendimento," +
                    "      ai.idAtendimentoItem," +
                    "      ai.xPed," +
                    "      ai.nItemPed," +
                    "      ai.Descricao " +
                    "  from AtendimentosItens ai " +
                    "  where ai.idAtendimento = @idAtendimento " +
                    "  order by ai.idAtendimentoItem ";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                DataTable dt = new DataTable();
                da.Fill(dt);

                da.Dispose();

                // Unlike ListaItensConsumo, this method returns an empty list when the atendimento
                // has no items.
                List<AtendimentosItens> colAtItens = new List<AtendimentosItens>();

                foreach (DataRow dr in dt.Rows)
                {
                    AtendimentosItens atItem = new AtendimentosItens();

                    atItem.idAtendimento = idAtendimento;
                    atItem.idAtendimentoItem = Convert.ToInt32(dr["idAtendimentoItem"]);
                    atItem.Descricao = dr["Descricao"].ToString();
                    // The query selects ai.tipo but the row is read as Tipo. DataRow column lookup
                    // falls back to a case-insensitive match, so both refer to the same column.
                    // Tipo, xPed and nItemPed keep their defaults when NULL.
                    if (dr["Tipo"] != DBNull.Value) atItem.Tipo = Convert.ToInt16(dr["Tipo"]);

                    if (dr["xPed"] != DBNull.Value)
                        atItem.xPed = dr["xPed"].ToString();
                    if (dr["nItemPed"] != DBNull.Value)
                        atItem.nItemPed = dr["nItemPed"].ToString();

                    colAtItens.Add(atItem);
                }

                return colAtItens;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Grava as informaçãoes de xPed e nItemPed nos itens de atendimento
        /// </summary>
        public bool GravarDadosPedCompra(long idAtendimento, List<AtendimentosItens> itens, bool limpar)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string SQL = "";

                // With limpar true, xPed and nItemPed are cleared for every item of the
                // atendimento in one statement. itens is not read in this case, so it may be null.
                if (limpar)
                {
                    SQL =
                        "update AtendimentosItens set xPed = null, nItemPed = null where idAtendimento = @idAtendimento;";

                    SqlCommand cmd = new SqlCommand(SQL, conn);
                    cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                    conn.Open();
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // Otherwise each listed item is updated on its own, keyed by the item's own
                    // idAtendimento rather than the argument. itens must not be null here, and
                    // items not in the list keep their values.
                    foreach (AtendimentosItens item in itens)
                    {
                        SQL = " update AtendimentosItens set xPed = @xPed, nItemPed = @nItemPed " +
                            " where idAtendimento = @idAtendimento and idAtendimentoItem = @idAtendimentoItem ";

                        SqlCommand cmd = new SqlCommand(SQL, conn);
                        // Both fields are written together or cleared together: if either is null
                        // or empty, both become NULL. For example, xPed "4501" with an empty
                        // nItemPed stores NULL in both.
                        if (!string.IsNullOrEmpty(item.xPed) && !string.IsNullOrEmpty(item.nItemPed))
                        {
                            cmd.Parameters.AddWithValue("@xPed", item.xPed);
                            cmd.Parameters.AddWithValue("@nItemPed", item.nItemPed);
                        }
                        else
                        {
                            cmd.Parameters.AddWithValue("@xPed", DBNull.Value);
                            cmd.Parameters.AddWithValue("@nItemPed", DBNull.Value);
                        }
                        cmd.Parameters.AddWithValue("@idAtendimento", item.idAtendimento);
                        cmd.Parameters.AddWithValue("@idAtendimentoItem", item.idAtendimentoItem);
                        
                        // The connection is opened and closed around each single update, with no
                        // transaction across the list, so an error stops the loop and leaves the
                        // earlier items already updated.
                        conn.Open();
                        cmd.ExecuteNonQuery();
                        conn.Close();
                    }
                }

                // true is returned on every completed run. Failures throw instead, so the method
                // never returns false.
                return true;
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
        #endregion

        #region Atendimentos Objetos
        /// <summary>
        /// Returns the RelatAtendObjetos rows for the given filter.
        /// </summary>
        public DataTable RelatAtendObjetos(string filtro)
        {
            try
            {
                // filtro is appended right after the source name, so it must be empty or a full
                // WHERE and/or ORDER BY tail.
                string SQL = string.Format("SELECT * FROM RelatAtendObjetos {0}", filtro);

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);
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
        #endregion

        #region Itens Devolução

        /// <summary>
        /// Lista os itens que podem ser devolvidos na consulta
        /// </summary>
        public DataTable ListaItensDevolucao(string filtro)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception oe)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(oe.Message);
            }

            StringBuilder SQL = new StringBuilder();

            // The table variable sums, per origin atendimento and origin item, the quantities on
            // type 'DV' atendimentos that are not cancelled and have DataFatura or Fechamento set.
            // That sum is deducted from the sold quantity below.
            SQL.AppendLine("declare @tabDevol as table (idA bigint, idAI int, qtd decimal(13, 4))");
            SQL.AppendLine("insert into @tabDevol");
            SQL.AppendLine("	select");
            SQL.AppendLine("		a.idAtendimentoOrigem,");
            SQL.AppendLine("		ai.idAtendimentoItemDevol,");
            SQL.AppendLine("		sum(ai.Quantidade) qtdDevol");
            SQL.AppendLine("	from Atendimentos a");
            SQL.AppendLine("	join AtendimentosItens ai");
            SQL.AppendLine("		on ai.idAtendimento = a.idAtendimento");
            SQL.AppendLine("	where a.Tipo = 'DV'");
            SQL.AppendLine("	and a.DataCancelamento is null");
            SQL.AppendLine("	and (a.DataFatura is not null or a.Fechamento is not null)");
            SQL.AppendLine("	and ai.idAtendimentoItemDevol is not null");
            SQL.AppendLine("	group by a.idAtendimentoOrigem, ai.idAtendimentoItemDevol");

            SQL.AppendLine("select");
            SQL.AppendLine("	ai.idItem,");
            SQL.AppendLine("	i.Referencia,");
            SQL.AppendLine("	ai.Descricao,");
            // The available quantity is the item quantity minus that sum. With no matching row,
            // the left join gives NULL and COALESCE makes it 0. For example, 5 sold with rows of 2
            // and 1 summed to 3 leaves 2.
            SQL.AppendLine("	ai.quantidade - coalesce(tb.qtd, 0) qtdDisponivel,");
            SQL.AppendLine("	ai.ValorUnitario,");
            SQL.AppendLine("	ai.ValorUnitario * ai.Quantidade Subtotal,");
            SQL.AppendLine("	ai.DescontoTotal,");
            SQL.AppendLine("	ai.AcrescimoTotal,");
            // Total is computed on the full item quantity, not the available one. For example,
            // 10.00 × 3 − 2.00 + 0.50 = 28.50.
            SQL.AppendLine("	ai.ValorUnitario * ai.Quantidade - ai.DescontoTotal + ai.AcrescimoTotal Total,");
            SQL.AppendLine("	p.Nome,");
            SQL.AppendLine("	a.idAtendimento,");
            SQL.AppendLine("	a.Abertura,");
            // The WHERE clause below requires Fechamento to be null and DataFatura to be set, so
            // this column always shows DataFatura.
            SQL.AppendLine("	coalesce(a.Fechamento, a.DataFatura) Fechamento,");
            SQL.AppendLine("	ai.InfoAdicional infAdic,");

            // Busca joins the key text fields with '|' for searching. InfoAdicional and Referencia
            // are COALESCEd to empty strings, but a NULL Nome or Descricao makes the whole value
            // NULL when CONCAT_NULL_YIELDS_NULL is on, which is SQL Server's default.
            SQL.AppendLine("cast(ai.idAtendimento as varchar) + '|' + p.Nome + '|' + cast(ai.idItem as varchar) + '|' + ai.Descricao + '|' + coalesce(ai.InfoAdicional, '') + '|' + coalesce(i.Referencia, '') Busca");

            SQL.AppendLine("from Atendimentos a");
            SQL.AppendLine("join AtendimentosItens ai");
            SQL.AppendLine("	on ai.idAtendimento = a.idAtendimento");
            SQL.AppendLine("join Pessoas p");
            SQL.AppendLine("	on p.idPessoa = a.idPessoa");
            SQL.AppendLine("join Itens i");
            SQL.AppendLine("	on i.idItem = ai.idItem");
            SQL.AppendLine("left join @tabDevol tb");
            SQL.AppendLine("	on tb.idA = ai.idAtendimento");
            SQL.AppendLine("	and tb.idAI = ai.idAtendimentoItem");
            // Only items with some quantity left are listed, and only from atendimentos that are
            // not 'DV', not cancelled, have DataFatura set but Fechamento null, have Finalizado =
            // 1 and whose item tipo is 0.
            SQL.AppendLine("where (ai.quantidade - coalesce(tb.qtd, 0)) > 0");
            SQL.AppendLine("and a.DataCancelamento is null");
            SQL.AppendLine("and a.Tipo != 'DV'");
            SQL.AppendLine("and a.DataFatura is not null");
            SQL.AppendLine("and a.Fechamento is null");
            SQL.AppendLine("and a.Finalizado = 1");
            SQL.AppendLine("and ai.tipo = 0");
            // filtro is appended after the fixed conditions and before ORDER BY, so it must be
            // empty or begin with AND.
            SQL.AppendLine(filtro);
            SQL.AppendLine("order by ai.Descricao, a.Abertura, p.Nome");

            SqlCommand cmd = conn.CreateCommand();

            cmd.CommandText = SQL.ToString();

            DataTable dt = new DataTable();

            try
            {
                // DataTable.Load consumes the whole reader, and the finally block closes and
                // disposes the connection whether or not loading succeeds.
                dt.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
            }
            catch (Exception oe)
            {
                throw new Exception(oe.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }

            return dt;

        }

        #endregion

        /// <summary>
        /// Lists the payment rows of one atendimento in their insertion order, or returns null when
        /// there are none.
        /// </summary>
        public List<DadosDetalhesPagto> ListaFormaPagto(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception oe)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(oe.Message);
            }

            StringBuilder SQL = new StringBuilder();

            SQL.AppendLine("select");
            SQL.AppendLine("	adp.idAtendimento,");
            // The CASE turns the tPag code into a label. Codes not listed yield NULL, which
            // reaches the object as an empty Tipo because DBNull.ToString returns an empty string.
            SQL.AppendLine("	case adp.tPag when 1 then 'DINHEIRO'");
            SQL.AppendLine("				  when 2 then 'CHEQUE'");
            SQL.AppendLine("				  when 3 then 'CARTÃO DE CRÉDITO'");
            SQL.AppendLine("				  when 4 then 'CARTÃO DE DÉBITO'");
            SQL.AppendLine("				  when 5 then 'CREDIÁRIO'");
            SQL.AppendLine("				  when 12 then 'VALE COMPRA'");
            SQL.AppendLine("				  when 17 then 'PIX'");
            SQL.AppendLine("	end Tipo,");
            SQL.AppendLine("	adp.tPag,");
            SQL.AppendLine("	adp.Documento,");
            // Vencimento is reported only for tPag 2 and 5. Every other code gets NULL, which maps
            // to a null DateTime.
            SQL.AppendLine("	case when adp.tPag in (2,5)");
            SQL.AppendLine("		then adp.Vencimento");
            SQL.AppendLine("		else null");
            SQL.AppendLine("	end Vencimento,");
            SQL.AppendLine("	adp.vPag Valor,");
            SQL.AppendLine("	adp.Troco,");
            // Pago is the amount paid minus the change, so vPag 100.00 with Troco 20.00 gives
            // 80.00.
            SQL.AppendLine("	adp.vPag - adp.Troco Pago");
            SQL.AppendLine("from AtendimentosDetalhesPagto adp");
            SQL.AppendLine("where adp.idAtendimento = @idAtendimento");
            SQL.AppendLine("order by adp.idAtendimentoDetalhePagto");

            SqlTransaction sqlTran = conn.BeginTransaction();

            SqlCommand cmd = conn.CreateCommand();

            cmd.Transaction = sqlTran;

            cmd.CommandText = SQL.ToString();

            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            SqlDataReader dr;

            try
            {
                // The reader is opened with CloseConnection, so closing the reader later also
                // closes the connection.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception oe)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(oe.Message);
            }

            // As in ListaItensConsumo, null is returned when the atendimento has no payment rows.
            List<DadosDetalhesPagto> lt = null;

            if (dr.HasRows)
            {
                lt = new List<DadosDetalhesPagto>();

                while (dr.Read())
                {
                    // TPag is read with a different letter case than the tPag column.
                    // SqlDataReader's name lookup tries an exact match first and then a
                    // case-insensitive one, so it resolves to that column.
                    lt.Add(new DadosDetalhesPagto()
                    {
                        Id = Convert.ToInt64(dr["idAtendimento"]),
                        Tipo = dr["Tipo"].ToString(),
                        TPag = Convert.ToInt32(dr["TPag"]),
                        Documento = dr["Documento"].ToString(),
                        Vencimento = dr["Vencimento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["Vencimento"]),
                        Valor = Convert.ToDecimal(dr["Valor"]),
                        Troco = Convert.ToDecimal(dr["Troco"]),
                        Pago = Convert.ToDecimal(dr["Pago"])
                    });
                }
            }
            // Closing the reader also closes the connection through CloseConnection, and Dispose
            // then releases it.
            dr.Close();

            conn.Dispose();

            return lt;
        }
    }
}
