/*
 * Reads and writes quotes (Cotacoes) together with their items, their follow-up agenda entries,
 * the per-emitter quote settings and the status list, and turns quotes into Atendimentos and back.
 * Each public method builds its SQL text, opens its own SqlConnection from Dados.StringDeConexao,
 * usually works inside one SqlTransaction, and rethrows most failures as new exceptions carrying
 * the message. New quote and atendimento ids come from the table-wide maximum plus 10000, seeded
 * by the emitter id, while items and agenda entries are numbered per quote starting at 1. Item and
 * agenda writes also refresh Cotacoes.Atualizacao in the same transaction. Status rows are matched
 * through the in-memory Util.StatusCotacoes list, and ExibirConfiguracao decides whether the
 * atendimento-driven methods run at all.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Static class with no fields, so calls share no state in memory. Each call that needs more
    /// than one statement keeps them in its own transaction, but a chain of calls such as
    /// AtualizaPorAtendimentos commits each step on its own.
    /// </summary>
    public static class DALCotacoes
    {
        #region Cotacoes

        #region Incluir

        /// <summary>
        /// Inserts one quote header and stores the generated id in cotacao.idCotacao; idCotacao
        /// need not be set beforehand. cotacao.Status must not be null because its idStatus is read
        /// while the parameters are built. Cadastro and Atualizacao are not in the column list, so
        /// their values come from the database.
        /// </summary>
        public static void Incluir(Cotacoes cotacao)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @idCotacao BIGINT");
            // The new id is the highest idCotacao in the whole table plus 10000. The emitter id is
            // used only when the table is empty. For example, with emitter 3 and an empty table
            // the first id is 10003, and the next insert, from any emitter, gets 20003.
            sql.AppendLine("SELECT @idCotacao = COALESCE(MAX(idCotacao), @idEmitente) + 10000 FROM Cotacoes");
            sql.AppendLine("INSERT INTO Cotacoes(");
            sql.AppendLine("    idCotacao,");
            sql.AppendLine("    idEmitente,");
            sql.AppendLine("    idStatus,");
            sql.AppendLine("    idAtendente,");
            sql.AppendLine("    idPessoa,");
            sql.AppendLine("    Nome,");
            sql.AppendLine("    FoneRes,");
            sql.AppendLine("    FoneCom,");
            sql.AppendLine("    Celular,");
            sql.AppendLine("    Email,");
            sql.AppendLine("    Contato,");
            sql.AppendLine("    Obs)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @idCotacao,");
            sql.AppendLine("    @idEmitente,");
            sql.AppendLine("    @idStatus,");
            sql.AppendLine("    @idAtendente,");
            sql.AppendLine("    @idPessoa,");
            sql.AppendLine("    @Nome,");
            sql.AppendLine("    @FoneRes,");
            sql.AppendLine("    @FoneCom,");
            sql.AppendLine("    @Celular,");
            sql.AppendLine("    @Email,");
            sql.AppendLine("    @Contato,");
            sql.AppendLine("    @Obs)");
            // The final SELECT returns the generated id as the batch's scalar result, which
            // ExecuteScalar reads below.
            sql.AppendLine("SELECT @idCotacao");

            // Connection setup is repeated in most methods: if Open fails, the connection is
            // closed and disposed, and an ApplicationException is thrown with the original error
            // as its inner exception.
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            // The transaction has to be attached to the command explicitly. SqlClient rejects a
            // command on a connection with an open transaction unless cmd.Transaction is set.
            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;

            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idEmitente", cotacao.idEmitente);
            cmd.Parameters.AddWithValue("@idStatus", cotacao.Status.idStatus);
            cmd.Parameters.AddWithValue("@idAtendente", cotacao.idAtendente);
            // An idPessoa of 0 or below is stored as NULL, meaning the quote has no registered
            // person yet. Exibir maps NULL back to 0, so the model uses 0 to mean no person.
            if (cotacao.idPessoa > 0)
                cmd.Parameters.AddWithValue("@idPessoa", cotacao.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            // Nome is the one text field sent as an empty string instead of NULL when it is blank.
            // The other optional text fields below become NULL. Reading back with ToString gives
            // an empty string in both cases.
            if (!string.IsNullOrEmpty(cotacao.Nome))
                cmd.Parameters.AddWithValue("@Nome", cotacao.Nome);
            else
                cmd.Parameters.AddWithValue("@Nome", string.Empty);

            if (!string.IsNullOrEmpty(cotacao.FoneRes))
                cmd.Parameters.AddWithValue("@FoneRes", cotacao.FoneRes);
            else
                cmd.Parameters.AddWithValue("@FoneRes", DBNull.Value);

            if (!string.IsNullOrEmpty(cotacao.FoneCom))
                cmd.Parameters.AddWithValue("@FoneCom", cotacao.FoneCom);
            else
                cmd.Parameters.AddWithValue("@FoneCom", DBNull.Value);

            if (!string.IsNullOrEmpty(cotacao.Celular))
                cmd.Parameters.AddWithValue("@Celular", cotacao.Celular);
            else
                cmd.Parameters.AddWithValue("@Celular", DBNull.Value);

            if (!string.IsNullOrEmpty(cotacao.Email))
                cmd.Parameters.AddWithValue("@Email", cotacao.Email);
            else
                cmd.Parameters.AddWithValue("@Email", DBNull.Value);

            if (!string.IsNullOrEmpty(cotacao.Contato))
                cmd.Parameters.AddWithValue("@Contato", cotacao.Contato);
            else
                cmd.Parameters.AddWithValue("@Contato", DBNull.Value);

            if (!string.IsNullOrEmpty(cotacao.Obs))
                cmd.Parameters.AddWithValue("@Obs", cotacao.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);

            try
            {
                // ExecuteScalar returns the id produced by the batch's last SELECT. The id is
                // written into the model and the transaction is then committed.
                cotacao.idCotacao = Convert.ToInt64(cmd.ExecuteScalar());
                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                // On failure the insert is rolled back. The caller receives a plain Exception that
                // carries only the original message, with no inner exception attached.
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region Alterar

        /// <summary>
        /// Updates a quote's editable fields, identified by cotacao.idCotacao. It then stamps the
        /// cancellation and closing dates from the flags of the new status. All three updates run
        /// in one transaction, so they are committed together or rolled back together.
        /// cotacao.Status must not be null.
        /// </summary>
        public static void Alterar(Cotacoes cotacao)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Cotacoes SET");
            sql.AppendLine("    idStatus = @idStatus,");
            sql.AppendLine("    idAtendente = @idAtendente,");
            sql.AppendLine("    idPessoa = @idPessoa,");
            sql.AppendLine("    Nome = @Nome,");
            sql.AppendLine("    FoneRes = @FoneRes,");
            sql.AppendLine("    FoneCom = @FoneCom,");
            sql.AppendLine("    Celular = @Celular,");
            sql.AppendLine("    Email = @Email,");
            sql.AppendLine("    Contato = @Contato,");
            sql.AppendLine("    Obs = @Obs,");
            // Atualizacao is set by the server clock, not by the client.
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idCotacao = @idCotacao");

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;

            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idEmitente", cotacao.idEmitente);
            cmd.Parameters.AddWithValue("@idStatus", cotacao.Status.idStatus);
            cmd.Parameters.AddWithValue("@idAtendente", cotacao.idAtendente);
            // Same person rule as Incluir: 0 or below is written as NULL.
            if (cotacao.idPessoa > 0)
                cmd.Parameters.AddWithValue("@idPessoa", cotacao.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            // Unlike Incluir, these text fields are passed as they are, without mapping blank
            // values to NULL. Only Obs below gets that mapping.
            cmd.Parameters.AddWithValue("@Nome", cotacao.Nome);
            cmd.Parameters.AddWithValue("@FoneRes", cotacao.FoneRes);
            cmd.Parameters.AddWithValue("@FoneCom", cotacao.FoneCom);
            cmd.Parameters.AddWithValue("@Celular", cotacao.Celular);
            cmd.Parameters.AddWithValue("@Email", cotacao.Email);
            cmd.Parameters.AddWithValue("@Contato", cotacao.Contato);
            cmd.Parameters.AddWithValue("@idCotacao", cotacao.idCotacao);
            if (!string.IsNullOrEmpty(cotacao.Obs))
                cmd.Parameters.AddWithValue("@Obs", cotacao.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            // Sets DataCancelamento only when the status just saved is flagged Cancela in
            // CotacoesStatus. The WHERE clause does not check for an existing date, so every
            // Alterar while the quote keeps a cancelling status moves the date to the current
            // time.
            sql.AppendLine("UPDATE Cotacoes SET DataCancelamento = getdate() WHERE idCotacao = @idCotacao AND idStatus IN (SELECT idStatus FROM CotacoesStatus WHERE Cancela = 1)");
            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", cotacao.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            // Same pattern for closing: DataFechamento is stamped when the saved status has
            // Finaliza = 1, and it is overwritten on each later Alterar under such a status.
            sql.AppendLine("UPDATE Cotacoes SET DataFechamento = getdate() WHERE idCotacao = @idCotacao AND idStatus IN (SELECT idStatus FROM CotacoesStatus WHERE Finaliza = 1)");
            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", cotacao.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }

            // The commit makes all three updates visible together. The finally block releases the
            // connection whether the commit succeeds or fails.
            try
            {
                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region Excluir

        /// <summary>
        /// Deletes a quote header by id inside a transaction. Only the Cotacoes row is targeted, so
        /// whether related item and agenda rows are also removed depends on the database.
        /// </summary>
        public static void Excluir(long idCotacao)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            // The bare DELETE table form, without FROM, is valid T-SQL.
            cmd.CommandText = "DELETE Cotacoes WHERE idCotacao = @idCotacao";
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);
            
            try
            {
                cmd.ExecuteNonQuery();

                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region Exibir

        /// <summary>
        /// Loads one quote together with its items and agenda entries. Returns null when no row
        /// matches. Because of the inner JOIN to Pessoas on idAtendente, a quote whose attendant
        /// has no Pessoas row also returns null.
        /// </summary>
        public static Cotacoes Exibir(long idCotacao)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	c.idEmitente,");
            sql.AppendLine("	c.idCotacao,");
            sql.AppendLine("	c.idStatus,");
            sql.AppendLine("	c.idAtendente,");
            sql.AppendLine("	c.idPessoa,");
            sql.AppendLine("	c.Nome,");
            sql.AppendLine("	c.FoneRes,");
            sql.AppendLine("	c.FoneCom,");
            sql.AppendLine("	c.Celular,");
            sql.AppendLine("	c.Email,");
            sql.AppendLine("	c.Contato,");
            sql.AppendLine("	c.DataFechamento,");
            sql.AppendLine("	c.DataCancelamento,");
            sql.AppendLine("	c.Cadastro,");
            sql.AppendLine("	c.Atualizacao,");
            sql.AppendLine("	c.Obs,");
            sql.AppendLine("	c.idAtendimento,");
            // The attendant's name comes from the joined Pessoas row and is exposed as
            // NomeAtendente.
            sql.AppendLine("	p.Nome NomeAtendente");
            sql.AppendLine("FROM Cotacoes c");
            sql.AppendLine("JOIN Pessoas p ON p.idPessoa = c.idAtendente");
            sql.AppendLine("WHERE c.idCotacao = @idCotacao");

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);

            SqlDataReader dr;
            try
            {
                // With CloseConnection, closing the reader at the end also closes the connection
                // opened above.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            Cotacoes obj = null;
            // The filter is a single idCotacao, so at most one row is expected. If several came
            // back, the values from the last row would be kept.
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    obj = new Cotacoes();
                    // idCotacao is taken from the argument, not from the reader, although both
                    // hold the same value.
                    obj.idCotacao = idCotacao;
                    obj.idEmitente = Convert.ToInt32(dr["idEmitente"]);
                    // The status object is looked up in the cached Util.StatusCotacoes list by id.
                    // If the cache has no matching id, Status stays null, and a later Alterar of
                    // this object would then fail when it reads Status.idStatus.
                    obj.Status = Util.StatusCotacoes.Where(x => x.idStatus == Convert.ToInt32(dr["idStatus"])).FirstOrDefault();
                    obj.idAtendente = Convert.ToInt64(dr["idAtendente"]);
                    obj.NomeAtendente = dr["NomeAtendente"].ToString();
                    // A NULL person is turned into 0, which matches the way Incluir and Alterar
                    // write 0 or below as NULL.
                    obj.idPessoa = dr["idPessoa"] != DBNull.Value ? Convert.ToInt64(dr["idPessoa"]) : 0;
                    obj.Nome = dr["Nome"].ToString();
                    obj.FoneRes = dr["FoneRes"].ToString();
                    obj.FoneCom = dr["FoneCom"].ToString();
                    obj.Celular = dr["Celular"].ToString();
                    obj.Email = dr["Email"].ToString();
                    obj.Contato = dr["Contato"].ToString();
                    // The closing and cancellation dates stay null until Alterar stamps them.
                    obj.DataFechamento = dr["DataFechamento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataFechamento"]);
                    obj.DataCancelamento = dr["DataCancelamento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataCancelamento"]);
                    obj.Cadastro = Convert.ToDateTime(dr["Cadastro"]);
                    obj.Atualizacao = Convert.ToDateTime(dr["Atualizacao"]);
                    obj.Obs = dr["Obs"].ToString();
                    // Items and agenda are loaded through ItensList and AgendaList, each on its
                    // own connection. Both return null, not an empty list, when the quote has
                    // none, so obj.Itens and obj.Agenda may be null.
                    obj.Itens = ItensList(idCotacao);
                    obj.Agenda = AgendaList(idCotacao);
                }
            }
            dr.Close();
            return obj;
        }

        #endregion

        #region RelatCotacoes

        /// <summary>
        /// Returns report rows from RelatCotacoes as a DataTable. The filtro text is appended
        /// verbatim after the FROM clause, so it must be a complete clause such as a WHERE and
        /// optional ORDER BY, or empty to get every row.
        /// </summary>
        public static DataTable RelatCotacoes(string filtro)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    idCotacao,");
            sql.AppendLine("    idPessoa,");
            sql.AppendLine("    Nome,");
            sql.AppendLine("    Contato,");
            sql.AppendLine("    FoneRes,");
            sql.AppendLine("    FoneCom,");
            sql.AppendLine("    Celular,");
            sql.AppendLine("    Email,");
            sql.AppendLine("    NomeAtendente,");
            sql.AppendLine("    Cadastro,");
            sql.AppendLine("    DataCancelamento,");
            sql.AppendLine("    DataFechamento,");
            sql.AppendLine("    Atualizacao,");
            sql.AppendLine("    idStatus,");
            sql.AppendLine("    Status,");
            sql.AppendLine("	Altera,");
            sql.AppendLine("	Finaliza,");
            sql.AppendLine("    Cancela,");
            sql.AppendLine("	idAtendente,");
            sql.AppendLine("    Total,");
            sql.AppendLine("    Obs");
            sql.AppendLine("FROM RelatCotacoes");
            sql.AppendLine(filtro);

            // The adapter opens and closes its own connection inside Fill, which is why no
            // explicit connection handling appears here.
            SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        #endregion

        #region RelatAnotacoesAgendadas

        /// <summary>
        /// Lists the follow-ups due for one attendant. An entry is included when its return time is
        /// at most 15 minutes ahead or already past, its Lembrar flag is on, and the quote's status
        /// is not post-sale, closing or cancelling. Rows are ordered by return time.
        /// </summary>
        public static List<RetornoAgendado> RelatAnotacoesAgendadas(long idAtendente)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    c.idCotacao,");
            sql.AppendLine("    ca.DataHoraRetorno,");
            sql.AppendLine("    c.Nome,");
            sql.AppendLine("    ca.Assunto,");
            sql.AppendLine("    c.Contato,");
            sql.AppendLine("    c.FoneCom,");
            sql.AppendLine("    c.FoneRes,");
            sql.AppendLine("    c.Celular");
            sql.AppendLine("FROM Cotacoes c");
            sql.AppendLine("JOIN CotacoesAgenda ca ON ca.idCotacao = c.idCotacao");
            sql.AppendLine("JOIN CotacoesStatus cs ON cs.idStatus = c.idStatus");
            // Subtracting 15 minutes moves the due point earlier: an entry for 14:00 appears from
            // 13:45. A NULL DataHoraRetorno makes the comparison unknown, so entries without a
            // return time never show up here.
            sql.AppendLine("WHERE DATEADD(MINUTE, -15, ca.DataHoraRetorno) <= getdate()");
            sql.AppendLine("AND c.idAtendente = @idAtendente");
            // These three status flags are read from CotacoesStatus through the join, so a quote
            // whose idStatus has no CotacoesStatus row is excluded.
            sql.AppendLine("AND cs.PosVenda = 0");
            sql.AppendLine("AND ca.Lembrar = 1");
            sql.AppendLine("AND cs.Finaliza = 0");
            sql.AppendLine("AND cs.Cancela = 0");
            sql.AppendLine("ORDER BY ca.DataHoraRetorno");

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idAtendente", idAtendente);

            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            // The list is created only when rows exist, so callers get null rather than an empty
            // list when nothing is due.
            List<RetornoAgendado> itens = null;
            if (dr.HasRows)
            {
                itens = new List<RetornoAgendado>();
                while (dr.Read())
                {
                    itens.Add
                        (new RetornoAgendado
                        {
                            idCotacao = Convert.ToInt64(dr["idCotacao"]),
                            DataHoraRetorno = Convert.ToDateTime(dr["DataHoraRetorno"]),
                            Nome = dr["Nome"].ToString(),
                            Assunto = dr["Assunto"].ToString(),
                            Contato = dr["Contato"].ToString(),
                            FoneCom = dr["FoneCom"].ToString(),
                            FoneRes = dr["FoneRes"].ToString(),
                            Celular = dr["Celular"].ToString()
                        });
                }
            }
            dr.Close();
            return itens;
        }

        #endregion

        #region RelatAtendimentos

        /// <summary>
        /// Returns the atendimentos linked to a quote, each with its person's contact data. When
        /// listarItens is true, each atendimento also gets its items attached. The result is never
        /// null, but it can be an empty list.
        /// </summary>
        public static List<Atendimentos> RelatAtendimentos(long idCotacao, bool listarItens)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    a.idAtendimento,");
            sql.AppendLine("    a.Abertura,");
            sql.AppendLine("    a.idPessoa,");
            sql.AppendLine("    p.Nome,");
            sql.AppendLine("    p.TelefoneCom,");
            sql.AppendLine("    p.TelefoneRes,");
            sql.AppendLine("    p.Celular,");
            sql.AppendLine("    p.Email,");
            sql.AppendLine("    a.TotalP,");
            sql.AppendLine("    a.TotalS,");
            // Total is computed in SQL as the sum of TotalP and TotalS, not read from a stored
            // column.
            sql.AppendLine("    a.TotalP + a.TotalS Total,");
            sql.AppendLine("    a.Observacoes");
            sql.AppendLine("FROM Atendimentos a");
            sql.AppendLine("JOIN Pessoas p ON p.idPessoa = a.idPessoa");
            sql.AppendLine("WHERE a.idCotacao = @idCotacao");
            
            // A second SELECT in the same batch yields a second result set, which is reached with
            // NextResult below. Both queries filter on the same quote, so items only exist for
            // atendimentos returned by the first set.
            if (listarItens)
            {
                sql.AppendLine("SELECT");
                sql.AppendLine("	ai.idAtendimento,");
                sql.AppendLine("	ai.idAtendimentoItem,");
                sql.AppendLine("	ai.idItem,");
                sql.AppendLine("	ai.idCodBarras,");
                sql.AppendLine("	ai.Descricao,");
                sql.AppendLine("	ai.Quantidade,");
                sql.AppendLine("	ai.ValorUnitario");
                sql.AppendLine("FROM AtendimentosItens ai");
                sql.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
                sql.AppendLine("WHERE a.idCotacao = @idCotacao");
            }

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            // This read runs without a transaction, unlike most readers in this class.
            SqlCommand cmd = conect.CreateCommand();
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);

            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            List<Atendimentos> atendimentos = new List<Atendimentos>();
            List<AtendimentosItens> itens = new List<AtendimentosItens>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    atendimentos.Add(new Atendimentos
                    {
                        idAtendimento = Convert.ToInt64(dr["idAtendimento"]),
                        Abertura = Convert.ToDateTime(dr["Abertura"]),
                        Pessoa = new Pessoas
                        {
                            idPessoa = Convert.ToInt64(dr["idPessoa"]),
                            Nome = dr["Nome"].ToString(),
                            TelefoneCom = dr["TelefoneCom"].ToString(),
                            TelefoneRes = dr["TelefoneRes"].ToString(),
                            Celular = dr["Celular"].ToString(),
                            Email = dr["Email"].ToString()
                        },
                        TotalP = Convert.ToDecimal(dr["TotalP"]),
                        TotalS = Convert.ToDecimal(dr["TotalS"]),
                        Total = Convert.ToDecimal(dr["Total"]),
                        Observacoes = dr["Observacoes"].ToString()
                    });
                }

                // Items are read only when the first result set had rows. That loses nothing,
                // because the item query joins the same atendimentos and returns nothing when
                // there are none.
                if (listarItens)
                {
                    // NextResult moves the reader from the atendimento rows to the item rows of
                    // the second SELECT.
                    dr.NextResult();
                    while (dr.Read())
                    {
                        itens.Add(new AtendimentosItens
                        {
                            idAtendimento = Convert.ToInt64(dr["idAtendimento"]),
                            idAtendimentoItem = Convert.ToInt32(dr["idAtendimentoItem"]),
                            idItem = Convert.ToInt64(dr["idItem"]),
                            idCodBarras = Convert.ToInt32(dr["idCodBarras"]),
                            Descricao = dr["Descricao"].ToString(),
                            Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                            ValorUnitario = Convert.ToDecimal(dr["ValorUnitario"])
                        });
                    }
                }
            }
            dr.Close();

            List<Atendimentos> retorno;
            if (listarItens)
            {
                // GroupJoin keeps every atendimento in its original order and gives each one its
                // matching items, or an empty list when it has none. For example, atendimentos
                // 10003 and 20003 with two items for 10003 end up as 10003 with two items and
                // 20003 with an empty Itens list.
                retorno = atendimentos.GroupJoin
                (
                    itens,
                    o => o.idAtendimento,
                    i => i.idAtendimento,
                    (atendimento, itensDoAtendimento) =>
                    {
                        // Itens is set on the atendimento objects themselves, so the returned list
                        // holds the same instances that were built from the reader.
                        atendimento.Itens = itensDoAtendimento.ToList();
                        return atendimento;
                    }
                ).ToList();
            }
            else
                retorno = atendimentos;

            return retorno;
        }

        /// <summary>
        /// Creates atendimentos from a quote through CriarAtend. With SepararProdServ false it
        /// makes one atendimento holding every item. With it true it makes two: one for items whose
        /// Tipo is not 9 and one for items with Tipo 9. Each CriarAtend call uses its own
        /// connection. An atendimento header is inserted even when no quote item matches its
        /// filter.
        /// </summary>
        public static List<Atendimentos> ConvertAtendimento(Cotacoes Cotacao, long idPessoa, int idEndereco, bool SepararProdServ, long[] idsTec, long idTecProd)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                List<Atendimentos> retorno = new List<Atendimentos>();

                if (!SepararProdServ)
                {
                    // tipoItem -1 means no filter on item type; see
                    // MontarSQLIncluirAtendimentoItens.
                    Atendimentos atendimento = CriarAtend(Cotacao, idPessoa, idEndereco, -1, idsTec, idTecProd);
                    retorno.Add(atendimento);
                }
                else
                {
                    // Passing 0 selects every item type other than 9, and passing 9 selects only
                    // Tipo 9. The two calls therefore split the quote's items without overlap.
                    Atendimentos atendimentoProduto = CriarAtend(Cotacao, idPessoa, idEndereco, 0, idsTec, idTecProd);
                    Atendimentos atendimentoServico = CriarAtend(Cotacao, idPessoa, idEndereco, 9, idsTec, idTecProd);

                    retorno.Add(atendimentoProduto);
                    retorno.Add(atendimentoServico);
                }

                return retorno;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
            }
        }

        private static string MontarSQLIncluirAtendimento()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("DECLARE @idAtendimento BIGINT");
            sql.AppendLine("SELECT @idAtendimento = coalesce(max(idAtendimento), @idEmitente) + 10000 FROM Atendimentos");
            sql.AppendLine("INSERT INTO Atendimentos(");
            sql.AppendLine("     idAtendimento,");
            sql.AppendLine("     idPessoa,");
            sql.AppendLine("     idEndereco,");
            sql.AppendLine("     CPFCNPJ,");
            sql.AppendLine("     idEmitente,");
            sql.AppendLine("     idCotacao,");
            sql.AppendLine("     Tipo,");
            sql.AppendLine("	 Observacoes)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("     @idAtendimento,");
            sql.AppendLine("     @idPessoa,");
            sql.AppendLine("     @idEndereco,");
            // CPFCNPJ is copied from the chosen person at insert time. If idPessoa has no Pessoas
            // row, the subquery yields NULL.
            sql.AppendLine("     (SELECT CPFCNPJ FROM Pessoas WHERE idPessoa = @idPessoa),");
            sql.AppendLine("     @idEmitente,");
            sql.AppendLine("     @idCotacao,");
            sql.AppendLine("     @tipo,");
            sql.AppendLine("	 @Obs)");
            sql.AppendLine("SELECT @idAtendimento");

            return sql.ToString();
        }

        /// <summary>
        /// Builds a single INSERT…SELECT that copies a quote's items into an atendimento. Each item
        /// keeps its idCotacaoItem as idAtendimentoItem. The attendant comes from the quote header
        /// and Tipo comes from the Itens catalogue. Because of the inner JOIN to Itens, quote items
        /// without an idItem, which IncluirItem stores as NULL, are not copied.
        /// </summary>
        private static string MontarSQLIncluirAtendimentoItens(int tipoItem)
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("INSERT INTO AtendimentosItens(");
            sql.AppendLine("	idAtendimento,");
            sql.AppendLine("	idAtendimentoItem,");
            sql.AppendLine("	idCodBarras,");
            sql.AppendLine("	idItem,");
            sql.AppendLine("	Quantidade,");
            sql.AppendLine("	idAtendente,");
            sql.AppendLine("	Descricao,");
            sql.AppendLine("	Tipo,");
            sql.AppendLine("	ValorUnitario,");
            sql.AppendLine("	idTecnico)");
            sql.AppendLine("SELECT");
            sql.AppendLine("	@idAtendimento,");
            sql.AppendLine("	ci.idCotacaoItem,");
            sql.AppendLine("	ci.idCodBarras,");
            sql.AppendLine("	ci.idItem,");
            sql.AppendLine("	ci.Quantidade,");
            sql.AppendLine("	c.idAtendente,");
            sql.AppendLine("	ci.Descricao,");
            sql.AppendLine("	i.Tipo,");
            sql.AppendLine("	ci.ValUnitario,");
            // NULLIF turns a technician id of 0 into NULL, so passing idTecProd as 0 leaves the
            // copied items without a technician.
            sql.AppendLine("	NULLIF(@idTecnico, 0)");
            sql.AppendLine("FROM CotacoesItens ci");
            sql.AppendLine("JOIN Itens i ON i.idItem = ci.idItem");
            sql.AppendLine("JOIN Cotacoes c ON c.idCotacao = ci.idCotacao");
            sql.AppendLine("WHERE ci.idCotacao = @idCotacao");

            // The type filter works like this: -1 adds nothing, 9 keeps only Tipo 9, and any other
            // value of 0 or more keeps everything except Tipo 9. For example, tipoItem 0 appends
            // "AND i.Tipo != 9".
            if (tipoItem > -1)
            {
                if (tipoItem != 9)
                    sql.AppendLine("AND i.Tipo != 9");
                else
                    sql.AppendLine("AND i.Tipo = 9");
            }

            return sql.ToString();
        }

        /// <summary>
        /// Builds the batch that links technicians to the Tipo 9 items of one atendimento. An empty
        /// id array returns an empty string and no batch. Otherwise every technician is linked to
        /// every Tipo 9 item, so two technicians and three such items produce six
        /// AtendimentosItensAtend rows. A null array throws from Any.
        /// </summary>
        private static string MontarSQLIncluirAtendimentoItensAtend(long[] idsTec)
        {
            if (!idsTec.Any())
                return string.Empty;

            StringBuilder sql = new StringBuilder();
            // The table variable pairs the atendimento id with each technician id, so the later
            // join to AtendimentosItens on id produces one row per technician per item.
            sql.AppendLine("DECLARE @aux TABLE(id BIGINT, idTecnico BIGINT)");
            foreach (var idTec in idsTec)
                sql.AppendLine(string.Format("INSERT INTO @aux VALUES(@idAtendimento, {0})", idTec));
            sql.AppendLine("INSERT INTO AtendimentosItensAtend(idAtendimento, idAtendimentoItem, idPessoa)");
            sql.AppendLine("SELECT ai.idAtendimento, ai.idAtendimentoItem, a.idTecnico");
            sql.AppendLine("FROM AtendimentosItens ai");
            sql.AppendLine("JOIN @aux a ON a.id = ai.idAtendimento");
            sql.AppendLine("JOIN Itens i ON i.idItem = ai.idItem");
            sql.AppendLine("WHERE ai.idAtendimento = @idAtendimento");
            // This filters on the Tipo stored in AtendimentosItens, which the item copy took from
            // Itens. The join to Itens adds no condition beyond requiring that the item still
            // exists.
            sql.AppendLine("AND ai.Tipo = 9");
            return sql.ToString();
        }

        /// <summary>
        /// Builds the update that links the quote to the person chosen for the atendimento and
        /// copies that person's Nome. If the person has no Pessoas row, Nome becomes NULL.
        /// </summary>
        private static string MontarSQLAlterarCotacao()
        {
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Cotacoes SET");
            sql.AppendLine("	idPessoa = @idPessoa,");
            sql.AppendLine("	Nome = (SELECT p.Nome FROM Pessoas p WHERE idPessoa = @idPessoa)");
            sql.AppendLine("WHERE idCotacao = @idCotacao");

            return sql.ToString();
        }

        /// <summary>
        /// Creates one atendimento from a quote on a single connection and transaction. The steps
        /// run in this order: insert the header and get its id, copy the items, link technicians
        /// when any are given, relink the quote to the person, then recompute totals. The order
        /// matters because the later steps need the new id and the item rows written earlier in the
        /// same transaction. When one of the four SQL steps fails, it rolls back, closes the
        /// connection and throws an ApplicationException naming that step.
        /// </summary>
        private static Atendimentos CriarAtend(Cotacoes Cotacao, long idPessoa, int idEndereco, int tipoItem, long[] idsTec, long idTecProd)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            // All SQL text is built before the connection opens. The technician batch is an empty
            // string when idsTec is empty and is then never executed.
            string sqlAtendimento = MontarSQLIncluirAtendimento();
            string sqlAtendimentoItens = MontarSQLIncluirAtendimentoItens(tipoItem);
            string sqlAtendimentoItensAtend = MontarSQLIncluirAtendimentoItensAtend(idsTec);
            string sqlCotacao = MontarSQLAlterarCotacao();
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            var idAtendimento = 0L;
            cmd.Transaction = transacao;

            cmd.CommandText = sqlAtendimento;
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            cmd.Parameters.AddWithValue("@idEndereco", idEndereco);
            // The emitter is taken from Util.EmitentePadrao, not from Cotacao.idEmitente. The
            // atendimento type comes from Util.Config.TipoDAVPadrao.
            cmd.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@idCotacao", Cotacao.idCotacao);
            cmd.Parameters.AddWithValue("@tipo", Util.Config.TipoDAVPadrao);
            // The quote's Obs is copied when it is not blank. Otherwise a note with the quote
            // number is generated, for example "Atendimento gerado pela Cotação número: 10003".
            cmd.Parameters.AddWithValue("@Obs", !string.IsNullOrWhiteSpace(Cotacao.Obs)? Cotacao.Obs : $"Atendimento gerado pela Cotação número: {Cotacao.idCotacao}");

            try
            {
                // The scalar is the id returned by the header batch, and the following commands
                // use it.
                idAtendimento = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                throw new ApplicationException("Erro ao incluir atendimento.", erro);
            }

            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sqlAtendimentoItens;
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@idCotacao", Cotacao.idCotacao);
            // idTecProd goes to every copied item; 0 becomes NULL through the NULLIF in the SQL.
            cmd.Parameters.AddWithValue("@idTecnico", idTecProd);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                throw new ApplicationException("Erro ao incluir itens no atendimento.", erro);
            }

            // The same emptiness check as in the builder, so the empty SQL string is never
            // executed.
            if (idsTec.Any())
            {
                cmd = conect.CreateCommand();
                cmd.Transaction = transacao;
                cmd.CommandText = sqlAtendimentoItensAtend;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception erro)
                {
                    transacao.Rollback();
                    conect.Close();
                    throw new ApplicationException("Erro ao incluir técnicos nos itens do atendimento.", erro);
                }
            }

            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            // This update runs once per CriarAtend call. When products and services are split, the
            // quote is relinked twice to the same person.
            cmd.CommandText = sqlCotacao;
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            cmd.Parameters.AddWithValue("@idCotacao", Cotacao.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                throw new ApplicationException("Erro ao alterar cotação.", erro);
            }

            var DALAtend = new DALAtendimentos();

            // Totals are recomputed by DALAtendimentos using this method's open connection and
            // transaction, so it sees the uncommitted rows written above. A false return raises an
            // ApplicationException.
            if(!DALAtend.AtualizarTotaisAtendimento(conect, transacao, idAtendimento, true))
                throw new ApplicationException("Erro ao criar atendimento pela cotação.");

            // The returned atendimento is read back through DALAtendimentos.Exibir using the new
            // id.
            return DALAtend.Exibir(idAtendimento, false);
        }

        /// <summary>
        /// Rebuilds a quote from the atendimentos linked to it, and does so only when the default
        /// emitter's configuration has UtilizaCotacao on. The quote's items are cleared. Then, for
        /// each atendimento, the person and contact fields are overwritten, the status is set to
        /// the one described "VENDIDO", and the result is saved. After that the atendimento's items
        /// are added back as quote items. The quote must exist, because Exibir returns null for an
        /// unknown id.
        /// </summary>
        public static void AtualizaPorAtendimentos(long idCotacao)
        {
            var config = ExibirConfiguracao(Util.EmitentePadrao.idEmitente);
            if (!config.UtilizaCotacao)
                return;
            var DALAtend = new DALAtendimentos();

            var cotacao = Exibir(idCotacao);
            // Clearing every item first keeps repeated calls from piling up copies, because
            // IncluirItem always appends with a new per-quote number.
            ExcluirItem(cotacao.idCotacao);

            var agendada = false;
            var atendimentos = RelatAtendimentos(idCotacao, true);
            if (atendimentos?.Any() ?? false)
            {
                // Joins the atendimento ids with commas for the agenda text. For example,
                // atendimentos 10003 and 20003 give "10003,20003".
                var idsAtend = string.Join(",", atendimentos.Select(x => x.idAtendimento).ToList());
                foreach (var atendimento in atendimentos)
                {
                    // These fields are assigned again for every atendimento and saved each time,
                    // so when there are several, the last atendimento's person is the one that
                    // remains on the quote.
                    cotacao.idPessoa = atendimento.Pessoa.idPessoa;
                    cotacao.Nome = atendimento.Pessoa.Nome;
                    // A status described exactly "VENDIDO" must exist in Util.StatusCotacoes.
                    // Otherwise Status is null and Alterar fails when it reads its id.
                    cotacao.Status = Util.StatusCotacoes.Where(x => x.Descricao == "VENDIDO").FirstOrDefault();
                    // The configured post-sale person takes over the quote when idPessoaPosVenda
                    // is above 0. Otherwise the attendant is taken from the atendimento through
                    // DALAtendimentos.
                    cotacao.idAtendente = config.idPessoaPosVenda > 0? config.idPessoaPosVenda : DALAtend.idAtendenteFromAtendimento(atendimento.idAtendimento);
                    cotacao.FoneCom = atendimento.Pessoa.TelefoneCom;
                    cotacao.FoneRes = atendimento.Pessoa.TelefoneRes;
                    cotacao.Celular = atendimento.Pessoa.Celular;
                    cotacao.Email = atendimento.Pessoa.Email;

                    // Each pass saves the header in its own transaction, so a failure in a later
                    // atendimento leaves the earlier saves and item inserts in place.
                    Alterar(cotacao);

                    // The flag limits the agenda entry to one per call, even with several
                    // atendimentos. The text lists all their ids but uses the first atendimento's
                    // opening date.
                    if (!agendada)
                    {
                        // The follow-up is set five days after the atendimento opened.
                        // IncluirAgenda also turns off the reminder flag on the quote's older
                        // entries.
                        IncluirAgenda(new CotacoesAgenda { idCotacao = cotacao.idCotacao, Assunto = "VENDA REALIZADA ATRAVÉS DO(S) ATENDIMENTO(S) Nº [" + idsAtend + "] NO DIA " + atendimento.Abertura.ToShortDateString(), DataHoraRetorno = atendimento.Abertura.AddDays(5) });
                        agendada = true;
                    }

                    // IncluirItem assigns its own per-quote number and overwrites idCotacaoItem,
                    // so the atendimento item number set here is not what gets stored.
                    foreach (var item in atendimento.Itens)
                    {
                        IncluirItem(new CotacoesItens
                        {
                            idCotacao = cotacao.idCotacao,
                            idCotacaoItem = item.idAtendimentoItem,
                            idItem = item.idItem,
                            idCodBarras = item.idCodBarras,
                            Descricao = item.Descricao,
                            Quantidade = item.Quantidade,
                            ValUnitario = item.ValorUnitario
                        });
                    }
                }
            }
        }

        /// <summary>
        /// Creates a new post-sale quote from a finished atendimento. This runs only when the
        /// default emitter's configuration has both UtilizaCotacao and CriaPosVendaAuto on. The
        /// quote gets the atendimento's person data, the status described "VENDIDO", a five-day
        /// follow-up, a copy of the items, and the atendimento is then pointed at it. Each step
        /// commits separately.
        /// </summary>
        public static void CriarPorAtendimento(long idAtendimento)
        {
            var config = ExibirConfiguracao(Util.EmitentePadrao.idEmitente);
            if (!config.UtilizaCotacao)
                return;
            if (!config.CriaPosVendaAuto)
                return;
            var DALAtend = new DALAtendimentos();
            var atendimento = DALAtend.Exibir(idAtendimento, true);
            // Status uses null-conditional access, but Incluir still reads Status.idStatus, so a
            // "VENDIDO" status must exist in the cache for the insert to succeed.
            var cotacao = new Cotacoes
            {
                idPessoa = atendimento.idPessoa,
                Nome = atendimento.Pessoa.Nome,
                Status = Util.StatusCotacoes?.Where(x => x.Descricao == "VENDIDO")?.FirstOrDefault(),
                FoneCom = atendimento.Pessoa.TelefoneCom,
                FoneRes = atendimento.Pessoa.TelefoneRes,
                Celular = atendimento.Pessoa.Celular,
                Email = atendimento.Pessoa.Email,
                idEmitente = Util.EmitentePadrao.idEmitente,
                Contato = atendimento.Pessoa.Nome.Split(' ')[0],
                idAtendente = config.idPessoaPosVenda > 0 ? config.idPessoaPosVenda : DALAtend.idAtendenteFromAtendimento(atendimento.idAtendimento)
            };
            // Incluir writes the new id into cotacao.idCotacao, which the agenda, item and link
            // calls below depend on.
            Incluir(cotacao);

            // The agenda text names the single atendimento and its opening day. The return time is
            // the opening time plus five days.
            IncluirAgenda(new CotacoesAgenda { idCotacao = cotacao.idCotacao, Assunto = $"VENDA REALIZADA ATRAVÉS DO ATENDIMENTO Nº {atendimento.idAtendimento} NO DIA {atendimento.Abertura.ToShortDateString()}", DataHoraRetorno = atendimento.Abertura.AddDays(5) });

            foreach (var item in atendimento.Itens)
            {
                IncluirItem(new CotacoesItens
                {
                    idCotacao = cotacao.idCotacao,
                    idCotacaoItem = item.idAtendimentoItem,
                    idItem = item.idItem,
                    idCodBarras = item.idCodBarras,
                    Descricao = item.Descricao,
                    Quantidade = item.Quantidade,
                    ValUnitario = item.ValorUnitario
                });
            }

            // The link is set on the in-memory atendimento and also saved through
            // DALAtendimentos.Alterar, using the atendimento id and the new quote id.
            atendimento.idCotacao = cotacao.idCotacao;
            DALAtend.Alterar(atendimento.idAtendimento, cotacao.idCotacao);
        }

        #endregion

        #endregion

        #region CotacoesConfiguracao

        #region GravarConfiguracao

        /// <summary>
        /// Inserts or updates the quote settings row for config.idEmitente, so there is at most one
        /// row per emitter. A post-sale person id of 0 or below is stored as NULL, and
        /// ExibirConfiguracao reads NULL back as 0.
        /// </summary>
        public static void GravarConfiguracao(CotacoesConfiguracao config)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sql = new StringBuilder();
            // Choosing INSERT or UPDATE inside one batch avoids a separate existence query from
            // the client. Both branches write the same set of columns.
            sql.AppendLine("IF NOT EXISTS(SELECT * FROM CotacoesConfiguracao WHERE idEmitente = @idEmitente)");
            sql.AppendLine("     INSERT INTO CotacoesConfiguracao(idEmitente, UtilizaCotacao, BloqueiaConsultaPreco, BloqueiaTela, BloqueiaTrocaAtendente, CriaPosVendaAuto, idPessoaPosVenda, ExigirAssunto, Titulo, xAtendProdServ)");
            sql.AppendLine("     VALUES(@idEmitente, @UtilizaCotacao, @BloqueiaConsultaPreco, @BloqueiaTela, @BloqueiaTrocaAtendente, @CriaPosVendaAuto, @idPessoaPosVenda, @ExigirAssunto, @Titulo, @xAtendProdServ)");
            sql.AppendLine("ELSE");
            sql.AppendLine("     UPDATE CotacoesConfiguracao SET UtilizaCotacao = @UtilizaCotacao, BloqueiaConsultaPreco = @BloqueiaConsultaPreco, BloqueiaTela = @BloqueiaTela, BloqueiaTrocaAtendente = @BloqueiaTrocaAtendente, CriaPosVendaAuto = @CriaPosVendaAuto, idPessoaPosVenda = @idPessoaPosVenda, ExigirAssunto = @ExigirAssunto, Titulo = @Titulo, xAtendProdServ = @xAtendProdServ");
            sql.AppendLine("     WHERE idEmitente = @idEmitente");

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@idEmitente", config.idEmitente);
            cmd.Parameters.AddWithValue("@UtilizaCotacao", config.UtilizaCotacao);
            cmd.Parameters.AddWithValue("@ExigirAssunto", config.ExigirAssunto);
            cmd.Parameters.AddWithValue("@BloqueiaConsultaPreco", config.BloqueiaConsultaPreco);
            cmd.Parameters.AddWithValue("@BloqueiaTela", config.BloqueiaTela);
            cmd.Parameters.AddWithValue("@BloqueiaTrocaAtendente", config.BloqueiaTrocaAtendente);
            cmd.Parameters.AddWithValue("@CriaPosVendaAuto", config.CriaPosVendaAuto);
            if (config.idPessoaPosVenda > 0)
                cmd.Parameters.AddWithValue("@idPessoaPosVenda", config.idPessoaPosVenda);
            else
                cmd.Parameters.AddWithValue("@idPessoaPosVenda", DBNull.Value);
            cmd.Parameters.AddWithValue("@Titulo", config.Titulo);
            // xAtendProdServ is sent as 1 or 0 rather than as a bool.
            cmd.Parameters.AddWithValue("@xAtendProdServ", config.xAtendProdServ? 1 : 0);

            try
            {
                cmd.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region ExibirConfiguracao

        /// <summary>
        /// Reads the settings row for one emitter. The result is never null: when no row exists, a
        /// fresh CotacoesConfiguracao is returned with whatever values its constructor sets, and
        /// idEmitente is left unset as well. Callers such as AtualizaPorAtendimentos rely on this
        /// to read UtilizaCotacao without a null check.
        /// </summary>
        public static CotacoesConfiguracao ExibirConfiguracao(int idEmitente)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    idEmitente,");
            sql.AppendLine("    UtilizaCotacao,");
            sql.AppendLine("    BloqueiaConsultaPreco,");
            sql.AppendLine("    BloqueiaTela,");
            sql.AppendLine("    BloqueiaTrocaAtendente,");
            sql.AppendLine("    CriaPosVendaAuto,");
            sql.AppendLine("    idPessoaPosVenda,");
            sql.AppendLine("    ExigirAssunto,");
            sql.AppendLine("    Titulo,");
            sql.AppendLine("    xAtendProdServ");
            sql.AppendLine("FROM CotacoesConfiguracao");
            sql.AppendLine("WHERE idEmitente = @idEmitente");

            SqlCommand cmd = conect.CreateCommand();
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idEmitente", idEmitente);

            SqlDataReader dr;
            try
            {
                // No transaction is used here. With CloseConnection, closing the reader releases
                // the connection.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            CotacoesConfiguracao objConfig = new CotacoesConfiguracao();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    // idEmitente is copied from the argument only when a row was found.
                    objConfig.idEmitente = idEmitente;
                    objConfig.UtilizaCotacao = Convert.ToBoolean(dr["UtilizaCotacao"]);
                    objConfig.ExigirAssunto = Convert.ToBoolean(dr["ExigirAssunto"]);
                    objConfig.BloqueiaConsultaPreco = Convert.ToBoolean(dr["BloqueiaConsultaPreco"]);
                    objConfig.BloqueiaTela = Convert.ToBoolean(dr["BloqueiaTela"]);
                    objConfig.BloqueiaTrocaAtendente = Convert.ToBoolean(dr["BloqueiaTrocaAtendente"]);
                    objConfig.CriaPosVendaAuto = Convert.ToBoolean(dr["CriaPosVendaAuto"]);
                    // A NULL post-sale person becomes 0, which the callers treat as no configured
                    // person.
                    objConfig.idPessoaPosVenda = dr["idPessoaPosVenda"] != DBNull.Value ? Convert.ToInt64(dr["idPessoaPosVenda"]) : 0;
                    objConfig.Titulo = dr["Titulo"].ToString();
                    objConfig.xAtendProdServ = Convert.ToBoolean(dr["xAtendProdServ"]);
                }
            }
            dr.Close();
            return objConfig;
        }

        #endregion

        #endregion

        #region Status

        /// <summary>
        /// Returns every quote status ordered by description, or an empty list when there are none.
        /// The four flags read here are the same ones the SQL in this class checks when stamping
        /// dates and filtering reminders.
        /// </summary>
        public static List<CotacoesStatus> ListaStatus()
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    idStatus,");
            sql.AppendLine("    Descricao,");
            sql.AppendLine("    Altera,");
            sql.AppendLine("    Finaliza,");
            sql.AppendLine("    PosVenda,");
            sql.AppendLine("    Cancela");
            sql.AppendLine("FROM CotacoesStatus");
            sql.AppendLine("ORDER BY Descricao");

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            SqlCommand cmd = conect.CreateCommand();
            cmd.CommandText = sql.ToString();

            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            List<CotacoesStatus> status = new List<CotacoesStatus>();
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    status.Add(
                        new CotacoesStatus
                        {
                            idStatus = Convert.ToInt32(dr["idStatus"]),
                            Descricao = dr["Descricao"].ToString(),
                            Altera = Convert.ToBoolean(dr["Altera"]),
                            Finaliza = Convert.ToBoolean(dr["Finaliza"]),
                            PosVenda = Convert.ToBoolean(dr["PosVenda"]),
                            Cancela = Convert.ToBoolean(dr["Cancela"])
                        });
                }
            }
            dr.Close();
            return status;
        }

        #endregion

        #region Agenda

        #region IncluirAgenda

        /// <summary>
        /// Adds a follow-up entry to a quote in one transaction of three steps. First it switches
        /// off Lembrar on all of the quote's existing entries, then it inserts the new entry with
        /// Lembrar on, then it refreshes the quote's Atualizacao. Right after this call the new
        /// entry is the only one of that quote with its reminder on. The assigned number is written
        /// back into agenda.idCotacaoAgenda.
        /// </summary>
        public static void IncluirAgenda(CotacoesAgenda agenda)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            StringBuilder sql = new StringBuilder();
            // Switching off the older reminders first keeps RelatAnotacoesAgendadas from listing
            // past follow-ups of this quote next to the new one.
            sql.AppendLine("UPDATE CotacoesAgenda SET Lembrar = 0 WHERE idCotacao = @idCotacao");
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", agenda.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            sql.AppendLine("DECLARE @idCotacaoAgenda INT");
            // Entries are numbered within each quote: a quote with entries 1 and 2 gets 3 next,
            // and a quote with none gets 1.
            sql.AppendLine("SELECT @idCotacaoAgenda = COALESCE(MAX(idCotacaoAgenda), 0) + 1 FROM CotacoesAgenda WHERE idCotacao = @idCotacao");
            sql.AppendLine("INSERT INTO CotacoesAgenda(");
            sql.AppendLine("    idCotacaoAgenda,");
            sql.AppendLine("    idCotacao,");
            sql.AppendLine("    DataHoraRetorno,");
            sql.AppendLine("    Assunto,");
            sql.AppendLine("    Lembrar)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @idCotacaoAgenda,");
            sql.AppendLine("    @idCotacao,");
            sql.AppendLine("    @DataHoraRetorno,");
            sql.AppendLine("    @Assunto,");
            sql.AppendLine("    1)");
            sql.AppendLine("SELECT @idCotacaoAgenda");

            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", agenda.idCotacao);
            // A missing return time is stored as NULL. Such an entry is never picked up by
            // RelatAnotacoesAgendadas, because its time comparison is unknown.
            if(agenda.DataHoraRetorno.HasValue)
                cmd.Parameters.AddWithValue("@DataHoraRetorno", agenda.DataHoraRetorno);
            else
                cmd.Parameters.AddWithValue("@DataHoraRetorno", DBNull.Value);
            cmd.Parameters.AddWithValue("@Assunto", agenda.Assunto);
            try
            {
                // The scalar is the number chosen in the batch, returned by its final SELECT.
                agenda.idCotacaoAgenda = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            // Touching the header keeps its Atualizacao in step with agenda changes, inside the
            // same transaction.
            sql.AppendLine("UPDATE Cotacoes SET Atualizacao = GETDATE() WHERE idCotacao = @idCotacao");
            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", agenda.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();

                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region AlterarAgenda

        /// <summary>
        /// Updates one agenda entry, identified by quote id and entry number, and refreshes the
        /// quote's Atualizacao in the same transaction. Unlike IncluirAgenda, it leaves the Lembrar
        /// flag of the other entries unchanged, so it can switch a reminder on or off by itself.
        /// </summary>
        public static void AlterarAgenda(CotacoesAgenda agenda)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE CotacoesAgenda SET");
            sql.AppendLine("    DataHoraRetorno = @DataHoraRetorno,");
            sql.AppendLine("    Assunto = @Assunto,");
            sql.AppendLine("    Lembrar = @Lembrar");
            sql.AppendLine("WHERE idCotacao = @idCotacao");
            sql.AppendLine("AND idCotacaoAgenda = @idCotacaoAgenda");
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();

            cmd.Parameters.AddWithValue("@DataHoraRetorno", agenda.DataHoraRetorno);
            cmd.Parameters.AddWithValue("@Assunto", agenda.Assunto);
            // Lembrar is sent as 1 or 0.
            cmd.Parameters.AddWithValue("@Lembrar", agenda.Lembrar ? 1 : 0);
            cmd.Parameters.AddWithValue("@idCotacao", agenda.idCotacao);
            cmd.Parameters.AddWithValue("@idCotacaoAgenda", agenda.idCotacaoAgenda);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            // Header touch, as in the other agenda and item writes. Both updates commit together.
            sql.AppendLine("UPDATE Cotacoes SET Atualizacao = getdate() WHERE idCotacao = @idCotacao");
            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", agenda.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();

                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region AgendaList

        /// <summary>
        /// Returns a quote's agenda entries, or null when it has none. The query has no ORDER BY,
        /// so the order of the entries is not specified.
        /// </summary>
        public static List<CotacoesAgenda> AgendaList(long idCotacao)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	idCotacaoAgenda,");
            sql.AppendLine("	Cadastro,");
            sql.AppendLine("	DataHoraRetorno,");
            sql.AppendLine("	Assunto,");
            sql.AppendLine("	Lembrar");
            sql.AppendLine("FROM CotacoesAgenda");
            sql.AppendLine("WHERE idCotacao = @idCotacao");

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);

            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            List<CotacoesAgenda> agenda = null;
            if (dr.HasRows)
            {
                agenda = new List<CotacoesAgenda>();
                while (dr.Read())
                {
                    agenda.Add
                        (new CotacoesAgenda
                        {
                            idCotacao = idCotacao,
                            idCotacaoAgenda = Convert.ToInt32(dr["idCotacaoAgenda"]),
                            Cadastro = Convert.ToDateTime(dr["Cadastro"]),
                            DataHoraRetorno = dr["DataHoraRetorno"] != DBNull.Value ? Convert.ToDateTime(dr["DataHoraRetorno"]) : (DateTime?)null,
                            Assunto = dr["Assunto"].ToString(),
                            Lembrar = Convert.ToBoolean(dr["Lembrar"])
                        });
                }
            }
            dr.Close();
            return agenda;
        }

        #endregion

        #endregion

        #region Itens

        #region IncluirItem

        /// <summary>
        /// Appends one item to a quote and refreshes the quote's Atualizacao in the same
        /// transaction. Any idCotacaoItem already on the item is ignored; the next per-quote number
        /// is assigned and written back into item.idCotacaoItem.
        /// </summary>
        public static void IncluirItem(CotacoesItens item)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @idCotacaoItem INT");
            // Numbering is per quote and starts at 1. Because it uses the current maximum,
            // deleting the highest item frees its number: with items 1, 2 and 3, deleting 3 means
            // the next insert gets 3 again.
            sql.AppendLine("SELECT @idCotacaoItem = COALESCE(MAX(idCotacaoItem), 0) + 1 FROM CotacoesItens WHERE idCotacao = @idCotacao");
            sql.AppendLine("INSERT INTO CotacoesItens(");
            sql.AppendLine("    idCotacaoItem,");
            sql.AppendLine("    idCotacao,");
            sql.AppendLine("    idItem,");
            sql.AppendLine("    idCodBarras,");
            sql.AppendLine("    Descricao,");
            sql.AppendLine("    Quantidade,");
            sql.AppendLine("    ValUnitario)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @idCotacaoItem,");
            sql.AppendLine("    @idCotacao,");
            sql.AppendLine("    @idItem,");
            sql.AppendLine("    @idCodBarras,");
            sql.AppendLine("    @Descricao,");
            sql.AppendLine("    @Quantidade,");
            sql.AppendLine("    @ValUnitario)");
            sql.AppendLine("SELECT @idCotacaoItem");
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", item.idCotacao);

            // An idItem of 0 or below is stored as NULL, which allows free-text items. Items
            // stored this way are not copied into atendimentos by
            // MontarSQLIncluirAtendimentoItensAtend's sibling builder, which joins Itens.
            if(item.idItem > 0)
                cmd.Parameters.AddWithValue("@idItem", item.idItem);
            else
                cmd.Parameters.AddWithValue("@idItem", DBNull.Value);

            // The same 0 or below to NULL mapping applies to the barcode id, and ExibirItem and
            // ItensList read NULL back as 0.
            if(item.idCodBarras > 0)
                cmd.Parameters.AddWithValue("@idCodBarras", item.idCodBarras);
            else
                cmd.Parameters.AddWithValue("@idCodBarras", DBNull.Value);

            cmd.Parameters.AddWithValue("@Descricao", item.Descricao);
            cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
            cmd.Parameters.AddWithValue("@ValUnitario", item.ValUnitario);

            try
            {
                item.idCotacaoItem = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            sql.AppendLine("UPDATE Cotacoes SET Atualizacao = getdate() WHERE idCotacao = @idCotacao");
            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", item.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();

                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region AlterarItem

        /// <summary>
        /// Updates one item, identified by quote id and item number, and refreshes the header's
        /// Atualizacao in the same transaction. It uses the same NULL mapping as IncluirItem for
        /// idItem and idCodBarras.
        /// </summary>
        public static void AlterarItem(CotacoesItens item)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE CotacoesItens SET");
            sql.AppendLine("    idItem = @idItem,");
            sql.AppendLine("    idCodBarras = @idCodBarras,");
            sql.AppendLine("    Descricao = @Descricao,");
            sql.AppendLine("    Quantidade = @Quantidade,");
            sql.AppendLine("    ValUnitario = @ValUnitario");
            sql.AppendLine("WHERE idCotacao = @idCotacao AND idCotacaoItem = @idCotacaoItem");
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", item.idCotacao);
            cmd.Parameters.AddWithValue("@idCotacaoItem", item.idCotacaoItem);
            if (item.idItem > 0)
                cmd.Parameters.AddWithValue("@idItem", item.idItem);
            else
                cmd.Parameters.AddWithValue("@idItem", DBNull.Value);

            if(item.idCodBarras > 0)
                cmd.Parameters.AddWithValue("@idCodBarras", item.idCodBarras);
            else
                cmd.Parameters.AddWithValue("@idCodBarras", DBNull.Value);

            cmd.Parameters.AddWithValue("@Descricao", item.Descricao);
            cmd.Parameters.AddWithValue("@Quantidade", item.Quantidade);
            cmd.Parameters.AddWithValue("@ValUnitario", item.ValUnitario);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            sql.AppendLine("UPDATE Cotacoes SET Atualizacao = getdate() WHERE idCotacao = @idCotacao");
            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", item.idCotacao);
            try
            {
                cmd.ExecuteNonQuery();

                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        #endregion

        #region ExcluirItem

        /// <summary>
        /// Deletes one item and refreshes the quote's Atualizacao in the same transaction. The
        /// remaining items are not renumbered, so gaps can appear in the numbering.
        /// </summary>
        public static void ExcluirItem(long idCotacao, int idCotacaoItem)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DELETE CotacoesItens WHERE idCotacao = @idCotacao AND idCotacaoItem = @idCotacaoItem");
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);
            cmd.Parameters.AddWithValue("@idCotacaoItem", idCotacaoItem);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            sql.Clear();
            sql.AppendLine("UPDATE Cotacoes SET Atualizacao = getdate() WHERE idCotacao = @idCotacao");
            cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);
            try
            {
                cmd.ExecuteNonQuery();

                transacao.Commit();
            }
            catch (Exception erro)
            {
                transacao.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
                conect.Dispose();
            }
        }

        /// <summary>
        /// Deletes every item of a quote and refreshes its Atualizacao in a single two-statement
        /// batch without an explicit transaction. AtualizaPorAtendimentos uses it to clear items
        /// before copying them again.
        /// </summary>
        public static void ExcluirItem(long idCotacao)
        {
            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                var sql = " DELETE FROM CotacoesItens WHERE idCotacao = @idCotacao;" +
                          "  UPDATE Cotacoes SET Atualizacao = getdate() WHERE idCotacao = @idCotacao; ";

                // Here the command is built before Open and the connection is opened inside the
                // try, unlike the other methods. A failed open is therefore rethrown by the same
                // catch block.
                var cmd = new SqlCommand(sql, conect);
                cmd.Parameters.AddWithValue("@idCotacao", idCotacao);
                conect.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
            finally
            {
                conect.Close();
            }
        }

        #endregion

        #region ExibirItem

        /// <summary>
        /// Loads one item of a quote, or returns null when it does not exist. The LEFT JOIN keeps
        /// free-text items that have no Itens row; for them tipoItem comes back as 0 through
        /// COALESCE and NCM as 0.
        /// </summary>
        public static CotacoesItens ExibirItem(long idCotacao, int idCotacaoItem)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	ci.idItem,");
            sql.AppendLine("	ci.idCodBarras,");
            sql.AppendLine("	ci.Descricao,");
            sql.AppendLine("	ci.Quantidade,");
            sql.AppendLine("	ci.ValUnitario, ");
            // COALESCE gives items without a catalogue entry the type 0, which counts as a
            // non-service type for the Tipo 9 split.
            sql.AppendLine("	coalesce(i.Tipo, 0) tipoItem,");
            sql.AppendLine("	i.NCM");
            sql.AppendLine("FROM CotacoesItens ci");
            sql.AppendLine("LEFT JOIN Itens i ON i.idItem = ci.idItem");
            sql.AppendLine("WHERE ci.idCotacao = @idCotacao");
            sql.AppendLine("AND ci.idCotacaoItem = @idCotacaoItem");

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);
            cmd.Parameters.AddWithValue("@idCotacaoItem", idCotacaoItem);

            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            CotacoesItens retorno = null;
            if (dr.HasRows)
            {
                while (dr.Read())
                {
                    retorno = new CotacoesItens
                        {
                            idCotacao = idCotacao,
                            idCotacaoItem = idCotacaoItem,
                            idItem = dr["idItem"] != DBNull.Value ? Convert.ToInt64(dr["idItem"]) : 0,
                            NCM = dr["NCM"] != DBNull.Value ? Convert.ToInt32(dr["NCM"]) : 0,
                            idCodBarras = dr["idCodBarras"] != DBNull.Value ? Convert.ToInt32(dr["idCodBarras"]) : 0,
                            Descricao = dr["Descricao"].ToString(),
                            Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                            ValUnitario = Convert.ToDecimal(dr["ValUnitario"]),
                            tipoItem = Convert.ToInt32(dr["tipoItem"])
                        };
                }
            }
            dr.Close();
            return retorno;
        }

        #endregion

        #region ItensList

        /// <summary>
        /// Returns all items of a quote with the same mapping as ExibirItem, or null when the quote
        /// has none. The query has no ORDER BY, so callers should not assume the items come back in
        /// item-number order.
        /// </summary>
        public static List<CotacoesItens> ItensList(long idCotacao)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("select");
            sql.AppendLine("	ci.idCotacao,");
            sql.AppendLine("	ci.idCotacaoItem,");
            sql.AppendLine("	ci.idItem,");
            sql.AppendLine("	ci.idCodBarras,");
            sql.AppendLine("	ci.Descricao,");
            sql.AppendLine("	ci.Quantidade,");
            sql.AppendLine("	ci.ValUnitario, ");
            sql.AppendLine("	coalesce(i.Tipo, 0) tipoItem,");
            sql.AppendLine("	i.NCM");
            sql.AppendLine("from CotacoesItens ci");
            sql.AppendLine("left join Itens i on i.idItem = ci.idItem");
            sql.AppendLine("where ci.idCotacao = @idCotacao");

            SqlConnection conect = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conect.Open();
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transacao = conect.BeginTransaction();
            SqlCommand cmd = conect.CreateCommand();
            cmd.Transaction = transacao;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);

            SqlDataReader dr;
            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                conect.Close();
                conect.Dispose();
                throw new Exception(erro.Message);
            }

            List<CotacoesItens> itens = null;
            if (dr.HasRows)
            {
                itens = new List<CotacoesItens>();
                while (dr.Read())
                {
                    itens.Add
                        (new CotacoesItens
                        {
                            idCotacao = idCotacao,
                            idCotacaoItem = Convert.ToInt32(dr["idCotacaoItem"]),
                            idItem = dr["idItem"] != DBNull.Value ? Convert.ToInt64(dr["idItem"]) : 0,
                            NCM = dr["NCM"] != DBNull.Value ? Convert.ToInt32(dr["NCM"]) : 0,
                            idCodBarras = dr["idCodBarras"] != DBNull.Value ? Convert.ToInt32(dr["idCodBarras"]) : 0,
                            Descricao = dr["Descricao"].ToString(),
                            Quantidade = Convert.ToDecimal(dr["Quantidade"]),
                            ValUnitario = Convert.ToDecimal(dr["ValUnitario"]),
                            tipoItem = Convert.ToInt32(dr["tipoItem"])
                        });
                }
            }
            dr.Close();
            return itens;
        }

        #endregion

        #endregion
    }
}
