/*
 * Reads and writes the payment-detail rows of a fiscal document in the SQL Server table
 * DocumentosFiscaisDetalhesPagto, keyed by the pair idDFiscal and idDFiscalDetalhePagto. The
 * insert numbers each new detail within its document and returns that number on the model, and the
 * update, single delete and single read then use the same pair to find the row. Every method opens
 * and closes its own SqlConnection from Dados.StringDeConexao, so the methods share no state and
 * may be called in any order. On write, zero, negative and empty values become NULL; on read, NULL
 * comes back as 0, an empty string or DateTime.MinValue, so a row read and written again keeps its
 * NULLs. Check-constraint failures on CNPJ_Opc, tPag and tBand_Opc are turned into Portuguese
 * messages, and all other errors are rethrown as a plain Exception carrying only the original
 * message.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Inserts one payment detail for the document in adp.id and stores its new per-document
        /// number in adp.idDetalhePagto. Numbering and insert run as one batch inside a
        /// transaction. adp.GFinanceiro must not be null, because its idGFinanceiro is read with no
        /// check. Vencimento, tPag, vPag and Troco are always sent as given, while the optional
        /// fields follow the zero-or-empty-to-NULL rule.
        /// </summary>
        public void IncluirDetalhePagto(DetalhesPagto adp)
        {
            // The using block disposes the connection even when a later step throws.
            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    // The connection is opened before the SQL is built so that BeginTransaction
                    // below has an open connection to work on.
                    conn.Open();
                }
                catch (Exception ex)
                {
                    // A failed open is closed and rethrown as a new Exception with the same
                    // message, so callers see only the text and not the original exception type.
                    conn.Close();
                    throw new Exception(ex.Message);
                }

                StringBuilder strSql = new StringBuilder();
                // The detail number is computed on the server in the same batch as the insert, so
                // the client never has to know the current highest number.
                strSql.AppendLine("DECLARE @IdDFiscalDetalhePagto BIGINT");
                // COALESCE turns the NULL that MAX returns for a document with no details into 0,
                // so the first detail gets 1; if the document already has numbers 1, 2 and 5, the
                // next one is 5 + 1 = 6.
                strSql.AppendLine("SELECT @IdDFiscalDetalhePagto = COALESCE(MAX(adp.idDFiscalDetalhePagto), 0) + 1 ");
                strSql.AppendLine("FROM DocumentosFiscaisDetalhesPagto adp ");
                strSql.AppendLine("WHERE adp.idDFiscal = @idDFiscal");
                strSql.AppendLine("INSERT INTO DocumentosFiscaisDetalhesPagto(");
                strSql.AppendLine("    idDFiscal,");
                strSql.AppendLine("    idDFiscalDetalhePagto,");
                strSql.AppendLine("    idGFinanceiro,");
                strSql.AppendLine("    idContaPrevista,");
                strSql.AppendLine("    Documento,");
                strSql.AppendLine("    Portador,");
                strSql.AppendLine("    Vencimento,");
                strSql.AppendLine("    ckNumero,");
                strSql.AppendLine("    ckTitular,");
                strSql.AppendLine("    ckCPFCNPJ,");
                strSql.AppendLine("    ckidBanco,");
                strSql.AppendLine("    ckCMC7,");
                strSql.AppendLine("    ckNumConta,");
                strSql.AppendLine("    ckAgencia,");
                strSql.AppendLine("    tPag,");
                strSql.AppendLine("    vPag,");
                strSql.AppendLine("    idCartao,");
                strSql.AppendLine("    CNPJ_Opc,");
                strSql.AppendLine("    tBand_Opc,");
                strSql.AppendLine("    cAut_Opc,");
                strSql.AppendLine("    NSU,");
                strSql.AppendLine("    dhTransacao,");
                strSql.AppendLine("    rede,");
                strSql.AppendLine("    Troco,");
                strSql.AppendLine("    idContaBoleto)");
                strSql.AppendLine("VALUES(");
                strSql.AppendLine("    @idDFiscal,");
                strSql.AppendLine("    @IdDFiscalDetalhePagto,");
                strSql.AppendLine("    @idGFinanceiro,");
                strSql.AppendLine("    @idContaPrevista,");
                strSql.AppendLine("    @Documento,");
                strSql.AppendLine("    @Portador,");
                strSql.AppendLine("    @Vencimento,");
                strSql.AppendLine("    @ckNumero,");
                strSql.AppendLine("    @ckTitular,");
                strSql.AppendLine("    @ckCPFCNPJ,");
                strSql.AppendLine("    @ckidBanco,");
                strSql.AppendLine("    @ckCMC7,");
                strSql.AppendLine("    @ckNumConta,");
                strSql.AppendLine("    @ckAgencia,");
                strSql.AppendLine("    @tPag,");
                strSql.AppendLine("    @vPag,");
                strSql.AppendLine("    @idCartao,");
                strSql.AppendLine("    @CNPJ_Opc,");
                strSql.AppendLine("    @tBand_Opc,");
                strSql.AppendLine("    @cAut_Opc,");
                strSql.AppendLine("    @NSU,");
                strSql.AppendLine("    @dhTransacao,");
                strSql.AppendLine("    @rede,");
                strSql.AppendLine("    @Troco,");
                strSql.AppendLine("    @idContaBoleto)");
                // Returning the variable as the batch's only result set is what lets ExecuteScalar
                // hand the new number back to the caller.
                strSql.AppendLine("SELECT @IdDFiscalDetalhePagto");

                // The transaction covers both the number lookup and the insert, so a failed insert
                // also discards the reserved number.
                using (var trans = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        // SqlClient requires a command on a connection with an open transaction to
                        // be enlisted in it, otherwise ExecuteScalar throws.
                        cmd.Transaction = trans;
                        cmd.CommandText = strSql.ToString();
                        // adp.id holds the parent document id and becomes both the WHERE filter
                        // for MAX and the inserted idDFiscal.
                        cmd.Parameters.AddWithValue("@idDFiscal", adp.id);
                        cmd.Parameters.AddWithValue("@idGFinanceiro", adp.GFinanceiro.idGFinanceiro);
                        // An idCCP of 0 or less means that no planned account is linked and is
                        // stored as NULL; ExibirDetalhePagto maps that NULL back to 0.
                        if (adp.idCCP > 0)
                            cmd.Parameters.AddWithValue("@idContaPrevista", adp.idCCP);
                        else
                            cmd.Parameters.AddWithValue("@idContaPrevista", DBNull.Value);
                        cmd.Parameters.AddWithValue("@Documento", adp.Documento);
                        // This null-or-empty test and the ones like it below store a blank text
                        // field as NULL rather than as an empty string.
                        if (String.IsNullOrEmpty(adp.Portador))
                            cmd.Parameters.AddWithValue("@Portador", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@Portador", adp.Portador);
                        cmd.Parameters.AddWithValue("@Vencimento", adp.Vencimento);
                        if (String.IsNullOrEmpty(adp.ckNumero))
                            cmd.Parameters.AddWithValue("@ckNumero", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ckNumero", adp.ckNumero);

                        if (String.IsNullOrEmpty(adp.ckTitular))
                            cmd.Parameters.AddWithValue("@ckTitular", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ckTitular", adp.ckTitular);
                        if (String.IsNullOrEmpty(adp.ckCPFCNPJ))
                            cmd.Parameters.AddWithValue("@ckCPFCNPJ", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ckCPFCNPJ", adp.ckCPFCNPJ);
                        // ckidBanco, tBand_Opc and NSU all treat 0 or less as absent and send
                        // NULL.
                        if (adp.ckidBanco <= 0)
                            cmd.Parameters.AddWithValue("@ckidBanco", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ckidBanco", adp.ckidBanco);
                        if (String.IsNullOrEmpty(adp.ckCMC7))
                            cmd.Parameters.AddWithValue("@ckCMC7", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ckCMC7", adp.ckCMC7);
                        if (String.IsNullOrEmpty(adp.ckNumConta))
                            cmd.Parameters.AddWithValue("@ckNumConta", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ckNumConta", adp.ckNumConta);
                        if (String.IsNullOrEmpty(adp.ckAgencia))
                            cmd.Parameters.AddWithValue("@ckAgencia", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@ckAgencia", adp.ckAgencia);
                        cmd.Parameters.AddWithValue("@tPag", adp.tPag);
                        cmd.Parameters.AddWithValue("@vPag", adp.vPag);
                        // The card id is taken from the nested Cartao object, so a null Cartao or
                        // an idCartao of 0 or less both store NULL.
                        if (adp.Cartao != null && adp.Cartao.idCartao > 0)
                            cmd.Parameters.AddWithValue("@idCartao", adp.Cartao.idCartao);
                        else
                            cmd.Parameters.AddWithValue("@idCartao", DBNull.Value);
                        if (String.IsNullOrEmpty(adp.CNPJ_Opc))
                            cmd.Parameters.AddWithValue("@CNPJ_Opc", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@CNPJ_Opc", adp.CNPJ_Opc);
                        if (adp.tBand_Opc <= 0)
                            cmd.Parameters.AddWithValue("@tBand_Opc", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@tBand_Opc", adp.tBand_Opc);
                        if (String.IsNullOrEmpty(adp.cAut_Opc))
                            cmd.Parameters.AddWithValue("@cAut_Opc", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@cAut_Opc", adp.cAut_Opc);
                        if (adp.NSU <= 0)
                            cmd.Parameters.AddWithValue("@NSU", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@NSU", adp.NSU);
                        // A null dhTransacao and one equal to default(DateTime), which is
                        // DateTime.MinValue, both go to the database as NULL, matching the
                        // MinValue that ExibirDetalhePagto returns for a NULL column.
                        if (adp.dhTransacao == null || ((DateTime)adp.dhTransacao) == default(DateTime))
                            cmd.Parameters.AddWithValue("@dhTransacao", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@dhTransacao", adp.dhTransacao);
                        if (String.IsNullOrEmpty(adp.rede))
                            cmd.Parameters.AddWithValue("@rede", DBNull.Value);
                        else
                            cmd.Parameters.AddWithValue("@rede", adp.rede);
                        // Troco has no NULL mapping, so 0 is stored as 0.
                        cmd.Parameters.AddWithValue("@Troco", adp.Troco);
                        // An idContaBoleto of 0 or less means no linked account and is stored as
                        // NULL.
                        if (adp.idContaBoleto > 0)
                            cmd.Parameters.AddWithValue("@idContaBoleto", adp.idContaBoleto);
                        else
                            cmd.Parameters.AddWithValue("@idContaBoleto", DBNull.Value);

                        try
                        {
                            // ExecuteScalar returns the BIGINT selected at the end of the batch,
                            // and it is converted to int for the model; the commit runs only after
                            // that value has been read.
                            adp.idDetalhePagto = Convert.ToInt32(cmd.ExecuteScalar());
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            // Rolling back first leaves the document's details unchanged before
                            // the error is translated.
                            trans.Rollback();
                            // SQL Server puts the name of the violated check constraint in the
                            // error text, so a substring match on the constraint name picks the
                            // friendly message, and anything else keeps the original text.
                            if (ex.Message.Contains("CK_CNPJ_Opc"))
                                throw new Exception("CNPJ da operadora de cartões é inválido.");
                            else if (ex.Message.Contains("CK_tPag"))
                                throw new Exception("Forma de pagamento inválida.");
                            else if (ex.Message.Contains("CK_tBand_Opc"))
                                throw new Exception("Bandeira da operadora de cartões é inválida.");
                            else
                                throw new Exception(ex.Message);
                        }
                        finally
                        {
                            // This closes the connection on both success and failure; the using
                            // blocks around it still dispose the command, the transaction and the
                            // connection.
                            conn.Close();
                        }
                    } // cmd
                } // trans
            }
        } // IncluirDetalhePagto

        /// <summary>
        /// Overwrites every editable column of the detail found by adp.id and adp.idDetalhePagto,
        /// using the same NULL rules as IncluirDetalhePagto. The affected-row count is not checked,
        /// so when no row matches, nothing changes and no error is raised. Unlike the insert, the
        /// statement runs without a transaction. adp.GFinanceiro must not be null.
        /// </summary>
        public void AlterarDetalhePagto(DetalhesPagto adp)
        {
            // The connection is not in a using block; the finally below is what closes it on every
            // path.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The WHERE clause uses the two-part key, so only idDFiscal and
                // idDFiscalDetalhePagto are left unchanged and every other listed column is
                // replaced, including with NULL.
                string strSql = @" UPDATE DocumentosFiscaisDetalhesPagto SET "
                + @"       Documento = @Documento, "
                + @"       idGFinanceiro = @idGFinanceiro, "
                + @"       idContaPrevista = @idContaPrevista, "
                + @"       Portador = @Portador, "
                + @"       Vencimento = @Vencimento, "
                + @"       ckNumero = @ckNumero, "
                + @"       ckTitular = @ckTitular, "
                + @"       ckCPFCNPJ = @ckCPFCNPJ, "
                + @"       ckidBanco = @ckidBanco, "
                + @"       ckCMC7 = @ckCMC7, "
                + @"       ckNumConta = @ckNumConta, "
                + @"       ckAgencia = @ckAgencia, "
                + @"       tPag = @tPag, "
                + @"       vPag = @vPag, "
                + @"       idCartao = @idCartao, "
                + @"       CNPJ_Opc = @CNPJ_Opc, "
                + @"       tBand_Opc = @tBand_Opc, "
                + @"       cAut_Opc = @cAut_Opc, "
                + @"       NSU = @NSU, "
                + @"       dhTransacao = @dhTransacao, "
                + @"       rede = @rede, "
                + @"       Troco = @Troco, "
                + @"       idContaBoleto = @idContaBoleto "
                + @" WHERE idDFiscal = @idDFiscal "
                + @" and idDFiscalDetalhePagto = @idDFiscalDetalhePagto; ";

                // Parameters are matched by name, so the order in which they are added need not
                // follow the order of the SET list.
                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@Documento", adp.Documento);
                // This reads GFinanceiro.idGFinanceiro with no null check, so a model without
                // GFinanceiro fails here and goes through the catch below.
                cmd.Parameters.AddWithValue("@idGFinanceiro", adp.GFinanceiro.idGFinanceiro);
                if (adp.idCCP > 0)
                    cmd.Parameters.AddWithValue("@idContaPrevista", adp.idCCP);
                else
                    cmd.Parameters.AddWithValue("@idContaPrevista", DBNull.Value);
                if (!String.IsNullOrEmpty(adp.Portador))
                    cmd.Parameters.AddWithValue("@Portador", adp.Portador);
                else
                    cmd.Parameters.AddWithValue("@Portador", DBNull.Value);
                cmd.Parameters.AddWithValue("@Vencimento", adp.Vencimento);
                if (String.IsNullOrEmpty(adp.ckNumero))
                    cmd.Parameters.AddWithValue("@ckNumero", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@ckNumero", adp.ckNumero);

                if (String.IsNullOrEmpty(adp.ckTitular))
                    cmd.Parameters.AddWithValue("@ckTitular", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@ckTitular", adp.ckTitular);
                if (String.IsNullOrEmpty(adp.ckCPFCNPJ))
                    cmd.Parameters.AddWithValue("@ckCPFCNPJ", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@ckCPFCNPJ", adp.ckCPFCNPJ);
                if (adp.ckidBanco <= 0)
                    cmd.Parameters.AddWithValue("@ckidBanco", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@ckidBanco", adp.ckidBanco);
                if (String.IsNullOrEmpty(adp.ckCMC7))
                    cmd.Parameters.AddWithValue("@ckCMC7", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@ckCMC7", adp.ckCMC7);
                if (String.IsNullOrEmpty(adp.ckNumConta))
                    cmd.Parameters.AddWithValue("@ckNumConta", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@ckNumConta", adp.ckNumConta);
                if (String.IsNullOrEmpty(adp.ckAgencia))
                    cmd.Parameters.AddWithValue("@ckAgencia", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@ckAgencia", adp.ckAgencia);
                cmd.Parameters.AddWithValue("@tPag", adp.tPag);
                cmd.Parameters.AddWithValue("@vPag", adp.vPag);
                if (adp.Cartao != null && adp.Cartao.idCartao > 0)
                    cmd.Parameters.AddWithValue("@idCartao", adp.Cartao.idCartao);
                else
                    cmd.Parameters.AddWithValue("@idCartao", DBNull.Value);
                if (String.IsNullOrEmpty(adp.CNPJ_Opc))
                    cmd.Parameters.AddWithValue("@CNPJ_Opc", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@CNPJ_Opc", adp.CNPJ_Opc);
                if (adp.tBand_Opc <= 0)
                    cmd.Parameters.AddWithValue("@tBand_Opc", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@tBand_Opc", adp.tBand_Opc);
                if (String.IsNullOrEmpty(adp.cAut_Opc))
                    cmd.Parameters.AddWithValue("@cAut_Opc", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@cAut_Opc", adp.cAut_Opc);
                if (adp.NSU <= 0)
                    cmd.Parameters.AddWithValue("@NSU", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@NSU", adp.NSU);
                // The null or DateTime.MinValue test here matches the insert, so a detail loaded
                // by ExibirDetalhePagto with no transaction time keeps NULL when saved back.
                if (adp.dhTransacao == null || ((DateTime)adp.dhTransacao) == default(DateTime))
                    cmd.Parameters.AddWithValue("@dhTransacao", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@dhTransacao", adp.dhTransacao);
                if (String.IsNullOrEmpty(adp.rede))
                    cmd.Parameters.AddWithValue("@rede", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@rede", adp.rede);
                cmd.Parameters.AddWithValue("@Troco", adp.Troco);
                if (adp.idContaBoleto > 0)
                    cmd.Parameters.AddWithValue("@idContaBoleto", adp.idContaBoleto);
                else
                    cmd.Parameters.AddWithValue("@idContaBoleto", DBNull.Value);

                // These two key values are the ones set by IncluirDetalhePagto or read by
                // ExibirDetalhePagto, and they select the row to overwrite.
                cmd.Parameters.AddWithValue("@idDFiscal", adp.id);
                cmd.Parameters.AddWithValue("@idDFiscalDetalhePagto", adp.idDetalhePagto);

                // Opening inside the try means that connection failures also pass through the
                // error translation below.
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The same constraint names are matched as in the insert, but the messages here
                // are shorter and leave out "de cartões".
                if (ex.Message.Contains("CK_CNPJ_Opc"))
                    throw new Exception("CNPJ da operadora inválido.");
                else if (ex.Message.Contains("CK_tPag"))
                    throw new Exception("Forma de pagamento inválida.");
                else if (ex.Message.Contains("CK_tBand_Opc"))
                    throw new Exception("Bandeira da operadora inválida.");
                else
                    throw new Exception(ex.Message);
            }
            finally
            {
                // Closing a connection that never opened is harmless, so this runs safely whether
                // the failure happened before or after Open.
                conn.Close();
            }
        } // AlterarDetalhePagto

        /// <summary>
        /// Deletes every payment detail of one document that has the given tPag, but only while the
        /// document's Status is neither 'AU' nor 'PR'. When the status blocks the delete, nothing
        /// is removed and no error is raised.
        /// </summary>
        public void ExcluirDetalhePagto_tPag( long idDFiscal, short tPag )
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The join to DocumentosFiscais exists only to test the parent's Status; if no
                // parent row is found, a.Status is NULL, NOT IN evaluates to unknown, and so no
                // rows are deleted.
                string strSql = @" DELETE DocumentosFiscaisDetalhesPagto "
                + @" FROM DocumentosFiscaisDetalhesPagto adp LEFT JOIN DocumentosFiscais a ON a.idDFiscal = adp.idDFiscal "
                + @" WHERE adp.idDFiscal = @idDFiscal AND adp.tPag = @tPag "
                + @" AND a.Status NOT IN ('AU', 'PR') ";

                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                // tPag is a short, so it is sent as a smallint-typed parameter.
                cmd.Parameters.AddWithValue("@tPag", tPag);

                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Any SQL or connection error is rethrown as a plain Exception with the same
                // message, and no constraint names are translated here.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        } // ExcluirDetalhePagto_tPag

        /// <summary>
        /// Deletes a single detail by its two-part key, with the same Status guard and the same
        /// silent no-op as ExcluirDetalhePagto_tPag when the document is in status 'AU' or 'PR' or
        /// the row does not exist.
        /// </summary>
        public void ExcluirDetalhePagto(long idDFiscal, int idDFiscalDetalhePagto)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The FROM and join form of DELETE is what lets the WHERE clause test the parent
                // document's Status in the same statement.
                string strSql = @" DELETE DocumentosFiscaisDetalhesPagto "
                  + @" FROM DocumentosFiscaisDetalhesPagto adp LEFT JOIN DocumentosFiscais a ON a.idDFiscal = adp.idDFiscal "
                  + @" WHERE adp.idDFiscal = @idDFiscal AND adp.idDFiscalDetalhePagto = @idDFiscalDetalhePagto "
                  + @" AND a.Status NOT IN ('AU', 'PR') ";

                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@idDFiscalDetalhePagto", idDFiscalDetalhePagto);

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
        } // ExcluirDetalhePagto( long idDFiscal, int idDFiscalDetalhePagto)

        /// <summary>
        /// Deletes all payment details of a document, under the same 'AU' and 'PR' status guard as
        /// the other deletes; a document with no details, or a blocked status, leaves the table
        /// unchanged.
        /// </summary>
        public void ExcluirDetalhePagto(long idDFiscal)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // Only the idDFiscal filter and the Status test limit the delete, so every detail
                // number of that document is removed at once.
                string strSql = @" DELETE DocumentosFiscaisDetalhesPagto "
                    + @" FROM DocumentosFiscaisDetalhesPagto adp LEFT JOIN DocumentosFiscais a ON a.idDFiscal = adp.idDFiscal "
                    + @" WHERE adp.idDFiscal = @idDFiscal "
                    + @" AND a.Status NOT IN ('AU', 'PR') ";

                SqlCommand cmd = new SqlCommand(strSql, conn);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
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
        } // ExcluirDetalhePagto

        /// <summary>
        /// Loads one detail with its GFinanceiroH row and, when present, its Cartoes row, and
        /// returns null when nothing matches. The join to GFinanceiroH is an inner join, so a
        /// detail whose idGFinanceiro has no GFinanceiroH row is not returned either. Columns that
        /// may be NULL are mapped to 0, an empty string or DateTime.MinValue, which are the values
        /// the write methods turn back into NULL.
        /// </summary>
        public DetalhesPagto ExibirDetalhePagto(long idDFiscal, int idDFiscalDetalhePagto)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The connection is opened by hand because the reader below takes ownership of it
                // through CommandBehavior.CloseConnection.
                conn.Open();
            }
            catch (Exception ex)
            {
                // On a failed open, the connection is closed and disposed here, since no reader
                // exists yet to close it.
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT");
            strSql.AppendLine("	d.idDFiscal,");
            strSql.AppendLine("	d.idDFiscalDetalhePagto,");
            strSql.AppendLine("	d.Documento,");
            strSql.AppendLine("	d.Vencimento,");
            strSql.AppendLine("	d.ckNumero,");
            strSql.AppendLine("	d.ckTitular,");
            strSql.AppendLine("	d.ckCPFCNPJ,");
            strSql.AppendLine("	d.ckidBanco,");
            strSql.AppendLine("	d.ckCMC7,");
            strSql.AppendLine("	d.ckNumConta,");
            strSql.AppendLine("	d.ckAgencia,");
            strSql.AppendLine("	d.tPag,");
            strSql.AppendLine("	d.vPag,");
            strSql.AppendLine("	d.CNPJ_Opc,");
            strSql.AppendLine("	d.tBand_Opc,");
            strSql.AppendLine("	d.cAut_Opc,");
            strSql.AppendLine("	d.Troco,");
            strSql.AppendLine("	d.Portador,");
            strSql.AppendLine("	d.idContaPrevista,");
            strSql.AppendLine("	d.NSU,");
            strSql.AppendLine("	d.dhTransacao,");
            strSql.AppendLine("	d.rede,");
            strSql.AppendLine("	d.idContaBoleto,");
            strSql.AppendLine("	d.ChavePIX,");
            strSql.AppendLine("	d.TipoChavePIX,");
            // The joined columns are given the prefixes g_ and c_ so that names shared by both
            // tables, such as idGFinanceiro and Descricao, can be told apart in the reader.
            strSql.AppendLine("	g.idGFinanceiro g_idGFinanceiro,");
            strSql.AppendLine("	g.idSuperior g_idSuperior,");
            strSql.AppendLine("	g.Descricao g_Descricao,");
            strSql.AppendLine("	g.Movimentacao g_Movimentacao,");
            strSql.AppendLine("	g.CodigoD g_CodigoD,");
            strSql.AppendLine("	g.CodigoC g_CodigoC,");
            strSql.AppendLine("	g.idVersao g_idVersao,");
            strSql.AppendLine("	g.Analitico g_Analitico,");
            strSql.AppendLine("	g.Tipo g_Tipo,");
            strSql.AppendLine("	g.PrevValor g_PrevValor,");
            strSql.AppendLine("	c.idCartao c_idCartao,");
            strSql.AppendLine("	c.idBandeira c_idBandeira,");
            strSql.AppendLine("	c.idGFinanceiro c_idGFinanceiro,");
            strSql.AppendLine("	c.Descricao c_Descricao,");
            strSql.AppendLine("	c.Operacao c_Operacao,");
            strSql.AppendLine("	c.Tarifa c_Tarifa,");
            strSql.AppendLine("	c.Dias1Vencto c_Dias1Vencto,");
            strSql.AppendLine("	c.idConta c_idConta,");
            strSql.AppendLine("	c.idRede c_idRede,");
            strSql.AppendLine("	c.CNPJ c_CNPJ");
            strSql.AppendLine("FROM DocumentosFiscaisDetalhesPagto d");
            strSql.AppendLine("JOIN GFinanceiroH g ON g.idGFinanceiro = d.idGFinanceiro");
            // Cartoes is left-joined because idCartao is NULL for details paid without a card, and
            // those details must still be returned.
            strSql.AppendLine("LEFT JOIN Cartoes c ON c.idCartao = d.idCartao");
            strSql.AppendLine("WHERE d.idDFiscal = @idDFiscal");
            strSql.AppendLine("AND d.idDFiscalDetalhePagto = @idDFiscalDetalhePagto");

            SqlCommand cmd = new SqlCommand(strSql.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            cmd.Parameters.AddWithValue("@idDFiscalDetalhePagto", idDFiscalDetalhePagto);

            SqlDataReader reader;
            try
            {
                // With CloseConnection, closing the reader also closes the connection, which is
                // how the success path releases it.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                // If the command fails, no reader exists to close the connection, so it is closed
                // and disposed here before the message is rethrown.
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // adp stays null when the query matches no row, and callers receive that null.
            DetalhesPagto adp = null;
            if (reader.HasRows)
            {
                // Each row builds a fresh object, so if more than one row came back, the last row
                // read would be the one returned.
                while (reader.Read())
                {
                    // Text columns use ToString, which turns DBNull into an empty string, while
                    // Vencimento, tPag, vPag and Troco are converted directly and so are expected
                    // to be non-NULL. Cartao is null when no card row was joined, and its nested
                    // Rede is filled only from c_idRede and c_CNPJ.
                    adp = new DetalhesPagto()
                    {
                        id = Convert.ToInt64(reader["idDFiscal"]),
                        idDetalhePagto = Convert.ToInt32(reader["idDFiscalDetalhePagto"]),
                        Documento = reader["Documento"].ToString(),
                        Vencimento = Convert.ToDateTime(reader["Vencimento"]),
                        ckNumero = reader["ckNumero"].ToString(),
                        ckTitular = reader["ckTitular"].ToString(),
                        ckCPFCNPJ = reader["ckCPFCNPJ"].ToString(),
                        ckidBanco = (reader["ckidBanco"] != DBNull.Value ? Convert.ToInt32(reader["ckidBanco"]) : 0),
                        ckCMC7 = reader["ckCMC7"].ToString(),
                        ckNumConta = reader["ckNumConta"].ToString(),
                        ckAgencia = reader["ckAgencia"].ToString(),
                        tPag = Convert.ToInt16(reader["tPag"]),
                        vPag = Convert.ToDecimal(reader["vPag"]),
                        CNPJ_Opc = reader["CNPJ_Opc"].ToString(),
                        tBand_Opc = (reader["tBand_Opc"] != DBNull.Value ? Convert.ToInt16(reader["tBand_Opc"]) : (short)0),
                        cAut_Opc = reader["cAut_Opc"].ToString(),
                        Troco = Convert.ToDecimal(reader["Troco"]),
                        Portador = reader["Portador"].ToString(),
                        idCCP = (reader["idContaPrevista"] != DBNull.Value ? Convert.ToInt64(reader["idContaPrevista"]) : 0),
                        NSU = (reader["NSU"] != DBNull.Value ? Convert.ToInt32(reader["NSU"]) : 0),
                        dhTransacao = (reader["dhTransacao"] != DBNull.Value ? Convert.ToDateTime(reader["dhTransacao"]) : DateTime.MinValue),
                        rede = reader["rede"].ToString(),
                        idContaBoleto = (reader["idContaBoleto"] != DBNull.Value ? Convert.ToInt64(reader["idContaBoleto"]) : 0),
                        ChavePIX = reader["ChavePIX"].ToString(),
                        TipoChavePIX = reader["TipoChavePIX"].ToString(),
                        GFinanceiro = (reader["g_idGFinanceiro"] == DBNull.Value) ? null : new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(reader["g_idGFinanceiro"]),
                            idSuperior = (reader["g_idSuperior"] != DBNull.Value) ? Convert.ToInt64(reader["g_idSuperior"]) : 0,
                            Descricao = reader["g_Descricao"].ToString(),
                            Movimentacao = reader["g_Movimentacao"].ToString(),
                            CodigoD = reader["g_CodigoD"].ToString(),
                            CodigoC = reader["g_CodigoC"].ToString(),
                            idVersao = (reader["g_idVersao"] != DBNull.Value) ? Convert.ToInt32(reader["g_idVersao"]) : 0,
                            Analitico = Convert.ToBoolean(reader["g_Analitico"]),
                            Tipo = reader["g_Tipo"].ToString(),
                            PrevValor = Convert.ToDecimal(reader["g_PrevValor"])
                        },
                        Cartao = (reader["c_idCartao"] == DBNull.Value) ? null : new Cartoes
                        {
                            idCartao = Convert.ToInt32(reader["c_idCartao"]),
                            idBandeira = Convert.ToInt32(reader["c_idBandeira"]),
                            idGFinanceiro = Convert.ToInt64(reader["c_idGFinanceiro"]),
                            Descricao = reader["c_Descricao"].ToString(),
                            Operacao = reader["c_Operacao"].ToString(),
                            Tarifa = Convert.ToDecimal(reader["c_Tarifa"]),
                            Dias1Vencto = Convert.ToInt32(reader["c_Dias1Vencto"]),
                            idConta = Convert.ToInt64(reader["c_idConta"]),
                            idRede = (reader["c_idRede"] != DBNull.Value) ? Convert.ToInt32(reader["c_idRede"]) : 0,
                            Rede = new CartoesRedes
                            {
                                idRede = (reader["c_idRede"] != DBNull.Value) ? Convert.ToInt32(reader["c_idRede"]) : 0,
                                CNPJ = reader["c_CNPJ"].ToString()
                            }
                        }
                    };
                }
            }

            // Closing the reader also closes the connection because of CloseConnection; an
            // exception thrown while mapping a row would skip this line.
            reader.Close();
            return adp;
        } // ExibirDetalhePagto

        /// <summary>
        /// Returns one summary line per pair of tPag and NSU for a document, with a text count such
        /// as "3 x", the totals of vPag and Troco, and NSU mapped from NULL to 0. The lines are
        /// ordered by tPag and then NSU. A document with no details gives an empty list, never
        /// null.
        /// </summary>
        public List<DetalhesPagtoResumo> RelatDFiscalDetalhesPagto( long idDFiscal )
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The connection is opened by hand here and later handed to the reader, the same
                // pattern as in ExibirDetalhePagto.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSql = new StringBuilder();
            strSql.AppendLine("SELECT");
            strSql.AppendLine("	ddp.tPag,");
            // The count is built as text on the server: three details in a group give COUNT 3,
            // which becomes "3 x".
            strSql.AppendLine("	CAST(COUNT(1) AS VARCHAR) + ' x' Qtd,");
            strSql.AppendLine("	SUM(ddp.vPag) vPag,");
            strSql.AppendLine("	SUM(ddp.Troco) Troco,");
            strSql.AppendLine("	ddp.NSU");
            strSql.AppendLine("FROM DocumentosFiscaisDetalhesPagto ddp");
            strSql.AppendLine("WHERE ddp.idDFiscal = @id");
            // GROUP BY puts all NULL NSU values into one group, so for a document with cash
            // payments of 10 and 5 and no NSU, the result is one line for that tPag with Qtd "2
            // x", vPag 15 and NSU 0.
            strSql.AppendLine("GROUP BY ddp.tPag, ddp.NSU");
            strSql.AppendLine("ORDER BY ddp.tPag, ddp.NSU");

            SqlCommand cmd = new SqlCommand(strSql.ToString(), conn);
            cmd.Parameters.AddWithValue("@id", idDFiscal);

            SqlDataReader reader;
            try
            {
                // CloseConnection again lets reader.Close below release the connection.
                reader = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The list is created before the rows are read, so the method returns an empty list
            // rather than null when there are no rows.
            List<DetalhesPagtoResumo> LSTDetalhesPagtoResumo = new List<DetalhesPagtoResumo>();
            if (reader.HasRows)
            {
                while (reader.Read())
                {
                    LSTDetalhesPagtoResumo.Add( new DetalhesPagtoResumo()
                    {
                        tPag = Convert.ToInt16(reader["tPag"]),
                        Qtd = reader["Qtd"].ToString(),
                        vPag = Convert.ToDecimal(reader["vPag"]),
                        Troco = Convert.ToDecimal(reader["Troco"]),
                        NSU = (reader["NSU"] != DBNull.Value ? Convert.ToInt32(reader["NSU"]) : 0)
                    });
                }
            }

            // This closes both the reader and, through CloseConnection, the connection before the
            // list is returned.
            reader.Close();
            return LSTDetalhesPagtoResumo;
        } // RelatDFiscalDetalhesPagto
    }
}
