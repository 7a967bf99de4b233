/*
 * Stores and changes title records in the Titulos table of the database behind
 * Dados.StringDeConexao, and copies rows into TitulosHistorico as a change log. Incluir splits one
 * title into installments: Vencimento works out each due date, each row is inserted with a key
 * built per issuer, and RegistrarHistorico logs the row straight after. The ids go into the
 * Codigos field and are handed to ExibirParcelas, whose result is returned. AlterarValorPrincipal
 * commits a new principal first and only then logs a snapshot. Each history write opens its own
 * connection and transaction, so it commits apart from the write it records.
 */
namespace GENOMA.DAL
{
    using Auxiliar;
    using GENOMA.DAL.Base.Classes;
    using GENOMA.Modelos;
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlClient;
    using System.Text;

    public partial class DALTitulos : DataAccessBaseDB<Titulos>
    {
        /// <summary>
        /// Ids of the installments inserted by the latest Incluir call, in installment order.
        /// Incluir replaces the array on every call and then passes it to ExibirParcelas, so it
        /// holds only the last call's ids.
        /// </summary>
        private long[] Codigos;

        /// <summary>
        /// Gives the due date of installment number posicao, counted from zero, for a frequency
        /// code. Codes 0 to 5 step in days (1, 7, 10, 15, 20 and 28), codes 6 to 10 step in months
        /// (1, 2, 3, 4 and 6), and 11 steps in years. With code 1 and posicao 2, the date moves 14
        /// days. Posicao 0 returns the start date unchanged for every known code.
        /// </summary>
        public DateTime Vencimento(DateTime data, int frequencia, int posicao)
        {
            switch (frequencia)
            {
                case 0:
                    return data.AddDays((double)posicao);

                case 1:
                    return data.AddDays((double)(7 * posicao));

                case 2:
                    return data.AddDays((double)(10 * posicao));

                case 3:
                    return data.AddDays((double)(15 * posicao));

                case 4:
                    return data.AddDays((double)(20 * posicao));

                case 5:
                    return data.AddDays((double)(0x1c * posicao));

                // AddMonths clamps to the last day of the target month. Starting on January 31
                // with posicao 1 gives the last day of February. Starting on January 31 with
                // posicao 2 gives March 31, because every step is measured from the same base
                // date.
                case 6:
                    return data.AddMonths(posicao);

                case 7:
                    return data.AddMonths((int)(2 * posicao));

                case 8:
                    return data.AddMonths((int)(3 * posicao));

                case 9:
                    return data.AddMonths((int)(4 * posicao));

                case 10:
                    return data.AddMonths((int)(6 * posicao));

                case 11:
                    return data.AddYears(posicao);
            }
            // An unknown frequency code ignores posicao, so every installment gets the same date.
            // Here the time of day is also dropped by round-tripping through the short date
            // string, while the known codes keep the time of the input date.
            return Convert.ToDateTime(data.ToShortDateString());
        }

        /// <summary>
        /// Copies the current Titulos row into TitulosHistorico, tagged CADASTRO when insert is
        /// true and ALTERAÇÃO otherwise. DataHora is taken from the row's Atualizacao column, so it
        /// holds the time of the last recorded update, not the time of this call. If idTitulo
        /// matches no row, the SELECT returns nothing and no history row is written, with no error.
        /// </summary>
        private void RegistrarHistorico(long idTitulo, bool insert = false)
        {
            StringBuilder sql = new StringBuilder();
            sql.AppendLine("DECLARE @ProxIdHistorico INT");
            // History numbers run per title. If title 10 already has entries 1 and 2, the next one
            // is 3. For a title with no entries, COALESCE turns the empty MAX into 0, giving 1.
            sql.AppendLine("SELECT @ProxIdHistorico = COALESCE(MAX(th.idHistorico), 0) + 1 FROM TitulosHistorico th WHERE th.idTitulo = @idTitulo");
            sql.AppendLine("INSERT INTO TitulosHistorico(idTitulo, idHistorico, Tipo, DataHora, idPessoa, idUsuario, Documento, Vencimento, DataBaixa, Historico, Valor, Juros, Multa, Desconto, Deducao, Total, TotalPago, VencimentoOriginal, TxCartorio, TxOutras, Obs, ComputerName, UserName)");
            sql.AppendLine("    SELECT");
            sql.AppendLine("        t.idTitulo,");
            sql.AppendLine("        @ProxIdHistorico,");
            sql.AppendLine("        @Tipo,");
            sql.AppendLine("        t.Atualizacao,");
            sql.AppendLine("        t.idPessoa,");
            sql.AppendLine("        @idUsuario,");
            sql.AppendLine("        t.Documento,");
            sql.AppendLine("        t.Vencimento,");
            sql.AppendLine("        t.DataBaixa,");
            sql.AppendLine("        t.Historico,");
            sql.AppendLine("        t.Valor,");
            sql.AppendLine("        t.Juros,");
            sql.AppendLine("        t.Multa,");
            sql.AppendLine("        t.Desconto,");
            sql.AppendLine("        t.Deducao,");
            sql.AppendLine("        t.Total,");
            sql.AppendLine("        t.TotalPago,");
            sql.AppendLine("        t.VencimentoOriginal,");
            sql.AppendLine("        t.TxCartorio,");
            sql.AppendLine("        t.TxOutras,");
            sql.AppendLine("        t.Obs,");
            sql.AppendLine("        @ComputerName,");
            sql.AppendLine("        @UserName");
            sql.AppendLine("    FROM Titulos t ");
            sql.AppendLine("    WHERE t.idTitulo = @idTitulo");

            // Uses its own connection and transaction, separate from the caller's. A failure here
            // rolls back only this history row; the Titulos change that came before it stays
            // committed.
            using (SqlConnection connection = new SqlConnection(Dados.StringDeConexao))
            {
                connection.Open();
                using (SqlTransaction transaction = connection.BeginTransaction())
                {
                    using (SqlCommand command = new SqlCommand(sql.ToString(), connection, transaction))
                    {
                        command.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = idTitulo;
                        // The user column is set to NULL when no current user is known or its
                        // idPessoa is zero or less.
                        command.Parameters.Add("@idUsuario", SqlDbType.BigInt).Value = (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0) ? (object)Modelos.Util.UsuarioAtual.idPessoa : DBNull.Value;
                        command.Parameters.AddWithValue("@Tipo", SqlDbType.VarChar).Value = (insert ? "CADASTRO" : "ALTERAÇÃO");
                        command.Parameters.Add("@ComputerName", SqlDbType.VarChar).Value = Environment.MachineName;
                        // Machine name and OS user name identify the workstation that made the
                        // change.
                        command.Parameters.Add("@UserName", SqlDbType.VarChar).Value = Environment.UserName ?? (object)DBNull.Value;
                        try
                        {
                            command.ExecuteNonQuery();
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            // Callers receive a plain Exception that carries only the original
                            // message. The SQL exception type and its details are not passed on.
                            throw new Exception(ex.Message);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Logs a due date change for a batch of titles. Each history row stores the Vencimento
        /// passed in, not the date currently on the row, together with the justification text. Tipo
        /// is fixed as ALTERAÇÃO. An empty list writes nothing.
        /// </summary>
        private void RegistrarHistorico(List<long> idsTitulos, DateTime Vencimento, string JustAltVenctoBoleto)
        {
            StringBuilder sql = new StringBuilder();

            foreach (long idTitulo in idsTitulos)
            {
                // The same builder is reused for every id, so it is cleared first to avoid joining
                // this title's SQL onto the previous one's.
                sql.Clear();
                sql.AppendLine("DECLARE @ProxIdHistorico INT");
                sql.AppendLine("SELECT @ProxIdHistorico = COALESCE(MAX(th.idHistorico), 0) + 1 FROM TitulosHistorico th WHERE th.idTitulo = @idTitulo");
                sql.AppendLine("INSERT INTO TitulosHistorico(idTitulo, idHistorico, Tipo, DataHora, idPessoa, idUsuario, Documento, Vencimento, DataBaixa, Historico, Valor, Juros, Multa, Desconto, Deducao, Total, TotalPago, VencimentoOriginal, TxCartorio, TxOutras, JustAltVenctoBoleto, Obs, ComputerName, UserName)");
                sql.AppendLine("    SELECT");
                sql.AppendLine("        t.idTitulo,");
                sql.AppendLine("        @ProxIdHistorico,");
                sql.AppendLine("        'ALTERAÇÃO',");
                sql.AppendLine("        t.Atualizacao,");
                sql.AppendLine("        t.idPessoa,");
                sql.AppendLine("        @idUsuario,");
                sql.AppendLine("        t.Documento,");
                sql.AppendLine("        @Vencimento,");
                sql.AppendLine("        t.DataBaixa,");
                sql.AppendLine("        t.Historico,");
                sql.AppendLine("        t.Valor,");
                sql.AppendLine("        t.Juros,");
                sql.AppendLine("        t.Multa,");
                sql.AppendLine("        t.Desconto,");
                sql.AppendLine("        t.Deducao,");
                sql.AppendLine("        t.Total,");
                sql.AppendLine("        t.TotalPago,");
                sql.AppendLine("        t.VencimentoOriginal,");
                sql.AppendLine("        t.TxCartorio,");
                sql.AppendLine("        t.TxOutras,");
                sql.AppendLine("        @JustAltVenctoBoleto,");
                sql.AppendLine("        t.Obs,");
                sql.AppendLine("        @ComputerName,");
                sql.AppendLine("        @UserName");
                sql.AppendLine("    FROM Titulos t WHERE t.idTitulo = @idTitulo");

                // Each id gets its own connection and transaction. If the third id fails, the
                // first two history rows stay committed and the rest of the list is not processed.
                using (SqlConnection connection = new SqlConnection(Dados.StringDeConexao))
                {
                    connection.Open();
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        using (SqlCommand command = new SqlCommand(sql.ToString(), connection, transaction))
                        {
                            command.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = idTitulo;
                            command.Parameters.Add("@Vencimento", SqlDbType.Date).Value = Vencimento;
                            command.Parameters.Add("@JustAltVenctoBoleto", SqlDbType.VarChar).Value = JustAltVenctoBoleto;
                            command.Parameters.Add("@idUsuario", SqlDbType.BigInt).Value = (Modelos.Util.UsuarioAtual != null && Modelos.Util.UsuarioAtual.idPessoa > 0) ? (object)Modelos.Util.UsuarioAtual.idPessoa : DBNull.Value;
                            command.Parameters.Add("@ComputerName", SqlDbType.VarChar).Value = Environment.MachineName;
                            command.Parameters.Add("@UserName", SqlDbType.VarChar).Value = Environment.UserName ?? (object)DBNull.Value;
                            try
                            {
                                command.ExecuteNonQuery();
                                transaction.Commit();
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                throw new Exception(ex.Message);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Inserts QtdParcelas installment rows built from one Titulos model and returns what
        /// ExibirParcelas gives for their ids. valorTotal, when positive, is the amount the
        /// installments must add up to. frequencia selects the due date step used by Vencimento.
        /// The model is changed along the way: VencimentoOriginal is copied from Vencimento, and
        /// idTitulo ends up holding the last inserted id.
        /// </summary>
        public DataTable Incluir(Titulos titulo, decimal valorTotal, int QtdParcelas, int frequencia)
        {
            // Rejects titles for the configured default consumer unless the title is a card title.
            // The check runs before anything is written.
            if ((titulo.idPessoa == Modelos.Util.Config.idConsumidor) && !titulo.Cartao)
            {
                throw new Exception("Não é possível registrar títulos a receber/pagar, em nome da pessoa marcada como \"consumidor padrão\".");
            }
            // Both due date columns come from the same base date, so every installment starts with
            // equal Vencimento and VencimentoOriginal.
            titulo.VencimentoOriginal = titulo.Vencimento;
            this.Codigos = new long[QtdParcelas];
            decimal resto = 0M;
            // The card fee is shared evenly across installments: a fee of 9 over 3 installments
            // stores 3 on each row. A QtdParcelas of zero throws here, on the decimal division,
            // before any row is inserted.
            decimal tarifaParcela = titulo.TarifaCartao / (decimal)QtdParcelas;
            if (valorTotal > 0M)
            {
                // Whatever rounding leaves over is added to the first installment. With valorTotal
                // 100 and three installments of 33.33, resto is 0.01 and installment 1 is stored
                // as 33.34. If valorTotal is zero or less, resto stays 0 and every installment
                // equals titulo.Valor.
                resto = valorTotal - ((decimal)QtdParcelas * titulo.Valor);
            }
            // The new key is built per issuer: the highest block number among this issuer's rows,
            // plus one, times 10000, plus the issuer id. For example, with issuer 3 and a highest
            // existing id of 120003, integer division gives 12, so the new id is 13 * 10000 + 3 =
            // 130003. For the first row, COALESCE turns the empty MAX into 0, giving 10003. The
            // issuer's rows are locked while the key is computed and inserted, and the OUTPUT
            // clause returns the id this same insert wrote.
            string sql = " INSERT INTO Titulos(idTitulo, " +
                "                     idEmitente, " +
                "                       idDFiscal, " +
                "                       idDFiscalTransp, " +
                "                       idDFiscalEnergia, " +
                "                       idDFiscalTele, " +
                "                       idAtendimento, " +
                "                       idPessoa, " +
                "                       idPessoaAut, " +
                "                       idCentro, " +
                "                       idContaPrevista, " +
                "                       RP, " +
                "                       Emissao, " +
                "                       Documento, " +
                "                       Vencimento, " +
                "                       VencimentoOriginal, " +
                "                       idGFinanceiro, " +
                "                       DataBaixa, " +
                "                       NumRec, " +
                "                       Historico, " +
                "                       Valor, " +
                "                       Juros, " +
                "                       Multa, " +
                "                       TxCartorio, " +
                "                       TxOutras, " +
                "                       Desconto, " +
                "                       Deducao, " +
                "                       Total, " +
                "                       TotalPago, " +
                "                       Nominal, " +
                "                       NumControle, " +
                "                       Portador, " +
                "                       Obs, " +
                "                       idVinculado, " +
                "                       idTituloUniao, " +
                "                       idTituloRepar, " +
                "                       U, " +
                "                       R, " +
                "                       Cartao, " +
                "                       Cheque, " +
                "                       Inativo, " +
                "                       ckNumero, " +
                "                       ckAgencia, " +
                "                       ckNumConta, " +
                "                       ckTitular, " +
                "                       ckCPFCNPJ, " +
                "                       ckidBanco, " +
                "                       ckTroco, " +
                "                       ckCMC7, " +
                "                       BoletoNossoNumero, " +
                "                       BoletoNumeroDocumento, " +
                "                       BoletoProtestar, CrtAutorizacao, xDespAcess, idContrato, idObjeto, idCartao, TarifaCartao)" +
                " OUTPUT inserted.idTitulo " +
                "" +
                "  VALUES ((select (coalesce(max(idTitulo/10000),0) + 1) * 10000  + @idEmitente from Titulos with (updlock, holdlock) where idEmitente = @idEmitente), " +
                "       @idEmitente, " +
                "       @idDFiscal, " +
                "       @idDFiscalTransp, " +
                "       @idDFiscalEnergia, " +
                "       @idDFiscalTele, " +
                "       @idAtendimento, " +
                "       @idPessoa, " +
                "       @idPessoaAut, " +
                "       @idCentro, " +
                "       @idContaPrevista, " +
                "       @RP, " +
                "       @Emissao, " +
                "       @Documento, " +
                "       @Vencimento, " +
                "       @VencimentoOriginal, " +
                "       @idGFinanceiro, " +
                "       @DataBaixa, " +
                "       @NumRec, " +
                "       @Historico, " +
                "       @Valor, " +
                "       @Juros, " +
                "       @Multa, " +
                "       @TxCartorio, " +
                "       @TxOutras, " +
                "       @Desconto, " +
                "       @Deducao, " +
                "       @Total, " +
                "       @TotalPago, " +
                "       @Nominal, " +
                "       @NumControle, " +
                "       @Portador, " +
                "       @Obs, " +
                "       @idVinculado, " +
                "       @idTituloUniao, " +
                "       @idTituloRepar, " +
                "       @U, " +
                "       @R, " +
                "       @Cartao, " +
                "       @Cheque, " +
                "       @Inativo, " +
                "       @ckNumero, " +
                "       @ckAgencia, " +
                "       @ckNumConta, " +
                "       @ckTitular, " +
                "       @ckCPFCNPJ, " +
                "       @ckidBanco, " +
                "       @ckTroco, " +
                "       @ckCMC7, " +
                "       @BoletoNossoNumero, " +
                "       @BoletoNumeroDocumento, " +
                "       @BoletoProtestar, @CrtAutorizacao, @xDespAcess, @idContrato, @idObjeto, @idCartao, @TarifaCartao);";

            // One connection object is shared by all installments. It is opened only when closed
            // and is closed in the finally block of every iteration, so each insert reopens it.
            // The inserts do not share a transaction, so a failure on installment 3 leaves
            // installments 1 and 2 and their history rows in place.
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
            for (int i = 1; i <= QtdParcelas; i++)
            {
                try
                {
                    SqlCommand sqlComm = new SqlCommand(sql, sqlConn);
                    // The issuer comes from the application's default issuer, not from the model.
                    // The same value also drives the per-issuer key calculation in the INSERT.
                    sqlComm.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                    if (titulo.idDFiscal > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscal", titulo.idDFiscal);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscal", DBNull.Value);
                    }
                    if (titulo.idDFiscalTransp > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscalTransp", titulo.idDFiscalTransp);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscalTransp", DBNull.Value);
                    }
                    if (titulo.idDFiscalEnergia > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscalEnergia", titulo.idDFiscalEnergia);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscalEnergia", DBNull.Value);
                    }
                    if (titulo.idDFiscalTele > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscalTele", titulo.idDFiscalTele);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idDFiscalTele", DBNull.Value);
                    }
                    if (titulo.idAtendimento > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idAtendimento", titulo.idAtendimento);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idAtendimento", DBNull.Value);
                    }
                    sqlComm.Parameters.AddWithValue("@idPessoa", titulo.idPessoa);

                    if (titulo.idPessoaAut > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idPessoaAut", titulo.idPessoaAut);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idPessoaAut", DBNull.Value);
                    }
                    if (titulo.idCentro != 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idCentro", titulo.idCentro);
                    }
                    else
                    {
                        // A cost centre of 0 is stored as 1. Any other value, including a negative
                        // one, is stored as given.
                        sqlComm.Parameters.AddWithValue("@idCentro", 1);
                    }
                    if (titulo.idContaPrevista > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idContaPrevista", titulo.idContaPrevista);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idContaPrevista", DBNull.Value);
                    }
                    sqlComm.Parameters.AddWithValue("@RP", titulo.RP);
                    // An Emissao in the year 1943 or earlier, including the DateTime default, is
                    // replaced by the server's current date and time from DALGeral.
                    sqlComm.Parameters.AddWithValue("@Emissao", (titulo.Emissao.Year <= 0x797) ? DALGeral.DataHoraServidor : titulo.Emissao);
                    string documento = string.Empty;
                    // A single installment keeps the document number unchanged. For several
                    // installments, the installment index and the total count, each passed through
                    // Converter.toCodigo with 2, are appended after dots, so installments of one
                    // batch differ only in that suffix.
                    if (QtdParcelas == 1)
                    {
                        documento = titulo.Documento;
                    }
                    else
                    {
                        documento = titulo.Documento + string.Format(".{0}.{1}", Converter.toCodigo(i.ToString(), 2), Converter.toCodigo(QtdParcelas.ToString(), 2));
                    }
                    // The document is cut to its first 20 characters. A long base number can
                    // therefore lose all or part of the installment suffix.
                    sqlComm.Parameters.AddWithValue("@Documento", (documento.Length > 20) ? documento.Substring(0, 20) : documento);
                    // i - 1 makes the first installment fall on the base date for every known
                    // frequency code; later ones step forward from it.
                    sqlComm.Parameters.AddWithValue("@Vencimento", this.Vencimento(titulo.Vencimento, frequencia, i - 1));
                    sqlComm.Parameters.AddWithValue("@VencimentoOriginal", this.Vencimento(titulo.VencimentoOriginal, frequencia, i - 1));
                    sqlComm.Parameters.AddWithValue("@idGFinanceiro", titulo.idGFinanceiro);
                    if (titulo.DataBaixa.HasValue)
                    {
                        sqlComm.Parameters.AddWithValue("@DataBaixa", Convert.ToDateTime(titulo.DataBaixa));
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@DataBaixa", DBNull.Value);
                    }
                    sqlComm.Parameters.AddWithValue("@NumRec", titulo.NumRec);
                    sqlComm.Parameters.AddWithValue("@Historico", titulo.Historico);
                    // Only the first installment absorbs the remainder. Valor and Total get the
                    // same amount, and interest, fines and discounts are copied unchanged to every
                    // installment.
                    if (i == 1)
                    {
                        sqlComm.Parameters.AddWithValue("@Valor", titulo.Valor + resto);
                        sqlComm.Parameters.AddWithValue("@Total", titulo.Valor + resto);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@Valor", titulo.Valor);
                        sqlComm.Parameters.AddWithValue("@Total", titulo.Valor);
                    }
                    sqlComm.Parameters.AddWithValue("@Juros", titulo.Juros);
                    sqlComm.Parameters.AddWithValue("@Multa", titulo.Multa);
                    sqlComm.Parameters.AddWithValue("@TxCartorio", titulo.TxCartorio);
                    sqlComm.Parameters.AddWithValue("@TxOutras", titulo.TxOutras);
                    sqlComm.Parameters.AddWithValue("@Desconto", titulo.Desconto);
                    sqlComm.Parameters.AddWithValue("@Deducao", titulo.Deducao);
                    sqlComm.Parameters.AddWithValue("@TotalPago", titulo.TotalPago);
                    if (titulo.Nominal != null)
                    {
                        sqlComm.Parameters.AddWithValue("@Nominal", titulo.Nominal);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@Nominal", DBNull.Value);
                    }
                    if (titulo.NumControle != null)
                    {
                        sqlComm.Parameters.AddWithValue("@NumControle", titulo.NumControle);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@NumControle", DBNull.Value);
                    }
                    if (titulo.Portador != null)
                    {
                        sqlComm.Parameters.AddWithValue("@Portador", titulo.Portador);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@Portador", DBNull.Value);
                    }
                    if (titulo.Obs != null)
                    {
                        sqlComm.Parameters.AddWithValue("@Obs", titulo.Obs);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@Obs", DBNull.Value);
                    }
                    sqlComm.Parameters.AddWithValue("@idVinculado", titulo.idVinculado);
                    if (titulo.idTituloUniao > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idTituloUniao", titulo.idTituloUniao);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idTituloUniao", DBNull.Value);
                    }
                    if (titulo.idTituloRepar != 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idTituloRepar", titulo.idTituloRepar);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idTituloRepar", DBNull.Value);
                    }
                    sqlComm.Parameters.AddWithValue("@U", titulo.U);
                    sqlComm.Parameters.AddWithValue("@R", titulo.R);
                    sqlComm.Parameters.AddWithValue("@Cartao", titulo.Cartao);
                    sqlComm.Parameters.AddWithValue("@Cheque", titulo.Cheque);
                    sqlComm.Parameters.AddWithValue("@Inativo", titulo.Inativo);
                    if (titulo.CkNumero != null)
                    {
                        sqlComm.Parameters.AddWithValue("@ckNumero", titulo.CkNumero);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@ckNumero", DBNull.Value);
                    }
                    if (!string.IsNullOrEmpty(titulo.ckAgencia))
                    {
                        sqlComm.Parameters.AddWithValue("@ckAgencia", titulo.ckAgencia);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@ckAgencia", DBNull.Value);
                    }
                    if (!string.IsNullOrEmpty(titulo.ckNumConta))
                    {
                        sqlComm.Parameters.AddWithValue("@ckNumConta", titulo.ckNumConta);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@ckNumConta", DBNull.Value);
                    }
                    if (titulo.CkTitular != null)
                    {
                        sqlComm.Parameters.AddWithValue("@ckTitular", titulo.CkTitular);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@ckTitular", DBNull.Value);
                    }
                    if (titulo.CkCPFCNPJ != null)
                    {
                        sqlComm.Parameters.AddWithValue("@ckCPFCNPJ", titulo.CkCPFCNPJ);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@ckCPFCNPJ", DBNull.Value);
                    }
                    sqlComm.Parameters.AddWithValue("@ckidBanco", titulo.CkidBanco);
                    sqlComm.Parameters.AddWithValue("@ckTroco", titulo.CkTroco);
                    if (titulo.CkCMC7 != null)
                    {
                        sqlComm.Parameters.AddWithValue("@ckCMC7", titulo.CkCMC7);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@ckCMC7", DBNull.Value);
                    }
                    if (string.IsNullOrEmpty(titulo.NossoNumero))
                    {
                        sqlComm.Parameters.AddWithValue("@BoletoNossoNumero", DBNull.Value);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@BoletoNossoNumero", titulo.NossoNumero);
                    }
                    if (string.IsNullOrEmpty(titulo.BoletoNumeroDocumento))
                    {
                        sqlComm.Parameters.AddWithValue("@BoletoNumeroDocumento", DBNull.Value);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@BoletoNumeroDocumento", titulo.BoletoNumeroDocumento);
                    }
                    // The flag is sent as the integer 1 or 0 rather than as a boolean.
                    sqlComm.Parameters.AddWithValue("@BoletoProtestar", titulo.BoletoProtestar ? 1 : 0);
                    if (titulo.CrtAutorizacao != null)
                    {
                        sqlComm.Parameters.AddWithValue("@CrtAutorizacao", titulo.CrtAutorizacao);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@CrtAutorizacao", DBNull.Value);
                    }
                    sqlComm.Parameters.AddWithValue("@xDespAcess", titulo.xDespAcess);

                    if (titulo.idContrato > 0L)
                    {
                        sqlComm.Parameters.AddWithValue("@idContrato", titulo.idContrato);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idContrato", DBNull.Value);
                    }
                    if (titulo.idObjeto > 0)
                    {
                        sqlComm.Parameters.AddWithValue("@idObjeto", titulo.idObjeto);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idObjeto", DBNull.Value);
                    }
                    if (titulo.idCartao > 0)
                    {
                        sqlComm.Parameters.AddWithValue("@idCartao", titulo.idCartao);
                    }
                    else
                    {
                        sqlComm.Parameters.AddWithValue("@idCartao", DBNull.Value);
                    }
                    // Every installment gets the per-installment share worked out before the loop,
                    // not the whole card fee.
                    sqlComm.Parameters.AddWithValue("@TarifaCartao", tarifaParcela);

                    //Insert
                    if (sqlConn.State == ConnectionState.Closed) sqlConn.Open();

                    // OUTPUT inserted.idTitulo makes ExecuteScalar return the key this insert
                    // generated. The model's idTitulo is overwritten on each pass, so after the
                    // loop it holds the last installment's id.
                    titulo.idTitulo = Convert.ToInt64(sqlComm.ExecuteScalar());
                    Codigos[i - 1] = titulo.idTitulo;

                    // The history entry is written after the insert has already been committed on
                    // its own, on a separate connection. The row must exist before this call,
                    // because the history SELECT reads it back by id.
                    this.RegistrarHistorico(titulo.idTitulo, true);
                }
                catch (Exception ex)
                {
                    // Rewraps any failure into a plain Exception with only the message. The loop
                    // stops at the failing installment.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    sqlConn.Close();
                }
            }
            // Codigos has one slot per installment, filled in order, so the ids reach
            // ExibirParcelas in installment order.
            return ExibirParcelas(Codigos);
        }

        /// <summary>
        /// Changes only the principal of one title and stamps Atualizacao with the server time,
        /// then logs an ALTERAÇÃO snapshot. Total and the other amounts on the row are not
        /// recalculated here.
        /// </summary>
        public void AlterarValorPrincipal(Titulos titulo)
        {
            // If opening fails, the connection is closed and disposed before the error is passed
            // on as a plain Exception, because the finally block below does not cover this step.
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

            string sql = "";
            sql += "UPDATE Titulos SET"
                + "                  Valor = @Valor,"
                + "                  Atualizacao = GETDATE()"
                + "          WHERE idTitulo = @idTitulo";

            SqlTransaction sqlTran = sqlConn.BeginTransaction();
            SqlCommand sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTran;
            sqlComm.CommandText = sql;
            sqlComm.Parameters.AddWithValue("@Valor", titulo.Valor);
            sqlComm.Parameters.AddWithValue("@idTitulo", titulo.idTitulo);
            try
            {
                // If idTitulo matches no row, the update changes nothing and the commit still
                // succeeds. The later history call then finds no row and writes nothing.
                sqlComm.ExecuteNonQuery();
                sqlTran.Commit();
            }
            catch (Exception ex)
            {
                sqlTran.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is released before the history call, which opens its own
                // connection.
                sqlConn.Close();
                sqlConn.Dispose();
            }

            // Runs only after a successful commit, so the snapshot holds the new Valor, and its
            // DataHora is the Atualizacao just set by GETDATE(). A failed update throws before
            // this line, so no history is written for it.
            this.RegistrarHistorico(titulo.idTitulo);
        }
    }
}
