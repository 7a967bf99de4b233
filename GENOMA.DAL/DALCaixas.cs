/*
 * Reads and writes cash registers in the Caixa table, and books their opening and closing
 * movements as linked pairs of rows in Lancamentos. Opening inserts a register whose id is
 * computed in SQL and writes that id back into the caller's Caixas object. For a positive starting
 * balance it also adds a debit on the origin account and a credit on the register's account that
 * points back to it. Closing stores the counted figures, recomputes the expected cash from the
 * stored row and books the same kind of pair toward the destination account; Sangria and
 * Suprimento only raise the running totals that this formula subtracts or adds. Reads rebuild
 * Caixas objects, with sales and voucher breakdowns from Atendimentos gathered by extra queries,
 * and CaixaAberto reuses Exibir to return an account's open register. Each public method opens and
 * closes its own connection, each write call runs in one transaction, and entries take the emitter
 * id and user from EmitentePadrao and UsuarioAtual at call time.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    /// <summary>
    /// Has no fields, so calls share only the connection string and the static emitter and user
    /// values. Fechar, Sangria, Suprimento and Exibir work on an idCaixa obtained earlier, for
    /// instance from Abrir or from CaixaAberto.
    /// </summary>
    public class DALCaixas
    {
        /// <summary>
        /// Adiciona um novo caixa e os lançamentos da abertura.
        /// </summary>
        public void Abrir(Caixas caixa)
        {
            // A fresh connection is made per call and is never kept between calls; every exit path
            // below closes and disposes it.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                // On a failed open the connection is released and a new Exception carrying only
                // the message is thrown, so callers see neither the original exception type nor an
                // inner exception.
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("DECLARE @idCaixa BIGINT");
            // The new id is the highest existing id plus 10000, or the emitter id plus 10000 when
            // the table is empty, so the first register of emitter 3 gets 10003. Ids therefore
            // keep the emitter id in their last four digits only while every emitter id stays
            // below 10000.
            sb.AppendLine("SELECT @idCaixa = COALESCE(MAX(idCaixa), @idEmitente) + 10000 FROM Caixa");
            // Only these six columns are supplied; every other Caixa column, including the closing
            // figures, is left to whatever the table itself provides.
            sb.AppendLine("INSERT INTO Caixa(");
            sb.AppendLine("	idCaixa,");
            sb.AppendLine("	idConta,");
            sb.AppendLine("	idEmitente,");
            sb.AppendLine("	idPessoaA,");
            sb.AppendLine("	SaldoInicial,");
            sb.AppendLine("	idContaOrigem)");
            sb.AppendLine("VALUES(");
            sb.AppendLine("	@idCaixa,");
            sb.AppendLine("	@idConta,");
            sb.AppendLine("	@idEmitente,");
            sb.AppendLine("	@idPessoaA,");
            sb.AppendLine("	@SaldoInicial,");
            sb.AppendLine("	@idContaOrigem)");
            // The INSERT produces no result set, so this SELECT is the first result, and
            // ExecuteScalar returns the new id from it.
            sb.AppendLine("SELECT @idCaixa");

            //INSERT INTO CAIXA - SELECT @idCaixa
            SqlTransaction tr = cn.BeginTransaction();
            // SqlClient requires a command on a connection with a pending local transaction to
            // have its Transaction set, otherwise execution throws InvalidOperationException;
            // every command created below repeats this assignment.
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sb.ToString();

            // The emitter comes from EmitentePadrao, not from caixa.idEmitente, so whatever the
            // caller put in that property is not stored.
            cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
            // idConta is the register's own account, which later receives the credit of the
            // opening pair; idPessoaA records the person opening it.
            cmd.Parameters.AddWithValue("@idConta", caixa.idConta);
            cmd.Parameters.AddWithValue("@idPessoaA", caixa.idPessoaA);
            cmd.Parameters.AddWithValue("@SaldoInicial", caixa.SaldoInicial);
            // A null origin account is stored as NULL in the database.
            cmd.Parameters.AddWithValue("@idContaOrigem", caixa.idContaOrigem == null ? DBNull.Value : (object)caixa.idContaOrigem);

            try
            {
                // The generated id is written back to the caller's object before the entries are
                // built, because their document and history text quote it.
                caixa.idCaixa = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                // If the insert fails, caixa.idCaixa keeps its previous value, because the
                // assignment never ran.
                tr.Rollback();
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            //LANÇAMENTO DE ABERTURA DO CAIXA
            if (caixa.SaldoInicial > 0M)
            {
                // The builder is emptied and reused, so the register insert text is discarded
                // before the entry batch is written.
                sb.Clear();

                sb.AppendLine("DECLARE @idLancamento BIGINT");
                // Entry ids are the emitter's highest entry id plus 10000, or emitter id plus 10000
                // when it has none. The MAX read and the INSERT run inside
                // the open transaction, so the debit and credit entries of one call get
                // consecutive ids.
                sb.AppendLine("SELECT @idLancamento = COALESCE(MAX(idLancamento), @idEmitente) + 10000 FROM Lancamentos WHERE idEmitente = @idEmitente");
                // The same INSERT shape is used for every entry in this class; only the parameters
                // differ between the debit and the credit.
                sb.AppendLine("INSERT INTO Lancamentos(");
                sb.AppendLine("	idLancamento,");
                sb.AppendLine("	idEmitente,");
                sb.AppendLine("	idConta,");
                sb.AppendLine("	Documento,");
                sb.AppendLine("	idGFinanceiro,");
                sb.AppendLine("	Historico,");
                sb.AppendLine("	Valor,");
                sb.AppendLine("	Tipo,");
                sb.AppendLine("	idVinculado,");
                sb.AppendLine("	idCentro,");
                sb.AppendLine("	xidPessoaIns,");
                sb.AppendLine("	DataEmissao,");
                sb.AppendLine("	DataVencimento,");
                sb.AppendLine("	DataCompensado,");
                sb.AppendLine("	DataOcorrencia)");
                sb.AppendLine("VALUES(");
                sb.AppendLine("	@idLancamento,");
                sb.AppendLine("	@idEmitente,");
                sb.AppendLine("	@idConta,");
                sb.AppendLine("	@Documento,");
                sb.AppendLine("	0,"); // idGFinanceiro
                sb.AppendLine("	@Historico,");
                sb.AppendLine("	@Valor,");
                sb.AppendLine("	@Tipo,");
                sb.AppendLine("	@idVinculado,");
                sb.AppendLine("	1,"); // idCentro
                sb.AppendLine("	@xidPessoaIns,");
                // Emission, compensation and occurrence dates take the full server timestamp,
                // while the due date is cut to the day.
                sb.AppendLine("	GETDATE(),");
                sb.AppendLine("	CAST(GETDATE() AS DATE),");
                sb.AppendLine("	GETDATE(),");
                sb.AppendLine("	GETDATE())");
                // The batch ends by returning the new entry id, which the debit call needs so that
                // the credit can point back to it.
                sb.AppendLine("SELECT @idLancamento");

                //DEBITO
                cmd = cn.CreateCommand();
                // A new command gets an empty parameter collection, so the credit can add the same
                // parameter names again; it must be enlisted in the transaction once more.
                cmd.Transaction = tr;
                cmd.CommandText = sb.ToString();

                cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                // Value is read without a null check, so a positive starting balance requires an
                // origin account; with none this throws InvalidOperationException outside the try
                // and the transaction is left without rollback.
                cmd.Parameters.AddWithValue("@idConta", caixa.idContaOrigem.Value);
                // Debit and credit share the same document text, which ties both entries to this
                // register.
                cmd.Parameters.AddWithValue("@Documento", string.Format("ABERTURA.{0}", caixa.idCaixa));
                // The history line also carries the name of the user who is currently logged in.
                // Example: register 20003 gives "ABERTURA DE CAIXA REF.20003 - " followed by that
                // name.
                cmd.Parameters.AddWithValue("@Historico", string.Format("ABERTURA DE CAIXA REF.{0} - {1}", caixa.idCaixa, UsuarioAtual.Nome));
                cmd.Parameters.AddWithValue("@Valor", caixa.SaldoInicial);
                // Worked example: SaldoInicial 150.00, origin account 7, register account 12 and
                // new id 20003 give a D row of 150.00 on account 7 and, below, an R row of 150.00
                // on account 12, both documented "ABERTURA.20003".
                cmd.Parameters.AddWithValue("@Tipo", "D");
                cmd.Parameters.AddWithValue("@idVinculado", DBNull.Value);
                cmd.Parameters.AddWithValue("@xidPessoaIns", UsuarioAtual.idPessoa);

                // Holds the debit's id so that the credit can reference it.
                long idLancamento = 0L;

                try
                {
                    idLancamento = Convert.ToInt64(cmd.ExecuteScalar());
                }
                catch (Exception erro)
                {
                    // Rolling back here also removes the Caixa row inserted earlier in this
                    // transaction, but the caller's object still holds the id that was written
                    // into it.
                    tr.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(erro.Message);
                }

                //CREDITO
                cmd = cn.CreateCommand();
                cmd.Transaction = tr;
                // The same SQL text is reused for the credit, with only the account, type and link
                // parameters changed.
                cmd.CommandText = sb.ToString();

                cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                // The credit goes to the register's own account, the same account stored on the
                // Caixa row.
                cmd.Parameters.AddWithValue("@idConta", caixa.idConta);
                cmd.Parameters.AddWithValue("@Documento", string.Format("ABERTURA.{0}", caixa.idCaixa));
                cmd.Parameters.AddWithValue("@Historico", string.Format("ABERTURA DE CAIXA REF.{0} - {1}", caixa.idCaixa, UsuarioAtual.Nome));
                cmd.Parameters.AddWithValue("@Valor", caixa.SaldoInicial);
                cmd.Parameters.AddWithValue("@Tipo", "R");
                // The credit points back to the debit through idVinculado; the debit itself has no
                // link, so the pair is found from the credit side.
                cmd.Parameters.AddWithValue("@idVinculado", idLancamento);
                cmd.Parameters.AddWithValue("@xidPessoaIns", UsuarioAtual.idPessoa);

                try
                {
                    // The batch still ends with SELECT @idLancamento, but ExecuteNonQuery discards
                    // that result because nothing links to the credit.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception erro)
                {
                    tr.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(erro.Message);
                }
            }

            // Commit runs after all entries; on failure the whole opening is rolled back, and the
            // connection is closed in every case.
            try
            {
                // Nothing is durable until this commit: the register row and both entries become
                // visible together, or none of them does.
                tr.Commit();
            }
            catch (Exception erro)
            {
                // A failed commit is answered with a rollback attempt and a new exception carrying
                // only the message; the finally block still releases the connection.
                tr.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Fecha um caixa e adiciona os lançamentos da fechamento.
        /// </summary>
        public void Fechar(Caixas caixa)
        {
            // Same connection handling as Abrir: opened per call and released on every path.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sb = new StringBuilder();

            // The UPDATE does not check Fechamento first, so running it on a register that is
            // already closed overwrites the closing data and books another transfer pair.
            sb.AppendLine("UPDATE Caixa SET");
            sb.AppendLine("	Fechamento = GETDATE(),");
            sb.AppendLine("	idPessoaF = @idPessoaF,");
            sb.AppendLine("	Dinheiro = @Dinheiro,");
            sb.AppendLine("	Cheque = @Cheque,");
            sb.AppendLine("	Cartao = @Cartao,");
            sb.AppendLine("	Carteira = @Carteira,");
            sb.AppendLine("	PIX = @PIX,");
            sb.AppendLine("	ValeCompra = @ValeCompra,");
            sb.AppendLine("	BaixaCrediario = @BaixaCrediario,");
            sb.AppendLine("	bc_PIX = @bc_PIX,");
            sb.AppendLine("	bc_Dinheiro = @bc_Dinheiro,");
            sb.AppendLine("	bc_Cheque = @bc_Cheque,");
            sb.AppendLine("	bc_CCredito = @bc_CCredito,");
            sb.AppendLine("	bc_CDebito = @bc_CDebito,");
            sb.AppendLine("	InfoDinheiro = @InfoDinheiro,");
            sb.AppendLine("	InfoCheque = @InfoCheque,");
            sb.AppendLine("	InfoCartao = @InfoCartao,");
            sb.AppendLine("	InfoCarteira = @InfoCarteira,");
            sb.AppendLine("	InfoPIX = @InfoPIX,");
            sb.AppendLine("	InfoValeCompra = @InfoValeCompra,");
            sb.AppendLine("	Sangria = @Sangria,");
            sb.AppendLine("	Suprimento = @Suprimento,");
            sb.AppendLine("	idContaDestino = @idContaDestino,");
            sb.AppendLine("	TotalTransferido = @TotalTransferido");
            sb.AppendLine("WHERE idCaixa = @idCaixa");
            // If no row has this id, the SELECT returns nothing and the expected amount stays 0,
            // so no entries are booked.
            sb.AppendLine("SELECT Dinheiro + SaldoInicial + Suprimento + bc_Dinheiro - Sangria FROM Caixa WHERE idCaixa = @idCaixa");

            //FECHAR CAIXA - SELECT DINHEIRO + SALDO INICIAL + SUPRIMENTO + BC_DINHEIRO - SANGRIA FROM CAIXA WHERE IDCAIXA = @IDCAIXA
            SqlTransaction tr = cn.BeginTransaction();

            // The UPDATE and the SELECT of the expected cash run as one batch in the transaction,
            // so the SELECT sees the values just written.
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sb.ToString();

            // idPessoaF records who closes the register; every following value comes straight from
            // the caller's object without checks.
            cmd.Parameters.AddWithValue("@idPessoaF", caixa.idPessoaF);
            cmd.Parameters.AddWithValue("@Dinheiro", caixa.Dinheiro);
            cmd.Parameters.AddWithValue("@Cheque", caixa.Cheque);
            cmd.Parameters.AddWithValue("@Cartao", caixa.Cartao);
            cmd.Parameters.AddWithValue("@Carteira", caixa.Carteira);
            cmd.Parameters.AddWithValue("@PIX", caixa.PIX);
            cmd.Parameters.AddWithValue("@ValeCompra", caixa.ValeCompra);
            // The total of credit payments received is stored alongside each of its payment-type
            // parts.
            cmd.Parameters.AddWithValue("@BaixaCrediario", caixa.baixaCrediario.Total);
            // caixa.baixaCrediario must be set before this call; a null reference would throw
            // while the transaction is still open.
            cmd.Parameters.AddWithValue("@bc_PIX", caixa.baixaCrediario.PIX);
            cmd.Parameters.AddWithValue("@bc_Dinheiro", caixa.baixaCrediario.Dinheiro);
            cmd.Parameters.AddWithValue("@bc_Cheque", caixa.baixaCrediario.Cheque);
            cmd.Parameters.AddWithValue("@bc_CCredito", caixa.baixaCrediario.CCredito);
            cmd.Parameters.AddWithValue("@bc_CDebito", caixa.baixaCrediario.CDebito);
            cmd.Parameters.AddWithValue("@InfoDinheiro", caixa.InfoDinheiro);
            cmd.Parameters.AddWithValue("@InfoCheque", caixa.InfoCheque);
            cmd.Parameters.AddWithValue("@InfoCartao", caixa.InfoCartao);
            cmd.Parameters.AddWithValue("@InfoCarteira", caixa.InfoCarteira);
            cmd.Parameters.AddWithValue("@InfoPIX", caixa.InfoPIX);
            cmd.Parameters.AddWithValue("@InfoValeCompra", caixa.InfoValeCompra);
            cmd.Parameters.AddWithValue("@Sangria", caixa.Sangria);
            cmd.Parameters.AddWithValue("@Suprimento", caixa.Suprimento);
            // TotalTransferido is stored exactly as given. The amount actually booked below is the
            // recomputed cash and can differ from it.
            cmd.Parameters.AddWithValue("@idContaDestino", caixa.idContaDestino);
            cmd.Parameters.AddWithValue("@TotalTransferido", caixa.TotalTransferido);
            cmd.Parameters.AddWithValue("@idCaixa", caixa.idCaixa);

            // Receives the expected cash in the register, which is both the condition for booking
            // and the amount of each entry.
            decimal valorTransferencia = 0M;

            try
            {
                // Worked example: Dinheiro 500, SaldoInicial 100, Suprimento 50, bc_Dinheiro 30
                // and Sangria 80 give 500 + 100 + 50 + 30 - 80 = 600, which is then debited and
                // credited.
                valorTransferencia = Convert.ToDecimal(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                tr.Rollback();
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }
            
            // Transfer entries are booked only for a positive expected cash amount; zero or
            // negative leaves the register closed with no entries, and the closing UPDATE is still
            // committed.
            if (valorTransferencia > 0M)
            {
                // The closing UPDATE text is dropped and the builder is reused for the entry
                // batch, which has the same text as in Abrir.
                sb.Clear();

                sb.AppendLine("DECLARE @idLancamento BIGINT");
                sb.AppendLine("SELECT @idLancamento = COALESCE(MAX(idLancamento), @idEmitente) + 10000 FROM Lancamentos WHERE idEmitente = @idEmitente");
                sb.AppendLine("INSERT INTO Lancamentos(");
                sb.AppendLine("	idLancamento,");
                sb.AppendLine("	idEmitente,");
                sb.AppendLine("	idConta,");
                sb.AppendLine("	Documento,");
                sb.AppendLine("	idGFinanceiro,");
                sb.AppendLine("	Historico,");
                sb.AppendLine("	Valor,");
                sb.AppendLine("	Tipo,");
                sb.AppendLine("	idVinculado,");
                sb.AppendLine("	idCentro,");
                sb.AppendLine("	xidPessoaIns,");
                sb.AppendLine("	DataEmissao,");
                sb.AppendLine("	DataVencimento,");
                sb.AppendLine("	DataCompensado,");
                sb.AppendLine("	DataOcorrencia)");
                sb.AppendLine("VALUES(");
                sb.AppendLine("	@idLancamento,");
                sb.AppendLine("	@idEmitente,");
                sb.AppendLine("	@idConta,");
                sb.AppendLine("	@Documento,");
                sb.AppendLine("	0,"); // idGFinanceiro
                sb.AppendLine("	@Historico,");
                sb.AppendLine("	@Valor,");
                sb.AppendLine("	@Tipo,");
                sb.AppendLine("	@idVinculado,");
                sb.AppendLine("	1,"); // idCentro
                sb.AppendLine("	@xidPessoaIns,");
                sb.AppendLine("	GETDATE(),");
                sb.AppendLine("	CAST(GETDATE() AS DATE),");
                sb.AppendLine("	GETDATE(),");
                sb.AppendLine("	GETDATE())");
                sb.AppendLine("SELECT @idLancamento");

                //DEBITO
                cmd = cn.CreateCommand();
                cmd.Transaction = tr;
                cmd.CommandText = sb.ToString();

                cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                // Unlike the opening, the debit here falls on the register's own account, so money
                // leaves the register.
                cmd.Parameters.AddWithValue("@idConta", caixa.idConta);
                // The FECHAMENTO prefix on document and history keeps closing entries apart from
                // the ABERTURA entries of the same register.
                cmd.Parameters.AddWithValue("@Documento", string.Format("FECHAMENTO.{0}", caixa.idCaixa));
                cmd.Parameters.AddWithValue("@Historico", string.Format("FECHAMENTO DE CAIXA REF.{0} - {1}", caixa.idCaixa, UsuarioAtual.Nome));
                // Both sides of the pair carry the same recomputed amount.
                cmd.Parameters.AddWithValue("@Valor", valorTransferencia);
                cmd.Parameters.AddWithValue("@Tipo", "D");
                cmd.Parameters.AddWithValue("@idVinculado", DBNull.Value);
                cmd.Parameters.AddWithValue("@xidPessoaIns", UsuarioAtual.idPessoa);

                // Holds the closing debit's id for the credit's link.
                long idLancamento = 0L;
                
                try
                {
                    // The debit's id comes from the trailing SELECT of the batch.
                    idLancamento = Convert.ToInt64(cmd.ExecuteScalar());
                }
                catch (Exception erro)
                {
                    tr.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(erro.Message);
                }

                //CREDITO
                cmd = cn.CreateCommand();
                cmd.Transaction = tr;
                // The same entry batch text is reused; only the account, type and link differ from
                // the debit.
                cmd.CommandText = sb.ToString();

                cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                // The credit goes to the destination account given at closing; the debit came out
                // of the register's own account, so together they move the expected cash out of
                // the register.
                cmd.Parameters.AddWithValue("@idConta", caixa.idContaDestino);
                cmd.Parameters.AddWithValue("@Documento", string.Format("FECHAMENTO.{0}", caixa.idCaixa));
                cmd.Parameters.AddWithValue("@Historico", string.Format("FECHAMENTO DE CAIXA REF.{0} - {1}", caixa.idCaixa, UsuarioAtual.Nome));
                cmd.Parameters.AddWithValue("@Valor", valorTransferencia);
                cmd.Parameters.AddWithValue("@Tipo", "R");
                // As in the opening, only the credit points to its partner.
                cmd.Parameters.AddWithValue("@idVinculado", idLancamento);
                cmd.Parameters.AddWithValue("@xidPessoaIns", UsuarioAtual.idPessoa);

                try
                {
                    // The credit id is not needed, so the batch's returned value is discarded.
                    cmd.ExecuteNonQuery();
                }
                catch (Exception erro)
                {
                    tr.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(erro.Message);
                }
            }
            
            try
            {
                // Commits the closing UPDATE together with any transfer entries; with no entries
                // it commits the UPDATE alone.
                tr.Commit();
            }
            catch (Exception erro)
            {
                tr.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Adiciona um valor em Sangria.
        /// </summary>
        public void Sangria(decimal valor, long idCaixa)
        {
            // Same per-call connection handling as the other write methods.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            // The amount is added to the running total rather than replacing it, so repeated
            // withdrawals accumulate. A negative value would reduce the total.
            string sql = "UPDATE Caixa SET Sangria = Sangria + @Valor WHERE idCaixa = @idCaixa;";

            // A transaction wraps this single statement so that the rollback path is the same as
            // in the other writes.
            SqlTransaction tr = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            // The amount is sent as given; no sign or range check is made here.
            cmd.Parameters.AddWithValue("@Valor", valor);
            cmd.Parameters.AddWithValue("@idCaixa", idCaixa);

            try
            {
                // The affected row count is ignored, so an idCaixa that matches no row updates
                // nothing and raises no error.
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception erro)
            {
                // On failure the increment is rolled back and the connection is still closed by
                // the finally block.
                tr.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Adiciona um valor em Suprimento.
        /// </summary>
        public void Suprimento(decimal valor, long idCaixa)
        {
            // Mirror of Sangria for the top-up column; the connection handling is identical.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            // Top-ups accumulate in the same way as withdrawals.
            string sql = "UPDATE Caixa SET Suprimento = Suprimento + @Valor WHERE idCaixa = @idCaixa;";

            // As in Sangria, a transaction wraps the single statement. No Lancamentos row is
            // written here; the value only takes part in Fechar's expected-cash formula, where it
            // is added.
            SqlTransaction tr = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sql.ToString();

            // The amount is sent as given, with no sign check.
            cmd.Parameters.AddWithValue("@Valor", valor);
            cmd.Parameters.AddWithValue("@idCaixa", idCaixa);

            try
            {
                // A missing register again leads to no change and no error.
                cmd.ExecuteNonQuery();
                tr.Commit();
            }
            catch (Exception erro)
            {
                tr.Rollback();
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Loads one register by id, including its closing figures and the sales and voucher
        /// breakdowns computed on the fly from Atendimentos.
        /// </summary>
        public Caixas Exibir(long idCaixa)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                // This path wraps the original exception as the inner exception, unlike the write
                // methods, which keep only its message.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }
            // A missing id gives back an empty Caixas object, not null.
            string sql = "select * from Caixa where idCaixa = @idCaixa";

            // A read only, so the command runs without a transaction.
            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sql;

            cmd.Parameters.AddWithValue("@idCaixa", idCaixa);

            SqlDataReader rd;
            try
            {
                // CloseConnection makes rd.Close() also close the connection.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                // If the command cannot run, the connection is released here, because no reader
                // exists yet to close it.
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            // Created before the row check, so callers always get an object; a missing row leaves
            // every property at its default.
            Caixas caixas = new Caixas();

            if (rd.HasRows)
            {
                // Each row read overwrites the same object, so one matching row fills it exactly
                // once.
                while (rd.Read())
                {
                    // The id is taken from the argument rather than from the row; both are equal
                    // for a matching row.
                    caixas.idCaixa = idCaixa;
                    caixas.idConta = Convert.ToInt64(rd["idConta"]);
                    caixas.idEmitente = Convert.ToInt32(rd["idEmitente"]);
                    caixas.Abertura = Convert.ToDateTime(rd["Abertura"]);
                    caixas.idPessoaA = Convert.ToInt64(rd["idPessoaA"]);

                    // Only idContaOrigem, Fechamento, idPessoaF and idContaDestino are checked for
                    // NULL. Every other column is converted directly and must hold a value, since
                    // Convert throws on DBNull.
                    if (rd["idContaOrigem"] != DBNull.Value)
                        caixas.idContaOrigem = Convert.ToInt64(rd["idContaOrigem"]);

                    caixas.SaldoInicial = Convert.ToDecimal(rd["SaldoInicial"]);

                    if (rd["Fechamento"] != DBNull.Value)
                        caixas.Fechamento = Convert.ToDateTime(rd["Fechamento"]);

                    if (rd["idPessoaF"] != DBNull.Value)
                        caixas.idPessoaF = Convert.ToInt64(rd["idPessoaF"]);
                    
                    // Closing figures are read even for an open register, so they show whatever
                    // the row holds before Fechar runs.
                    caixas.Dinheiro = Convert.ToDecimal(rd["Dinheiro"]);
                    caixas.Cheque = Convert.ToDecimal(rd["Cheque"]);
                    caixas.Cartao = Convert.ToDecimal(rd["Cartao"]);
                    caixas.Carteira = Convert.ToDecimal(rd["Carteira"]);
                    caixas.PIX = Convert.ToDecimal(rd["PIX"]);
                    caixas.ValeCompra = Convert.ToDecimal(rd["ValeCompra"]);
                    // The credit-payment parts are rebuilt from the stored bc_ columns, not
                    // recomputed through BaixasCrediario.
                    caixas.baixaCrediario = new BaixaCrediario()
                    {
                        PIX = Convert.ToDecimal(rd["bc_PIX"]),
                        Dinheiro = Convert.ToDecimal(rd["bc_Dinheiro"]),
                        Cheque = Convert.ToDecimal(rd["bc_Cheque"]),
                        CCredito = Convert.ToDecimal(rd["bc_CCredito"]),
                        CDebito = Convert.ToDecimal(rd["bc_CDebito"]),
                    };
                    // Each of these runs its own queries on new connections while this reader is
                    // still open.
                    caixas.detalhesVendas = detalhesVendas(idCaixa, false);
                    // Vouchers are totaled apart from ordinary sales: true selects only 'VC'
                    // service records, false all others.
                    caixas.detalhesVales = detalhesVendas(idCaixa, true);
                    // The Info columns are read back exactly as Fechar stored them from the
                    // caller.
                    caixas.InfoDinheiro = Convert.ToDecimal(rd["InfoDinheiro"]);
                    caixas.InfoCheque = Convert.ToDecimal(rd["InfoCheque"]);
                    caixas.InfoCartao = Convert.ToDecimal(rd["InfoCartao"]);
                    caixas.InfoCarteira = Convert.ToDecimal(rd["InfoCarteira"]);
                    caixas.InfoPIX = Convert.ToDecimal(rd["InfoPIX"]);
                    caixas.InfoValeCompra = Convert.ToDecimal(rd["InfoValeCompra"]);
                    caixas.Sangria = Convert.ToDecimal(rd["Sangria"]);
                    caixas.Suprimento = Convert.ToDecimal(rd["Suprimento"]);
                    
                    // idContaDestino stays at its default when no closing destination was stored.
                    if (rd["idContaDestino"] != DBNull.Value)
                        caixas.idContaDestino = Convert.ToInt64(rd["idContaDestino"]);

                    caixas.TotalTransferido = Convert.ToDecimal(rd["TotalTransferido"]);
                }
            }
            rd.Close();

            // Returned after the reader is closed, which with CloseConnection also releases this
            // method's connection.
            return caixas;
        }

        /// <summary>
        /// Returns per-payment-type totals for one register: vouchers when vales is true, every
        /// other service type when false. The carteira type is also broken down by financial group
        /// through detalhesCarteira.
        /// </summary>
        private DetalhesVendas detalhesVendas(long idCaixa, bool vales)
        {
            StringBuilder sb = new StringBuilder();

            // Payments are summed per payment type net of change, leaving out cancelled service
            // records, then pivoted into one row with a column per type.
            sb.AppendLine("DECLARE @AUX TABLE(tPag INT, Valor DECIMAL(18, 2))");
            sb.AppendLine("INSERT INTO @AUX");
            sb.AppendLine("	SELECT");
            sb.AppendLine("		adp.tPag,");
            // Each payment counts net of change. Example: vPag 100 with Troco 20 adds 80 to its
            // tPag group.
            sb.AppendLine("		SUM(adp.vPag - adp.Troco)");
            sb.AppendLine("	FROM Atendimentos a");
            sb.AppendLine("		JOIN AtendimentosDetalhesPagto adp ON adp.idAtendimento = a.idAtendimento");
            sb.AppendLine("	WHERE");
            sb.AppendLine("		a.idCaixa = @idCaixa AND");
            sb.AppendLine("		a.DataCancelamento IS NULL AND");
            // The bool only chooses between two fixed operators; the register id goes in as a
            // parameter.
            sb.AppendLine("		a.Tipo " + (vales ? "=" : "!=") + " 'VC'");
            sb.AppendLine("	GROUP BY adp.tPag");

            // The pivot turns the per-type rows of @AUX into a single row with fixed columns.
            sb.AppendLine("SELECT");
            // Types with no payments come out NULL in the pivot and are turned into 0 here.
            sb.AppendLine("	COALESCE([1], 0) AS DINHEIRO,");
            sb.AppendLine("	COALESCE([2], 0) AS CHEQUE,");
            sb.AppendLine("	COALESCE([3], 0) AS CCREDITO,");
            sb.AppendLine("	COALESCE([4], 0) AS CDEBITO,");
            sb.AppendLine("	COALESCE([5], 0) AS CARTEIRA,");
            sb.AppendLine("	COALESCE([12], 0) AS VALECOMPRA,");
            sb.AppendLine("	COALESCE([17], 0) AS PIX");
            // Only the listed tPag values become columns, so amounts of any other type are summed
            // in @AUX but left out of the result.
            sb.AppendLine("FROM @AUX PIVOT (SUM(Valor)");
            sb.AppendLine("FOR tPag IN ([1],[2],[3],[4],[5],[12],[17]))P");

            // Given a connection string, the adapter opens and closes its own connection inside
            // Fill, separate from any connection the caller holds.
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idCaixa", idCaixa);
            DataTable dt = new DataTable();
            da.Fill(dt);
            // Once the table is filled the adapter is released. DataTable lookup by name falls
            // back to a case-insensitive match, so "ValeCompra" below finds the VALECOMPRA alias.
            da.Dispose();

            // The pivot yields a row even when the aggregate table is empty, so this branch
            // normally does not return an empty result.
            if (dt.Rows.Count <= 0)
                return new DetalhesVendas();
            else
                return new DetalhesVendas()
                {
                    Dinheiro = Convert.ToDecimal(dt.Rows[0]["DINHEIRO"]),
                    Cheque = Convert.ToDecimal(dt.Rows[0]["CHEQUE"]),
                    CCredito = Convert.ToDecimal(dt.Rows[0]["CCREDITO"]),
                    CDebito = Convert.ToDecimal(dt.Rows[0]["CDEBITO"]),
                    detalhesCarteira = detalhesCarteira(idCaixa, vales),
                    PIX = Convert.ToDecimal(dt.Rows[0]["PIX"]),
                    ValeCompra = Convert.ToDecimal(dt.Rows[0]["ValeCompra"])
                };
        }

        /// <summary>
        /// Lists carteira payments of one register grouped by financial group, using the same
        /// cancellation and voucher filters as detalhesVendas.
        /// </summary>
        private List<DetalhesCarteira> detalhesCarteira(long idCaixa, bool vales)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT");
            sb.AppendLine("	adp.idGFinanceiro,");
            sb.AppendLine("	gfh.Descricao,");
            sb.AppendLine("	gfh.DescFull,");
            // Each group's value is net of change, like the totals in detalhesVendas.
            sb.AppendLine("	SUM(adp.vPag - adp.Troco) Valor");
            sb.AppendLine("FROM Atendimentos a");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp ON adp.idAtendimento = a.idAtendimento");
            sb.AppendLine("JOIN GFinanceiroH gfh ON gfh.idGFinanceiro = adp.idGFinanceiro");
            // Only payment type 5 is broken down here, grouped by financial group, matching the
            // CARTEIRA column of the pivot.
            sb.AppendLine("WHERE adp.tPag = 5 AND a.idCaixa = @idCaixa AND a.DataCancelamento IS NULL AND a.Tipo " + (vales ? "=" : "!=") + " 'VC'");
            // The inner JOIN with GFinanceiroH drops payments whose group has no matching header
            // row, so this list can sum to less than the CARTEIRA total.
            sb.AppendLine("GROUP BY adp.idGFinanceiro, gfh.Descricao, gfh.DescFull");

            // Runs on its own connection through the adapter, like detalhesVendas.
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idCaixa", idCaixa);
            DataTable dt = new DataTable();
            da.Fill(dt);
            da.Dispose();
            // Starts empty and stays empty when no rows match, so callers get an empty list rather
            // than null.
            List<DetalhesCarteira> lst = new List<DetalhesCarteira>();
            foreach (DataRow item in dt.Rows)
                lst.Add(new DetalhesCarteira()
                {
                    idGFinanceiro = Convert.ToInt64(item["idGFinanceiro"]),
                    Descricao = item["Descricao"].ToString(),
                    DescFull = item["DescFull"].ToString(),
                    Valor = Convert.ToDecimal(item["Valor"])
                });
            // Rows come back in whatever order the grouped query yields, since no ORDER BY is
            // given.
            return lst;
        }

        /// <summary>
        /// Recebimentos de crediário feitos no caixa (os pagamentos dos títulos baixados nele), por forma de pagamento.
        /// </summary>
        public BaixaCrediario BaixasCrediario(long idCaixa)
        {
            // Sums the credit payments received in a register per payment type, with one
            // conditional SUM per column instead of a pivot.
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT");
            // Example: two tPag 1 payments of 50 with no change and 30 with 10 change give
            // DINHEIRO 70; with no payments the SUM is NULL and COALESCE turns it into 0.
            sb.AppendLine("	COALESCE(SUM(CASE WHEN tPag = 1 THEN vPag - Troco END), 0) AS DINHEIRO,");
            sb.AppendLine("	COALESCE(SUM(CASE WHEN tPag = 2 THEN vPag - Troco END), 0) AS CHEQUE,");
            sb.AppendLine("	COALESCE(SUM(CASE WHEN tPag = 3 THEN vPag - Troco END), 0) AS CCREDITO,");
            sb.AppendLine("	COALESCE(SUM(CASE WHEN tPag = 4 THEN vPag - Troco END), 0) AS CDEBITO,");
            sb.AppendLine("	COALESCE(SUM(CASE WHEN tPag = 17 THEN vPag - Troco END), 0) AS PIX");
            // No carteira or voucher column exists here, so payments of other types are not
            // counted.
            sb.AppendLine("FROM TitulosDetalhesPagto");
            sb.AppendLine("WHERE idCaixa = @idCaixa");
            // Only payments whose idTitulo appears in TitulosBaixa are counted; repeated rows in
            // TitulosBaixa do not repeat a payment.
            sb.AppendLine("AND idTitulo IN (SELECT idTitulo FROM TitulosBaixa)");

            // An aggregate without GROUP BY always returns exactly one row, so the Rows[0] reads
            // below do not depend on any payment existing.
            SqlDataAdapter da = new SqlDataAdapter(sb.ToString(), Dados.StringDeConexao);
            da.SelectCommand.Parameters.AddWithValue("@idCaixa", idCaixa);
            DataTable dt = new DataTable();
            da.Fill(dt);
            da.Dispose();
            // Total is not assigned here; only the five parts are filled.
            return new BaixaCrediario()
            {
                PIX = Convert.ToDecimal(dt.Rows[0]["PIX"]),
                Dinheiro = Convert.ToDecimal(dt.Rows[0]["DINHEIRO"]),
                Cheque = Convert.ToDecimal(dt.Rows[0]["CHEQUE"]),
                CCredito = Convert.ToDecimal(dt.Rows[0]["CCREDITO"]),
                CDebito = Convert.ToDecimal(dt.Rows[0]["CDEBITO"])
            };
        }

        /// <summary>
        /// Computes the register's current cash: starting balance plus cash, plus top-ups, minus
        /// withdrawals, all taken from the DadosFechamentoCaixa function's rows rather than from
        /// the stored Caixa columns that Fechar uses.
        /// </summary>
        public decimal SaldoAtual(long idCaixa)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            
            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sb = new StringBuilder();

            // The starting balance is read into a variable so it is added once, not once per
            // function row. Example: 100 plus TotalDinheiro 200 and 300, TotalSuprimento 50, and
            // TotalSangria 20 and 10 gives 620.
            sb.AppendLine("DECLARE @SaldoInicial DECIMAL(18, 2)");
            sb.AppendLine("SELECT @SaldoInicial = SaldoInicial");
            sb.AppendLine("FROM Caixa WHERE idCaixa = @idCaixa");
            // If the register does not exist or has no closing data, the sum is NULL and the
            // conversion below would fail instead of returning 0.
            sb.AppendLine("SELECT");
            sb.AppendLine("	@SaldoInicial +");
            sb.AppendLine("	SUM(TotalDinheiro) +");
            sb.AppendLine("	SUM(TotalSuprimento) -");
            sb.AppendLine("	SUM(TotalSangria) SaldoAtual");
            sb.AppendLine("FROM DadosFechamentoCaixa(@idCaixa)");

            // A read only, so no transaction is used.
            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            cmd.Parameters.AddWithValue("@idCaixa", idCaixa);

            decimal saldo = 0M;

            try
            {
                saldo = Convert.ToDecimal(cmd.ExecuteScalar());
            }
            catch (Exception erro)
            {
                // A failure keeps only the message; the finally block still closes the connection.
                throw new Exception(erro.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }

            // Returns the value from ExecuteScalar as converted above.
            return saldo;
        }

        /// <summary>
        /// Looks up the open register of an account and returns one of three outcomes,
        /// distinguished by the caller through null and the idConta value.
        /// </summary>
        public Caixas CaixaAberto(long idConta)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("select");
            sb.AppendLine("	COUNT(1) Existe,");
            // Existe counts the account rows and idCaixa is the register still open for this
            // account, or 0 when none is. The subquery fails if more than one register is open for
            // the account.
            sb.AppendLine("	COALESCE((select idCaixa from Caixa where idConta = @idConta and Fechamento is null), 0) idCaixa");
            // Counting from Contas, not Caixa, lets the query also tell whether the account exists
            // at all.
            sb.AppendLine("from Contas where idConta = @idConta");

            // The SQL is built before the connection is opened.
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                // As in Exibir, the original exception is kept as the inner exception.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idConta", idConta);

            SqlDataReader rd;

            try
            {
                // With CloseConnection, closing the reader below also closes this connection
                // before Exibir opens its own.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }
            
            // The defaults of false and 0 are kept only if no row is read; the aggregate query
            // always returns one row, so both are normally overwritten.
            bool existe = false;
            long idCaixa = 0L;
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // Convert.ToBoolean on the count is true for any non-zero value, so 1 or more
                    // matching accounts count as existing.
                    existe = Convert.ToBoolean(rd["Existe"]);
                    // A 0 here comes from the COALESCE and means no register of the account has a
                    // NULL Fechamento.
                    idCaixa = Convert.ToInt64(rd["idCaixa"]);
                }
            }
            // The reader is closed before the outcome is chosen, so Exibir does not run while this
            // connection is open.
            rd.Close();

            // The three outcomes are: an object with idConta -1 when the account does not exist,
            // null when it has no open register, and the open register when there is one.
            if (!existe)
                return new Caixas() { idConta = -1L };
            else if (idCaixa == 0L)
                return null;
            else
                return Exibir(idCaixa);
        }

        /// <summary>
        /// Lists the registers opened within a date range, ordered by opening time, filling only
        /// the stored Caixa columns without the sales and voucher breakdowns that Exibir adds.
        /// </summary>
        public List<Caixas> RelatCaixa(DateTime dataIni, DateTime dataFim)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            StringBuilder sb = new StringBuilder();

            // The columns are named one by one, so the mapping below reads only these.
            sb.AppendLine("SELECT");
            sb.AppendLine("	idCaixa,");
            sb.AppendLine("	idConta,");
            sb.AppendLine("	idEmitente,");
            sb.AppendLine("	Abertura,");
            sb.AppendLine("	idPessoaA,");
            sb.AppendLine("	SaldoInicial,");
            sb.AppendLine("	Fechamento,");
            sb.AppendLine("	idPessoaF,");
            sb.AppendLine("	Dinheiro,");
            sb.AppendLine("	Cheque,");
            sb.AppendLine("	Cartao,");
            sb.AppendLine("	Carteira,");
            sb.AppendLine("	InfoDinheiro,");
            sb.AppendLine("	InfoCheque,");
            sb.AppendLine("	InfoCartao,");
            sb.AppendLine("	InfoCarteira,");
            sb.AppendLine("	Sangria,");
            sb.AppendLine("	Suprimento,");
            sb.AppendLine("	idContaDestino,");
            sb.AppendLine("	TotalTransferido,");
            sb.AppendLine("	idContaOrigem,");
            sb.AppendLine("	BaixaCrediario,");
            sb.AppendLine("	bc_Dinheiro,");
            sb.AppendLine("	bc_Cheque,");
            sb.AppendLine("	bc_CCredito,");
            sb.AppendLine("	bc_CDebito,");
            sb.AppendLine("	PIX,");
            sb.AppendLine("	InfoPIX,");
            sb.AppendLine("	ValeCompra,");
            sb.AppendLine("	InfoValeCompra,");
            sb.AppendLine("	bc_PIX");
            sb.AppendLine("FROM Caixa");
            // Abertura is cast to a date so that both end dates are included whole, whatever their
            // time parts.
            sb.AppendLine("WHERE CAST(Abertura AS DATE) BETWEEN @dataIni AND @dataFim");
            // Sorting by the full opening timestamp keeps registers of the same day in the order
            // they were opened.
            sb.AppendLine("ORDER BY Abertura");

            // A read only, run without a transaction.
            SqlCommand cmd = new SqlCommand(sb.ToString(), cn);
            // The start date is cut to its day, matching the date-only Abertura it is compared
            // with.
            cmd.Parameters.AddWithValue("@dataIni", dataIni.Date);
            cmd.Parameters.AddWithValue("@dataFim", dataFim);

            SqlDataReader rd;

            try
            {
                // With CloseConnection, closing the reader at the end also releases the
                // connection.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(erro.Message);
            }

            // The list is null when no register was opened in the range, never empty.
            List<Caixas> lst = null;

            // The list is created only when at least one row exists.
            if (rd.HasRows)
            {
                lst = new List<Caixas>();

                // One Caixas object is added per row, in the query's order.
                while (rd.Read())
                {
                    // Unlike Exibir, NULL idContaOrigem, idPessoaF and idContaDestino become 0
                    // here, while a NULL Fechamento stays null.
                    lst.Add(new Caixas()
                    {
                        idCaixa = Convert.ToInt64(rd["idCaixa"]),
                        idConta = Convert.ToInt64(rd["idConta"]),
                        idEmitente = Convert.ToInt32(rd["idEmitente"]),
                        Abertura = Convert.ToDateTime(rd["Abertura"]),
                        idPessoaA = Convert.ToInt64(rd["idPessoaA"]),
                        idContaOrigem = rd["idContaOrigem"] != DBNull.Value ? Convert.ToInt64(rd["idContaOrigem"]) : 0L,
                        SaldoInicial = Convert.ToDecimal(rd["SaldoInicial"]),
                        Fechamento = rd["Fechamento"] == DBNull.Value ? default(DateTime?) : Convert.ToDateTime(rd["Fechamento"]),
                        idPessoaF = rd["idPessoaF"] != DBNull.Value ? Convert.ToInt64(rd["idPessoaF"]) : 0L,
                        Dinheiro = Convert.ToDecimal(rd["Dinheiro"]),
                        Cheque = Convert.ToDecimal(rd["Cheque"]),
                        Cartao = Convert.ToDecimal(rd["Cartao"]),
                        Carteira = Convert.ToDecimal(rd["Carteira"]),
                        PIX = Convert.ToDecimal(rd["PIX"]),
                        ValeCompra = Convert.ToDecimal(rd["ValeCompra"]),
                        baixaCrediario = new BaixaCrediario()
                        {
                            PIX = Convert.ToDecimal(rd["bc_PIX"]),
                            Dinheiro = Convert.ToDecimal(rd["bc_Dinheiro"]),
                            Cheque = Convert.ToDecimal(rd["bc_Cheque"]),
                            CCredito = Convert.ToDecimal(rd["bc_CCredito"]),
                            CDebito = Convert.ToDecimal(rd["bc_CDebito"]),
                        },
                        InfoDinheiro = Convert.ToDecimal(rd["InfoDinheiro"]),
                        InfoCheque = Convert.ToDecimal(rd["InfoCheque"]),
                        InfoCartao = Convert.ToDecimal(rd["InfoCartao"]),
                        InfoCarteira = Convert.ToDecimal(rd["InfoCarteira"]),
                        InfoPIX = Convert.ToDecimal(rd["InfoPIX"]),
                        InfoValeCompra = Convert.ToDecimal(rd["InfoValeCompra"]),
                        Sangria = Convert.ToDecimal(rd["Sangria"]),
                        Suprimento = Convert.ToDecimal(rd["Suprimento"]),
                        idContaDestino = rd["idContaDestino"] != DBNull.Value ? Convert.ToInt64(rd["idContaDestino"]) : 0L,
                        TotalTransferido = Convert.ToDecimal(rd["TotalTransferido"])
                    });
                }
            }
            // Closing the reader also closes the connection opened at the start.
            rd.Close();

            // Callers must handle a null result for an empty range.
            return lst;
        }
    }
}
