/*
 * Reads and writes the financial group tree: GFinanceiros is the table that gets written, and
 * GFinanceiroH is read for the derived columns Codigo, DescFull and Nivel. Codigo is a
 * dot-separated path of ids, so descendants are found by matching the id as a path segment. Every
 * method opens its own SqlConnection from Dados.StringDeConexao. Writes run inside a
 * SqlTransaction that is committed or rolled back before the connection is disposed. Readers are
 * opened with CommandBehavior.CloseConnection, so closing the reader also releases the connection.
 * Most failures are rethrown as a new Exception that carries only the original message.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// Each public method is self-contained and needs no prior call or shared field, so methods can
    /// be called in any order on one instance.
    /// </summary>
    public class DALGFinanceiros
    {
        /// <summary>
        /// Inserts a group and writes the id generated by the database back into
        /// gfinanceiro.idGFinanceiro, so the caller's object carries its new key after the call.
        /// </summary>
        public void Incluir(GFinanceiros gfinanceiro)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            // On a failed Open the connection is disposed at once, because no transaction exists
            // yet to roll back.
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("DECLARE @idGFinanceiro BIGINT");
            // The new id is the current maximum plus 10000, or @idEmitente plus 10000 when the
            // table is empty: with a maximum of 30000 the new id is 40000, and with an empty table
            // and idEmitente 5 it is 10005.
            txtsql.AppendLine("SELECT @idGFinanceiro = COALESCE(MAX(idGFinanceiro), @idEmitente) + 10000 FROM GFinanceiros");
            txtsql.AppendLine("INSERT INTO GFinanceiros(");
            txtsql.AppendLine("	idGFinanceiro,");
            txtsql.AppendLine("	Descricao,");
            txtsql.AppendLine("	idSuperior,");
            txtsql.AppendLine("	Movimentacao,");
            txtsql.AppendLine("	Analitico,");
            txtsql.AppendLine("	Tipo,");
            txtsql.AppendLine("	CodigoC,");
            txtsql.AppendLine("	CodigoD,");
            txtsql.AppendLine("	idVersao,");
            txtsql.AppendLine("	PrevValor)");
            txtsql.AppendLine("VALUES(");
            txtsql.AppendLine("	@idGFinanceiro,");
            txtsql.AppendLine("	@Descricao,");
            txtsql.AppendLine("	@idSuperior,");
            txtsql.AppendLine("	@Movimentacao,");
            txtsql.AppendLine("	@Analitico,");
            txtsql.AppendLine("	@Tipo,");
            txtsql.AppendLine("	@CodigoC,");
            txtsql.AppendLine("	@CodigoD,");
            txtsql.AppendLine("	@idVersao,");
            txtsql.AppendLine("	@PrevValor)");
            // This final SELECT is the single value that ExecuteScalar returns below.
            txtsql.AppendLine("SELECT @idGFinanceiro");

            // The id computation and the INSERT run as one batch in this transaction.
            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = txtsql.ToString();
            comando.Parameters.AddWithValue("@Descricao", gfinanceiro.Descricao);
            // An idSuperior of zero or less is stored as NULL, which makes the group a top-level
            // node.
            if (gfinanceiro.idSuperior > 0)
                comando.Parameters.AddWithValue("@idSuperior", gfinanceiro.idSuperior);
            else
                comando.Parameters.AddWithValue("@idSuperior", DBNull.Value);
            comando.Parameters.AddWithValue("@Movimentacao", gfinanceiro.Movimentacao);
            comando.Parameters.AddWithValue("@Analitico", gfinanceiro.Analitico);
            comando.Parameters.AddWithValue("@Tipo", gfinanceiro.Tipo);
            // CodigoC, CodigoD and idVersao are stored together only when idVersao is positive;
            // otherwise all three become NULL, even if codes were filled in.
            if (gfinanceiro.idVersao > 0)
            {
                comando.Parameters.AddWithValue("@CodigoC", gfinanceiro.CodigoC);
                comando.Parameters.AddWithValue("@CodigoD", gfinanceiro.CodigoD);
                comando.Parameters.AddWithValue("@idVersao", gfinanceiro.idVersao);
            }
            else
            {
                comando.Parameters.AddWithValue("@CodigoC", DBNull.Value);
                comando.Parameters.AddWithValue("@CodigoD", DBNull.Value);
                comando.Parameters.AddWithValue("@idVersao", DBNull.Value);
            }
            comando.Parameters.AddWithValue("@PrevValor", gfinanceiro.PrevValor);
            // @idEmitente is used only by the COALESCE in the id computation, so it matters only
            // when the table is empty.
            comando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

            try
            {
                // Convert.ToInt64 turns the scalar from the last SELECT into the key assigned to
                // the model before the commit.
                gfinanceiro.idGFinanceiro = Convert.ToInt64(comando.ExecuteScalar());
                transacao.Commit();
            }
            catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
            finally { conexao.Close(); conexao.Dispose(); }
        }

        /// <summary>
        /// Updates one group, then copies its Movimentacao and Tipo to its descendants. Both
        /// statements share one transaction, so either both apply or neither does.
        /// </summary>
        public void Alterar(GFinanceiros gfinanceiro)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("UPDATE GFinanceiros SET");
            txtsql.AppendLine("     Descricao = @Descricao,");
            txtsql.AppendLine("     idSuperior = @idSuperior,");
            txtsql.AppendLine("     Movimentacao = @Movimentacao,");
            txtsql.AppendLine("     Analitico = @Analitico,");
            txtsql.AppendLine("     Tipo = @Tipo,");
            txtsql.AppendLine("     CodigoC = @CodigoC,");
            txtsql.AppendLine("     CodigoD = @CodigoD,");
            txtsql.AppendLine("     idVersao = @idVersao,");
            txtsql.AppendLine("     PrevValor = @PrevValor");
            txtsql.AppendLine("WHERE idGFinanceiro = @idGFinanceiro");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = txtsql.ToString();
            comando.Parameters.AddWithValue("@Descricao", gfinanceiro.Descricao);
            // These parameters follow the same NULL rules as Incluir: idSuperior of zero or less
            // becomes NULL, and the three version fields are written only when idVersao is
            // positive.
            if (gfinanceiro.idSuperior > 0)
                comando.Parameters.AddWithValue("@idSuperior", gfinanceiro.idSuperior);
            else
                comando.Parameters.AddWithValue("@idSuperior", DBNull.Value);
            comando.Parameters.AddWithValue("@Movimentacao", gfinanceiro.Movimentacao);
            comando.Parameters.AddWithValue("@Analitico", gfinanceiro.Analitico);
            comando.Parameters.AddWithValue("@Tipo", gfinanceiro.Tipo);
            if (gfinanceiro.idVersao > 0)
            {
                comando.Parameters.AddWithValue("@CodigoC", gfinanceiro.CodigoC);
                comando.Parameters.AddWithValue("@CodigoD", gfinanceiro.CodigoD);
                comando.Parameters.AddWithValue("@idVersao", gfinanceiro.idVersao);
            }
            else
            {
                comando.Parameters.AddWithValue("@CodigoC", DBNull.Value);
                comando.Parameters.AddWithValue("@CodigoD", DBNull.Value);
                comando.Parameters.AddWithValue("@idVersao", DBNull.Value);
            }
            comando.Parameters.AddWithValue("@PrevValor", gfinanceiro.PrevValor);
            comando.Parameters.AddWithValue("@idGFinanceiro", gfinanceiro.idGFinanceiro);

            // If the first update fails, this branch rolls back and disposes the connection
            // itself, because the second statement's finally block is never reached.
            try { comando.ExecuteNonQuery(); }
            catch (Exception ex) { transacao.Rollback(); conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            // The StringBuilder is reused for the propagation statement.
            txtsql.Clear();
            txtsql.AppendLine("UPDATE GFinanceiros SET Movimentacao = @Movimentacao, Tipo = @Tipo");
            txtsql.AppendLine("WHERE idGFinanceiro IN (SELECT idGFinanceiro FROM GFinanceiroH");
            // The id is formatted straight into the LIKE patterns. With id 12, "12.30." matches
            // the first pattern and "5.12.40." the second, while "112.3." matches neither, because
            // the id has to be a whole path segment.
            txtsql.AppendLine(string.Format("WHERE (Codigo LIKE '{0}.%'", gfinanceiro.idGFinanceiro));
            // The group's own row also matches when it is not a root, because its Codigo (for
            // example "5.12.") contains ".12.". It is simply set again to the same values.
            txtsql.AppendLine(string.Format("OR Codigo LIKE '%.{0}.%'))", gfinanceiro.idGFinanceiro));

            // The new command is attached to the same transaction, so the propagation commits
            // together with the first update.
            comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = txtsql.ToString();
            comando.Parameters.AddWithValue("@Movimentacao", gfinanceiro.Movimentacao);
            comando.Parameters.AddWithValue("@Tipo", gfinanceiro.Tipo);

            try { comando.ExecuteNonQuery(); transacao.Commit(); }
            catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
            finally { conexao.Close(); conexao.Dispose(); }
        }

        /// <summary>
        /// Updates only PrevValor for item.idGFinanceiro. It returns true after the commit, and
        /// every failure surfaces as an exception, never as false.
        /// </summary>
        public bool AlterarPrevValor(GFinanceirosH item)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("update GFinanceiros set");
            txtsql.AppendLine("     PrevValor = @PrevValor");
            txtsql.AppendLine("where idGFinanceiro = @idGFinanceiro");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = txtsql.ToString();
            comando.Parameters.AddWithValue("@PrevValor", item.PrevValor);
            comando.Parameters.AddWithValue("@idGFinanceiro", item.idGFinanceiro);

            try {
                comando.ExecuteNonQuery();
                transacao.Commit();
                return true;
            }
            catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
            finally { conexao.Close(); conexao.Dispose(); }
        }

        /// <summary>
        /// Deletes a single row by id inside a transaction. Child rows and referencing tables are
        /// not touched here.
        /// </summary>
        public void Excluir(long idGFinanceiro)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = "DELETE GFinanceiros WHERE idGFinanceiro = @idGFinanceiro";
            comando.Parameters.AddWithValue("@idGFinanceiro", idGFinanceiro);
            try { comando.ExecuteNonQuery(); transacao.Commit(); }
            catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
            finally { conexao.Close(); conexao.Dispose(); }
        }

        /// <summary>
        /// Returns the full rows from GFinanceiroH. When exibir_movimento_n is false, groups with
        /// Movimentacao 'N' are left out. When no row qualifies, the result is null rather than an
        /// empty list.
        /// </summary>
        public List<GFinanceiros> ListarGFinanceiro(bool exibir_movimento_n)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("SELECT");
            txtsql.AppendLine("	gh.idGFinanceiro,");
            txtsql.AppendLine("	gh.idSuperior,");
            txtsql.AppendLine("	gh.Descricao,");
            txtsql.AppendLine("	gh.Movimentacao,");
            txtsql.AppendLine("	gh.CodigoD,");
            txtsql.AppendLine("	gh.CodigoC,");
            txtsql.AppendLine("	gh.idVersao,");
            txtsql.AppendLine("	gh.Analitico,");
            txtsql.AppendLine("	gh.Tipo,");
            txtsql.AppendLine("	gh.DescFull,");
            txtsql.AppendLine("	gh.Nivel,");
            txtsql.AppendLine("	gh.Codigo,");
            txtsql.AppendLine("	gh.PrevValor");
            txtsql.AppendLine("FROM GFinanceiroH gh");

            // The filter is appended only when needed, so the ORDER BY that follows always comes
            // after any WHERE.
            if (!exibir_movimento_n)
                txtsql.AppendLine("WHERE gh.Movimentacao != 'N'");

            txtsql.AppendLine("ORDER BY gh.Movimentacao, gh.Descricao");

            SqlCommand comando = new SqlCommand(txtsql.ToString(), conexao);
            SqlDataReader leitura;
            // CloseConnection ties the connection's lifetime to the reader, so the leitura.Close()
            // below also closes the connection.
            try { leitura = comando.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            List<GFinanceiros> aux = null;
            if (leitura.HasRows)
            {
                aux = new List<GFinanceiros>();
                while (leitura.Read())
                {
                    // Nullable columns map to defaults: a NULL idSuperior or idVersao becomes 0,
                    // and a NULL CodigoD or CodigoC becomes null. This matches the NULL rules the
                    // writers use.
                    aux.Add(new GFinanceiros()
                    {
                        idGFinanceiro = Convert.ToInt64(leitura["idGFinanceiro"]),
                        idSuperior = (leitura["idSuperior"] != DBNull.Value) ? Convert.ToInt64(leitura["idSuperior"]) : 0,
                        Descricao = leitura["Descricao"].ToString(),
                        Movimentacao = leitura["Movimentacao"].ToString(),
                        CodigoD = (leitura["CodigoD"] != DBNull.Value) ? leitura["CodigoD"].ToString() : null,
                        CodigoC = (leitura["CodigoC"] != DBNull.Value) ? leitura["CodigoC"].ToString() : null,
                        idVersao = (leitura["idVersao"] != DBNull.Value) ? Convert.ToInt32(leitura["idVersao"]) : 0,
                        Analitico = Convert.ToBoolean(leitura["Analitico"]),
                        Tipo = leitura["Tipo"].ToString(),
                        DescFull = leitura["DescFull"].ToString(),
                        Nivel = Convert.ToInt32(leitura["Nivel"]),
                        Codigo = leitura["Codigo"].ToString(),
                        PrevValor = Convert.ToDecimal(leitura["PrevValor"])
                    });
                }
            }
            leitura.Close();
            return aux;
        }

        /// <summary>
        /// Lists non-analytic groups (Analitico = 0), sorted by DescFull, for choosing a parent. A
        /// fixed entry with id -1 comes first, so the result is never null and never empty.
        /// </summary>
        public List<GFinanceiros> RelatGruposDispSubgrupos()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                // Unlike most methods here, a failed Open is wrapped in an ApplicationException
                // that keeps the original as InnerException.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("SELECT");
            txtsql.AppendLine("    idGFinanceiro,");
            txtsql.AppendLine("    DescFull,");
            txtsql.AppendLine("    Movimentacao,");
            txtsql.AppendLine("    Tipo");
            txtsql.AppendLine("FROM GFinanceiroH");
            txtsql.AppendLine("WHERE Analitico = 0");
            // ORDER BY 2 sorts by the second selected column, DescFull.
            txtsql.AppendLine("ORDER BY 2");

            SqlCommand comando = new SqlCommand(txtsql.ToString(), conexao);
            SqlDataReader leitura;
            try
            {
                leitura = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            List<GFinanceiros> aux = new List<GFinanceiros>();

            // The id -1 entry labelled "register as group, not subgroup" is a choice that is not a
            // database row; callers have to recognise -1 rather than save it as idSuperior.
            aux.Add(new GFinanceiros
            {
                idGFinanceiro = -1,
                DescFull = "(CADASTRAR COMO GRUPO E NÃO SUBGRUPO)",
                Movimentacao = "N",
                Tipo = "F"
            });

            if (leitura.HasRows)
            {
                while (leitura.Read())
                {
                    aux.Add(new GFinanceiros()
                    {
                        idGFinanceiro = Convert.ToInt64(leitura["idGFinanceiro"]),
                        DescFull = leitura["DescFull"].ToString(),
                        Movimentacao = leitura["Movimentacao"].ToString(),
                        Tipo = leitura["Tipo"].ToString()
                    });
                }
            }
            leitura.Close();
            return aux;
        }

        /// <summary>
        /// Returns the 'R' and 'D' groups with PrevValor. Tipo comes back already translated by the
        /// SQL into the words "FIXO" or "VARIÁVEL" (empty otherwise), not the one-letter code. The
        /// result is null when no row qualifies.
        /// </summary>
        public List<GFinanceirosH> ListaGFinanceiros()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("select");
            txtsql.AppendLine("     idGFinanceiro,");
            txtsql.AppendLine("     DescFull,");
            txtsql.AppendLine("     Movimentacao,");
            txtsql.AppendLine("	    case Tipo");
            txtsql.AppendLine("         when 'F' then 'FIXO'");
            txtsql.AppendLine("         when 'V' then 'VARIÁVEL'");
            txtsql.AppendLine("     else '' end Tipo,");
            txtsql.AppendLine("     Analitico,");
            txtsql.AppendLine("     PrevValor,");
            txtsql.AppendLine("     Codigo");
            txtsql.AppendLine("from GFinanceiroH");
            txtsql.AppendLine("where Movimentacao in ('R', 'D')");
            // Sorting Movimentacao descending places 'R' rows before 'D' rows, each block then
            // ordered by DescFull.
            txtsql.AppendLine("order by Movimentacao desc, DescFull");

            SqlCommand comando = new SqlCommand(txtsql.ToString(), conexao);
            SqlDataReader leitura;
            try
            {
                leitura = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }
            List<GFinanceirosH> aux = null;
            if (leitura.HasRows)
            {
                aux = new List<GFinanceirosH>();
                while (leitura.Read())
                {
                    aux.Add(new GFinanceirosH()
                    {
                        idGFinanceiro = Convert.ToInt64(leitura["idGFinanceiro"]),
                        DescFull = leitura["DescFull"].ToString(),
                        Movimentacao = leitura["Movimentacao"].ToString(),
                        Tipo = leitura["Tipo"].ToString(),
                        Analitico = Convert.ToBoolean(leitura["Analitico"]),
                        PrevValor = Convert.ToDecimal(leitura["PrevValor"]),
                        Codigo = leitura["Codigo"].ToString()
                    });
                }
            }
            leitura.Close();

            // The early return keeps the aggregation below from running on a null list.
            if (aux == null)
                return null;

            // A group whose PrevValor is zero gets the sum of PrevValor over every row whose
            // Codigo starts with its Codigo. Each Codigo ends with a dot, so that is the group
            // itself, which adds nothing, and its descendants only.
            // For example, a group "1.2." with children "1.2.3." = 100 and "1.2.4." = 50 shows 150.
            // Rows are changed in place while the list is walked, so a row that was already filled
            // in counts with its filled value. Groups with a non-zero PrevValor keep their own
            // amount.
            var retorna = aux.Select(x => {
                if (x.PrevValor == 0)
                    x.PrevValor = aux.Where(y => y.Codigo.StartsWith(x.Codigo, StringComparison.Ordinal)).Sum(z => z.PrevValor);

                return x;
            }).ToList();

            return retorna;
        }

        /// <summary>
        /// Returns only the fields a printout needs, for rows with idGFinanceiro above zero.
        /// idGFinanceiro and Codigo are not read, so they keep their default values on the returned
        /// objects. The result is null when nothing qualifies.
        /// </summary>
        public List<GFinanceiros> DadosParaImpressao()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("SELECT");
            txtsql.AppendLine("	gh.Descricao,");
            txtsql.AppendLine("	gh.Nivel,");
            txtsql.AppendLine("	gh.Movimentacao,");
            txtsql.AppendLine("	gh.Analitico,");
            txtsql.AppendLine("	gh.Tipo,");
            txtsql.AppendLine("	gh.PrevValor");
            txtsql.AppendLine("FROM GFinanceiroH gh");
            txtsql.AppendLine("WHERE gh.idGFinanceiro > 0");
            txtsql.AppendLine("ORDER BY gh.Movimentacao DESC, gh.DescFull");

            SqlCommand comando = new SqlCommand(txtsql.ToString(), conexao);
            SqlDataReader leitura;
            try
            {
                leitura = comando.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }
            List<GFinanceiros> aux = null;
            if (leitura.HasRows)
            {
                aux = new List<GFinanceiros>();
                while (leitura.Read())
                {
                    aux.Add(new GFinanceiros()
                    {
                        Descricao = leitura["Descricao"].ToString(),
                        Nivel = Convert.ToInt32(leitura["Nivel"]),
                        Movimentacao = leitura["Movimentacao"].ToString(),
                        Analitico = Convert.ToBoolean(leitura["Analitico"]),
                        Tipo = leitura["Tipo"].ToString(),
                        PrevValor = Convert.ToDecimal(leitura["PrevValor"])
                    });
                }
            }
            leitura.Close();
            return aux;
        }

        /// <summary>
        /// Delegates to the list overload; ?. and FirstOrDefault make the result null when the id
        /// is not found, since that overload returns null for no rows.
        /// </summary>
        public GFinanceiros Exibir(long idGFinanceiro)
        {
            return Exibir(new List<long> { idGFinanceiro })?.FirstOrDefault();
        }

        /// <summary>
        /// Loads full rows for a set of ids in one query. The result is null when none are found,
        /// and with no ORDER BY the order of rows need not follow the order of ids.
        /// </summary>
        public List<GFinanceiros> Exibir(List<long> ids)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("SELECT");
            txtsql.AppendLine("	idGFinanceiro,");
            txtsql.AppendLine("	idSuperior,");
            txtsql.AppendLine("	Descricao,");
            txtsql.AppendLine("	Movimentacao,");
            txtsql.AppendLine("	CodigoD,");
            txtsql.AppendLine("	CodigoC,");
            txtsql.AppendLine("	idVersao,");
            txtsql.AppendLine("	Analitico,");
            txtsql.AppendLine("	Tipo,");
            txtsql.AppendLine("	DescFull,");
            txtsql.AppendLine("	Nivel,");
            txtsql.AppendLine("	Codigo,");
            txtsql.AppendLine("	PrevValor");
            txtsql.AppendLine("FROM GFinanceiroH");
            // The long ids are joined into comma-separated text for the IN list, for example { 4,
            // 9 } gives "IN (4,9)".
            txtsql.AppendLine("WHERE idGFinanceiro IN (" + String.Join(",", ids) + ")");

            SqlCommand comando = new SqlCommand(txtsql.ToString(), conexao);
            SqlDataReader leitura;
            try { leitura = comando.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            List<GFinanceiros> aux = null;
            if (leitura.HasRows)
            {
                aux = new List<GFinanceiros>();
                while (leitura.Read())
                {
                    aux.Add(new GFinanceiros()
                    {
                        idGFinanceiro = Convert.ToInt64(leitura["idGFinanceiro"]),
                        idSuperior = (leitura["idSuperior"] != DBNull.Value) ? Convert.ToInt64(leitura["idSuperior"]) : 0,
                        Descricao = leitura["Descricao"].ToString(),
                        Movimentacao = leitura["Movimentacao"].ToString(),
                        CodigoD = (leitura["CodigoD"] != DBNull.Value) ? leitura["CodigoD"].ToString() : null,
                        CodigoC = (leitura["CodigoC"] != DBNull.Value) ? leitura["CodigoC"].ToString() : null,
                        idVersao = (leitura["idVersao"] != DBNull.Value) ? Convert.ToInt32(leitura["idVersao"]) : 0,
                        Analitico = Convert.ToBoolean(leitura["Analitico"]),
                        Tipo = leitura["Tipo"].ToString(),
                        DescFull = leitura["DescFull"].ToString(),
                        Nivel = Convert.ToInt32(leitura["Nivel"]),
                        Codigo = leitura["Codigo"].ToString(),
                        PrevValor = Convert.ToDecimal(leitura["PrevValor"])
                    });
                }
            }
            leitura.Close();
            return aux;
        }

        /// <summary>
        /// Moves a group under a new parent by changing only its idSuperior. Both arguments are
        /// object-typed and converted with Convert.ToInt64, so they must hold values convertible to
        /// long.
        /// </summary>
        public void TrocaPosicao(Object idGFinanceiro, Object idSuperior)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("UPDATE GFinanceiros SET idSuperior = @idSuperior");
            txtsql.AppendLine("WHERE idGFinanceiro = @idGFinanceiro");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = txtsql.ToString();
            comando.Parameters.AddWithValue("@idGFinanceiro", Convert.ToInt64(idGFinanceiro));
            // A null idSuperior is stored as NULL, which makes the group a top-level node.
            if (idSuperior != null)
                comando.Parameters.AddWithValue("@idSuperior", Convert.ToInt64(idSuperior));
            else
                comando.Parameters.AddWithValue("@idSuperior", DBNull.Value);

            try { comando.ExecuteNonQuery(); transacao.Commit(); }
            catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
            finally { conexao.Close(); conexao.Dispose(); }
        }

        /// <summary>
        /// Moves every reference from group idGFDe to idGFPara across the database, and can then
        /// delete idGFDe. The first connection only builds the list of UPDATE statements; a second
        /// connection runs them all in one transaction.
        /// </summary>
        public void MudarGFinanceiro(long idGFDe, long idGFPara, bool Excluir)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            // Produces one UPDATE per matching column. For a table X with a column idGFinanceiro
            // the row reads "UPDATE X SET idGFinanceiro = @idGFPara WHERE idGFinanceiro =
            // @idGFDe".
            txtsql.AppendLine("SELECT 'UPDATE ' + C.TABLE_NAME + ' SET ' + C.COLUMN_NAME + ' = @idGFPara WHERE ' + C.COLUMN_NAME + ' = @idGFDe' comando");
            txtsql.AppendLine("FROM INFORMATION_SCHEMA.COLUMNS C");
            txtsql.AppendLine("JOIN INFORMATION_SCHEMA.TABLES T ON T.TABLE_NAME = C.TABLE_NAME");
            // LIKE '%idGFinanceiro%' matches any column whose name contains that text, not only
            // exact matches.
            txtsql.AppendLine("WHERE C.COLUMN_NAME LIKE '%idGFinanceiro%'");
            // Restricting to BASE TABLE leaves views out, so no UPDATE is generated against
            // GFinanceiroH or other views.
            txtsql.AppendLine("AND T.TABLE_TYPE = 'BASE TABLE'");
            // GFinanceiros itself and PrevFinanc are excluded from the reassignment, so their
            // idGFinanceiro values stay as they are.
            txtsql.AppendLine("AND C.TABLE_NAME NOT IN ('GFinanceiros', 'PrevFinanc')");

            SqlCommand comando = new SqlCommand(txtsql.ToString(), conexao);
            SqlDataReader leitura;
            try { leitura = comando.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }

            List<string> datatable = new List<string>();
            if (leitura.HasRows)
                while (leitura.Read())
                    datatable.Add(leitura["comando"].ToString());
            // Closing the reader closes the first connection because of CloseConnection; that is
            // why a new one is opened below.
            leitura.Close();

            // When no column qualifies, the whole block is skipped, including the optional delete
            // of idGFDe.
            if (datatable.Any())
            {
                conexao = new SqlConnection(Dados.StringDeConexao);
                try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
                SqlTransaction transacao = conexao.BeginTransaction();

                foreach (string strsql in datatable)
                {
                    comando = conexao.CreateCommand();
                    comando.Transaction = transacao;
                    comando.CommandText = strsql;
                    // Every generated statement uses the same two parameter names, so each command
                    // gets both values.
                    comando.Parameters.AddWithValue("@idGFDe", idGFDe);
                    comando.Parameters.AddWithValue("@idGFPara", idGFPara);
                    try { comando.ExecuteNonQuery(); }
                    catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
                }

                // The delete runs in the same transaction after the reassignments, so the old
                // group disappears only if every reference moved.
                if (Excluir)
                {
                    comando = conexao.CreateCommand();
                    comando.Transaction = transacao;
                    comando.CommandText = "DELETE GFinanceiros WHERE idGFinanceiro = @idGFDe";
                    comando.Parameters.AddWithValue("@idGFDe", idGFDe);
                    try { comando.ExecuteNonQuery(); }
                    catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
                }

                try { transacao.Commit(); }
                catch (Exception ex) { transacao.Rollback(); throw new Exception(ex.Message); }
                finally { conexao.Close(); conexao.Dispose(); }
            }
        }

        /// <summary>
        /// Returns true when making idPai the parent of idGFinanceiro would create a cycle, that
        /// is, when idPai is idGFinanceiro itself or one of its descendants.
        /// </summary>
        public bool GrupoParadoxo(long idPai, long idGFinanceiro)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try { conexao.Open(); } catch (Exception ex) { conexao.Close(); conexao.Dispose(); throw new Exception(ex.Message); }
            StringBuilder txtsql = new StringBuilder();
            txtsql.AppendLine("IF EXISTS(SELECT * FROM GFinanceiroH");
            txtsql.AppendLine("WHERE idGFinanceiro = @idPai");
            // With idGFinanceiro 12 and idPai 30 whose Codigo is "12.30.", the row matches and the
            // method returns true. If idPai is 12 and its Codigo is "12.", it also matches,
            // through the first pattern.
            txtsql.AppendLine(string.Format("AND (Codigo LIKE '{0}.%' OR Codigo LIKE '%.{1}.%'))", idGFinanceiro, idGFinanceiro));
            // An idPai that does not exist yields 0, so a missing parent is reported as no cycle.
            txtsql.AppendLine("SELECT 1 ELSE SELECT 0");
            SqlCommand comando = new SqlCommand(txtsql.ToString(), conexao);
            comando.Parameters.AddWithValue("@idPai", idPai);
            // The batch returns the integer 1 or 0, which Convert.ToBoolean turns into true or
            // false.
            try { return Convert.ToBoolean(comando.ExecuteScalar()); }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conexao.Close(); conexao.Dispose(); }
        }
    }
}
