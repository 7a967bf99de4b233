/*
 * Reads and writes financial postings (rows of Lancamentos) in SQL Server through ADO.NET commands
 * built as text with bound parameters. Each write opens its own connection from
 * Dados.StringDeConexao, runs its statements in one SqlTransaction, commits and closes. Reads fill
 * a DataTable through a SqlDataAdapter or map a SqlDataReader into model objects. A transfer is
 * two postings, a "D" row and an "R" row, joined by idVinculado; unified postings point at their
 * parent through idLancamentoUniao. Inserts, updates and soft deletes keep these links in step,
 * and any failure is rethrown as a plain Exception holding only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;

namespace GENOMA.DAL
{
    /// <summary>
    /// Holds no fields. Every method creates, uses and disposes its own connection or adapter, so
    /// calls share no connection or transaction state, and a method's statements are atomic only
    /// within that one call.
    /// </summary>
    public class DALLancamentos
    {
        /// <summary>
        /// Inserts one posting and, when IdsUnificados has items, makes those postings members of
        /// the new one. Both steps run in one transaction, so they are saved together or not at
        /// all. The key is computed inside the SQL batch, returned by its final SELECT and written
        /// back into Lancamento.idLancamento. The emitter always comes from
        /// Modelos.Util.EmitentePadrao, never from the object.
        /// </summary>
        public void Incluir(Lancamentos Lancamento, List<long> IdsUnificados = null)
        {
            // The connection is opened by hand. If Open throws, it is closed and disposed here
            // because no later finally would reach it, and the caller receives a new Exception
            // with only the message text, without the original type or inner exception.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @idLancamento BIGINT");
            // The key is the emitter's highest idLancamento plus 10000, or idEmitente plus 10000
            // when the emitter has no postings. Example: emitter 7 with no rows gets 10007, and
            // the next inserts get 20007 and 30007. Because the value is computed in the same
            // batch as the INSERT, it needs no separate round trip before the insert.
            sql.AppendLine("SELECT @idLancamento = COALESCE(MAX(idLancamento), @idEmitente) + 10000 FROM Lancamentos WHERE idEmitente = @idEmitente");
            sql.AppendLine("INSERT INTO Lancamentos(");
            sql.AppendLine("	idLancamento,");
            sql.AppendLine("	idEmitente,");
            sql.AppendLine("	idConta,");
            sql.AppendLine("	idCaixa,");
            sql.AppendLine("	idCentro,");
            sql.AppendLine("	xidPessoaIns,");
            sql.AppendLine("	Documento,");
            sql.AppendLine("	idGFinanceiro,");
            sql.AppendLine("	Historico,");
            sql.AppendLine("	Valor,");
            sql.AppendLine("	Nominal,");
            sql.AppendLine("	NumControle,");
            sql.AppendLine("	Obs,");
            sql.AppendLine("	U,");
            sql.AppendLine("	idVinculado,");
            sql.AppendLine("	idTitulo,");
            sql.AppendLine("	idAtendimento,");
            sql.AppendLine("	idDFiscal,");
            sql.AppendLine("	idDFiscalTransp,");
            sql.AppendLine("	idDFiscalEnergia,");
            sql.AppendLine("	idDFiscalTele,");
            sql.AppendLine("	idPessoa,");
            sql.AppendLine("	DataEmissao,");
            sql.AppendLine("	DataVencimento,");
            sql.AppendLine("	DataCompensado,");
            sql.AppendLine("	DataOcorrencia)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@idLancamento,");
            sql.AppendLine("	@idEmitente,");
            sql.AppendLine("	@idConta,");
            sql.AppendLine("	@idCaixa,");
            sql.AppendLine("	@idCentro,");
            sql.AppendLine("	@xidPessoaIns,");
            sql.AppendLine("	@Documento,");
            sql.AppendLine("	@idGFinanceiro,");
            sql.AppendLine("	@Historico,");
            sql.AppendLine("	@Valor,");
            sql.AppendLine("	@Nominal,");
            sql.AppendLine("	@NumControle,");
            sql.AppendLine("	@Obs,");
            sql.AppendLine("	@U,");
            sql.AppendLine("	@idVinculado,");
            sql.AppendLine("	@idTitulo,");
            sql.AppendLine("	@idAtendimento,");
            sql.AppendLine("	@idDFiscal,");
            sql.AppendLine("	@idDFiscalTransp,");
            sql.AppendLine("	@idDFiscalEnergia,");
            sql.AppendLine("	@idDFiscalTele,");
            sql.AppendLine("	@idPessoa,");
            sql.AppendLine("	@DataEmissao,");
            sql.AppendLine("	@DataVencimento,");
            sql.AppendLine("	@DataCompensado,");
            sql.AppendLine("	@DataOcorrencia)");
            // Ends the batch by selecting the computed key, so the batch returns exactly one
            // scalar, which ExecuteScalar reads further down.
            sql.AppendLine("SELECT @idLancamento");

            // The transaction covers the insert and the optional unification update. SqlClient
            // refuses to run a command on a connection with a pending local transaction unless
            // cmd.Transaction is set, which is why every command below is enlisted explicitly.
            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            // The global default emitter is bound here, so any idEmitente already set on
            // Lancamento is ignored. IncluirTransferencia does the opposite and uses the object's
            // idEmitente.
            cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@idConta", Lancamento.idConta);
            // A caixa id of zero or below is stored as NULL. Only a positive id reaches the
            // column.
            if (Lancamento.idCaixa <= 0)
                cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idCaixa", Lancamento.idCaixa);

            // The inserting user is recorded only when a current user exists and has a positive
            // idPessoa. Otherwise xidPessoaIns is NULL. The same rule sets xidPessoaUpd and
            // xidPessoaDel in the update and delete methods.
            if (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaIns", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaIns", DBNull.Value);

            // Documento, idGFinanceiro, Historico and Valor are bound exactly as given. Unlike the
            // optional columns below, no empty or zero value is turned into NULL.
            cmd.Parameters.AddWithValue("@Documento", Lancamento.Documento);
            cmd.Parameters.AddWithValue("@idGFinanceiro", Lancamento.idGFinanceiro);
            cmd.Parameters.AddWithValue("@Historico", Lancamento.Historico);
            cmd.Parameters.AddWithValue("@Valor", Lancamento.Valor);
            // Nominal and NumControle become NULL when null or empty, so this method never stores
            // an empty string in them. Obs further down becomes NULL only when it is null, so an
            // empty Obs is stored as an empty string.
            if (string.IsNullOrEmpty(Lancamento.Nominal))
                cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Nominal", Lancamento.Nominal);
            if (string.IsNullOrEmpty(Lancamento.NumControle))
                cmd.Parameters.AddWithValue("@NumControle", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@NumControle", Lancamento.NumControle);
            if (Lancamento.Obs != null)
                cmd.Parameters.AddWithValue("@Obs", Lancamento.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
            // The boolean U is sent as the integer 1 or 0.
            cmd.Parameters.AddWithValue("@U", Lancamento.U ? 1 : 0);
            // In the optional link columns that follow, zero means "no link" and is stored as
            // NULL. The exception is idCentro, which never becomes NULL here.
            if (Lancamento.idVinculado != 0)
                cmd.Parameters.AddWithValue("@idVinculado", Lancamento.idVinculado);
            else
                cmd.Parameters.AddWithValue("@idVinculado", DBNull.Value);
            // A zero idCentro is written as 1, so every posting this method inserts has a non-null
            // idCentro. IncluirTransferencia and Alterar apply the same fallback, but
            // AlterarTransferencia does not.
            if (Lancamento.idCentro != 0)
                cmd.Parameters.AddWithValue("@idCentro", Lancamento.idCentro);
            else
                cmd.Parameters.AddWithValue("@idCentro", 1);
            if (Lancamento.idTitulo != 0)
                cmd.Parameters.AddWithValue("@idTitulo", Lancamento.idTitulo);
            else
                cmd.Parameters.AddWithValue("@idTitulo", DBNull.Value);
            if (Lancamento.idAtendimento != 0)
                cmd.Parameters.AddWithValue("@idAtendimento", Lancamento.idAtendimento);
            else
                cmd.Parameters.AddWithValue("@idAtendimento", DBNull.Value);
            if (Lancamento.idDFiscal != 0)
                cmd.Parameters.AddWithValue("@idDFiscal", Lancamento.idDFiscal);
            else
                cmd.Parameters.AddWithValue("@idDFiscal", DBNull.Value);
            if (Lancamento.idDFiscalTransp != 0)
                cmd.Parameters.AddWithValue("@idDFiscalTransp", Lancamento.idDFiscalTransp);
            else
                cmd.Parameters.AddWithValue("@idDFiscalTransp", DBNull.Value);
            if (Lancamento.idDFiscalEnergia != 0)
                cmd.Parameters.AddWithValue("@idDFiscalEnergia", Lancamento.idDFiscalEnergia);
            else
                cmd.Parameters.AddWithValue("@idDFiscalEnergia", DBNull.Value);
            if (Lancamento.idDFiscalTele != 0)
                cmd.Parameters.AddWithValue("@idDFiscalTele", Lancamento.idDFiscalTele);
            else
                cmd.Parameters.AddWithValue("@idDFiscalTele", DBNull.Value);
            if (Lancamento.idPessoa != 0)
                cmd.Parameters.AddWithValue("@idPessoa", Lancamento.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            // DataLancamento is stored in DataEmissao with its time of day. Exibir later maps
            // DataEmissao back into DataLancamento.
            cmd.Parameters.AddWithValue("@DataEmissao", Lancamento.DataLancamento);
            // The round trip through ToShortDateString and Convert.ToDateTime removes the time of
            // day, so DataVencimento is stored at midnight. For example, 14:30 on a day becomes
            // 00:00 of that day. Both calls use the current culture, so the short date string
            // parses back to the same date.
            cmd.Parameters.AddWithValue("@DataVencimento", Convert.ToDateTime(Lancamento.DataVencimento.ToShortDateString()));
            // DataCompensado is nullable. A value is bound when present, and DBNull otherwise.
            if (Lancamento.DataCompensado.HasValue)
                cmd.Parameters.AddWithValue("@DataCompensado", Lancamento.DataCompensado);
            else
                cmd.Parameters.AddWithValue("@DataCompensado", DBNull.Value);
            if (Lancamento.DataOcorrencia != null)
                cmd.Parameters.AddWithValue("@DataOcorrencia", Lancamento.DataOcorrencia);
            else
                cmd.Parameters.AddWithValue("@DataOcorrencia", DBNull.Value);
            if (Lancamento.Cadastro != null)
                cmd.Parameters.AddWithValue("@Cadastro", Lancamento.Cadastro);
            else
                cmd.Parameters.AddWithValue("@Cadastro", DBNull.Value);
            if (Lancamento.Atualizacao != null)
                cmd.Parameters.AddWithValue("@Atualizacao", Lancamento.Cadastro);
            else
                cmd.Parameters.AddWithValue("@Atualizacao", DBNull.Value);

            try
            {
                // ExecuteScalar returns the key produced by the batch's final SELECT. It is
                // written into the caller's object before the unification step, which binds it as
                // @idLancamento.
                Lancamento.idLancamento = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }

            //Insere os itens que compõe a unificação
            if (IdsUnificados != null && IdsUnificados.Any())
            {
                // The same builder is reused for the unification update. The ids are joined into
                // the IN list as text, so [101, 202] becomes "IN (101, 202)". Each listed posting
                // gets idLancamentoUniao set to the new key and Atualizacao set to the server's
                // current time, and ListarVinculados later finds them by that column.
                sql.Clear();
                sql.AppendLine("UPDATE Lancamentos SET");
                sql.AppendLine("    idLancamentoUniao = @idLancamento,");
                sql.AppendLine("    Atualizacao = GETDATE()");
                sql.AppendLine("WHERE idLancamento IN (" + string.Join(", ", IdsUnificados) + ")");

                // A new command is created because the previous one still holds the insert's
                // parameters. It is enlisted in the same transaction, so the members are linked
                // only if the parent row is also saved.
                cmd = con.CreateCommand();
                cmd.Transaction = trans;
                cmd.CommandText = sql.ToString();
                cmd.Parameters.AddWithValue("@idLancamento", Lancamento.idLancamento);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new Exception(ex.Message);
                }
            }

            try
            {
                // The commit makes the insert and the unification visible together. The finally
                // block closes and disposes the connection whether the commit succeeds or throws.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Records a transfer as two postings in one transaction. A debit typed "D" goes into
        /// Lancamento.idConta, and a credit typed "R" goes into Lancamento.idContaTransferencia
        /// with its idVinculado pointing at the debit. Both rows use the same SQL text, so each
        /// gets its key from the MAX-plus-10000 rule. After the commit, both rows are read back
        /// through Exibir and returned as (debit, credit).
        /// </summary>
        public Tuple<Lancamentos, Lancamentos> IncluirTransferencia(Lancamentos Lancamento)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @idLancamento BIGINT");
            // The key rule matches Incluir, but the column list adds Tipo and leaves out U,
            // idAtendimento and the fiscal-document columns, so those take whatever the table
            // supplies when they are not listed.
            sql.AppendLine("SELECT @idLancamento = COALESCE(MAX(idLancamento), @idEmitente) + 10000 FROM Lancamentos WHERE idEmitente = @idEmitente");
            sql.AppendLine("INSERT INTO Lancamentos(");
            sql.AppendLine("	idLancamento,");
            sql.AppendLine("	idEmitente,");
            sql.AppendLine("	idConta,");
            sql.AppendLine("	idCaixa,");
            sql.AppendLine("	Documento,");
            sql.AppendLine("	idGFinanceiro,");
            sql.AppendLine("	Historico,");
            sql.AppendLine("	Valor,");
            sql.AppendLine("	Nominal,");
            sql.AppendLine("	NumControle,");
            sql.AppendLine("	Obs,");
            sql.AppendLine("	Tipo,");
            sql.AppendLine("	idVinculado,");
            sql.AppendLine("	idTitulo,");
            sql.AppendLine("	idPessoa,");
            sql.AppendLine("	idCentro,");
            sql.AppendLine("	xidPessoaIns,");
            sql.AppendLine("	DataEmissao,");
            sql.AppendLine("	DataVencimento,");
            sql.AppendLine("	DataCompensado,");
            sql.AppendLine("	DataOcorrencia)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("	@idLancamento,");
            sql.AppendLine("	@idEmitente,");
            sql.AppendLine("	@idConta,");
            sql.AppendLine("	@idCaixa,");
            sql.AppendLine("	@Documento,");
            sql.AppendLine("	@idGFinanceiro,");
            sql.AppendLine("	@Historico,");
            sql.AppendLine("	@Valor,");
            sql.AppendLine("	@Nominal,");
            sql.AppendLine("	@NumControle,");
            sql.AppendLine("	@Obs,");
            sql.AppendLine("	@Tipo,");
            sql.AppendLine("	@idVinculado,");
            sql.AppendLine("	@idTitulo,");
            sql.AppendLine("	@idPessoa,");
            sql.AppendLine("	@idCentro,");
            sql.AppendLine("	@xidPessoaIns,");
            sql.AppendLine("	@DataEmissao,");
            sql.AppendLine("	@DataVencimento,");
            sql.AppendLine("	@DataCompensado,");
            sql.AppendLine("	@DataOcorrencia)");
            sql.AppendLine("SELECT @idLancamento");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            // Unlike Incluir, the emitter here comes from Lancamento.idEmitente, so the caller
            // must fill it.
            cmd.Parameters.AddWithValue("@idEmitente", Lancamento.idEmitente);
            cmd.Parameters.AddWithValue("@idConta", Lancamento.idConta);
            // On the debit side, a SUPRIMENTO document is renamed TRANSFERENCIA, and every other
            // Documento, including SANGRIA, is kept. The credit side does the mirror image, so
            // SANGRIA survives only on the debit and SUPRIMENTO only on the credit. Any other
            // document name appears unchanged on both rows.
            if (Lancamento.Documento != "SUPRIMENTO")
                cmd.Parameters.AddWithValue("@Documento", Lancamento.Documento);
            else
                cmd.Parameters.AddWithValue("@Documento", "TRANSFERENCIA");
            cmd.Parameters.AddWithValue("@idGFinanceiro", Lancamento.idGFinanceiro);
            cmd.Parameters.AddWithValue("@Historico", Lancamento.Historico);
            cmd.Parameters.AddWithValue("@Valor", Lancamento.Valor);
            if (string.IsNullOrEmpty(Lancamento.Nominal))
                cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Nominal", Lancamento.Nominal);
            if (string.IsNullOrEmpty(Lancamento.NumControle))
                cmd.Parameters.AddWithValue("@NumControle", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@NumControle", Lancamento.NumControle);
            if (Lancamento.Obs != null)
                cmd.Parameters.AddWithValue("@Obs", Lancamento.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
            // The caixa id is kept on the debit only for a SANGRIA with a positive idCaixa, and on
            // the credit only for a SUPRIMENTO. Example: a SANGRIA with idCaixa 3 stores 3 on the
            // debit and NULL on the credit. Any other document stores NULL on both rows.
            if (Lancamento.Documento == "SANGRIA" && Lancamento.idCaixa > 0)
                cmd.Parameters.AddWithValue("@idCaixa", Lancamento.idCaixa);
            else
                cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);
            // The debit is always typed "D" and has no idVinculado. It is the row the credit
            // points to.
            cmd.Parameters.AddWithValue("@Tipo", "D");
            cmd.Parameters.AddWithValue("@idVinculado", DBNull.Value);
            if (Lancamento.idTitulo != 0)
                cmd.Parameters.AddWithValue("@idTitulo", Lancamento.idTitulo);
            else
                cmd.Parameters.AddWithValue("@idTitulo", DBNull.Value);
            if (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaIns", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaIns", DBNull.Value);
            cmd.Parameters.AddWithValue("@DataEmissao", Lancamento.DataLancamento);
            cmd.Parameters.AddWithValue("@DataVencimento", Convert.ToDateTime(Lancamento.DataVencimento.ToShortDateString()));
            if (Lancamento.DataCompensado.HasValue)
                cmd.Parameters.AddWithValue("@DataCompensado", Lancamento.DataCompensado);
            else
                cmd.Parameters.AddWithValue("@DataCompensado", DBNull.Value);
            if (Lancamento.DataOcorrencia != null)
                cmd.Parameters.AddWithValue("@DataOcorrencia", Lancamento.DataOcorrencia);
            else
                cmd.Parameters.AddWithValue("@DataOcorrencia", DBNull.Value);
            if (Lancamento.idPessoa != 0)
                cmd.Parameters.AddWithValue("@idPessoa", Lancamento.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            // Same fallback as Incluir: a zero idCentro is stored as 1 on both sides.
            if (Lancamento.idCentro != 0)
                cmd.Parameters.AddWithValue("@idCentro", Lancamento.idCentro);
            else
                cmd.Parameters.AddWithValue("@idCentro", 1);

            // idLancamento1 keeps the debit's key. It becomes the credit's idVinculado and is the
            // first row read back at the end.
            long idLancamento1 = 0;
            try
            {
                idLancamento1 = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // No finally block wraps this step, so the catch rolls back and also closes and
                // disposes the connection itself before rethrowing.
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            //Crédito 
            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            // The credit reuses the SQL text with a fresh command and parameter set. Because the
            // debit row is already inserted inside this transaction, MAX sees it. Example: emitter
            // 7 with a highest key of 30007 gets a debit of 40007, then a credit of 50007.
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idEmitente", Lancamento.idEmitente);
            // The credit lands in the destination account, idContaTransferencia, instead of
            // idConta.
            cmd.Parameters.AddWithValue("@idConta", Lancamento.idContaTransferencia);
            if (Lancamento.Documento != "SANGRIA")
                cmd.Parameters.AddWithValue("@Documento", Lancamento.Documento);
            else
                cmd.Parameters.AddWithValue("@Documento", "TRANSFERENCIA");
            cmd.Parameters.AddWithValue("@idGFinanceiro", Lancamento.idGFinanceiro);
            cmd.Parameters.AddWithValue("@Historico", Lancamento.Historico);
            cmd.Parameters.AddWithValue("@Valor", Lancamento.Valor);
            if (string.IsNullOrEmpty(Lancamento.Nominal))
                cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Nominal", Lancamento.Nominal);
            if (string.IsNullOrEmpty(Lancamento.NumControle))
                cmd.Parameters.AddWithValue("@NumControle", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@NumControle", Lancamento.NumControle);
            if (Lancamento.Obs != null)
                cmd.Parameters.AddWithValue("@Obs", Lancamento.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
            if (Lancamento.Documento == "SUPRIMENTO" && Lancamento.idCaixa > 0)
                cmd.Parameters.AddWithValue("@idCaixa", Lancamento.idCaixa);
            else
                cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);
            // The credit is always typed "R", whatever Lancamento.Tipo holds.
            cmd.Parameters.AddWithValue("@Tipo", "R");
            // This links the credit back to the debit. ExcluirTransferencia and Exibir with
            // vinculado = true follow this link from either side.
            if (idLancamento1 != 0)
                cmd.Parameters.AddWithValue("@idVinculado", idLancamento1);
            else
                cmd.Parameters.AddWithValue("@idVinculado", DBNull.Value);
            if (Lancamento.idTitulo != 0)
                cmd.Parameters.AddWithValue("@idTitulo", Lancamento.idTitulo);
            else
                cmd.Parameters.AddWithValue("@idTitulo", DBNull.Value);
            if (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaIns", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaIns", DBNull.Value);
            cmd.Parameters.AddWithValue("@DataEmissao", Lancamento.DataLancamento);
            cmd.Parameters.AddWithValue("@DataVencimento", Convert.ToDateTime(Lancamento.DataVencimento.ToShortDateString()));
            if (Lancamento.DataCompensado.HasValue)
                cmd.Parameters.AddWithValue("@DataCompensado", Lancamento.DataCompensado);
            else
                cmd.Parameters.AddWithValue("@DataCompensado", DBNull.Value);
            if (Lancamento.DataOcorrencia != null)
                cmd.Parameters.AddWithValue("@DataOcorrencia", Lancamento.DataOcorrencia);
            else
                cmd.Parameters.AddWithValue("@DataOcorrencia", DBNull.Value);
            if (Lancamento.idPessoa != 0)
                cmd.Parameters.AddWithValue("@idPessoa", Lancamento.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            if (Lancamento.idCentro != 0)
                cmd.Parameters.AddWithValue("@idCentro", Lancamento.idCentro);
            else
                cmd.Parameters.AddWithValue("@idCentro", 1);

            long idLancamento2 = 0;
            try
            {
                // idLancamento2 is the credit's key and is read back as the second element of the
                // result.
                idLancamento2 = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            try
            {
                // Both rows become visible together at the commit. A failure before this point has
                // already rolled back both inserts.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            // The two Exibir calls run after the connection is closed and each opens its own
            // connection. The tuple's first item is the debit and the second is the credit.
            return new Tuple<Lancamentos, Lancamentos>(Exibir(idLancamento1), Exibir(idLancamento2));
        }

        /// <summary>
        /// Overwrites the editable columns of one posting found by idLancamento and stamps
        /// Atualizacao with the server time. idEmitente, idCaixa, Tipo, U, idLancamentoUniao and
        /// the fiscal-document links are not in the SET list and keep their stored values. If no
        /// row has the given key, the update changes nothing and still commits without error.
        /// </summary>
        public void Alterar(Lancamentos Lancamento)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("    idConta = @idConta,");
            sql.AppendLine("    idCentro = @idCentro,");
            sql.AppendLine("    xidPessoaUpd = @xidPessoaUpd,");
            sql.AppendLine("    Documento = @Documento,");
            sql.AppendLine("    idGFinanceiro =@idGFinanceiro,");
            sql.AppendLine("    Historico = @Historico,");
            sql.AppendLine("    Valor = @Valor,");
            sql.AppendLine("    Nominal = @Nominal,");
            sql.AppendLine("    NumControle = @NumControle,");
            sql.AppendLine("    Obs = @Obs,");
            sql.AppendLine("    idPessoa = @idPessoa,");
            sql.AppendLine("    idVinculado = @idVinculado,");
            sql.AppendLine("    idTitulo = @idTitulo,");
            sql.AppendLine("    idAtendimento = @idAtendimento,");
            sql.AppendLine("    DataEmissao = @DataEmissao,");
            sql.AppendLine("    DataVencimento = @DataVencimento,");
            sql.AppendLine("    DataCompensado = @DataCompensado,");
            sql.AppendLine("    DataOcorrencia = @DataOcorrencia,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idLancamento = @idLancamento");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", Lancamento.idLancamento);
            cmd.Parameters.AddWithValue("@idConta", Lancamento.idConta);
            if (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaUpd", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaUpd", DBNull.Value);
            // Documento is cut to 25 characters, so a 30-character value keeps only its first 25.
            // Length is read directly, so Documento must not be null when this method is called.
            cmd.Parameters.AddWithValue("@Documento", Lancamento.Documento.Length > 25 ? Lancamento.Documento.Substring(0, 25) : Lancamento.Documento);
            cmd.Parameters.AddWithValue("@idGFinanceiro", Lancamento.idGFinanceiro);
            cmd.Parameters.AddWithValue("@Historico", Lancamento.Historico);
            cmd.Parameters.AddWithValue("@Valor", Lancamento.Valor);
            if (string.IsNullOrEmpty(Lancamento.Nominal))
                cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Nominal", Lancamento.Nominal);
            cmd.Parameters.AddWithValue("@NumControle", Lancamento.NumControle); //Campo não pode ser nulo.
            if (Lancamento.Obs != null)
                cmd.Parameters.AddWithValue("@Obs", Lancamento.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
            if (Lancamento.idCentro != 0)
                cmd.Parameters.AddWithValue("@idCentro", Lancamento.idCentro);
            else
                cmd.Parameters.AddWithValue("@idCentro", 1);
            if (Lancamento.idPessoa != 0)
                cmd.Parameters.AddWithValue("@idPessoa", Lancamento.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            cmd.Parameters.AddWithValue("@idVinculado", DBNull.Value); //Deve ser vazio porque essa transação eh uma inclusao de valores.
            if (Lancamento.idTitulo != 0)
                cmd.Parameters.AddWithValue("@idTitulo", Lancamento.idTitulo);
            else
                cmd.Parameters.AddWithValue("@idTitulo", DBNull.Value);
            if (Lancamento.idAtendimento != 0)
                cmd.Parameters.AddWithValue("@idAtendimento", Lancamento.idAtendimento);
            else
                cmd.Parameters.AddWithValue("@idAtendimento", DBNull.Value);
            // Dates follow the same rules as Incluir: DataEmissao keeps its time, and
            // DataVencimento is moved to midnight.
            cmd.Parameters.AddWithValue("@DataEmissao", Lancamento.DataLancamento);
            cmd.Parameters.AddWithValue("@DataVencimento", Convert.ToDateTime(Lancamento.DataVencimento.ToShortDateString()));
            if (Lancamento.DataCompensado.HasValue)
                cmd.Parameters.AddWithValue("@DataCompensado", Lancamento.DataCompensado);
            else
                cmd.Parameters.AddWithValue("@DataCompensado", DBNull.Value);
            if (Lancamento.DataOcorrencia != null)
                cmd.Parameters.AddWithValue("@DataOcorrencia", Lancamento.DataOcorrencia);
            else
                cmd.Parameters.AddWithValue("@DataOcorrencia", DBNull.Value);
            // The update and the commit share one try block, so a failure in either rolls back.
            // The finally block closes the connection on every path.
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Updates the first posting of a transfer, then either updates its counterpart or, when
        /// LancamentoTransferencia is null, inserts a new "R" counterpart linked to it. All of this
        /// runs in one transaction. It returns true after a successful commit; every failure throws
        /// instead of returning false.
        /// </summary>
        public bool AlterarTransferencia(Lancamentos Lancamento, Lancamentos LancamentoTransferencia)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            // Unlike Alterar, this update writes Tipo, and it does not touch Atualizacao,
            // idVinculado or idAtendimento. Documento is not truncated here.
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("	idConta = @idConta,");
            sql.AppendLine("	idCentro = @idCentro,");
            sql.AppendLine("	Documento = @Documento,");
            sql.AppendLine("	idGFinanceiro =@idGFinanceiro,");
            sql.AppendLine("	Historico = @Historico,");
            sql.AppendLine("	idPessoa = @idPessoa,");
            sql.AppendLine("	xidPessoaUpd = @xidPessoaUpd,");
            sql.AppendLine("	Valor = @Valor,");
            sql.AppendLine("	Nominal = @Nominal,");
            sql.AppendLine("	NumControle = @NumControle,");
            sql.AppendLine("	Obs = @Obs,");
            sql.AppendLine("	Tipo = @Tipo,");
            sql.AppendLine("	idTitulo =@idTitulo,");
            sql.AppendLine("	DataEmissao = @DataEmissao,");
            sql.AppendLine("	DataVencimento = @DataVencimento,");
            sql.AppendLine("	DataCompensado = @DataCompensado,");
            sql.AppendLine("	DataOcorrencia = @DataOcorrencia");
            sql.AppendLine("WHERE idLancamento = @idLancamento");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            // The first posting is matched by Lancamento.idLancamento. That key is also the
            // idVinculado given to a newly inserted counterpart further down.
            cmd.Parameters.AddWithValue("@idLancamento", Lancamento.idLancamento);
            cmd.Parameters.AddWithValue("@idConta", Lancamento.idConta);
            cmd.Parameters.AddWithValue("@Documento", Lancamento.Documento);
            cmd.Parameters.AddWithValue("@idGFinanceiro", Lancamento.idGFinanceiro);
            cmd.Parameters.AddWithValue("@Historico", Lancamento.Historico);
            if (Lancamento.idPessoa != 0)
                cmd.Parameters.AddWithValue("@idPessoa", Lancamento.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
            if (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaUpd", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaUpd", DBNull.Value);
            cmd.Parameters.AddWithValue("@Valor", Lancamento.Valor);
            if (string.IsNullOrEmpty(Lancamento.Nominal))
                cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@Nominal", Lancamento.Nominal);
            cmd.Parameters.AddWithValue("@NumControle", Lancamento.NumControle); //Campo não pode ser nulo.
            if (Lancamento.Obs != null)
                cmd.Parameters.AddWithValue("@Obs", Lancamento.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
            if (Lancamento.idTitulo != 0)
                cmd.Parameters.AddWithValue("@idTitulo", Lancamento.idTitulo);
            else
                cmd.Parameters.AddWithValue("@idTitulo", DBNull.Value);
            cmd.Parameters.AddWithValue("@DataEmissao", Lancamento.DataLancamento);
            cmd.Parameters.AddWithValue("@DataVencimento", Convert.ToDateTime(Lancamento.DataVencimento.ToShortDateString()));
            if (Lancamento.DataCompensado.HasValue)
                cmd.Parameters.AddWithValue("@DataCompensado", Lancamento.DataCompensado);
            else
                cmd.Parameters.AddWithValue("@DataCompensado", DBNull.Value);
            if (Lancamento.DataOcorrencia != null)
                cmd.Parameters.AddWithValue("@DataOcorrencia", Lancamento.DataOcorrencia);
            else
                cmd.Parameters.AddWithValue("@DataOcorrencia", DBNull.Value);
            // idCentro is bound as given, so a zero is stored as zero instead of falling back to 1
            // as it does in Incluir and Alterar.
            cmd.Parameters.AddWithValue("@idCentro", Lancamento.idCentro);
            // A posting saved as a transfer for the first time takes its side's type here.
            cmd.Parameters.AddWithValue("@Tipo", Lancamento.Tipo == Modelos.Enums.TipoTransacao.Receita ? "R" : "D");

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // With an existing counterpart, only its key and idConta come from
            // LancamentoTransferencia. Documento, person, group, history, value, control number,
            // notes, title, dates and idCentro are copied from Lancamento so both sides stay
            // equal. The counterpart's Tipo and idVinculado are left unchanged.
            if (LancamentoTransferencia != null)
            {
                sql.Clear();
                sql.AppendLine("UPDATE Lancamentos SET");
                sql.AppendLine("	idConta = @idConta,");
                sql.AppendLine("	idCentro = @idCentro,");
                sql.AppendLine("	Documento = @Documento,");
                sql.AppendLine("	idPessoa = @idPessoa,");
                sql.AppendLine("	idGFinanceiro =@idGFinanceiro,");
                sql.AppendLine("	xidPessoaUpd = @xidPessoaUpd,");
                sql.AppendLine("	Historico = @Historico,");
                sql.AppendLine("	Valor = @Valor,");
                sql.AppendLine("	Nominal = @Nominal,");
                sql.AppendLine("	NumControle = @NumControle,");
                sql.AppendLine("	Obs = @Obs,");
                sql.AppendLine("	idTitulo = @idTitulo,");
                sql.AppendLine("	DataEmissao = @DataEmissao,");
                sql.AppendLine("	DataVencimento = @DataVencimento,");
                sql.AppendLine("	DataCompensado = @DataCompensado,");
                sql.AppendLine("	DataOcorrencia = @DataOcorrencia");
                sql.AppendLine("WHERE idLancamento = @idLancamento");

                cmd = con.CreateCommand();
                cmd.Transaction = trans;
                cmd.CommandText = sql.ToString();
                // The WHERE clause uses the counterpart's own key, so this statement never touches
                // the row updated above.
                cmd.Parameters.AddWithValue("@idLancamento", LancamentoTransferencia.idLancamento);
                cmd.Parameters.AddWithValue("@idConta", LancamentoTransferencia.idConta);
                // The counterpart takes the first posting's Documento unchanged. The SANGRIA and
                // SUPRIMENTO renaming that IncluirTransferencia applies is not repeated here.
                cmd.Parameters.AddWithValue("@Documento", Lancamento.Documento);
                if (Lancamento.idPessoa != 0)
                    cmd.Parameters.AddWithValue("@idPessoa", Lancamento.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
                cmd.Parameters.AddWithValue("@idGFinanceiro", Lancamento.idGFinanceiro);
                if (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0)
                    cmd.Parameters.AddWithValue("@xidPessoaUpd", Modelos.Util.UsuarioAtual.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@xidPessoaUpd", DBNull.Value);
                cmd.Parameters.AddWithValue("@Historico", Lancamento.Historico);
                cmd.Parameters.AddWithValue("@Valor", Lancamento.Valor);
                if (string.IsNullOrEmpty(Lancamento.Nominal))
                    cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@Nominal", Lancamento.Nominal);
                cmd.Parameters.AddWithValue("@NumControle", Lancamento.NumControle); //Campo não pode ser nulo.
                if (Lancamento.Obs != null)
                    cmd.Parameters.AddWithValue("@Obs", Lancamento.Obs);
                else
                    cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
                if (Lancamento.idTitulo != 0)
                    cmd.Parameters.AddWithValue("@idTitulo", Lancamento.idTitulo);
                else
                    cmd.Parameters.AddWithValue("@idTitulo", DBNull.Value);
                cmd.Parameters.AddWithValue("@DataEmissao", Lancamento.DataLancamento);
                cmd.Parameters.AddWithValue("@DataVencimento", Convert.ToDateTime(Lancamento.DataVencimento.ToShortDateString()));
                if (Lancamento.DataCompensado.HasValue)
                    cmd.Parameters.AddWithValue("@DataCompensado", Lancamento.DataCompensado);
                else
                    cmd.Parameters.AddWithValue("@DataCompensado", DBNull.Value);
                if (Lancamento.DataOcorrencia != null)
                    cmd.Parameters.AddWithValue("@DataOcorrencia", Lancamento.DataOcorrencia);
                else
                    cmd.Parameters.AddWithValue("@DataOcorrencia", DBNull.Value);
                cmd.Parameters.AddWithValue("@idCentro", Lancamento.idCentro);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    con.Dispose();
                    throw new Exception(ex.Message);
                }
            }
            else
            {
                //INCLUSAO DE NOVO LANÇAMENTO
                sql.Clear();
                // Without a counterpart, the posting becomes a transfer. A new credit row is
                // inserted in Lancamento.idContaTransferencia using the same MAX-plus-10000 key
                // rule. The batch has no closing SELECT, so the new key is not returned to the
                // caller, and ExecuteNonQuery is enough to run it.
                sql.AppendLine("DECLARE @idLancamento BIGINT");
                sql.AppendLine("SELECT @idLancamento = COALESCE(MAX(idLancamento), @idEmitente) + 10000 FROM Lancamentos WHERE idEmitente = @idEmitente");
                sql.AppendLine("INSERT INTO Lancamentos(");
                sql.AppendLine("	idLancamento,");
                sql.AppendLine("	idEmitente,");
                sql.AppendLine("	idConta,");
                sql.AppendLine("	idCentro,");
                sql.AppendLine("	Documento,");
                sql.AppendLine("	idGFinanceiro,");
                sql.AppendLine("	Historico,");
                sql.AppendLine("	Valor,");
                sql.AppendLine("	Nominal,");
                sql.AppendLine("	NumControle,");
                sql.AppendLine("	Obs,");
                sql.AppendLine("	Tipo,");
                sql.AppendLine("	idPessoa,");
                sql.AppendLine("	idVinculado,");
                sql.AppendLine("	idTitulo,");
                sql.AppendLine("	xidPessoaIns,");
                sql.AppendLine("	DataEmissao,");
                sql.AppendLine("	DataVencimento,");
                sql.AppendLine("	DataCompensado,");
                sql.AppendLine("	DataOcorrencia)");
                sql.AppendLine("VALUES(");
                sql.AppendLine("	@idLancamento,");
                sql.AppendLine("	@idEmitente,");
                sql.AppendLine("	@idConta,");
                sql.AppendLine("	@idCentro,");
                sql.AppendLine("	@Documento,");
                sql.AppendLine("	@idGFinanceiro,");
                sql.AppendLine("	@Historico,");
                sql.AppendLine("	@Valor,");
                sql.AppendLine("	@Nominal,");
                sql.AppendLine("	@NumControle,");
                sql.AppendLine("	@Obs,");
                sql.AppendLine("	@Tipo,");
                sql.AppendLine("	@idPessoa,");
                sql.AppendLine("	@idVinculado,");
                sql.AppendLine("	@idTitulo,");
                sql.AppendLine("	@xidPessoaIns,");
                sql.AppendLine("	@DataEmissao,");
                sql.AppendLine("	@DataVencimento,");
                sql.AppendLine("	@DataCompensado,");
                sql.AppendLine("	@DataOcorrencia)");

                cmd = con.CreateCommand();
                cmd.Transaction = trans;
                cmd.CommandText = sql.ToString();
                // The emitter comes from Lancamento.idEmitente, as in IncluirTransferencia, so the
                // object must carry it.
                cmd.Parameters.AddWithValue("@idEmitente", Lancamento.idEmitente);
                cmd.Parameters.AddWithValue("@idConta", Lancamento.idContaTransferencia);
                cmd.Parameters.AddWithValue("@Documento", Lancamento.Documento);
                cmd.Parameters.AddWithValue("@idGFinanceiro", Lancamento.idGFinanceiro);
                cmd.Parameters.AddWithValue("@Historico", Lancamento.Historico);
                cmd.Parameters.AddWithValue("@Valor", Lancamento.Valor);
                if (string.IsNullOrEmpty(Lancamento.Nominal))
                    cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@Nominal", Lancamento.Nominal);
                if (string.IsNullOrEmpty(Lancamento.NumControle))
                    cmd.Parameters.AddWithValue("@NumControle", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@NumControle", Lancamento.NumControle);
                if (Lancamento.Obs != null)
                    cmd.Parameters.AddWithValue("@Obs", Lancamento.Obs);
                else
                    cmd.Parameters.AddWithValue("@Obs", DBNull.Value);
                // The new counterpart is always typed "R", regardless of the Tipo given to the
                // first posting above.
                cmd.Parameters.AddWithValue("@Tipo", "R");
                if (Lancamento.idPessoa != 0)
                    cmd.Parameters.AddWithValue("@idPessoa", Lancamento.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);
                // idVinculado points the new row at the posting just updated. This is the same
                // direction IncluirTransferencia uses, so ExcluirTransferencia can later remove
                // both rows from either key.
                if (Lancamento.idLancamento != 0)
                    cmd.Parameters.AddWithValue("@idVinculado", Lancamento.idLancamento);
                else
                    cmd.Parameters.AddWithValue("@idVinculado", DBNull.Value);
                if (Lancamento.idTitulo != 0)
                    cmd.Parameters.AddWithValue("@idTitulo", Lancamento.idTitulo);
                else
                    cmd.Parameters.AddWithValue("@idTitulo", DBNull.Value);
                if (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0)
                    cmd.Parameters.AddWithValue("@xidPessoaIns", Modelos.Util.UsuarioAtual.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@xidPessoaIns", DBNull.Value);
                cmd.Parameters.AddWithValue("@DataEmissao", Lancamento.DataLancamento);
                cmd.Parameters.AddWithValue("@DataVencimento", Convert.ToDateTime(Lancamento.DataVencimento.ToShortDateString()));
                if (Lancamento.DataCompensado.HasValue)
                    cmd.Parameters.AddWithValue("@DataCompensado", Lancamento.DataCompensado);
                else
                    cmd.Parameters.AddWithValue("@DataCompensado", DBNull.Value);
                if (Lancamento.DataOcorrencia != null)
                    cmd.Parameters.AddWithValue("@DataOcorrencia", Lancamento.DataOcorrencia);
                else
                    cmd.Parameters.AddWithValue("@DataOcorrencia", DBNull.Value);
                // As in the first update, idCentro is stored as given, with no fallback to 1.
                cmd.Parameters.AddWithValue("@idCentro", Lancamento.idCentro);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    con.Dispose();
                    throw new Exception(ex.Message);
                }
            }

            try
            {
                // The first update and either the counterpart update or the counterpart insert are
                // committed together. The finally block closes the connection after the commit
                // attempt.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
            return true;
        }

        /// <summary>
        /// Soft-deletes one posting and undoes what depends on it, all in one transaction. It
        /// removes open child titles, deletes payment rows of titles settled by the posting,
        /// reopens those titles, releases postings unified into it, then sets xDel on the posting
        /// and on a matching deduction posting. With a positive idTitulo, every posting of that
        /// title is also soft-deleted. No Lancamentos row is physically deleted.
        /// </summary>
        public void Excluir(long idLancamento, long idTitulo = 0)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();
            // Removes titles whose idVinculado points to a title settled by this posting, but only
            // those still open (DataBaixa NULL) and with Cheque = 0. Settled children and cheque
            // children are kept.
            sql.AppendLine("DELETE FROM Titulos");
            sql.AppendLine("WHERE idVinculado IN (SELECT idTitulo FROM Titulos WHERE idLancamento = @idLancamento)");
            sql.AppendLine("AND DataBaixa IS NULL AND Cheque = 0");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sql.Clear();
            // TitulosBaixa rows of every title settled by this posting are deleted. The subquery
            // finds those titles through Titulos.idLancamento.
            sql.AppendLine("DELETE FROM TitulosBaixa");
            sql.AppendLine("WHERE idTitulo in (SELECT idTitulo FROM Titulos WHERE idLancamento = @idLancamento)");
            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sql.Clear();
            // Payment-detail rows are deleted by the same subquery over Titulos.idLancamento.
            sql.AppendLine("DELETE FROM TitulosDetalhesPagto");
            sql.AppendLine("WHERE idTitulo in (SELECT idTitulo FROM Titulos WHERE idLancamento = @idLancamento)");
            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sql.Clear();
            // Reopens every title settled by this posting: its link is cleared, DataBaixa reset
            // and TotalPago set to 0. This step must run after the three deletes, because their
            // subqueries find the titles by this same idLancamento, and once it is NULL they would
            // match nothing.
            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("	idLancamento = NULL,");
            sql.AppendLine("	DataBaixa = NULL,");
            sql.AppendLine("	TotalPago = 0,");
            sql.AppendLine("	Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idLancamento = @idLancamento");
            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sql.Clear();
            // Postings unified into this one get idLancamentoUniao cleared. They then appear again
            // as standalone rows in queries that filter on idLancamentoUniao IS NULL, such as
            // RelatorioOfx and RelatSangriasSuprimentos.
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("	idLancamentoUniao = NULL,");
            sql.AppendLine("	Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idLancamentoUniao = @idLancamento");
            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sql.Clear();
            // Finds a deduction posting to delete along with this one. It reads the title's
            // Deducao, then looks for a posting of that title whose Valor equals it. When there is
            // no such title or Deducao is NULL, the comparison uses -1. When no posting matches,
            // the second id becomes 0, so the IN list is (id, 0). Example: a Deducao of 15.00 on
            // title 40 selects title 40's posting with Valor 15.00.
            sql.AppendLine("DECLARE @deducao DECIMAL(18, 2)");
            sql.AppendLine("SELECT @deducao = Deducao FROM Titulos WHERE idTitulo = @idTitulo");
            sql.AppendLine("DECLARE @idLancamentoDeducao BIGINT");
            sql.AppendLine("SELECT @idLancamentoDeducao = idLancamento");
            sql.AppendLine("FROM Lancamentos WHERE idTitulo = @idTitulo");
            sql.AppendLine("AND Valor = COALESCE(@deducao, -1)");
            sql.AppendLine("SET @idLancamentoDeducao = COALESCE(@idLancamentoDeducao, 0)");
            sql.AppendLine("UPDATE Lancamentos SET");
            // The soft delete sets xDel = 1 and the deleting user, and clears every
            // fiscal-document, title, link and atendimento reference. The row stays in the table
            // but no longer ties to other records.
            sql.AppendLine("	xDel = 1,");
            sql.AppendLine("	xidPessoaDel = @xidPessoaDel,");
            sql.AppendLine("	idDFiscal = NULL,");
            sql.AppendLine("	idDFiscalTransp = NULL,");
            sql.AppendLine("	idDFiscalEnergia = NULL,");
            sql.AppendLine("	idDFiscalTele = NULL,");
            sql.AppendLine("	idTitulo = NULL,");
            sql.AppendLine("	idVinculado = NULL,");
            sql.AppendLine("	idAtendimento = NULL,");
            sql.AppendLine("	Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idLancamento IN (@idLancamento, @idLancamentoDeducao)");
            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            // With the default idTitulo of 0, the deduction lookup runs against title 0.
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);
            // The null-conditional operator makes a missing UsuarioAtual compare as null > 0,
            // which is false, so the deleting user is stored as NULL.
            if (Modelos.Util.UsuarioAtual?.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaDel", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaDel", DBNull.Value);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // With a positive idTitulo, every remaining posting of that title is soft-deleted the
            // same way. With the default 0, this step is skipped.
            if (idTitulo > 0)
            {
                sql.Clear();
                sql.AppendLine("UPDATE Lancamentos SET");
                sql.AppendLine("	xDel = 1,");
                sql.AppendLine("	xidPessoaDel = @xidPessoaDel,");
                sql.AppendLine("	idDFiscal = NULL,");
                sql.AppendLine("	idDFiscalTransp = NULL,");
                sql.AppendLine("	idDFiscalEnergia = NULL,");
                sql.AppendLine("	idDFiscalTele = NULL,");
                sql.AppendLine("	idTitulo = NULL,");
                sql.AppendLine("	idVinculado = NULL,");
                sql.AppendLine("	idAtendimento = NULL,");
                sql.AppendLine("	Atualizacao = GETDATE()");
                sql.AppendLine("WHERE idTitulo = @idTitulo");
                cmd = con.CreateCommand();
                cmd.Transaction = trans;
                cmd.CommandText = sql.ToString();
                cmd.Parameters.AddWithValue("@idTitulo", idTitulo);
                if (Modelos.Util.UsuarioAtual?.idPessoa > 0)
                    cmd.Parameters.AddWithValue("@xidPessoaDel", Modelos.Util.UsuarioAtual.idPessoa);
                else
                    cmd.Parameters.AddWithValue("@xidPessoaDel", DBNull.Value);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    con.Dispose();
                    throw new Exception(ex.Message);
                }
            }

            try
            {
                // All steps, from the title deletes through the last soft delete, are committed
                // together. A failure in any earlier step has already rolled back and closed the
                // connection.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Soft-deletes both sides of a transfer given either side's key. Example: a debit 40007
        /// and a credit 50007 whose idVinculado is 40007. Passing 50007 matches the credit by its
        /// own key and the debit through the credit's idVinculado. Passing 40007 matches the debit
        /// by its own key and the credit because its idVinculado equals 40007.
        /// </summary>
        public void ExcluirTransferencia(long idLancamento)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();
            // First releases postings unified into this posting, or into the row this posting
            // points to through idVinculado. Otherwise they would keep pointing at a deleted
            // parent.
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("	Atualizacao = GETDATE(),");
            sql.AppendLine("	idLancamentoUniao = NULL");
            sql.AppendLine("WHERE idLancamentoUniao = @idLancamento");
            sql.AppendLine("OR idLancamentoUniao = (SELECT idVinculado FROM Lancamentos WHERE idLancamento = @idLancamento)");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sql.Clear();
            // This soft delete clears idDFiscal, idTitulo, idVinculado and idAtendimento. It
            // leaves idDFiscalTransp, idDFiscalEnergia and idDFiscalTele as stored.
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("	xDel = 1,");
            sql.AppendLine("	xidPessoaDel = @xidPessoaDel,");
            sql.AppendLine("	idDFiscal = NULL,");
            sql.AppendLine("	idTitulo = NULL,");
            sql.AppendLine("	idVinculado = NULL,");
            sql.AppendLine("	idAtendimento = NULL,");
            sql.AppendLine("	Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idLancamento = @idLancamento");
            sql.AppendLine("OR idVinculado = @idLancamento");
            sql.AppendLine("OR idLancamento = (SELECT idVinculado FROM Lancamentos WHERE idLancamento = @idLancamento)");

            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);
            if (Modelos.Util.UsuarioAtual?.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaDel", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaDel", DBNull.Value);

            try
            {
                cmd.ExecuteNonQuery();
                // The second update and the commit share one try block, so a failure in either
                // rolls back both updates, and the finally block closes the connection.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Soft-deletes every posting tied to one fiscal document through idDFiscal. It clears the
        /// same links as Excluir except idDFiscalEnergia and idDFiscalTele, which keep their
        /// values. When no posting matches, it still commits without error.
        /// </summary>
        public void ExcluirDFiscal(long idDFiscal)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("    xDel = 1,");
            sql.AppendLine("    xidPessoaDel = @xidPessoaDel,");
            sql.AppendLine("    idDFiscal = NULL,");
            sql.AppendLine("    idDFiscalTransp = NULL,");
            sql.AppendLine("    idTitulo = NULL,");
            sql.AppendLine("    idVinculado = NULL,");
            sql.AppendLine("    idAtendimento = NULL,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            if (Modelos.Util.UsuarioAtual?.idPessoa > 0)
                cmd.Parameters.AddWithValue("@xidPessoaDel", Modelos.Util.UsuarioAtual.idPessoa);
            else
                cmd.Parameters.AddWithValue("@xidPessoaDel", DBNull.Value);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Returns the rows of the table-valued function RelatLancamentos for one account and
        /// period, sorted by DataLancamento and then idLancamento. campoFiltroData is passed
        /// through to the function. filtro is inserted as text between the function call and the
        /// ORDER BY, so it must be empty or a complete clause over the function's columns, such as
        /// a WHERE.
        /// </summary>
        public DataTable Relatorio(long idConta, DateTime DataInicial, DateTime DataFinal, string filtro, string campoFiltroData)
        {
            string sql =
                $"select * from RelatLancamentos(@idConta, @DataInicial, @DataFinal, @campoFiltroData) {filtro} order by DataLancamento, idLancamento";

            // SqlDataAdapter opens and closes its own connection inside Fill, which is why this
            // method has no connection handling.
            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idConta", idConta);
            da.SelectCommand.Parameters.AddWithValue("@DataInicial", DataInicial);
            da.SelectCommand.Parameters.AddWithValue("@DataFinal", DataFinal);
            da.SelectCommand.Parameters.AddWithValue("@campoFiltroData", campoFiltroData);

            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Builds the row set for an OFX export of one account: date, document, history, value, a C
        /// or D flag and the group's full description. Deleted postings and postings unified into
        /// another are excluded.
        /// </summary>
        public DataTable RelatorioOfx(long idConta, DateTime DataInicial, DateTime DataFinal)
        {
            try
            {
                // DC is C or D. A posting with its own Tipo uses it, with R giving C and any other
                // value giving D. A posting with a NULL Tipo falls back to its group's
                // Movimentacao by the same rule. Example: Tipo NULL with Movimentacao R gives C,
                // and Tipo D with Movimentacao R gives D.
                string sql =
                    " select " +
                    " \t    L.idLancamento, " +
                    " \t    L.DataEmissao, " +
                    " \t    L.Documento, " +
                    " \t    L.Historico, " +
                    " \t    L.Valor, " +
                    " \t    case when (L.Tipo is not null) then  " +
                    " \t    \t(case when L.Tipo = 'R' then 'C' else 'D' end) " +
                    " \t    else " +
                    " \t    \t(case when G.Movimentacao = 'R' then 'C' else 'D' end) " +
                    " \t    end DC, " +
                    " \t    G.DescFull " +
                    " from Lancamentos L " +
                    " join GFinanceiroH G on G.idGFinanceiro = L.idGFinanceiro " +
                    " where cast(L.DataEmissao as date) between @DataInicial and @DataFinal " +
                    " and L.idConta = @idConta and L.idLancamentoUniao is null " +
                    " and L.xDel = 0 order by L.DataEmissao, L.idLancamento ";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idConta", idConta);
                // Both limits are reduced to their date and the column is cast to date, so BETWEEN
                // includes every posting of the final day, whatever its time.
                da.SelectCommand.Parameters.AddWithValue("@DataInicial", DataInicial.Date);
                da.SelectCommand.Parameters.AddWithValue("@DataFinal", DataFinal.Date);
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
        /// Reads the view RelatLancExcluidos for the default emitter, sorted by Atualizacao. filtro
        /// is appended after the emitter condition, so it must be empty or begin with AND.
        /// </summary>
        public DataTable RelatLancExcluidos(string filtro)
        {
            try
            {
                string sql = $"select * from RelatLancExcluidos where idEmitente = @idEmitente {filtro} order by Atualizacao, idLancamento";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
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
        /// Lists the SANGRIA and SUPRIMENTO postings of one account in a date range, excluding
        /// deleted rows and rows unified into another. It returns null rather than an empty list
        /// when nothing matches, so callers must check for null.
        /// </summary>
        public List<SangriasSuprimentos> RelatSangriasSuprimentos(long idConta, DateTime DataInicial, DateTime DataFinal)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	l.DataEmissao,");
            sql.AppendLine("	g.DescFull,");
            sql.AppendLine("	g.Movimentacao,");
            sql.AppendLine("	l.Historico,");
            sql.AppendLine("	l.Valor,");
            sql.AppendLine("	l.idLancamento");
            sql.AppendLine("FROM Lancamentos l");
            sql.AppendLine("JOIN GFinanceiroH g ON l.idGfinanceiro = g.idGFinanceiro");
            sql.AppendLine("WHERE l.xDel = 0 AND l.idLancamentoUniao IS NULL");
            sql.AppendLine("AND l.idConta = @idConta");
            sql.AppendLine("AND CAST(l.DataEmissao AS DATE) BETWEEN @DataInicial AND @DataFinal");
            sql.AppendLine("AND l.Documento IN ('SANGRIA', 'SUPRIMENTO')");

            SqlCommand cmd2 = new SqlCommand(sql.ToString(), con);
            cmd2.Parameters.AddWithValue("@idConta", idConta);
            cmd2.Parameters.AddWithValue("@DataInicial", DataInicial);
            cmd2.Parameters.AddWithValue("@DataFinal", DataFinal);
            SqlDataReader dr2;
            try
            {
                // CommandBehavior.CloseConnection ties the connection to the reader, so
                // dr2.Close() at the end also closes the connection. The explicit close in the
                // catch covers only a failed ExecuteReader.
                dr2 = cmd2.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            List<SangriasSuprimentos> LtLSS = null;
            if (dr2.HasRows)
            {
                LtLSS = new List<SangriasSuprimentos>();
                while (dr2.Read())
                {
                    // Sangria is set from the group's Movimentacao, true when it is "D" and false
                    // otherwise. Documento is used only in the WHERE filter.
                    LtLSS.Add(new SangriasSuprimentos
                    {
                        idLancamento = Convert.ToInt64(dr2["idLancamento"]),
                        DataLancamento = Convert.ToDateTime(dr2["DataEmissao"]),
                        DescFull = dr2["DescFull"].ToString(),
                        Historico = dr2["Historico"].ToString(),
                        Valor = Convert.ToDecimal(dr2["Valor"]),
                        Sangria = dr2["Movimentacao"].ToString() == "D"
                    });
                }
            }

            dr2.Close();
            return LtLSS;
        }

        /// <summary>
        /// Returns the rows of the table-valued function RelatBalancete for several accounts and
        /// centres over a period. The id arrays are joined into comma-separated text, so {3, 5}
        /// becomes "3,5" and an empty array becomes an empty string, which the function receives
        /// as-is. filtro is appended after the function call as a complete clause.
        /// </summary>
        public DataTable RelatBalancete(DateTime dataInicial, DateTime dataFinal, long[] idContas, long[] idCentros, string filtro, string campoFiltroData)
        {
            string idsContas = string.Join(",", idContas);
            string idsCentros = string.Join(",", idCentros);
            StringBuilder sbSql = new StringBuilder();
            sbSql.AppendLine("SELECT");
            sbSql.AppendLine("    C,");
            sbSql.AppendLine("    idLancamento,");
            sbSql.AppendLine("    DataLancamento,");
            sbSql.AppendLine("    Emissao,");
            sbSql.AppendLine("    Ocorrencia,");
            sbSql.AppendLine("    Documento,");
            sbSql.AppendLine("    Vencimento,");
            sbSql.AppendLine("    idGFinanceiro,");
            sbSql.AppendLine("    Codigo_Grupo,");
            sbSql.AppendLine("    Descricao_Grupo,");
            sbSql.AppendLine("    idPessoa,");
            sbSql.AppendLine("    Nome,");
            sbSql.AppendLine("    Historico,");
            sbSql.AppendLine("    Nominal,");
            sbSql.AppendLine("    Debito,");
            sbSql.AppendLine("    Credito,");
            sbSql.AppendLine("    Valor,");
            sbSql.AppendLine("    DC,");
            sbSql.AppendLine("    Saldo,");
            sbSql.AppendLine("    Compensado,");
            sbSql.AppendLine("    CompensadoDia,");
            sbSql.AppendLine("    U,");
            sbSql.AppendLine("    NumControle,");
            sbSql.AppendLine("    ContaBancaria,");
            sbSql.AppendLine("    Observacao,");
            sbSql.AppendLine("    Tipo,");
            sbSql.AppendLine("    Cadastro,");
            sbSql.AppendLine("    UsuarioIns,");
            sbSql.AppendLine("    Atualizacao,");
            sbSql.AppendLine("    UsuarioUpd,");
            sbSql.AppendLine("    Nivel,");
            sbSql.AppendLine("    idTitulo,");
            sbSql.AppendLine("    idCentro,");
            sbSql.AppendLine("    CodCentro,");
            sbSql.AppendLine("    Centro,");
            sbSql.AppendLine("    Titulo");
            sbSql.AppendLine($"FROM RelatBalancete(@dataInicial, @dataFinal, @idContas, @idCentros, @campoFiltroData) {filtro}");

            SqlDataAdapter da = new SqlDataAdapter(sbSql.ToString(), Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataInicial);
            da.SelectCommand.Parameters.AddWithValue("@dataFinal", dataFinal);
            da.SelectCommand.Parameters.AddWithValue("@idContas", idsContas);
            da.SelectCommand.Parameters.AddWithValue("@idCentros", idsCentros);
            da.SelectCommand.Parameters.AddWithValue("@campoFiltroData", campoFiltroData);
            // The timeout is raised to 120 seconds from SqlCommand's default of 30 because this
            // function can take longer on wide ranges.
            da.SelectCommand.CommandTimeout = 120;

            DataTable dt = new DataTable();
            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        /// <summary>
        /// Totals the balancete per financial group for the given period, accounts and centres. For
        /// each group with a positive id, a correlated subquery sums Debito + Credito over the
        /// RelatBalancete rows whose Codigo_Grupo contains that group's id as a dotted segment. It
        /// returns null when no group exists.
        /// </summary>
        public List<DadosBalancetePorGrupo> BalancetePorGrupoFinanceiro(DateTime dataInicial, DateTime dataFinal, long[] idContas, long[] idCentros, string filtro, string campoFiltroData)
        {
            // DALGeral.AtualizarLogoTipo is called before any connection to this database is
            // opened.
            DALGeral.AtualizarLogoTipo();

            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            //Ajusta o filtro principal por se tratar de um join apenas com a tabela Lancamentos, os nomes dos filtros n batem com os nomes 
            //dos campos da consulta de relatoriolaçamentos.
            filtro = filtro.Replace("WHERE", "AND");

            // Just before this builder, every "WHERE" in filtro (case-sensitive) is replaced by
            // "AND", and filtro must not be null at that point. "WHERE idCentro = 2" becomes "AND
            // idCentro = 2", which is then appended inside the subquery after its own WHERE.
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("     gh.Descricao,");
            sql.AppendLine("     (SELECT COALESCE(SUM(Debito + Credito), 0)");
            // Here the account and centre lists are written into the SQL as quoted literals, such
            // as '3,5', instead of being bound as parameters as in RelatBalancete.
            sql.AppendLine("      FROM RelatBalancete(@dataInicial, @dataFinal, '" + string.Join(",", idContas) + "', '" + string.Join(",", idCentros) + "', @campoFiltroData)");
            // The two LIKE patterns match the group's id as a whole dotted segment. For group 12,
            // "12.4" matches the first pattern and "3.12.7" the second. "112.4" and a code ending
            // in ".12" match neither, because both patterns need a dot right after the id.
            sql.AppendLine("      WHERE (Codigo_Grupo LIKE CAST(gh.idgfinanceiro AS VARCHAR) + '.%'");
            sql.AppendLine("      OR Codigo_Grupo LIKE '%.' + CAST(gh.idgfinanceiro AS VARCHAR) + '.%') " + filtro + ") Valor,");
            sql.AppendLine("     gh.Nivel,");
            sql.AppendLine("     gh.Movimentacao");
            sql.AppendLine("FROM GFinanceiroH gh");
            // Every group with a positive id is returned, including those whose sum is 0, sorted
            // by Movimentacao descending and then DescFull.
            sql.AppendLine("WHERE gh.idGFinanceiro > 0");
            sql.AppendLine("ORDER BY gh.Movimentacao DESC, gh.DescFull");

            SqlCommand cmd2 = new SqlCommand(sql.ToString(), con);
            cmd2.Parameters.AddWithValue("@dataInicial", dataInicial);
            cmd2.Parameters.AddWithValue("@dataFinal", dataFinal);
            // A null campoFiltroData is bound as an empty string.
            cmd2.Parameters.AddWithValue("@campoFiltroData", campoFiltroData ?? string.Empty);

            SqlDataReader dr2;
            try
            {
                dr2 = cmd2.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            List<DadosBalancetePorGrupo> ltBPAnual = null;
            if (dr2.HasRows)
            {
                ltBPAnual = new List<DadosBalancetePorGrupo>();
                while (dr2.Read())
                {
                    ltBPAnual.Add(new DadosBalancetePorGrupo
                    {
                        Descricao = dr2["Descricao"].ToString(),
                        Valor = Convert.ToDecimal(dr2["Valor"]),
                        Nivel = Convert.ToInt32(dr2["Nivel"]),
                        Movimentacao = dr2["Movimentacao"].ToString()
                    });
                }
            }

            dr2.Close();
            return ltBPAnual;
        }

        /// <summary>
        /// Returns month-by-month balancete values per financial group for one year and month range
        /// from the function RelatBalanceteAnual. When previsao is set, it also returns the
        /// matching monthly forecast from RelatPrevFinanceira. Groups whose months all sum to zero
        /// are left out. It returns null when nothing remains.
        /// </summary>
        public List<DadosBalancetePorGrupoAnual> BalancetePorGrupoFinanceiro(int ano, int mesIni, int mesFim, string CodigoGF, string TipoGF, long[] idContas, long[] idCentros, string campoFiltro, bool previsao)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // The id arrays go in as comma-separated text, for example {3, 5} becoming "3,5",
            // bound as parameters.
            var sIdcontas = string.Join(",", idContas);
            var sIdCentros = string.Join(",", idCentros);

            //TRAZ TODOS OS CAMPOS DO RELAT ANUAL E OS CAMPOS DA PREVISAO, VALORES MENSAIS
            var sql = new StringBuilder();
            if (previsao)
            {
                // With previsao, the forecast months are aliased pf01 to pf12 and joined by group
                // Codigo. A group must exist in both functions to appear.
                sql.AppendLine("select b.*, pf.Janeiro pf01, pf.Fevereiro pf02, pf.Marco pf03, pf.Abril pf04, pf.Maio pf05, pf.Junho pf06,");
                sql.AppendLine("	pf.Julho pf07, pf.Agosto pf08, pf.Setembro pf09, pf.Outubro pf10, pf.Novembro pf11, pf.Dezembro pf12");
                sql.AppendLine("from RelatBalanceteAnual(@ano, @mesIni, @mesFim, @CodigoGF, @TipoGF, @idContas, @idCentros, @CampoFiltro) b");
                sql.AppendLine("join RelatPrevFinanceira(@ano, @mesIni, @mesFim) pf on pf.Codigo = b.Codigo");
                // A row is kept when its actual plus forecast months do not sum to zero. This is a
                // net sum, so +100 in January and -100 in February gives 0 and the row is dropped.
                sql.AppendLine("where b.Janeiro + b.Fevereiro + b.Marco + b.Abril + b.Maio + b.Junho + b.Julho + b.Agosto + b.Setembro + b.Outubro + b.Novembro + b.Dezembro +");
                sql.AppendLine("	  pf.Janeiro + pf.Fevereiro + pf.Marco + pf.Abril + pf.Maio + pf.Junho + pf.Julho + pf.Agosto + pf.Setembro + pf.Outubro + pf.Novembro + pf.Dezembro != 0");
                sql.AppendLine("order by b.Movimentacao desc, b.DescFull");
            }
            else
            {
                sql.AppendLine("select * from RelatBalanceteAnual(@ano, @mesIni, @mesFim, @CodigoGF, @TipoGF, @idContas, @idCentros, @CampoFiltro)");
                // Without previsao, only the twelve actual months are summed, and a row netting to
                // zero is dropped the same way.
                sql.AppendLine("where Janeiro + Fevereiro + Marco + Abril + Maio + Junho + Julho + Agosto + Setembro + Outubro + Novembro + Dezembro != 0");
                sql.AppendLine("order by Movimentacao desc, DescFull");
            }

            SqlCommand cmd2 = new SqlCommand(sql.ToString(), con);
            cmd2.Parameters.AddWithValue("@ano", ano);
            cmd2.Parameters.AddWithValue("@mesIni", mesIni);
            cmd2.Parameters.AddWithValue("@mesFim", mesFim);
            // A null or empty CodigoGF is bound as DBNull, and TipoGF below gets the same
            // treatment.
            if (!string.IsNullOrEmpty(CodigoGF))
                cmd2.Parameters.AddWithValue("@CodigoGF", CodigoGF);
            else
                cmd2.Parameters.AddWithValue("@CodigoGF", DBNull.Value);

            if (!string.IsNullOrEmpty(TipoGF))
                cmd2.Parameters.AddWithValue("@TipoGF", TipoGF);
            else
                cmd2.Parameters.AddWithValue("@TipoGF", DBNull.Value);

            cmd2.Parameters.AddWithValue("@idContas", sIdcontas);
            cmd2.Parameters.AddWithValue("@idCentros", sIdCentros);
            cmd2.Parameters.AddWithValue("@CampoFiltro", campoFiltro);
            SqlDataReader dr2;
            try
            {
                dr2 = cmd2.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            List<DadosBalancetePorGrupoAnual> ltBPAnual = null;
            if (dr2.HasRows)
            {
                ltBPAnual = new List<DadosBalancetePorGrupoAnual>();
                while (dr2.Read())
                {
                    // Only the forecast query has the pf01 to pf12 columns. Each pf value is read
                    // only when previsao is set and is 0 otherwise, because reading an absent
                    // column from the reader would throw.
                    ltBPAnual.Add(new DadosBalancetePorGrupoAnual
                    {
                        Codigo = dr2["Codigo"].ToString(),
                        DescFull = dr2["DescFull"].ToString(),
                        Descricao = dr2["Descricao"].ToString(),
                        Nivel = Convert.ToInt32(dr2["Nivel"]),
                        Movimentacao = dr2["Movimentacao"].ToString(),
                        Janeiro = Convert.ToDecimal(dr2["Janeiro"]),
                        Fevereiro = Convert.ToDecimal(dr2["Fevereiro"]),
                        Marco = Convert.ToDecimal(dr2["Marco"]),
                        Abril = Convert.ToDecimal(dr2["Abril"]),
                        Maio = Convert.ToDecimal(dr2["Maio"]),
                        Junho = Convert.ToDecimal(dr2["Junho"]),
                        Julho = Convert.ToDecimal(dr2["Julho"]),
                        Agosto = Convert.ToDecimal(dr2["Agosto"]),
                        Setembro = Convert.ToDecimal(dr2["Setembro"]),
                        Outubro = Convert.ToDecimal(dr2["Outubro"]),
                        Novembro = Convert.ToDecimal(dr2["Novembro"]),
                        Dezembro = Convert.ToDecimal(dr2["Dezembro"]),
                        pf01 = previsao ? Convert.ToDecimal(dr2["pf01"]) : 0,
                        pf02 = previsao ? Convert.ToDecimal(dr2["pf02"]) : 0,
                        pf03 = previsao ? Convert.ToDecimal(dr2["pf03"]) : 0,
                        pf04 = previsao ? Convert.ToDecimal(dr2["pf04"]) : 0,
                        pf05 = previsao ? Convert.ToDecimal(dr2["pf05"]) : 0,
                        pf06 = previsao ? Convert.ToDecimal(dr2["pf06"]) : 0,
                        pf07 = previsao ? Convert.ToDecimal(dr2["pf07"]) : 0,
                        pf08 = previsao ? Convert.ToDecimal(dr2["pf08"]) : 0,
                        pf09 = previsao ? Convert.ToDecimal(dr2["pf09"]) : 0,
                        pf10 = previsao ? Convert.ToDecimal(dr2["pf10"]) : 0,
                        pf11 = previsao ? Convert.ToDecimal(dr2["pf11"]) : 0,
                        pf12 = previsao ? Convert.ToDecimal(dr2["pf12"]) : 0
                    });
                }
            }

            dr2.Close();

            return ltBPAnual;
        }

        /// <summary>
        /// Lists the non-deleted postings unified into the given posting, found through
        /// idLancamentoUniao, in date order. It returns null when there are none.
        /// </summary>
        public List<Lancamentos> ListarVinculados(long idLancamento)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    l.idLancamento,");
            sql.AppendLine("    l.DataEmissao,");
            sql.AppendLine("    l.Documento,");
            sql.AppendLine("    p.Nome,");
            sql.AppendLine("    l.Historico,");
            sql.AppendLine("    l.Valor,");
            sql.AppendLine("    g.DescFull,");
            // DC is computed from the group's Movimentacao, C for R and D for anything else. The
            // posting's own Tipo is not consulted here, unlike RelatorioOfx.
            sql.AppendLine("    CASE g.Movimentacao WHEN 'R' then 'C' ELSE 'D' END DC");
            sql.AppendLine("FROM Lancamentos l");
            sql.AppendLine("JOIN GFinanceiroH g ON g.idGFinanceiro = l.idGFinanceiro");
            sql.AppendLine("LEFT JOIN Pessoas p ON p.idPessoa = l.idPessoa");
            sql.AppendLine("WHERE l.idLancamentoUniao = @idLancamento AND l.xDel = 0");
            sql.AppendLine("ORDER BY l.DataEmissao, l.idLancamento");

            SqlCommand cmd2 = new SqlCommand(sql.ToString(), con);
            cmd2.Parameters.AddWithValue("@idLancamento", idLancamento);
            SqlDataReader dr2;
            try
            {
                dr2 = cmd2.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            List<Lancamentos> LtL = null;
            if (dr2.HasRows)
            {
                LtL = new List<Lancamentos>();
                while (dr2.Read())
                {
                    // The posting's Nominal is filled with the person's Nome. Because of the LEFT
                    // JOIN, a posting without a person gets an empty string, since DBNull converts
                    // to an empty string. gFinanceiro.Movimentacao receives the computed C or D
                    // letter instead of the group's stored value.
                    LtL.Add(new Lancamentos
                    {
                        idLancamento = Convert.ToInt64(dr2["idLancamento"]),
                        DataLancamento = Convert.ToDateTime(dr2["DataEmissao"]),
                        Documento = dr2["Documento"].ToString(),
                        Nominal = dr2["Nome"].ToString(),
                        Historico = dr2["Historico"].ToString(),
                        Valor = Convert.ToDecimal(dr2["Valor"]),
                        gFinanceiro = new GFinanceiros { DescFull = dr2["DescFull"].ToString(), Movimentacao = dr2["DC"].ToString() }
                    });
                }
            }

            dr2.Close();
            return LtL;
        }

        /// <summary>
        /// Lists the non-deleted postings of one fiscal document with the fields needed for its
        /// instalments. A NULL idCentro is mapped to 0, and null is returned when there are no
        /// rows.
        /// </summary>
        public List<Lancamentos> ListarLancamentosDFiscais(long idDFiscal)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	idLancamento,");
            sql.AppendLine("	Documento,");
            sql.AppendLine("	DataVencimento,");
            sql.AppendLine("	Valor,");
            sql.AppendLine("	NumControle,");
            sql.AppendLine("	idGFinanceiro,");
            sql.AppendLine("	idConta,");
            sql.AppendLine("	idCentro");
            sql.AppendLine("FROM Lancamentos");
            sql.AppendLine("WHERE idDFiscal = @idDFiscal");
            sql.AppendLine("AND xDel = 0");

            SqlCommand cmd2 = new SqlCommand(sql.ToString(), con);
            cmd2.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            SqlDataReader dr2;
            try
            {
                dr2 = cmd2.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            List<Lancamentos> LtL = null;
            if (dr2.HasRows)
            {
                LtL = new List<Lancamentos>();
                while (dr2.Read())
                {
                    LtL.Add(new Lancamentos
                    {
                        idLancamento = Convert.ToInt64(dr2["idLancamento"]),
                        Documento = dr2["Documento"].ToString(),
                        DataVencimento = Convert.ToDateTime(dr2["DataVencimento"]),
                        Valor = Convert.ToDecimal(dr2["Valor"]),
                        NumControle = dr2["NumControle"].ToString(),
                        idGFinanceiro = Convert.ToInt64(dr2["idGFinanceiro"]),
                        idConta = Convert.ToInt64(dr2["idConta"]),
                        idCentro = dr2["idCentro"] != DBNull.Value ? Convert.ToInt64(dr2["idCentro"]) : 0
                    });
                }
            }

            dr2.Close();
            return LtL;
        }

        /// <summary>
        /// Returns, as a DataTable, the non-deleted postings linked through idDFiscalTransp. The
        /// columns match those of the energy and telecom variants below.
        /// </summary>
        public DataTable ListarLancamentosDFiscaisTransp(long idDFiscalTransp)
        {
            try
            {
                string sql = "select idLancamento, Documento, DataVencimento, Valor, NumControle, idGFinanceiro from Lancamentos where idDFiscalTransp = @idDFiscalTransp and xDel = 0";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscalTransp", idDFiscalTransp);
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
        /// Same query as the transport variant, filtered on idDFiscalEnergia.
        /// </summary>
        public DataTable ListarLancamentosDFiscaisEnergia(long idDFiscalEnergia)
        {
            try
            {
                string sql = "select idLancamento, Documento, DataVencimento, Valor, NumControle, idGFinanceiro from Lancamentos where idDFiscalEnergia = @idDFiscalEnergia and xDel = 0";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscalEnergia", idDFiscalEnergia);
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
        /// Same query as the transport variant, filtered on idDFiscalTele.
        /// </summary>
        public DataTable ListarLancamentosDFiscaisTele(long idDFiscalTele)
        {
            try
            {
                string sql = "select idLancamento, Documento, DataVencimento, Valor, NumControle, idGFinanceiro from Lancamentos where idDFiscalTele = @idDFiscalTele and xDel = 0";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idDFiscalTele", idDFiscalTele);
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
        /// Runs the stored procedure LancamentoToTitulo for one posting inside a transaction and
        /// returns the first column of its first result row as a long. If the procedure returns no
        /// row, ExecuteScalar yields null and Convert.ToInt64 turns it into 0.
        /// </summary>
        public long LancamentoToTitulo(long idLancamento)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = "exec LancamentoToTitulo @idLancamento";
            cmd.Parameters.AddWithValue("@idLancamento", idLancamento);
            long Cod = 0;
            try
            {
                Cod = Convert.ToInt64(cmd.ExecuteScalar());
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
            return Cod;
        }

        /// <summary>
        /// Turns existing postings into transfers. For each selected posting, it inserts a
        /// counterpart in idConta with key idLancamento + 1, then sets the original's idVinculado
        /// to that key. Both rows get idGfinanceiro 0 and opposite Tipo letters. A current user
        /// must be set, because UsuarioAtual.idPessoa is read without a null check.
        /// </summary>
        public void ConverterEmTransferencia(List<long> idsLancamentos, long idConta, Modelos.Enums.TipoTransacao tipo)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            // The ids are joined into the IN lists as text, so [10007, 20007] becomes
            // "10007,20007". The same string is used by both statements, so they touch the same
            // set of postings.
            var sIdsLancamentos = string.Join(",", idsLancamentos);
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("INSERT INTO Lancamentos(");
            sql.AppendLine("	idEmitente,");
            sql.AppendLine("	idLancamento,");
            sql.AppendLine("	idConta,");
            sql.AppendLine("	Documento,");
            sql.AppendLine("	idGfinanceiro,");
            sql.AppendLine("	Historico,");
            sql.AppendLine("	Valor,");
            sql.AppendLine("	Tipo,");
            sql.AppendLine("	DataEmissao,");
            sql.AppendLine("	DataVencimento,");
            sql.AppendLine("	DataCompensado,");
            sql.AppendLine("	DataOcorrencia,");
            sql.AppendLine("	Cadastro,");
            sql.AppendLine("	Atualizacao,");
            sql.AppendLine("	xidPessoaIns,");
            sql.AppendLine("	idPessoa,");
            sql.AppendLine("	idCentro)");
            sql.AppendLine("SELECT");
            sql.AppendLine("	@idEmitente,");
            // Each counterpart's key is the original's plus 1: original 10007 gets counterpart
            // 10008, and the second statement sets the original's idVinculado to 10008. Here the
            // original points at the new row, whereas IncluirTransferencia makes the new credit
            // point at the debit.
            sql.AppendLine("	idLancamento + 1,");
            sql.AppendLine("	@idConta,");
            sql.AppendLine("	Documento,");
            sql.AppendLine("	0,");
            sql.AppendLine("	Historico,");
            sql.AppendLine("	Valor,");
            sql.AppendLine("	@Tipo,");
            sql.AppendLine("	DataEmissao,");
            sql.AppendLine("	DataVencimento,");
            sql.AppendLine("	DataCompensado,");
            sql.AppendLine("	DataOcorrencia,");
            sql.AppendLine("	Cadastro,");
            sql.AppendLine("	Atualizacao,");
            sql.AppendLine("	@idPessoaIns,");
            sql.AppendLine("	idPessoa,");
            // The counterpart's idCentro is always 1. Its Documento, Historico, Valor, dates,
            // Cadastro, Atualizacao and idPessoa are copied from the original, while Nominal,
            // NumControle and Obs are not copied.
            sql.AppendLine("	1");
            sql.AppendLine("FROM Lancamentos");
            sql.AppendLine($"WHERE idLancamento IN ({sIdsLancamentos})");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@idConta", idConta);
            cmd.Parameters.AddWithValue("@idPessoaIns", Modelos.Util.UsuarioAtual.idPessoa);
            // The counterpart gets the opposite of the requested type. A Receita request stores
            // "D" on the new rows, and anything else stores "R".
            cmd.Parameters.AddWithValue("@Tipo", tipo != Modelos.Enums.TipoTransacao.Receita ? "R" : "D");
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }

            sql.Clear();
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("	idGfinanceiro = 0,");
            sql.AppendLine("	Tipo = @Tipo,");
            sql.AppendLine("	idVinculado = idLancamento + 1");
            sql.AppendLine($"WHERE idLancamento IN ({sIdsLancamentos})");

            cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            // The originals get the requested type: "R" for Receita and "D" otherwise. Each pair
            // therefore ends up with one "R" row and one "D" row.
            cmd.Parameters.AddWithValue("@Tipo", tipo == Modelos.Enums.TipoTransacao.Receita ? "R" : "D");
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Moves the listed postings to another account and records the updating user and time. The
        /// id list is joined as text into the IN clause, and a current user must be set because
        /// UsuarioAtual.idPessoa is read directly.
        /// </summary>
        public void MoverLancamento(List<long> idsLancamentos, long idConta)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("    idConta = @idConta,");
            sql.AppendLine("    xidPessoaUpd = @xidPessoaUpd,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine($"WHERE idLancamento IN ({string.Join(",", idsLancamentos)})");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idConta", idConta);
            cmd.Parameters.AddWithValue("@xidPessoaUpd", Modelos.Util.UsuarioAtual.idPessoa);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Attaches an issued fiscal document to the postings of its atendimentos. Every posting
        /// whose idAtendimento is in documentoFiscal.IdAtendDocFiscal gets the document's id, a
        /// generated Documento and Historico, and the updating user, in one transaction.
        /// </summary>
        public void FaturaToDFiscal(DocumentosFiscais documentoFiscal)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // The number is zero-padded to nine digits. Numero 1234 gives "NFe000001234.01.01",
            // and Historico becomes that string, then " - ", then the document's Nome.
            var sNumeroDFiscal = $"NFe{documentoFiscal.Numero:D9}.01.01";
            var sHistorico = $"{sNumeroDFiscal} - {documentoFiscal.Nome}";

            var sql = new StringBuilder();
            sql.AppendLine("UPDATE Lancamentos SET");
            sql.AppendLine("    Documento = @Documento,");
            sql.AppendLine("    Historico = @Historico,");
            sql.AppendLine("    idDFiscal = @idDFiscal,");
            sql.AppendLine("    xidPessoaUpd = @xidPessoaUpd,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            // The atendimento ids are joined into the IN list as text, so [5, 9] becomes "IN
            // (5,9)".
            sql.AppendLine($"WHERE idAtendimento in ({string.Join(",", documentoFiscal.IdAtendDocFiscal)})");

            var trans = con.BeginTransaction();
            var cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", documentoFiscal.idDFiscal);
            cmd.Parameters.AddWithValue("@xidPessoaUpd", Modelos.Util.UsuarioAtual.idPessoa);
            cmd.Parameters.AddWithValue("@Documento", sNumeroDFiscal);
            cmd.Parameters.AddWithValue("@Historico", sHistorico);
            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Loads the non-deleted posting of one title together with its financial group, or returns
        /// null when there is none. If several postings match, the loop overwrites Lc each time, so
        /// the last row read is returned.
        /// </summary>
        public Lancamentos ExibirPorTitulo(long idTitulo)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            #region CMD
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	l.idLancamento,");
            sql.AppendLine("	l.idConta,");
            sql.AppendLine("	l.Lote,");
            sql.AppendLine("	l.Documento,");
            sql.AppendLine("	l.idGfinanceiro,");
            sql.AppendLine("	l.Historico,");
            sql.AppendLine("	l.Valor,");
            sql.AppendLine("	l.Nominal,");
            sql.AppendLine("	l.NumControle,");
            sql.AppendLine("	l.Obs,");
            sql.AppendLine("	l.Tipo,");
            sql.AppendLine("	l.idVinculado,");
            sql.AppendLine("	l.idTitulo,");
            sql.AppendLine("	l.idDFiscal,");
            sql.AppendLine("	l.idLancamentoUniao,");
            sql.AppendLine("	l.U,");
            sql.AppendLine("	l.DataEmissao,");
            sql.AppendLine("	l.DataVencimento,");
            sql.AppendLine("	l.DataCompensado,");
            sql.AppendLine("	l.DataOcorrencia,");
            sql.AppendLine("	l.Cadastro,");
            sql.AppendLine("	l.Atualizacao,");
            sql.AppendLine("	l.xDel,");
            sql.AppendLine("	l.xidPessoaDel,");
            sql.AppendLine("	l.idAtendimento,");
            sql.AppendLine("	l.xidPessoaIns,");
            sql.AppendLine("	l.xidPessoaUpd,");
            sql.AppendLine("	l.idCaixa,");
            sql.AppendLine("	l.idDFiscalTransp,");
            sql.AppendLine("	l.idDFiscalEnergia,");
            sql.AppendLine("	l.idPessoa,");
            sql.AppendLine("	l.idDFiscalTele,");
            sql.AppendLine("	l.idCentro,");
            sql.AppendLine("	g.idSuperior g_idSuperior,");
            sql.AppendLine("	g.Nivel g_Nivel,");
            sql.AppendLine("	g.Descricao g_Descricao,");
            sql.AppendLine("	g.DescFull g_DescFull,");
            sql.AppendLine("	g.Codigo g_Codigo,");
            sql.AppendLine("	g.Movimentacao g_Movimentacao,");
            sql.AppendLine("	g.Analitico g_Analitico,");
            sql.AppendLine("	g.Tipo g_Tipo,");
            sql.AppendLine("	g.PrevValor g_PrevValor");
            sql.AppendLine("FROM Lancamentos l");
            sql.AppendLine("JOIN GFinanceiroH g ON g.idGFinanceiro = l.idGfinanceiro");
            sql.AppendLine("WHERE l.idTitulo = @idTitulo AND xDel = 0");

            SqlCommand cmd2 = new SqlCommand(sql.ToString(), con);
            cmd2.Parameters.AddWithValue("@idTitulo", idTitulo);
            SqlDataReader dr2;
            try
            {
                // CloseConnection makes the final dr2.Close() close the connection as well.
                dr2 = cmd2.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            Lancamentos Lc = null;
            if (dr2.HasRows)
            {
                while (dr2.Read())
                {
                    // idEmitente is filled from EmitentePadrao instead of from the row. NULL
                    // optional ids map to 0, a NULL Tipo maps to enum value 0, and "R" maps to
                    // Receita while any other letter maps to Despesa. DataOcorrencia, Cadastro,
                    // Atualizacao and idCentro are converted without a DBNull check, so the row
                    // must have them.
                    Lc = new Lancamentos
                    {
                        idEmitente = Modelos.Util.EmitentePadrao.idEmitente,
                        idLancamento = Convert.ToInt64(dr2["idLancamento"]),
                        idConta = Convert.ToInt64(dr2["idConta"]),
                        idCaixa = dr2["idCaixa"] != DBNull.Value ? Convert.ToInt64(dr2["idCaixa"]) : 0,
                        idCentro = Convert.ToInt64(dr2["idCentro"]),
                        Lote = dr2["Lote"] != DBNull.Value ? Convert.ToInt32(dr2["Lote"]) : 0,
                        DataLancamento = Convert.ToDateTime(dr2["DataEmissao"]),
                        DataVencimento = Convert.ToDateTime(dr2["DataVencimento"]),
                        DataOcorrencia = Convert.ToDateTime(dr2["DataOcorrencia"]),
                        DataCompensado = dr2["DataCompensado"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(dr2["DataCompensado"]) : null,
                        Documento = dr2["Documento"] != DBNull.Value ? dr2["Documento"].ToString() : null,
                        idGFinanceiro = Convert.ToInt64(dr2["idGFinanceiro"]),
                        Historico = dr2["Historico"].ToString(),
                        Valor = Convert.ToDecimal(dr2["Valor"]),
                        Nominal = dr2["Nominal"].ToString(),
                        NumControle = dr2["NumControle"].ToString(),
                        Obs = dr2["Obs"].ToString(),
                        Tipo = dr2["Tipo"] != DBNull.Value ? (dr2["Tipo"].ToString() == "R" ? Modelos.Enums.TipoTransacao.Receita : Modelos.Enums.TipoTransacao.Despesa) : 0,
                        idPessoa = dr2["idPessoa"] != DBNull.Value ? Convert.ToInt64(dr2["idPessoa"]) : 0,
                        idLancamentoUnificado = dr2["idLancamentoUniao"] != DBNull.Value ? Convert.ToInt64(dr2["idLancamentoUniao"]) : 0,
                        U = Convert.ToBoolean(dr2["U"]),
                        idVinculado = dr2["idVinculado"] != DBNull.Value ? Convert.ToInt64(dr2["idVinculado"]) : 0,
                        idTitulo = dr2["idTitulo"] != DBNull.Value ? Convert.ToInt64(dr2["idTitulo"]) : 0,
                        idAtendimento = dr2["idAtendimento"] != DBNull.Value ? Convert.ToInt64(dr2["idAtendimento"]) : 0,
                        idDFiscal = dr2["idDFiscal"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscal"]) : 0,
                        idDFiscalTransp = dr2["idDFiscalTransp"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscalTransp"]) : 0,
                        idDFiscalEnergia = dr2["idDFiscalEnergia"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscalEnergia"]) : 0,
                        idDFiscalTele = dr2["idDFiscalTele"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscalTele"]) : 0,
                        Cadastro = new DateTime?(Convert.ToDateTime(dr2["Cadastro"])),
                        Atualizacao = new DateTime?(Convert.ToDateTime(dr2["Atualizacao"])),
                        gFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(dr2["idGFinanceiro"]),
                            idSuperior = dr2["g_idSuperior"] != DBNull.Value ? Convert.ToInt64(dr2["g_idSuperior"]) : 0,
                            Nivel = Convert.ToInt32(dr2["g_Nivel"]),
                            Descricao = dr2["g_Descricao"].ToString(),
                            DescFull = dr2["g_DescFull"].ToString(),
                            Codigo = dr2["g_Codigo"].ToString(),
                            Movimentacao = dr2["g_Movimentacao"].ToString(),
                            Analitico = Convert.ToBoolean(dr2["g_Analitico"]),
                            Tipo = dr2["g_Tipo"].ToString(),
                            PrevValor = Convert.ToDecimal(dr2["g_PrevValor"])
                        }
                    };
                }
            }

            dr2.Close();
            return Lc;
            #endregion
        }

        /// <summary>
        /// Loads one posting and its financial group, or returns null when nothing matches. By
        /// default it matches idLancamento and also returns soft-deleted rows. With vinculado =
        /// true, it matches the non-deleted row whose idVinculado equals the given key.
        /// </summary>
        public Lancamentos Exibir(long idLancamento, bool vinculado = false)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	l.idLancamento,");
            sql.AppendLine("	l.idConta,");
            sql.AppendLine("	l.Lote,");
            sql.AppendLine("	l.Documento,");
            sql.AppendLine("	l.idGfinanceiro,");
            sql.AppendLine("	l.Historico,");
            sql.AppendLine("	l.Valor,");
            sql.AppendLine("	l.Nominal,");
            sql.AppendLine("	l.NumControle,");
            sql.AppendLine("	l.Obs,");
            sql.AppendLine("	l.Tipo,");
            sql.AppendLine("	l.idVinculado,");
            sql.AppendLine("	l.idTitulo,");
            sql.AppendLine("	l.idDFiscal,");
            sql.AppendLine("	l.idLancamentoUniao,");
            sql.AppendLine("	l.U,");
            sql.AppendLine("	l.DataEmissao,");
            sql.AppendLine("	l.DataVencimento,");
            sql.AppendLine("	l.DataCompensado,");
            sql.AppendLine("	l.DataOcorrencia,");
            sql.AppendLine("	l.Cadastro,");
            sql.AppendLine("	l.Atualizacao,");
            sql.AppendLine("	l.xDel,");
            sql.AppendLine("	l.xidPessoaDel,");
            sql.AppendLine("	l.idAtendimento,");
            sql.AppendLine("	l.xidPessoaIns,");
            sql.AppendLine("	l.xidPessoaUpd,");
            sql.AppendLine("	l.idCaixa,");
            sql.AppendLine("	l.idDFiscalTransp,");
            sql.AppendLine("	l.idDFiscalEnergia,");
            sql.AppendLine("	l.idPessoa,");
            sql.AppendLine("	l.idDFiscalTele,");
            sql.AppendLine("	l.idCentro,");
            sql.AppendLine("	g.idSuperior g_idSuperior,");
            sql.AppendLine("	g.Nivel g_Nivel,");
            sql.AppendLine("	g.Descricao g_Descricao,");
            sql.AppendLine("	g.DescFull g_DescFull,");
            sql.AppendLine("	g.Codigo g_Codigo,");
            sql.AppendLine("	g.Movimentacao g_Movimentacao,");
            sql.AppendLine("	g.Analitico g_Analitico,");
            sql.AppendLine("	g.Tipo g_Tipo,");
            sql.AppendLine("	g.PrevValor g_PrevValor");
            sql.AppendLine("FROM Lancamentos l");
            sql.AppendLine("JOIN GFinanceiroH g ON g.idGFinanceiro = l.idGfinanceiro");
            // The column name is chosen in code and the key stays a parameter. For a transfer
            // debit 40007 and credit 50007 linked to it, Exibir(40007, true) returns the credit
            // and Exibir(50007) returns the credit itself.
            sql.AppendLine("WHERE l." + (vinculado ? "idVinculado" : "idLancamento") + " = @idLancamento");
            if (vinculado)
                sql.AppendLine("AND xDel = 0");

            SqlCommand cmd2 = new SqlCommand(sql.ToString(), con);
            cmd2.Parameters.AddWithValue("@idLancamento", idLancamento);
            SqlDataReader dr2;
            try
            {
                dr2 = cmd2.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            Lancamentos Lc = null;
            if (dr2.HasRows)
            {
                while (dr2.Read())
                {
                    // The mapping matches ExibirPorTitulo. When several rows match, as with
                    // vinculado and more than one linked row, the last row read is the one
                    // returned.
                    Lc = new Lancamentos
                    {
                        idEmitente = Modelos.Util.EmitentePadrao.idEmitente,
                        idLancamento = Convert.ToInt64(dr2["idLancamento"]),
                        idConta = Convert.ToInt64(dr2["idConta"]),
                        idCaixa = dr2["idCaixa"] != DBNull.Value ? Convert.ToInt64(dr2["idCaixa"]) : 0,
                        idCentro = Convert.ToInt64(dr2["idCentro"]),
                        Lote = dr2["Lote"] != DBNull.Value ? Convert.ToInt32(dr2["Lote"]) : 0,
                        DataLancamento = Convert.ToDateTime(dr2["DataEmissao"]),
                        DataVencimento = Convert.ToDateTime(dr2["DataVencimento"]),
                        DataOcorrencia = Convert.ToDateTime(dr2["DataOcorrencia"]),
                        DataCompensado = dr2["DataCompensado"] != DBNull.Value ? (DateTime?)Convert.ToDateTime(dr2["DataCompensado"]) : null,
                        Documento = dr2["Documento"] != DBNull.Value ? dr2["Documento"].ToString() : null,
                        idGFinanceiro = Convert.ToInt64(dr2["idGFinanceiro"]),
                        Historico = dr2["Historico"].ToString(),
                        Valor = Convert.ToDecimal(dr2["Valor"]),
                        Nominal = dr2["Nominal"].ToString(),
                        NumControle = dr2["NumControle"].ToString(),
                        Obs = dr2["Obs"].ToString(),
                        Tipo = dr2["Tipo"] != DBNull.Value ? (dr2["Tipo"].ToString() == "R" ? Modelos.Enums.TipoTransacao.Receita : Modelos.Enums.TipoTransacao.Despesa) : 0,
                        idPessoa = dr2["idPessoa"] != DBNull.Value ? Convert.ToInt64(dr2["idPessoa"]) : 0,
                        idLancamentoUnificado = dr2["idLancamentoUniao"] != DBNull.Value ? Convert.ToInt64(dr2["idLancamentoUniao"]) : 0,
                        U = Convert.ToBoolean(dr2["U"]),
                        idVinculado = dr2["idVinculado"] != DBNull.Value ? Convert.ToInt64(dr2["idVinculado"]) : 0,
                        idTitulo = dr2["idTitulo"] != DBNull.Value ? Convert.ToInt64(dr2["idTitulo"]) : 0,
                        idAtendimento = dr2["idAtendimento"] != DBNull.Value ? Convert.ToInt64(dr2["idAtendimento"]) : 0,
                        idDFiscal = dr2["idDFiscal"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscal"]) : 0,
                        idDFiscalTransp = dr2["idDFiscalTransp"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscalTransp"]) : 0,
                        idDFiscalEnergia = dr2["idDFiscalEnergia"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscalEnergia"]) : 0,
                        idDFiscalTele = dr2["idDFiscalTele"] != DBNull.Value ? Convert.ToInt64(dr2["idDFiscalTele"]) : 0,
                        Cadastro = new DateTime?(Convert.ToDateTime(dr2["Cadastro"])),
                        Atualizacao = new DateTime?(Convert.ToDateTime(dr2["Atualizacao"])),
                        gFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(dr2["idGFinanceiro"]),
                            idSuperior = dr2["g_idSuperior"] != DBNull.Value ? Convert.ToInt64(dr2["g_idSuperior"]) : 0,
                            Nivel = Convert.ToInt32(dr2["g_Nivel"]),
                            Descricao = dr2["g_Descricao"].ToString(),
                            DescFull = dr2["g_DescFull"].ToString(),
                            Codigo = dr2["g_Codigo"].ToString(),
                            Movimentacao = dr2["g_Movimentacao"].ToString(),
                            Analitico = Convert.ToBoolean(dr2["g_Analitico"]),
                            Tipo = dr2["g_Tipo"].ToString(),
                            PrevValor = Convert.ToDecimal(dr2["g_PrevValor"])
                        }
                    };
                }
            }
            // Closing the reader also closes the connection opened above, because of
            // CommandBehavior.CloseConnection.
            dr2.Close();
            return Lc;
        }
    }
}
