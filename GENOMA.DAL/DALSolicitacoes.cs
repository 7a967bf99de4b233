/*
 * Reads and writes rows of the Solicitacoes table in SQL Server. Each public method opens its own
 * SqlConnection from Dados.StringDeConexao, runs one statement and closes the connection before
 * returning, so no connection or transaction is shared between calls. Write methods run inside a
 * local transaction that is committed on success and rolled back on failure. Failures reach
 * callers as a plain Exception carrying only the original message. Incluir creates a row with a
 * generated id, AlterarPeloSuperior sets Status and DataRetorno, DesautorizarAutomaticamente moves
 * old 'A' rows to 'N', RegistrarUso marks a row 'U', and the list methods split rows by that 'U'
 * status.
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
    /// Stateless data access class: every method builds its own connection and command, so an
    /// instance can be reused or shared without ordering requirements between calls.
    /// </summary>
    public class DALSolicitacoes
    {
        /// <summary>
        /// Inserts a new request and writes the generated key back into solicitacao.idSolicitacao;
        /// the boolean result is always true, because every failure is thrown instead.
        /// </summary>
        public bool Incluir(Solicitacoes solicitacao)
        {
            #region Cabeçalho da Transação
            // The connection is opened separately so that an open failure can be disposed and
            // rethrown before any transaction exists to roll back.
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                // Open failed: the connection is released and a new Exception with the same
                // message is thrown, so callers see Exception rather than the original
                // SqlException type.
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            #region Comando Transacional
            StringBuilder strSQL = new StringBuilder();
            // The whole batch runs as one command, so the key computation, the INSERT and the
            // returned key share the same transaction.
            strSQL.AppendLine("DECLARE @idSolicitacao BIGINT");
            // New key = highest existing idSolicitacao + 10000, or @idEmitente + 10000 when the
            // table is empty. Example: empty table, idEmitente 7 gives 10007, then 20007, 30007.
            // UPDLOCK with HOLDLOCK keeps the range locked until the transaction ends, so two
            // concurrent Incluir calls cannot read the same MAX and produce duplicate keys.
            strSQL.AppendLine("SELECT @idSolicitacao = COALESCE(MAX(idSolicitacao), @idEmitente) + 10000 FROM Solicitacoes WITH (UPDLOCK, HOLDLOCK)");
            strSQL.AppendLine("INSERT INTO Solicitacoes(idSolicitacao, Chave, idUsuario, InfoUsuario)");
            strSQL.AppendLine("VALUES(@idSolicitacao, @Chave, @idUsuario, @InfoUsuario)");
            // Returns the computed key as the single scalar that ExecuteScalar reads below.
            strSQL.AppendLine("SELECT @idSolicitacao");

            // The transaction must exist before the command runs so that the HOLDLOCK taken on the
            // MAX read lasts through the INSERT and is released only at Commit or Rollback.
            SqlTransaction sqlTran = sqlConn.BeginTransaction();
            SqlCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.Transaction = sqlTran;
            sqlCmd.CommandText = strSQL.ToString();

            // solicitacao.Permissao must be set; its Chave is the only part of the AcessoTipo that
            // is stored.
            sqlCmd.Parameters.AddWithValue("@Chave", solicitacao.Permissao.Chave);
            sqlCmd.Parameters.AddWithValue("@idUsuario", solicitacao.idUsuario);
            // AddWithValue does not turn a C# null into DBNull, so a null InfoUsuario leaves the
            // parameter without a value and the command fails.
            sqlCmd.Parameters.AddWithValue("@InfoUsuario", solicitacao.InfoUsuario);
            // EmitentePadrao.idEmitente only matters for the first row in the table, where it
            // seeds the key sequence.
            sqlCmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
            #endregion

            try
            {
                // The key is copied onto the caller's object, which is how callers learn it; the
                // return value carries no id.
                solicitacao.idSolicitacao = Convert.ToInt64(sqlCmd.ExecuteScalar());
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                // Any failure in the batch rolls back the INSERT, so no partial row or key is left
                // behind.
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on success and failure alike, so the connection is always closed after the
                // transaction is finished.
                sqlConn.Close();
                sqlConn.Dispose();
            }

            // Reached only after a successful Commit.
            return true;
        }

        /// <summary>
        /// Updates only InfoUsuario of an existing request, matched by solicitacao.idSolicitacao;
        /// Status, superior fields and dates are left untouched.
        /// </summary>
        public bool AlterarPeloUsuario(Solicitacoes solicitacao)
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            #region Comando Transacional
            StringBuilder strSQL = new StringBuilder();
            // No status condition: the text can be changed whatever state the request is in.
            strSQL.AppendLine("UPDATE Solicitacoes SET InfoUsuario = @InfoUsuario");
            strSQL.AppendLine("WHERE idSolicitacao = @idSolicitacao");

            SqlTransaction sqlTran = sqlConn.BeginTransaction();
            SqlCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.Transaction = sqlTran;
            sqlCmd.CommandText = strSQL.ToString();

            sqlCmd.Parameters.AddWithValue("@InfoUsuario", solicitacao.InfoUsuario);
            sqlCmd.Parameters.AddWithValue("@idSolicitacao", solicitacao.idSolicitacao);
            #endregion

            try
            {
                // The affected row count is ignored, so an id that matches no row still commits
                // and returns true.
                sqlCmd.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlConn.Close();
                sqlConn.Dispose();
            }

            // True means the statement ran without error, not that a row was changed.
            return true;
        }

        /// <summary>
        /// Records the superior's answer on an existing request: who answered, the note, the new
        /// Status and the time of the answer.
        /// </summary>
        public bool AlterarPeloSuperior(Solicitacoes solicitacao)
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            #region Comando Transacional
            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("UPDATE Solicitacoes SET");
            strSQL.AppendLine("    idSuperior = @idSuperior,");
            strSQL.AppendLine("    InfoSuperior = @InfoSuperior,");
            strSQL.AppendLine("    Status = @Status,");
            // DataRetorno takes the database server's clock, not the client's;
            // DesautorizarAutomaticamente later measures its two-day limit from this value with
            // the same clock.
            strSQL.AppendLine("    DataRetorno = getdate()");
            strSQL.AppendLine("WHERE idSolicitacao = @idSolicitacao");

            SqlTransaction sqlTran = sqlConn.BeginTransaction();
            SqlCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.Transaction = sqlTran;
            sqlCmd.CommandText = strSQL.ToString();

            // All four values come from the passed object as they are; there is no check of the
            // current Status before it is overwritten.
            sqlCmd.Parameters.AddWithValue("@idSuperior", solicitacao.idSuperior);
            sqlCmd.Parameters.AddWithValue("@InfoSuperior", solicitacao.InfoSuperior);
            sqlCmd.Parameters.AddWithValue("@Status", solicitacao.Status);
            sqlCmd.Parameters.AddWithValue("@idSolicitacao", solicitacao.idSolicitacao);
            #endregion

            try
            {
                sqlCmd.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlConn.Close();
                sqlConn.Dispose();
            }

            return true;
        }

        /// <summary>
        /// Marks a request as used by setting Status 'U' and stamping DataUso with the server time;
        /// after this, ListarSolicitacoes() no longer returns it and ListarSolicitacoesUtilizadas
        /// does.
        /// </summary>
        public bool RegistrarUso(long idSolicitacao)
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            #region Comando Transacional
            StringBuilder strSQL = new StringBuilder();
            // No condition on the previous Status, so any row with this id is marked, whatever its
            // state; a second call moves DataUso forward.
            strSQL.AppendLine("UPDATE Solicitacoes SET DataUso = getdate(), Status = 'U'");
            strSQL.AppendLine("WHERE idSolicitacao = @idSolicitacao");

            SqlTransaction sqlTran = sqlConn.BeginTransaction();
            SqlCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.Transaction = sqlTran;
            sqlCmd.CommandText = strSQL.ToString();

            sqlCmd.Parameters.AddWithValue("@idSolicitacao", idSolicitacao);
            #endregion

            try
            {
                sqlCmd.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlConn.Close();
                sqlConn.Dispose();
            }

            return true;
        }

        /// <summary>
        /// Deletes one request by key; a key that matches no row commits without error and still
        /// returns true.
        /// </summary>
        public bool Excluir(long idSolicitacao)
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            #region Comando Transacional
            StringBuilder strSQL = new StringBuilder();
            // Only this table is touched; no related rows are removed by this statement.
            strSQL.AppendLine("DELETE Solicitacoes");
            strSQL.AppendLine("WHERE idSolicitacao = @idSolicitacao");

            SqlTransaction sqlTran = sqlConn.BeginTransaction();
            SqlCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.Transaction = sqlTran;
            sqlCmd.CommandText = strSQL.ToString();

            sqlCmd.Parameters.AddWithValue("@idSolicitacao", idSolicitacao);
            #endregion

            try
            {
                sqlCmd.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlConn.Close();
                sqlConn.Dispose();
            }

            return true;
        }

        /// <summary>
        /// Batch job: every request still at Status 'A' whose answer is more than two days old is
        /// switched to 'N' in a single UPDATE, and its InfoSuperior gets a fixed prefix in front of
        /// the existing text.
        /// </summary>
        public void DesautorizarAutomaticamente()
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            #region Comando Transacional
            StringBuilder strSQL = new StringBuilder();
            // The prefix is added on every run only to rows that still match the WHERE clause;
            // once Status is 'N' the row no longer matches, so the prefix is not repeated.
            strSQL.AppendLine("UPDATE Solicitacoes SET Status = 'N', InfoSuperior = '(CANCELADA AUTOMATICAMENTE, PRAZO MÁXIMO 2 DIAS) ' + InfoSuperior");
            // DATEDIFF(day, ...) counts calendar-day boundaries, not 24-hour periods. A
            // DataRetorno at 23:50 on a Monday reaches 3 on Thursday at 00:00, about 48 hours
            // later, while one at 00:10 on a Monday stays at 2 until Thursday begins. A NULL
            // DataRetorno gives NULL and the row is never changed.
            strSQL.AppendLine("WHERE status = 'A' AND DATEDIFF(day, DataRetorno, getdate()) > 2");

            SqlTransaction sqlTran = sqlConn.BeginTransaction();
            SqlCommand sqlCmd = sqlConn.CreateCommand();
            sqlCmd.Transaction = sqlTran;
            sqlCmd.CommandText = strSQL.ToString();
            #endregion

            try
            {
                // The number of cancelled rows is discarded; the method returns nothing either
                // way.
                sqlCmd.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlConn.Close();
                sqlConn.Dispose();
            }
        }

        /// <summary>
        /// Loads one request with the description of its permission key and the names of the
        /// requester and the superior, or returns null when no row matches.
        /// </summary>
        public Solicitacoes Exibir(long idSolicitacao)
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("	s.idSolicitacao,");
            strSQL.AppendLine("	s.Chave,");
            strSQL.AppendLine("	s.idUsuario,");
            strSQL.AppendLine("	s.idSuperior,");
            strSQL.AppendLine("	s.InfoUsuario,");
            strSQL.AppendLine("	s.InfoSuperior,");
            strSQL.AppendLine("	s.Status,");
            strSQL.AppendLine("	s.DataSolicitacao,");
            strSQL.AppendLine("	s.DataRetorno,");
            strSQL.AppendLine("	s.DataUso,");
            strSQL.AppendLine("	at.Descricao,");
            strSQL.AppendLine("	p1.Nome Usuario,");
            strSQL.AppendLine("	p2.Nome Superior");
            strSQL.AppendLine("FROM Solicitacoes s");
            // Inner joins: a request whose Chave has no AcessoTipos row, or whose idUsuario has no
            // Pessoas row, is not returned at all.
            strSQL.AppendLine("JOIN AcessoTipos at ON at.Chave = s.Chave");
            strSQL.AppendLine("JOIN Pessoas p1 ON p1.idPessoa = s.idUsuario");
            // LEFT JOIN keeps requests that have no superior yet; Superior is then NULL.
            strSQL.AppendLine("LEFT JOIN Pessoas p2 ON p2.idPessoa = s.idSuperior");
            strSQL.AppendLine("WHERE idSolicitacao = @idSolicitacao");

            // Plain read with no transaction; the result reflects whatever is committed when the
            // query runs.
            SqlCommand sqlCmd = new SqlCommand(strSQL.ToString(), sqlConn);
            sqlCmd.Parameters.AddWithValue("@idSolicitacao", idSolicitacao);

            SqlDataReader sqlrdr;
            try
            {
                // CommandBehavior.CloseConnection ties the connection to the reader, so closing
                // the reader below also closes the connection.
                sqlrdr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when no row matches, which is how callers detect a missing id.
            Solicitacoes resultado = null;

            if (sqlrdr.HasRows)
            {
                // idSolicitacao is expected to match at most one row; if more were returned, the
                // last one read would overwrite the earlier ones.
                while (sqlrdr.Read())
                {
                    // idSuperior NULL maps to 0. InfoSuperior and DataRetorno are keyed on
                    // idSuperior, not on their own columns: with no superior both come back null
                    // even if the columns hold values. DataSolicitacao has no DBNull check, so
                    // that column must be filled.
                    resultado = new Solicitacoes()
                    {
                        idSolicitacao = Convert.ToInt64((sqlrdr["idSolicitacao"])),
                        Permissao = new AcessoTipo() { Chave = sqlrdr["Chave"].ToString(), Descricao = sqlrdr["Descricao"].ToString() },
                        idUsuario = Convert.ToInt64(sqlrdr["idUsuario"]),
                        Usuario = sqlrdr["Usuario"].ToString(),
                        InfoUsuario = sqlrdr["InfoUsuario"].ToString(),
                        Status = sqlrdr["Status"].ToString(),
                        idSuperior = sqlrdr["idSuperior"] != DBNull.Value ? Convert.ToInt64(sqlrdr["idSuperior"]) : 0,
                        Superior = sqlrdr["Superior"] != DBNull.Value ? sqlrdr["Superior"].ToString() : null,
                        InfoSuperior = sqlrdr["idSuperior"] != DBNull.Value ? sqlrdr["InfoSuperior"].ToString() : null,
                        DataSolicitacao = Convert.ToDateTime(sqlrdr["DataSolicitacao"]),
                        DataRetorno = sqlrdr["idSuperior"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataRetorno"]),
                        DataUso = sqlrdr["DataUso"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataUso"]),
                    };
                }
            }
            // Closing the reader also closes the connection opened above, through CloseConnection.
            sqlrdr.Close();

            // Either the mapped request or null.
            return resultado;
        }

        /// <summary>
        /// Returns every request not yet used (Status other than 'U'), oldest DataSolicitacao
        /// first, with the same joins and mapping as Exibir.
        /// </summary>
        public List<Solicitacoes> ListarSolicitacoes()
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("	s.idSolicitacao,");
            strSQL.AppendLine("	s.Chave,");
            strSQL.AppendLine("	s.idUsuario,");
            strSQL.AppendLine("	s.idSuperior,");
            strSQL.AppendLine("	s.InfoUsuario,");
            strSQL.AppendLine("	s.InfoSuperior,");
            strSQL.AppendLine("	s.Status,");
            strSQL.AppendLine("	s.DataSolicitacao,");
            strSQL.AppendLine("	s.DataRetorno,");
            strSQL.AppendLine("	s.DataUso,");
            strSQL.AppendLine("	at.Descricao,");
            strSQL.AppendLine("	p1.Nome Usuario,");
            strSQL.AppendLine("	p2.Nome Superior");
            strSQL.AppendLine("FROM Solicitacoes s");
            strSQL.AppendLine("JOIN AcessoTipos at ON at.Chave = s.Chave");
            strSQL.AppendLine("JOIN Pessoas p1 ON p1.idPessoa = s.idUsuario");
            strSQL.AppendLine("LEFT JOIN Pessoas p2 ON p2.idPessoa = s.idSuperior");
            // A NULL Status is also left out, because != against NULL is never true in SQL.
            strSQL.AppendLine("WHERE s.Status != 'U'");
            strSQL.AppendLine("ORDER BY s.DataSolicitacao");

            SqlCommand sqlCmd = new SqlCommand(strSQL.ToString(), sqlConn);

            SqlDataReader sqlrdr;
            try
            {
                sqlrdr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }

            // Returned as null, not as an empty list, when no row qualifies, so callers must check
            // for null before iterating.
            List<Solicitacoes> resultado = null;

            if (sqlrdr.HasRows)
            {
                resultado = new List<Solicitacoes>();
                while (sqlrdr.Read())
                {
                    resultado.Add(new Solicitacoes()
                    {
                        idSolicitacao = Convert.ToInt64((sqlrdr["idSolicitacao"])),
                        Permissao = new AcessoTipo() { Chave = sqlrdr["Chave"].ToString(), Descricao = sqlrdr["Descricao"].ToString() },
                        idUsuario = Convert.ToInt64(sqlrdr["idUsuario"]),
                        Usuario = sqlrdr["Usuario"].ToString(),
                        InfoUsuario = sqlrdr["InfoUsuario"].ToString(),
                        Status = sqlrdr["Status"].ToString(),
                        idSuperior = sqlrdr["idSuperior"] != DBNull.Value ? Convert.ToInt64(sqlrdr["idSuperior"]) : 0,
                        Superior = sqlrdr["Superior"] != DBNull.Value ? sqlrdr["Superior"].ToString() : null,
                        InfoSuperior = sqlrdr["idSuperior"] != DBNull.Value ? sqlrdr["InfoSuperior"].ToString() : null,
                        DataSolicitacao = Convert.ToDateTime(sqlrdr["DataSolicitacao"]),
                        DataRetorno = sqlrdr["idSuperior"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataRetorno"]),
                        DataUso = sqlrdr["DataUso"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataUso"]),
                    });
                }
            }
            sqlrdr.Close();

            return resultado;
        }

        /// <summary>
        /// Returns the used requests (Status 'U') whose DataUso falls within the day range dataIni
        /// to dataFim, both ends inclusive, oldest DataSolicitacao first; null when none.
        /// </summary>
        public List<Solicitacoes> ListarSolicitacoesUtilizadas(DateTime dataIni, DateTime dataFim)
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("	s.idSolicitacao,");
            strSQL.AppendLine("	s.Chave,");
            strSQL.AppendLine("	s.idUsuario,");
            strSQL.AppendLine("	s.idSuperior,");
            strSQL.AppendLine("	s.InfoUsuario,");
            strSQL.AppendLine("	s.InfoSuperior,");
            strSQL.AppendLine("	s.Status,");
            strSQL.AppendLine("	s.DataSolicitacao,");
            strSQL.AppendLine("	s.DataRetorno,");
            strSQL.AppendLine("	s.DataUso,");
            strSQL.AppendLine("	at.Descricao,");
            strSQL.AppendLine("	p1.Nome Usuario,");
            strSQL.AppendLine("	p2.Nome Superior");
            strSQL.AppendLine("FROM Solicitacoes s");
            strSQL.AppendLine("JOIN AcessoTipos at ON at.Chave = s.Chave");
            strSQL.AppendLine("JOIN Pessoas p1 ON p1.idPessoa = s.idUsuario");
            strSQL.AppendLine("LEFT JOIN Pessoas p2 ON p2.idPessoa = s.idSuperior");
            // DataUso is reduced to its date so the time of use does not matter. BETWEEN is
            // inclusive on both sides, and the date is promoted to datetime at midnight for the
            // comparison with the datetime parameters.
            strSQL.AppendLine("WHERE s.Status = 'U' AND CAST(s.DataUso AS DATE) BETWEEN @dataIni AND @dataFim");
            strSQL.AppendLine("ORDER BY s.DataSolicitacao");

            SqlCommand sqlCmd = new SqlCommand(strSQL.ToString(), sqlConn);
            // dataIni is cut to midnight. Example: dataIni at 14:30 becomes 00:00 of that day, so
            // a use at 09:00 on the same day is still included.
            sqlCmd.Parameters.AddWithValue("@dataIni", dataIni.Date);
            // dataFim keeps its time, but the DataUso date is compared as midnight, so any time on
            // the last day, including 00:00, still includes that whole day.
            sqlCmd.Parameters.AddWithValue("@dataFim", dataFim);

            SqlDataReader sqlrdr;
            try
            {
                sqlrdr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }

            List<Solicitacoes> resultado = null;

            if (sqlrdr.HasRows)
            {
                resultado = new List<Solicitacoes>();
                while (sqlrdr.Read())
                {
                    resultado.Add(new Solicitacoes()
                    {
                        idSolicitacao = Convert.ToInt64((sqlrdr["idSolicitacao"])),
                        Permissao = new AcessoTipo() { Chave = sqlrdr["Chave"].ToString(), Descricao = sqlrdr["Descricao"].ToString() },
                        idUsuario = Convert.ToInt64(sqlrdr["idUsuario"]),
                        Usuario = sqlrdr["Usuario"].ToString(),
                        InfoUsuario = sqlrdr["InfoUsuario"].ToString(),
                        Status = sqlrdr["Status"].ToString(),
                        idSuperior = sqlrdr["idSuperior"] != DBNull.Value ? Convert.ToInt64(sqlrdr["idSuperior"]) : 0,
                        Superior = sqlrdr["Superior"] != DBNull.Value ? sqlrdr["Superior"].ToString() : null,
                        InfoSuperior = sqlrdr["idSuperior"] != DBNull.Value ? sqlrdr["InfoSuperior"].ToString() : null,
                        DataSolicitacao = Convert.ToDateTime(sqlrdr["DataSolicitacao"]),
                        DataRetorno = sqlrdr["idSuperior"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataRetorno"]),
                        DataUso = sqlrdr["DataUso"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataUso"]),
                    });
                }
            }
            sqlrdr.Close();

            return resultado;
        }

        /// <summary>
        /// Overload for one requester: returns all of that user's requests in every status,
        /// including used ones, oldest first; null when the user has none.
        /// </summary>
        public List<Solicitacoes> ListarSolicitacoes(long idUsuario)
        {
            #region Cabeçalho da Transação
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }
            #endregion

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("	s.idSolicitacao,");
            strSQL.AppendLine("	s.Chave,");
            strSQL.AppendLine("	s.idUsuario,");
            strSQL.AppendLine("	s.idSuperior,");
            strSQL.AppendLine("	s.InfoUsuario,");
            strSQL.AppendLine("	s.InfoSuperior,");
            strSQL.AppendLine("	s.Status,");
            strSQL.AppendLine("	s.DataSolicitacao,");
            strSQL.AppendLine("	s.DataRetorno,");
            strSQL.AppendLine("	s.DataUso,");
            strSQL.AppendLine("	at.Descricao,");
            strSQL.AppendLine("	p1.Nome Usuario,");
            strSQL.AppendLine("	p2.Nome Superior");
            strSQL.AppendLine("FROM Solicitacoes s");
            strSQL.AppendLine("JOIN AcessoTipos at ON at.Chave = s.Chave");
            strSQL.AppendLine("JOIN Pessoas p1 ON p1.idPessoa = s.idUsuario");
            strSQL.AppendLine("LEFT JOIN Pessoas p2 ON p2.idPessoa = s.idSuperior");
            // Only the requester filter applies here; there is no status filter, unlike the
            // parameterless overload.
            strSQL.AppendLine("WHERE s.idUsuario = @idUsuario");
            strSQL.AppendLine("ORDER BY s.DataSolicitacao");

            SqlCommand sqlCmd = new SqlCommand(strSQL.ToString(), sqlConn);
            sqlCmd.Parameters.AddWithValue("@idUsuario", idUsuario);

            SqlDataReader sqlrdr;
            try
            {
                sqlrdr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }

            List<Solicitacoes> resultado = null;

            if (sqlrdr.HasRows)
            {
                resultado = new List<Solicitacoes>();
                while (sqlrdr.Read())
                {
                    resultado.Add(new Solicitacoes()
                    {
                        idSolicitacao = Convert.ToInt64((sqlrdr["idSolicitacao"])),
                        Permissao = new AcessoTipo() { Chave = sqlrdr["Chave"].ToString(), Descricao = sqlrdr["Descricao"].ToString() },
                        idUsuario = Convert.ToInt64(sqlrdr["idUsuario"]),
                        Usuario = sqlrdr["Usuario"].ToString(),
                        InfoUsuario = sqlrdr["InfoUsuario"].ToString(),
                        Status = sqlrdr["Status"].ToString(),
                        idSuperior = sqlrdr["idSuperior"] != DBNull.Value ? Convert.ToInt64(sqlrdr["idSuperior"]) : 0,
                        Superior = sqlrdr["Superior"] != DBNull.Value ? sqlrdr["Superior"].ToString() : null,
                        InfoSuperior = sqlrdr["idSuperior"] != DBNull.Value ? sqlrdr["InfoSuperior"].ToString() : null,
                        DataSolicitacao = Convert.ToDateTime(sqlrdr["DataSolicitacao"]),
                        DataRetorno = sqlrdr["idSuperior"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataRetorno"]),
                        DataUso = sqlrdr["DataUso"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(sqlrdr["DataUso"]),
                    });
                }
            }
            sqlrdr.Close();

            return resultado;
        }

        /// <summary>
        /// Returns true when at least one request at Status 'P' has a Chave that is also in
        /// UsuarioAtual.Permissoes, that is, when the current user holds the permission key of some
        /// pending request.
        /// </summary>
        public bool VerificarSolicitacoes()
        {
            List<string> resultado = null;
            SqlDataReader sqlrdr;
            // Here using blocks handle disposal of the connection and the command instead of
            // explicit Close and Dispose calls.
            using (SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao))
            {
                sqlConn.Open();
                // Only Chave is read; duplicates do not matter because Intersect below yields
                // distinct values.
                string strSQL = "SELECT s.Chave FROM Solicitacoes s WHERE s.Status = 'P'";

                using (SqlCommand sqlCmd = new SqlCommand(strSQL.ToString(), sqlConn))
                {
                    try
                    {
                        sqlrdr = sqlCmd.ExecuteReader(CommandBehavior.CloseConnection);
                    }
                    catch (Exception ex)
                    {
                        throw new Exception(ex.Message);
                    }

                    // resultado stays null when there are no pending rows, which the
                    // null-conditional chain below turns into false.
                    if (sqlrdr.HasRows)
                    {
                        resultado = new List<string>();
                        while (sqlrdr.Read())
                        {
                            resultado.Add(sqlrdr["Chave"].ToString());
                        }
                    }
                }
            }

            // Intersect uses the default string comparison, which is exact and case-sensitive, so
            // a Chave only counts when it matches a permission string exactly. Example: pending
            // keys {"X","Y"} and permissions {"Y"} give true; no pending rows give false.
            return resultado?.Intersect(UsuarioAtual.Permissoes)?.Any() ?? false;
        }

        /// <summary>
        /// Returns true when the given user has at least one request at Status 'A'.
        /// </summary>
        public bool VerificarRespostas(long idUsuario)
        {
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                sqlConn.Close();
                sqlConn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSQL = new StringBuilder();
            // COUNT(1) always returns one row, so ExecuteScalar never yields null here and zero
            // rows simply gives 0.
            strSQL.AppendLine("SELECT COUNT(1) FROM Solicitacoes s");
            strSQL.AppendLine("WHERE s.Status = 'A' AND s.idUsuario = @idUsuario");

            SqlCommand sqlCmd = new SqlCommand(strSQL.ToString(), sqlConn);
            sqlCmd.Parameters.AddWithValue("@idUsuario", idUsuario);

            try
            {
                // The return inside try still runs the finally block, so the connection is closed
                // before the value reaches the caller.
                return Convert.ToInt32(sqlCmd.ExecuteScalar()) > 0;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both the return path and the rethrow path.
                sqlConn.Close();
                sqlConn.Dispose();
            }
        }
    }
}
