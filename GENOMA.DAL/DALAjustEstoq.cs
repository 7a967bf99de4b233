/*
 * Stores and reads stock adjustments in SQL Server through ADO.NET: a header row in AjustEstoq and
 * its item rows in AjustEstoqItens. No state is held between calls; each method opens its own
 * connection or adapter from Dados.StringDeConexao and closes it before returning. The usual order
 * is Incluir, which writes the new id back into the AjustEstoq object, then IncluirItem with that
 * same object to copy item snapshots from RelatItensTP(null). After that, AtualizarQuantidades and
 * the AlterarItem_ methods keep the item rows current. Most methods rethrow any failure as a plain
 * Exception that carries only the original message text.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of calls. Every method creates its
    /// connection or adapter inside the call.
    /// </summary>
    public class DALAjustEstoq
    {
        /// <summary>
        /// Writes only idPessoa, Justificativa and Titulo, plus the computed id. DataAjust and
        /// idPessoaAjust are left to Alterar, and Cadastro is not set by this statement. On return,
        /// ae.idAjust holds the new key, which IncluirItem relies on.
        /// </summary>
        public void Incluir(AjustEstoq ae)
        {
            // The connection is created before the try so that the finally block can still reach
            // it when the SQL or Open fails.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The new id is MAX(idAjust) + 1, or 1 on an empty table, computed inside the
                // INSERT while the table is locked against other inserts until the statement ends.
                // The OUTPUT clause returns the id actually written by this INSERT.
                string sql = @" INSERT INTO AjustEstoq(
                                       idAjust,
                                       idPessoa,
                                       Justificativa,
                                       Titulo)
                                OUTPUT inserted.idAjust
                                VALUES(
                                       (SELECT COALESCE(MAX(idAjust), 0) + 1 FROM AjustEstoq WITH (UPDLOCK, HOLDLOCK)),
                                       @idPessoa,
                                       @Justificativa,
                                       @Titulo); ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                // AddWithValue takes the parameter type from the runtime value. A C# null here
                // leaves the parameter without a value, and the server rejects the command for a
                // missing parameter instead of storing NULL.
                cmd.Parameters.AddWithValue("@idPessoa", ae.idPessoa);
                cmd.Parameters.AddWithValue("@Justificativa", ae.Justificativa);
                cmd.Parameters.AddWithValue("@Titulo", ae.Titulo);

                conn.Open();
                // ExecuteScalar returns the first column of the first row of the first result set
                // that has one, which is the OUTPUT clause, so ae.idAjust is set on the
                // object passed in.
                ae.idAjust = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // A duplicate title is recognised by finding the unique constraint name inside the
                // server's error text, and it is replaced by a user-facing message. Any other
                // error keeps only its message; the inner exception and stack trace are dropped.
                if (ex.Message.Contains("UK_AjustEstoq_Titulo"))
                    throw new Exception("O título informado já foi utilizado por outro ajuste.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure. Close on a connection that never opened does
                // nothing, so an early failure cannot cause a second error here.
                conn.Close();
            }
        }

        /// <summary>
        /// Rewrites the four editable columns of one header, matched by idAjust; idPessoa and
        /// Cadastro are never changed. An idAjust with no row updates zero rows and returns without
        /// error.
        /// </summary>
        public void Alterar(AjustEstoq ae)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" UPDATE AjustEstoq SET
                                       Justificativa = @Justificativa,
                                       Titulo = @Titulo,
                                       DataAjust = @DataAjust,
                                       idPessoaAjust = @idPessoaAjust
                                WHERE idAjust = @idAjust ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Justificativa", ae.Justificativa);
                cmd.Parameters.AddWithValue("@Titulo", ae.Titulo);

                // A null DataAjust is sent as DBNull, so saving without a date clears any date
                // already stored.
                if (ae.DataAjust.HasValue)
                    cmd.Parameters.AddWithValue("@DataAjust", Convert.ToDateTime(ae.DataAjust));
                else
                    cmd.Parameters.AddWithValue("@DataAjust", DBNull.Value);

                // Zero or a negative id means no adjuster, and the column is set to NULL. For
                // example, idPessoaAjust = 0 clears the column, and 15 stores 15.
                if (ae.idPessoaAjust > 0)
                    cmd.Parameters.AddWithValue("@idPessoaAjust", ae.idPessoaAjust);
                else
                    cmd.Parameters.AddWithValue("@idPessoaAjust", DBNull.Value);

                cmd.Parameters.AddWithValue("@idAjust", ae.idAjust);

                conn.Open();
                // The affected-row count is discarded, so the caller cannot tell a missing idAjust
                // from a successful update.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Same message translation as in Incluir, since a changed Titulo can collide with
                // another adjustment's title.
                if (ex.Message.Contains("UK_AjustEstoq_Titulo"))
                    throw new Exception("O título informado já foi utilizado por outro ajuste.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Deletes only the header row. Its AjustEstoqItens rows are not touched by this statement;
        /// ExcluirItem(idAjust, 0) removes all of them.
        /// </summary>
        public void Excluir(int idAjust)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" DELETE FROM AjustEstoq WHERE idAjust = @idAjust; ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idAjust", idAjust);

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
        /// Returns null when no row comes back. Because the creator join is an inner JOIN, that
        /// also happens when the header's idPessoa has no match in Pessoas. The adjuster join is a
        /// LEFT JOIN, so a header without idPessoaAjust is still returned.
        /// </summary>
        public AjustEstoq Exibir(int idAjust)
        {
            try
            {
                string sql = @" SELECT
                                     ae.*,
                                     p.Nome CriadoPor,
                                     pa.Nome AjustadoPor
                                FROM AjustEstoq ae
                                JOIN Pessoas p ON p.idPessoa = ae.idPessoa
                                LEFT JOIN Pessoas pa ON pa.idPessoa = ae.idPessoaAjust
                                WHERE ae.idAjust = @idAjust ";
                // The adapter opens the connection for Fill and closes it again, so no connection
                // handling is needed here.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idAjust", idAjust);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                if (dt.Rows.Count > 0)
                {
                    AjustEstoq ae = new AjustEstoq();
                    // The key is copied from the argument rather than read from the row; the WHERE
                    // clause makes the two equal.
                    ae.idAjust = idAjust;
                    ae.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);

                    // NULL columns in this row (DataAjust, idPessoaAjust, AjustadoPor) are
                    // skipped. Those properties keep whatever a new AjustEstoq starts with.
                    if (dt.Rows[0]["DataAjust"] != DBNull.Value)
                        ae.DataAjust = Convert.ToDateTime(dt.Rows[0]["DataAjust"]);

                    ae.idPessoa = Convert.ToInt64(dt.Rows[0]["idPessoa"]);

                    if (dt.Rows[0]["idPessoaAjust"] != DBNull.Value)
                        ae.idPessoaAjust = Convert.ToInt64(dt.Rows[0]["idPessoaAjust"]);

                    // DBNull.ToString() returns an empty string, so a NULL Justificativa or Titulo
                    // reaches the caller as "" rather than null.
                    ae.Justificativa = dt.Rows[0]["Justificativa"].ToString();
                    ae.Titulo = dt.Rows[0]["Titulo"].ToString();
                    ae.CriadoPor = dt.Rows[0]["CriadoPor"].ToString();

                    if (dt.Rows[0]["AjustadoPor"] != DBNull.Value)
                        ae.AjustadoPor = dt.Rows[0]["AjustadoPor"].ToString();

                    return ae;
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
        /// Lists every header, newest Cadastro first, with creator and adjuster names. Ano and Mes
        /// are derived from Cadastro for grouping; for example, a Cadastro in month 3 gives Mes =
        /// 'Março'. As in Exibir, the inner join drops any header whose creator is missing from
        /// Pessoas.
        /// </summary>
        public DataTable RelatAjustEstoq()
        {
            try
            {
                string sql = @" SELECT 
	                                ae.idAjust,
	                                ae.Cadastro,
	                                ae.DataAjust,
	                                ae.Justificativa,
	                                ae.idPessoa,
	                                ae.idPessoaAjust,
	                                ae.Titulo,
                                    p.Nome CriadoPor,
                                    pa.Nome AjustadoPor,
	                                year(ae.Cadastro) Ano,
	                                case month(ae.Cadastro) 
	                                	when 1 then 'Janeiro' 
	                                	when 2 then 'Fevereiro' 
	                                	when 3 then 'Março' 
	                                	when 4 then 'Abril' 
	                                	when 5 then 'Maio' 
	                                	when 6 then 'Junho' 
	                                	when 7 then 'Julho' 
	                                	when 8 then 'Agosto' 
	                                	when 9 then 'Setembro' 
	                                	when 10 then 'Outubro' 
	                                	when 11 then 'Novembro' 
	                                	when 12 then 'Dezembro' 
	                                end Mes
                                FROM AjustEstoq ae
                                JOIN Pessoas p ON p.idPessoa = ae.idPessoa
                                LEFT JOIN Pessoas pa ON pa.idPessoa = ae.idPessoaAjust
                                ORDER BY ae.Cadastro DESC ";
                // Columns come back with the names and types chosen by the SELECT, including the
                // computed Ano and Mes, and no object mapping is done.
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

        /// <summary>
        /// ids is comma-separated text of item ids, for example " 5, 12,,7". Blank entries are
        /// dropped and each remaining entry is trimmed and parsed, giving "5,12,7". A non-numeric
        /// entry makes Convert.ToInt64 throw before any SQL runs. If no number is left, the IN list
        /// is empty and the server rejects the statement.
        /// </summary>
        public void IncluirItem(AjustEstoq ae, string ids)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // An IN list cannot be sent as a single parameter. Parsing each entry to long and
                // formatting it back means the text placed into the SQL holds only digits, minus
                // signs and commas.
                string idsSeguros = String.Join(",", ids.Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries)
                                                        .Select(s => Convert.ToInt64(s.Trim())));
                // Copies a snapshot of each chosen item's description, reference, location and
                // four quantities from RelatItensTP(null), keeping only rows with Fator = 1. Ids
                // with no such row insert nothing. A repeated id inserts once, because IN matches
                // each source row once. QtdAjustada is not written here.
                string sql = String.Format(@" INSERT INTO AjustEstoqItens(
                                       idAjust,
                                       idItem,
                                       Descricao,
                                       Referencia,
                                       LocalItem,
                                       Quantidade,
                                       QtdAtend,
                                       QtdPendente,
                                       QtdDisponivel,
                                       Observacao)
                                SELECT
                                       @idAjust,
                                       ri.idItem,
	                                   ri.Descricao,
                                       ri.Referencia,
                                       ri.LocalItem,
                                       ri.Quantidade,
                                       ri.QtdAtend,
                                       ri.QtdPendente,
                                       ri.QtdDisponivel,
                                       @Observacao
                                FROM RelatItensTP(null) ri
                                WHERE ri.Fator = 1 AND ri.idItem in ({0})
                                ORDER BY ri.Descricao ", idsSeguros);
                SqlCommand cmd = new SqlCommand(sql, conn);
                // ae.idAjust must already hold the header key, normally set by Incluir. The
                // adjustment's Justificativa becomes the starting Observacao of every inserted
                // item.
                cmd.Parameters.AddWithValue("@idAjust", ae.idAjust);
                cmd.Parameters.AddWithValue("@Observacao", ae.Justificativa);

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
        /// Sets only the adjusted quantity of the single item identified by idAjust and idItem; the
        /// snapshot quantities are left as they are.
        /// </summary>
        public void AlterarItem_QtdAjustada(AjustEstoqItens aei)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" UPDATE AjustEstoqItens SET
                                       QtdAjustada = @QtdAjustada
                                WHERE idAjust = @idAjust AND idItem = @idItem ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@QtdAjustada", aei.QtdAjustada);
                cmd.Parameters.AddWithValue("@idAjust", aei.idAjust);
                cmd.Parameters.AddWithValue("@idItem", aei.idItem);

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
        /// Replaces only the Observacao of one item, overwriting the Justificativa copied in by
        /// IncluirItem. A null Observacao fails as a missing parameter and does not clear the
        /// column.
        /// </summary>
        public void AlterarItem_Observacao(AjustEstoqItens aei)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" UPDATE AjustEstoqItens SET
                                       Observacao = @Observacao
                                WHERE idAjust = @idAjust AND idItem = @idItem ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@Observacao", aei.Observacao);
                cmd.Parameters.AddWithValue("@idAjust", aei.idAjust);
                cmd.Parameters.AddWithValue("@idItem", aei.idItem);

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

        public void ExcluirItem(int idAjust, long idItem)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" DELETE FROM AjustEstoqItens WHERE idAjust = @idAjust AND (idItem = @idItem OR @idItem = 0); ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idAjust", idAjust);
                cmd.Parameters.AddWithValue("@idItem", idItem);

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
        /// Returns null when the item is not in the adjustment. Referencia, LocalItem and
        /// Observacao may be NULL and are then left unset. The five quantity columns must hold
        /// values, because Convert.ToDecimal on DBNull throws InvalidCastException.
        /// </summary>
        public AjustEstoqItens ExibirItem(int idAjust, long idItem)
        {
            try
            {
                string sql = @"SELECT * FROM AjustEstoqItens WHERE idAjust = @idAjust AND idItem = @idItem";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idAjust", idAjust);
                da.SelectCommand.Parameters.AddWithValue("@idItem", idItem);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                if (dt.Rows.Count > 0)
                {
                    AjustEstoqItens aei = new AjustEstoqItens();
                    aei.idAjust = idAjust;
                    aei.idItem = idItem;
                    aei.Descricao = dt.Rows[0]["Descricao"].ToString();

                    if (dt.Rows[0]["Referencia"] != DBNull.Value)
                        aei.Referencia = dt.Rows[0]["Referencia"].ToString();

                    if (dt.Rows[0]["LocalItem"] != DBNull.Value)
                        aei.LocalItem = dt.Rows[0]["LocalItem"].ToString();

                    aei.Quantidade = Convert.ToDecimal(dt.Rows[0]["Quantidade"]);
                    aei.QtdAtend = Convert.ToDecimal(dt.Rows[0]["QtdAtend"]);
                    aei.QtdPendente = Convert.ToDecimal(dt.Rows[0]["QtdPendente"]);
                    aei.QtdDisponivel = Convert.ToDecimal(dt.Rows[0]["QtdDisponivel"]);
                    aei.QtdAjustada = Convert.ToDecimal(dt.Rows[0]["QtdAjustada"]);

                    if (dt.Rows[0]["Observacao"] != DBNull.Value)
                        aei.Observacao = dt.Rows[0]["Observacao"].ToString();

                    return aei;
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
        /// Reads the same item rows as ListaAjustEstoqItens, but through a SqlDataReader. Here a
        /// NULL Referencia, LocalItem or Observacao becomes "" through ToString, whereas
        /// ListaAjustEstoqItens leaves it unset. idAjust is read from each row instead of being
        /// taken from the argument.
        /// </summary>
        public List<AjustEstoqItens> RelatAjustEstoqItens(int idAjust)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                // If Open fails, the connection is released before the error is rethrown, because
                // no later step will run.
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("\taei.idAjust,");
            sql.AppendLine("\taei.idItem,");
            sql.AppendLine("\taei.Descricao,");
            sql.AppendLine("\taei.Referencia,");
            sql.AppendLine("\taei.LocalItem,");
            sql.AppendLine("\taei.Quantidade,");
            sql.AppendLine("\taei.QtdAtend,");
            sql.AppendLine("\taei.QtdPendente,");
            sql.AppendLine("\taei.QtdDisponivel,");
            sql.AppendLine("\taei.QtdAjustada,");
            sql.AppendLine("\taei.Observacao");
            sql.AppendLine("FROM AjustEstoqItens aei");
            sql.AppendLine("WHERE aei.idAjust = @idAjust");
            sql.AppendLine("ORDER BY aei.Descricao");
            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@idAjust", idAjust);

            // Declared outside the try so the reader stays usable after it; the catch either
            // assigns it or leaves the method by throwing.
            SqlDataReader dr;
            try
            {
                //                                               Fecha a conexão depois de executar o SqlDataReader
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            List<AjustEstoqItens> listaAei = new List<AjustEstoqItens>();
            // When the query returns no rows, an empty list is returned, never null.
            if (dr.HasRows)
            {
                while(dr.Read())
                {
                    listaAei.Add(new AjustEstoqItens
                    {
                        idAjust = Convert.ToInt32(dr["idAjust"]),
                        idItem = Convert.ToInt64(dr["idItem"]),
                        Descricao = dr["Descricao"].ToString(),
                        Referencia = dr["Referencia"].ToString(),
                        LocalItem = dr["LocalItem"].ToString(),
                        Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                        QtdAtend = Convert.ToDecimal(dr["QtdAtend"]),
                        QtdPendente = Convert.ToDecimal(dr["QtdPendente"]),
                        QtdDisponivel = Convert.ToDecimal(dr["QtdDisponivel"]),
                        QtdAjustada = Convert.ToDecimal(dr["QtdAjustada"]),
                        Observacao = dr["Observacao"].ToString()
                    });
                }
            }
            // Because the reader was opened with CommandBehavior.CloseConnection, closing it also
            // closes the connection opened above.
            dr.Close();
            return listaAei;
        }
        /// <summary>
        /// Loads all items of one adjustment, ordered by Descricao, through a DataTable. Nullable
        /// text columns are assigned only when they hold a value. An adjustment with no items gives
        /// an empty list.
        /// </summary>
        public List<AjustEstoqItens> ListaAjustEstoqItens(int idAjust)
        {
            try
            {
                string sql = "select * from AjustEstoqItens aei where aei.idAjust = @idAjust order by aei.Descricao";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idAjust", idAjust);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                List<AjustEstoqItens> listaAei = new List<AjustEstoqItens>();
                foreach(DataRow dr in dt.Rows)
                {
                    AjustEstoqItens aei = new AjustEstoqItens();
                    // The key comes from the argument, which the WHERE clause makes equal to each
                    // row's idAjust.
                    aei.idAjust = idAjust;
                    aei.idItem = Convert.ToInt64(dr["idItem"]);
                    aei.Descricao = dr["Descricao"].ToString();

                    if (dr["Referencia"] != DBNull.Value)
                        aei.Referencia = dr["Referencia"].ToString();

                    if (dr["LocalItem"] != DBNull.Value)
                        aei.LocalItem = dr["LocalItem"].ToString();

                    // As in ExibirItem, a NULL in any of these five quantity columns throws and
                    // aborts the whole list.
                    aei.Quantidade = Convert.ToDecimal(dr["Quantidade"]);
                    aei.QtdAtend = Convert.ToDecimal(dr["QtdAtend"]);
                    aei.QtdPendente = Convert.ToDecimal(dr["QtdPendente"]);
                    aei.QtdDisponivel = Convert.ToDecimal(dr["QtdDisponivel"]);
                    aei.QtdAjustada = Convert.ToDecimal(dr["QtdAjustada"]);

                    if (dr["Observacao"] != DBNull.Value)
                        aei.Observacao = dr["Observacao"].ToString();

                    listaAei.Add(aei);
                }
                return listaAei;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Refreshes the four snapshot quantities of every item in the adjustment from the current
        /// RelatItensTP(null) rows with Fator = 1. QtdAjustada and Observacao are not changed. An
        /// item with no matching source row keeps its old values, because the inner JOIN excludes
        /// it from the update.
        /// </summary>
        public void AtualizarQuantidades(int idAjust)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" UPDATE AjustEstoqItens SET
                                       Quantidade = r.Quantidade,
                                       QtdAtend = r.QtdAtend,
                                       QtdPendente = r.QtdPendente,
                                       QtdDisponivel = r.QtdDisponivel
                                FROM AjustEstoqItens aei
                                JOIN RelatItensTP(null) r ON r.idItem = aei.idItem AND r.Fator = 1
                                WHERE idAjust = @idAjust ";
                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idAjust", idAjust);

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
        /// Returns the result of the ListaDifEstoque() table function exactly as the server
        /// produces it; its columns are not fixed by this code.
        /// </summary>
        public DataTable ListaDifEstoque()
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter("select * from ListaDifEstoque()", Dados.StringDeConexao);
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
        /// Runs the SetQtdMovToQtdEstoque procedure with no arguments. Item1 is true on every value
        /// this method returns, because a failure throws instead. Item2 is the value from
        /// ExecuteNonQuery: the rows affected by the procedure's INSERT, UPDATE and DELETE
        /// statements, or -1 when none report a count, for example under SET NOCOUNT ON.
        /// </summary>
        public Tuple<bool, int> SetQtdMovToQtdEstoque()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The call is sent as a text batch that contains an exec statement, so CommandType
                // stays at its default of Text.
                SqlCommand cmd = new SqlCommand("exec SetQtdMovToQtdEstoque", conn);
                conn.Open();
                int execReturn = cmd.ExecuteNonQuery();
                return new Tuple<bool, int>(true, execReturn);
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
    }
}
