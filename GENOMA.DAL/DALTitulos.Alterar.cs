/*
 * Updates rows of the Titulos table in SQL Server through ADO.NET. Each public method opens its
 * own SqlConnection from Dados.StringDeConexao and runs its statements inside a local transaction.
 * It commits, closes the connection and then calls RegistrarHistorico, so the history step only
 * runs after a successful commit. Any failure rolls back and is rethrown as a plain Exception that
 * carries only the message. The full-record update also clears settlement rows and resets charges
 * when the title comes back without a DataBaixa. The bulk methods build IN lists from id
 * collections, and two of them split long lists into batches that all share one transaction.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using System.Data.SqlClient;
using System.Data;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.DAL
{
    public partial class DALTitulos : DataAccessBaseDB<Titulos>
    {
        /// <summary>
        /// Writes every editable column of one title, matched by idEmitente and idTitulo, from the
        /// given model in one transaction. When DataBaixa is empty it also deletes the title's
        /// TitulosBaixa rows and, if the title is not yet overdue, zeroes Juros and Multa and
        /// recomputes Total. Zero or negative ids and null text become SQL NULL, with the
        /// exceptions noted at each parameter. RegistrarHistorico runs only after the commit has
        /// succeeded.
        /// </summary>
        public void Alterar(Titulos titulo)
        {
            #region VALIDAÇÕES
            // If Open fails, the connection is closed and disposed here because the later cleanup
            // blocks are never reached on this path.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                // Wrapping in a new Exception keeps only the message, so callers cannot catch
                // SqlException or read the original stack trace from what is thrown here.
                throw new Exception(e.Message);
            }
            #endregion
            #region TITULOS
            // The SET list and the parameters added below must match one for one; a placeholder
            // without a parameter makes ExecuteNonQuery fail and roll back.
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("     idDFiscal = @idDFiscal,");
            sql.AppendLine("     idDFiscalTransp = @idDFiscalTransp,");
            sql.AppendLine("     idDFiscalEnergia = @idDFiscalEnergia,");
            sql.AppendLine("     idDFiscalTele = @idDFiscalTele,");
            sql.AppendLine("     idAtendimento = @idAtendimento,");
            sql.AppendLine("     idPessoa = @idPessoa,");
            sql.AppendLine("     idPessoaAut = @idPessoaAut,");
            sql.AppendLine("     idCentro = @idCentro,");
            sql.AppendLine("     idContaPrevista = @idContaPrevista,");
            sql.AppendLine("     RP = @RP,");
            sql.AppendLine("     Emissao = @Emissao,");
            sql.AppendLine("     Documento = @Documento,");
            sql.AppendLine("     Vencimento = @Vencimento,");
            sql.AppendLine("     VencimentoOriginal = @VencimentoOriginal,");
            sql.AppendLine("     idGFinanceiro = @idGFinanceiro,");
            sql.AppendLine("     DataBaixa = @DataBaixa,");
            sql.AppendLine("     NumRec = @NumRec,");
            sql.AppendLine("     Historico = @Historico,");
            sql.AppendLine("     Valor = @Valor,");
            sql.AppendLine("     Juros = @Juros,");
            sql.AppendLine("     Multa = @Multa,");
            sql.AppendLine("     TxCartorio = @TxCartorio,");
            sql.AppendLine("     TxOutras = @TxOutras,");
            sql.AppendLine("     DataProtesto = @DataProtesto,");
            sql.AppendLine("     Desconto = @Desconto,");
            sql.AppendLine("     Deducao = @Deducao,");
            sql.AppendLine("     Total = @Total,");
            sql.AppendLine("     TotalPago = @TotalPago,");
            sql.AppendLine("     Nominal = @Nominal,");
            sql.AppendLine("     NumControle = @NumControle,");
            sql.AppendLine("     Portador = @Portador,");
            sql.AppendLine("     Obs = @Obs,");
            sql.AppendLine("     idVinculado = @idVinculado,");
            sql.AppendLine("     idTituloUniao = @idTituloUniao,");
            sql.AppendLine("     idTituloRepar = @idTituloRepar,");
            sql.AppendLine("     U = @U,");
            sql.AppendLine("     R = @R,");
            sql.AppendLine("     Cartao = @Cartao,");
            sql.AppendLine("     Cheque = @Cheque,");
            sql.AppendLine("     Inativo = @Inativo,");
            sql.AppendLine("     ckNumero = @ckNumero,");
            sql.AppendLine("     ckAgencia = @ckAgencia,");
            sql.AppendLine("     ckNumConta = @ckNumConta,");
            sql.AppendLine("     ckTitular = @ckTitular,");
            sql.AppendLine("     ckCPFCNPJ = @ckCPFCNPJ,");
            sql.AppendLine("     ckidBanco = @ckidBanco,");
            sql.AppendLine("     ckTroco = @ckTroco,");
            sql.AppendLine("     ckCMC7 = @ckCMC7,");
            sql.AppendLine("     BoletoNossoNumero = @BoletoNossoNumero,");
            sql.AppendLine("     BoletoNumeroDocumento = @BoletoNumeroDocumento,");
            sql.AppendLine("     BoletoProtestar = @BoletoProtestar,");
            sql.AppendLine("     idLancamento = @idLancamento,");
            sql.AppendLine("     CrtAutorizacao = @CrtAutorizacao,");
            sql.AppendLine("     xDespAcess = @xDespAcess,");
            sql.AppendLine("     idContrato = @idContrato,");
            sql.AppendLine("     idObjeto = @idObjeto,");
            sql.AppendLine("     idCartao = @idCartao,");
            sql.AppendLine("     TarifaCartao = @TarifaCartao,");
            // Atualizacao comes from the database server clock, not from the model, so the
            // client's clock never affects it.
            sql.AppendLine("     Atualizacao = getdate()");
            // Both keys must match; a title under another idEmitente updates zero rows, and
            // because the affected-row count is not checked, the method still commits and records
            // history.
            sql.AppendLine("WHERE idEmitente = @idEmitente AND idTitulo = @idTitulo");

            // This transaction covers the main UPDATE and the settlement cleanup below, so either
            // all of them persist or none do.
            SqlTransaction tran = con.BeginTransaction();

            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();

            // Foreign-key style ids use "greater than zero" as their presence test: 0 or -5 are
            // both sent as NULL rather than as a number.
            if (titulo.idDFiscal > 0)
                cmd.Parameters.AddWithValue("@idDFiscal", titulo.idDFiscal);
            else
                cmd.Parameters.AddWithValue("@idDFiscal", DBNull.Value);

            if (titulo.idDFiscalTransp > 0)
                cmd.Parameters.AddWithValue("@idDFiscalTransp", titulo.idDFiscalTransp);
            else
                cmd.Parameters.AddWithValue("@idDFiscalTransp", DBNull.Value);

            if (titulo.idDFiscalEnergia > 0)
                cmd.Parameters.AddWithValue("@idDFiscalEnergia", titulo.idDFiscalEnergia);
            else
                cmd.Parameters.AddWithValue("@idDFiscalEnergia", DBNull.Value);

            if (titulo.idDFiscalTele > 0)
                cmd.Parameters.AddWithValue("@idDFiscalTele", titulo.idDFiscalTele);
            else
                cmd.Parameters.AddWithValue("@idDFiscalTele", DBNull.Value);


            if (titulo.idAtendimento > 0)
                cmd.Parameters.AddWithValue("@idAtendimento", titulo.idAtendimento);
            else
                cmd.Parameters.AddWithValue("@idAtendimento", DBNull.Value);

            // idPessoa has no NULL fallback, so a 0 here is written as 0.
            cmd.Parameters.AddWithValue("@idPessoa", titulo.idPessoa);

            if (titulo.idPessoaAut > 0)
                cmd.Parameters.AddWithValue("@idPessoaAut", titulo.idPessoaAut);
            else
                cmd.Parameters.AddWithValue("@idPessoaAut", DBNull.Value);

            // Unlike the other ids, a zero centre is replaced by centre 1, and a negative value
            // passes through unchanged because the test is "not zero".
            if (titulo.idCentro != 0)
                cmd.Parameters.AddWithValue("@idCentro", titulo.idCentro);
            else
                cmd.Parameters.AddWithValue("@idCentro", 1);

            // Same rule as the ids above written inverted: values of 0 or below become NULL.
            if (titulo.idContaPrevista <= 0)
                cmd.Parameters.AddWithValue("@idContaPrevista", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@idContaPrevista", titulo.idContaPrevista);

            cmd.Parameters.AddWithValue("@RP", titulo.RP);
            cmd.Parameters.AddWithValue("@Emissao", titulo.Emissao);

            // Documento is cut to its first 25 characters, e.g. a 30-character value keeps
            // characters 0 to 24. It must not be null, because Length is read without a null
            // check.
            if (titulo.Documento.Length > 25)
                cmd.Parameters.AddWithValue("@Documento", titulo.Documento.Substring(0, 25));
            else
                cmd.Parameters.AddWithValue("@Documento", titulo.Documento);

            // The round trip through ToShortDateString and Convert.ToDateTime uses the current
            // culture and drops the time part, so a due date at 15:30 is stored as midnight of the
            // same day. VencimentoOriginal gets the same treatment.
            cmd.Parameters.AddWithValue("@Vencimento", Convert.ToDateTime(titulo.Vencimento.ToShortDateString()));
            cmd.Parameters.AddWithValue("@VencimentoOriginal", Convert.ToDateTime(titulo.VencimentoOriginal.ToShortDateString()));
            cmd.Parameters.AddWithValue("@idGFinanceiro", titulo.idGFinanceiro);
            // An empty DataBaixa is stored as NULL and also triggers the settlement cancellation
            // block after the main update.
            if (titulo.DataBaixa.HasValue)
                cmd.Parameters.AddWithValue("@DataBaixa", titulo.DataBaixa);
            else
                cmd.Parameters.AddWithValue("@DataBaixa", DBNull.Value);

            // NumRec follows the positive-or-NULL rule; 0 means no receipt number.
            if (titulo.NumRec > 0)
                cmd.Parameters.AddWithValue("@NumRec", titulo.NumRec);
            else
                cmd.Parameters.AddWithValue("@NumRec", DBNull.Value);

            // Monetary fields are written as given; nothing here recomputes Total from Valor,
            // Juros, Multa and the other charges.
            cmd.Parameters.AddWithValue("@Historico", titulo.Historico);
            cmd.Parameters.AddWithValue("@Valor", titulo.Valor);
            cmd.Parameters.AddWithValue("@Juros", titulo.Juros);
            cmd.Parameters.AddWithValue("@Multa", titulo.Multa);
            cmd.Parameters.AddWithValue("@TxCartorio", titulo.TxCartorio);
            cmd.Parameters.AddWithValue("@TxOutras", titulo.TxOutras);

            if (titulo.DataProtesto.HasValue)
                cmd.Parameters.AddWithValue("@DataProtesto", titulo.DataProtesto);
            else
                cmd.Parameters.AddWithValue("@DataProtesto", DBNull.Value);

            cmd.Parameters.AddWithValue("@Desconto", titulo.Desconto);
            cmd.Parameters.AddWithValue("@Deducao", titulo.Deducao);
            cmd.Parameters.AddWithValue("@Total", titulo.Total);
            cmd.Parameters.AddWithValue("@TotalPago", titulo.TotalPago);

            // These text fields test only for null, so an empty string is stored as an empty
            // string, not as NULL.
            if (titulo.Nominal != null)
                cmd.Parameters.AddWithValue("@Nominal", titulo.Nominal);
            else
                cmd.Parameters.AddWithValue("@Nominal", DBNull.Value);

            if (titulo.NumControle != null)
                cmd.Parameters.AddWithValue("@NumControle", titulo.NumControle);
            else
                cmd.Parameters.AddWithValue("@NumControle", DBNull.Value);

            if (titulo.Portador != null)
                cmd.Parameters.AddWithValue("@Portador", titulo.Portador);
            else
                cmd.Parameters.AddWithValue("@Portador", DBNull.Value);

            if (titulo.Obs != null)
                cmd.Parameters.AddWithValue("@Obs", titulo.Obs);
            else
                cmd.Parameters.AddWithValue("@Obs", DBNull.Value);

            // idVinculado is written raw, with no NULL substitution for zero.
            cmd.Parameters.AddWithValue("@idVinculado", titulo.idVinculado);

            if (titulo.idTituloUniao > 0)
                cmd.Parameters.AddWithValue("@idTituloUniao", titulo.idTituloUniao);
            else
                cmd.Parameters.AddWithValue("@idTituloUniao", DBNull.Value);

            // Here the test is "not zero", so a negative idTituloRepar is stored as is while 0
            // becomes NULL.
            if (titulo.idTituloRepar != 0)
                cmd.Parameters.AddWithValue("@idTituloRepar", titulo.idTituloRepar);
            else
                cmd.Parameters.AddWithValue("@idTituloRepar", DBNull.Value);

            cmd.Parameters.AddWithValue("@U", titulo.U);
            cmd.Parameters.AddWithValue("@R", titulo.R);
            cmd.Parameters.AddWithValue("@Cartao", titulo.Cartao);
            cmd.Parameters.AddWithValue("@Cheque", titulo.Cheque);
            cmd.Parameters.AddWithValue("@Inativo", titulo.Inativo);

            // Cheque-specific fields are stored only when the Cheque flag is set. With Cheque
            // false they become NULL even if the model still carries old cheque data, which clears
            // them on update.
            if (titulo.Cheque && titulo.CkNumero != null)
                cmd.Parameters.AddWithValue("@ckNumero", titulo.CkNumero);
            else
                cmd.Parameters.AddWithValue("@ckNumero", DBNull.Value);

            // Agency and account number are not gated by the Cheque flag; any non-empty value is
            // kept, and both null and "" become NULL.
            if (string.IsNullOrEmpty(titulo.ckAgencia) == false)
                cmd.Parameters.AddWithValue("@ckAgencia", titulo.ckAgencia);
            else
                cmd.Parameters.AddWithValue("@ckAgencia", DBNull.Value);

            if (string.IsNullOrEmpty(titulo.ckNumConta) == false)
                cmd.Parameters.AddWithValue("@ckNumConta", titulo.ckNumConta);
            else
                cmd.Parameters.AddWithValue("@ckNumConta", DBNull.Value);

            if (titulo.Cheque && titulo.CkTitular != null)
                cmd.Parameters.AddWithValue("@ckTitular", titulo.CkTitular);
            else
                cmd.Parameters.AddWithValue("@ckTitular", DBNull.Value);

            if (titulo.Cheque && titulo.CkCPFCNPJ != null)
                cmd.Parameters.AddWithValue("@ckCPFCNPJ", titulo.CkCPFCNPJ);
            else
                cmd.Parameters.AddWithValue("@ckCPFCNPJ", DBNull.Value);

            // The bank id needs both the Cheque flag and a positive value, so a cheque with bank 0
            // stores NULL.
            if (titulo.Cheque && titulo.CkidBanco > 0)
                cmd.Parameters.AddWithValue("@ckidBanco", titulo.CkidBanco);
            else
                cmd.Parameters.AddWithValue("@ckidBanco", DBNull.Value);

            // ckTroco is always written, whether or not the title is a cheque.
            cmd.Parameters.AddWithValue("@ckTroco", titulo.CkTroco);

            if (titulo.Cheque && titulo.CkCMC7 != null)
                cmd.Parameters.AddWithValue("@ckCMC7", titulo.CkCMC7);
            else
                cmd.Parameters.AddWithValue("@ckCMC7", DBNull.Value);

            #region BOLETO
            // The model's NossoNumero property feeds the BoletoNossoNumero column; null or empty
            // becomes NULL.
            if (string.IsNullOrEmpty(titulo.NossoNumero))
                cmd.Parameters.AddWithValue("@BoletoNossoNumero", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@BoletoNossoNumero", titulo.NossoNumero);

            if (string.IsNullOrEmpty(titulo.BoletoNumeroDocumento))
                cmd.Parameters.AddWithValue("@BoletoNumeroDocumento", DBNull.Value);
            else
                cmd.Parameters.AddWithValue("@BoletoNumeroDocumento", titulo.BoletoNumeroDocumento);

            // The boolean is sent as the integer 1 or 0.
            cmd.Parameters.AddWithValue("@BoletoProtestar", (titulo.BoletoProtestar ? 1 : 0));
            #endregion

            // The "not zero" test means negative launch ids are kept and only 0 becomes NULL.
            if (titulo.idLancamento != 0)
                cmd.Parameters.AddWithValue("@idLancamento", titulo.idLancamento);
            else
                cmd.Parameters.AddWithValue("@idLancamento", DBNull.Value);

            if (titulo.CrtAutorizacao != null)
                cmd.Parameters.AddWithValue("@CrtAutorizacao", titulo.CrtAutorizacao);
            else
                cmd.Parameters.AddWithValue("@CrtAutorizacao", DBNull.Value);

            cmd.Parameters.AddWithValue("@xDespAcess", titulo.xDespAcess);

            #region CONTROLE DE PARCELAS
            // Contract and object are kept only as a pair: idContrato 7 with idObjeto 0 stores
            // NULL in both columns, so one cannot be set without the other.
            if (titulo.idContrato > 0 && titulo.idObjeto > 0)
            {
                cmd.Parameters.AddWithValue("@idContrato", titulo.idContrato);
                cmd.Parameters.AddWithValue("@idObjeto", titulo.idObjeto);
            }
            else
            {
                cmd.Parameters.AddWithValue("@idContrato", DBNull.Value);
                cmd.Parameters.AddWithValue("@idObjeto", DBNull.Value);
            }
            #endregion

            // These two values are the row key used in the WHERE clause; they are not part of the
            // SET list.
            cmd.Parameters.AddWithValue("@idEmitente", titulo.idEmitente);
            cmd.Parameters.AddWithValue("@idTitulo", titulo.idTitulo);

            // Card id follows the positive-or-NULL rule; TarifaCartao below is written even when
            // there is no card.
            if (titulo.idCartao > 0)
                cmd.Parameters.AddWithValue("@idCartao", titulo.idCartao);
            else
                cmd.Parameters.AddWithValue("@idCartao", DBNull.Value);

            cmd.Parameters.AddWithValue("@TarifaCartao", titulo.TarifaCartao);

            // On failure the whole transaction is rolled back and the connection released before
            // rethrowing, so nothing from this call persists.
            try { cmd.ExecuteNonQuery(); }
            catch (Exception e)
            {
                tran.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion
            #region cancelamento da baixa
            // Runs only when the title no longer has a settlement date, which treats the edit as
            // undoing a settlement.
            if (titulo.DataBaixa.HasValue == false)
            {
                // The builder is reused; Clear drops the UPDATE text so only the new statement is
                // sent.
                sql.Clear();
                // Deletes every settlement row of the title by idTitulo alone; zero matching rows
                // is not an error.
                sql.AppendLine("DELETE TitulosBaixa WHERE idTitulo = @idTitulo");

                // A fresh command is needed because the previous one holds the full parameter set;
                // it must be enlisted in the same transaction or SQL Server rejects it while the
                // transaction is open.
                cmd = con.CreateCommand();

                cmd.Transaction = tran;
                cmd.CommandText = sql.ToString();
                cmd.Parameters.AddWithValue("@idTitulo", titulo.idTitulo);

                try { cmd.ExecuteNonQuery(); }
                catch (Exception e)
                {
                    tran.Rollback();
                    con.Close();
                    con.Dispose();
                    throw new Exception(e.Message);
                }

                sql.Clear();
                // Total is rebuilt from the stored values without interest or fine, e.g. Valor
                // 100, TxCartorio 5, TxOutras 2, Desconto 10, Deducao 0 gives Total 97.
                sql.AppendLine("UPDATE Titulos SET Juros = 0, Multa = 0, Total = (Valor + TxCartorio + TxOutras - Desconto - Deducao)");
                // The date filter limits the reset to titles not yet overdue by the server's
                // current date; overdue titles keep the Juros, Multa and Total written by the main
                // UPDATE.
                sql.AppendLine("WHERE idTitulo = @idTitulo AND Vencimento >= cast(getdate() as date)");

                cmd = con.CreateCommand();

                cmd.Transaction = tran;
                cmd.CommandText = sql.ToString();
                cmd.Parameters.AddWithValue("@idTitulo", titulo.idTitulo);

                try { cmd.ExecuteNonQuery(); }
                catch (Exception e)
                {
                    tran.Rollback();
                    con.Close();
                    con.Dispose();
                    throw new Exception(e.Message);
                }

            }
            #endregion
            #region FINALIZAÇÃO DA ALTERAÇÃO
            // Commit is the single point where the update and any cleanup become visible; the
            // finally block then releases the connection on both paths.
            try { tran.Commit(); }
            catch (Exception e)
            {
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
            #endregion
            #region HISTORICO
            // Runs outside the transaction and after the connection is closed; any failure above
            // throws first, so history is recorded only for committed changes.
            RegistrarHistorico(titulo.idTitulo, false);
            #endregion
        }

        /// <summary>
        /// Replaces only BoletoNumeroDocumento for one title, matched by idTitulo alone, and then
        /// records history. SeuNumero is sent as given, with no NULL substitution or length
        /// handling.
        /// </summary>
        public void AlterarSeuNumero(long idTitulo, string SeuNumero)
        {
            #region VALIDAÇÕES
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion
            #region SEUNUMERO
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("    BoletoNumeroDocumento = @BoletoNumeroDocumento,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            SqlTransaction tran = con.BeginTransaction();

            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);
            cmd.Parameters.AddWithValue("@BoletoNumeroDocumento", SeuNumero);

            #endregion
            #region FINALIZAÇÃO DA ALTERAÇÃO
            // Execute and commit share one try, so a failure in either rolls back before the
            // exception is rethrown.
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
            #endregion
            #region HISTORICO
            // History is written only when the try above finished without throwing.
            RegistrarHistorico(idTitulo, false);
            #endregion
        }

        /// <summary>
        /// Grid edit of one installment by idTitulo, covering control number, bearer, due date,
        /// value, cheque data and payment type, plus the issue date when one is supplied. Returns
        /// true on success and throws on failure, so false is never returned.
        /// </summary>
        public bool AlterarParcelasGrid(long idTitulo, string NumControle, string Portador, DateTime Vencimento, decimal Valor,
            string ckNumero, decimal ckTroco, string Tipo, DateTime? Emissao)
        {
            #region VALIDAÇÕES
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion
            #region TITULOS
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("	NumControle = @NumControle,");
            sql.AppendLine("	Portador = @Portador,");
            // The SET line and the @Emissao parameter at the matching check below are both added
            // only when Emissao has a value; they must change together or the statement fails with
            // a missing parameter.
            if (Emissao != null)
            {
                sql.AppendLine("	Emissao = @Emissao,");
            }
            sql.AppendLine("	Vencimento = @Vencimento,");
            // The same @Vencimento feeds both due-date columns, so this edit also resets the
            // original due date.
            sql.AppendLine("	VencimentoOriginal = @Vencimento,");
            sql.AppendLine("	Valor = @Valor,");
            // Total is overwritten with Valor, which drops any interest, fine, fee or discount
            // previously folded into it.
            sql.AppendLine("	Total = @Valor,");
            sql.AppendLine("	ckNumero = @ckNumero,");
            sql.AppendLine("	ckTroco = @ckTroco,");
            sql.AppendLine("	Cheque = @Cheque,");
            sql.AppendLine("	Cartao = @Cartao,");
            sql.AppendLine("	Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            SqlTransaction tran = con.BeginTransaction();

            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@NumControle", NumControle);
            cmd.Parameters.AddWithValue("@Portador", Portador);
            if (Emissao != null)
            {
                cmd.Parameters.AddWithValue("@Emissao", Emissao.Value);
            }
            cmd.Parameters.AddWithValue("@Vencimento", Vencimento);
            cmd.Parameters.AddWithValue("@Valor", Valor);
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);
            // Unlike the full update, ckNumero here is written raw, without checking the payment
            // type.
            cmd.Parameters.AddWithValue("@ckNumero", ckNumero);
            cmd.Parameters.AddWithValue("@ckTroco", ckTroco);
            // Tipo is compared exactly and case-sensitively: "CHEQUE" sets Cheque to 1, "CARTÃO"
            // sets Cartao to 1, and any other text, including "Cheque", sets both flags to 0.
            cmd.Parameters.AddWithValue("@Cheque", (Tipo == "CHEQUE" ? 1 : 0));
            cmd.Parameters.AddWithValue("@Cartao", (Tipo == "CARTÃO" ? 1 : 0));
            #endregion
            #region FINALIZAÇÃO DA ALTERAÇÃO
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            #endregion
            #region HISTORICO
            RegistrarHistorico(idTitulo, false);
            #endregion
            return true;
        }

        /// <summary>
        /// Card variant of the grid edit. It sets control number, bearer, due date, card id and
        /// financial group, and always marks the title as a card payment. VencimentoOriginal is
        /// left as it was.
        /// </summary>
        public bool AlterarParcelasGrid(long idTitulo, string NumControle, string Portador, DateTime Vencimento, int idCartao, long idGFinanceiro)
        {
            #region VALIDAÇÕES
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion
            #region TITULOS
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("	NumControle = @NumControle,");
            sql.AppendLine("	Portador = @Portador,");
            sql.AppendLine("	Vencimento = @Vencimento,");
            sql.AppendLine("	idCartao = @idCartao,");
            sql.AppendLine("	idGFinanceiro = @idGFinanceiro,");
            // Cartao is fixed to 1 in the SQL text, while the Cheque flag is left untouched.
            sql.AppendLine("	Cartao = 1,");
            sql.AppendLine("	Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            SqlTransaction tran = con.BeginTransaction();

            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@NumControle", NumControle);
            cmd.Parameters.AddWithValue("@Portador", Portador);
            cmd.Parameters.AddWithValue("@Vencimento", Vencimento);
            cmd.Parameters.AddWithValue("@idCartao", idCartao);
            cmd.Parameters.AddWithValue("@idGFinanceiro", idGFinanceiro);
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);
            #endregion
            #region FINALIZAÇÃO DA ALTERAÇÃO
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            #endregion
            #region HISTORICO
            RegistrarHistorico(idTitulo, false);
            #endregion
            return true;
        }

        /// <summary>
        /// Charges variant of the grid edit. It writes interest, fine, discount, deduction and
        /// total exactly as passed and refreshes Atualizacao.
        /// </summary>
        public bool AlterarParcelasGrid(long idTitulo, decimal juros, decimal multa, decimal desconto, decimal deducao, decimal total)
        {
            #region VALIDAÇÕES
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion
            #region TITULOS
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("    Juros = @Juros,");
            sql.AppendLine("    Multa = @Multa,");
            sql.AppendLine("    Desconto = @Desconto,");
            sql.AppendLine("    Deducao = @Deducao,");
            // Total is taken from the caller; it is not derived here from the other four values,
            // so the caller must keep them consistent.
            sql.AppendLine("    Total = @Total,");
            sql.AppendLine("	Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo = @idTitulo");

            SqlTransaction tran = con.BeginTransaction();

            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();
            cmd.Parameters.AddWithValue("@Juros", juros);
            cmd.Parameters.AddWithValue("@Multa", multa);
            cmd.Parameters.AddWithValue("@Desconto", desconto);
            cmd.Parameters.AddWithValue("@Deducao", deducao);
            cmd.Parameters.AddWithValue("@Total", total);
            cmd.Parameters.AddWithValue("@idTitulo", idTitulo);
            #endregion
            #region FINALIZAÇÃO DA ALTERAÇÃO
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            #endregion
            #region HISTORICO
            RegistrarHistorico(idTitulo, false);
            #endregion
            return true;
        }

        /// <summary>
        /// Finds every title that shares the given title's boleto number and boleto account,
        /// including that title itself. It runs as one T-SQL batch: the first SELECT copies both
        /// values into variables, and the second lists the matching idTitulo values.
        /// </summary>
        private List<long> IdsTitulosBoletoPor1IdTitulo(long IdTitulo)
        {
            var ListaRetorno = new List<long>();

            using (var Conexao = new SqlConnection(Dados.StringDeConexao))
            {
                Conexao.Open();

                var Script = new StringBuilder();

                Script.AppendLine("DECLARE @NossoNumero VARCHAR(30)");
                Script.AppendLine("DECLARE @IdConta BIGINT");
                Script.AppendLine("SELECT ");
                Script.AppendLine("	@NossoNumero = BoletoNossoNumero,");
                Script.AppendLine("	@IdConta = BoletoIdConta");
                // If no row has this idTitulo, both variables stay NULL.
                Script.AppendLine("FROM Titulos WHERE idTitulo = @IdTitulo");
                Script.AppendLine("SELECT idTitulo FROM Titulos");
                // An equality test against NULL matches no row, so a missing title or one without
                // a boleto number or account yields an empty list.
                Script.AppendLine("WHERE BoletoNossoNumero = @NossoNumero");
                Script.AppendLine("AND BoletoIdConta = @IdConta");

                using (var Comando = new SqlCommand(Script.ToString(), Conexao))
                {
                    // The id is typed explicitly as BigInt to match the long argument.
                    Comando.Parameters.Add("@IdTitulo", SqlDbType.BigInt).Value = IdTitulo;

                    using (var reader = Comando.ExecuteReader())
                    {
                        if (reader.HasRows)
                        {
                            while (reader.Read())
                            {
                                ListaRetorno.Add(Convert.ToInt64(reader["idTitulo"]));
                            }
                        }
                    }
                }
            }

            return ListaRetorno;
        }

        /// <summary>
        /// Moves the due date of every title tied to the same boleto as idTitulo and records a
        /// history entry with the justification. All sibling titles change together in one UPDATE
        /// and one transaction.
        /// </summary>
        public void Alterar(long idTitulo, DateTime Vencimento, string JustAltVenctoBoleto)
        {
            var IdsTitulos = IdsTitulosBoletoPor1IdTitulo(idTitulo);

            // A title with no boleto match returns silently: nothing is updated and no history is
            // recorded.
            if (IdsTitulos.Count <= 0)
                return;

            // The ids come from a List<long>, so the joined text holds only digits and commas,
            // e.g. "12,15,40".
            string Ids = string.Join(",", IdsTitulos);

            #region VALIDAÇÕES
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try { con.Open(); }
            catch (Exception e)
            {
                con.Close();
                con.Dispose();
                throw new Exception(e.Message);
            }
            #endregion
            #region VENCIMENTO
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("UPDATE Titulos SET");
            sql.AppendLine("    Vencimento = @Vencimento,");
            sql.AppendLine("    Atualizacao = GETDATE()");
            sql.AppendLine("WHERE idTitulo IN (" + Ids + ")");

            SqlTransaction tran = con.BeginTransaction();

            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = sql.ToString();
            // Unlike Alterar(Titulos), the due date keeps any time part it carries, and
            // VencimentoOriginal is not touched.
            cmd.Parameters.AddWithValue("@Vencimento", Vencimento);

            #endregion
            #region FINALIZAÇÃO DA ALTERAÇÃO
            try
            {
                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception e)
            {
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
            #endregion
            #region HISTORICO
            // This overload of RegistrarHistorico receives the whole id list, the new due date and
            // the justification text.
            RegistrarHistorico(IdsTitulos, Vencimento, JustAltVenctoBoleto);
            #endregion
        }

        /// <summary>
        /// Sets Inativo for the titles listed in filtro, a comma-separated id string, inside one
        /// transaction. Returns true on success; any error is rethrown after rollback.
        /// </summary>
        public bool AlterarStatus(bool Inativo, string filtro)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            SqlTransaction tran = null;
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();

                tran = con.BeginTransaction();

                // An empty filtro splits into one empty item, which long.Parse then rejects, so
                // the call fails instead of updating nothing.
                var ids = filtro.Split(',');

                var _filtro = string.Empty;

                for (int i = 0; i < ids.Length; i++)
                {
                    // Each item is parsed and reformatted, so " 007" becomes "7", and any
                    // non-numeric item throws FormatException before any statement built from it
                    // runs.
                    var id = long.Parse(ids[i]).ToString();

                    if (string.IsNullOrEmpty(_filtro))
                        _filtro = id;
                    else
                        _filtro = _filtro + "," + id;

                    // A batch is flushed at the last id or at each index that is a positive
                    // multiple of 500. With 1200 ids the flushes occur at indices 500, 1000 and
                    // 1199, giving batches of 501, 500 and 199 ids.
                    if (i == ids.Length - 1 || ((i >= 500) && (i % 500 == 0)))
                    {
                        _filtro = "where idTitulo in (" + _filtro + ")";

                        cmd = con.CreateCommand();
                        cmd.Transaction = tran;

                        // Only the flag and Atualizacao change; every batch runs on the same
                        // transaction, so a failure in a later batch rolls back the earlier ones
                        // too.
                        cmd.CommandText = "update Titulos set Inativo = @Inativo, Atualizacao = getdate() " + _filtro;

                        cmd.Parameters.AddWithValue("@Inativo", (Inativo ? 1 : 0));

                        cmd.ExecuteNonQuery();

                        // Resetting the accumulator starts the next batch's id list from scratch.
                        _filtro = string.Empty;
                    }
                }

                // Commit covers all batches at once.
                tran.Commit();

                con.Close();
                return true;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Assigns one financial group to the titles in the comma-separated filtro, using the same
        /// parse-and-batch scheme as AlterarStatus: ids are validated by long.Parse and flushed at
        /// index 500, then every 500, then at the end, all in one transaction.
        /// </summary>
        public bool AlterarGFinanceiro(long idGFinanceiro, string filtro)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            SqlTransaction tran = null;
            SqlCommand cmd = new SqlCommand();
            try
            {
                con.Open();

                tran = con.BeginTransaction();

                var ids = filtro.Split(',');

                string _filtro = string.Empty;

                for (int i = 0; i < ids.Length; i++)
                {
                    var id = long.Parse(ids[i]).ToString();

                    if (string.IsNullOrEmpty(_filtro))
                        _filtro = id;
                    else
                        _filtro = _filtro + "," + id;

                    // Same flush rule as AlterarStatus: 1200 ids give batches of 501, 500 and 199.
                    if (i == ids.Length - 1 || ((i >= 500) && (i % 500 == 0)))
                    {
                        _filtro = string.Format("where idTitulo in ({0})", _filtro);

                        cmd = con.CreateCommand();
                        cmd.Transaction = tran;

                        cmd.CommandText = "update Titulos set idGFinanceiro = @idGFinanceiro, Atualizacao = getdate() " + _filtro;

                        cmd.Parameters.AddWithValue("@idGFinanceiro", idGFinanceiro);

                        cmd.ExecuteNonQuery();

                        _filtro = string.Empty;
                    }
                }

                tran.Commit();

                con.Close();
                return true;
            }
            catch (Exception ex)
            {
                tran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Sets or clears the authorizing person on a list of titles in one UPDATE without an
        /// explicit transaction. It returns true on success and throws on failure.
        /// </summary>
        public bool AutorizarBaixa(List<long> idsTitulo, long idPessoaAut, bool autorizar)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                var _filtro = string.Empty;

                // Builds a comma-separated list from the long ids; duplicate ids are harmless
                // because IN matches each row once.
                foreach (var id in idsTitulo)
                    if (string.IsNullOrEmpty(_filtro))
                        _filtro = id.ToString();
                    else
                        _filtro = _filtro + "," + id.ToString();

                // An empty idsTitulo produces "in ()", which SQL Server rejects, so the call
                // throws instead of returning.
                var sql_update = string.Format("update Titulos set idPessoaAut = @idPessoaAut where idTitulo in ({0})", _filtro);

                SqlCommand cmd = new SqlCommand(sql_update, con);
                // When autorizar is false, idPessoaAut is ignored and the column is set to NULL,
                // which removes the authorization.
                if (autorizar)
                    cmd.Parameters.AddWithValue("@idPessoaAut", idPessoaAut);
                else
                    cmd.Parameters.AddWithValue("@idPessoaAut", DBNull.Value);

                // The connection is opened only after the command is built; the finally block
                // closes it whether or not the update succeeded.
                con.Open();

                cmd.ExecuteNonQuery();

                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
            }
        }

        /// <summary>
        /// Counts how many of the given titles still have no authorizing person. For three ids of
        /// which one is authorized, it returns 2.
        /// </summary>
        public int qtdTitulosSemAutorizacao(List<long> idsTitulo)
        {
            try
            {
                var _filtro = string.Empty;

                foreach (var id in idsTitulo)
                    if (string.IsNullOrEmpty(_filtro))
                        _filtro = id.ToString();
                    else
                        _filtro = _filtro + "," + id.ToString();

                // Duplicate ids in the list count once, since count(1) counts matching rows, and
                // an empty list produces "in ()", which the server rejects.
                var sql_select = string.Format("select count(1) from Titulos where idTitulo in ({0}) and idPessoaAut is null", _filtro);

                // The adapter is given the connection string, so Fill opens and closes its own
                // connection.
                SqlDataAdapter da = new SqlDataAdapter(sql_select, Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // count(1) always returns one row, so this guard only covers an unexpected empty
                // result; the count is read from the first column of that row.
                if (dt.Rows.Count <= 0) return 0;
                return Convert.ToInt32(dt.Rows[0][0]);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
