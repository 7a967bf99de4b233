/*
 * Stores, deletes and lists MDe event records in SQL Server. Incluir inserts one record in a
 * transaction and writes the generated id back onto the model. Excluir deletes one record by id in
 * a transaction. Exibir reads rows from ListaMDe, optionally filtered by key or by fiscal document
 * id. Each method opens its own connection from Dados.StringDeConexao, and any database error is
 * rethrown as a plain Exception that carries only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALMDe
    {
        /// <summary>
        /// Mutates the caller's object: on success mde.idMDe holds the key that was generated
        /// inside the SQL batch.
        /// </summary>
        public void Incluir(Modelos.MDe mde)
        {
            var sql = new StringBuilder();
            sql.AppendLine("DECLARE @idMDe BIGINT");
            // The new id is the current maximum plus 10000, or 10001 on an empty table because
            // COALESCE yields 1 (for example, a maximum of 30001 gives 40001). UPDLOCK with
            // HOLDLOCK keeps the read locked until the transaction ends, so a concurrent insert
            // waits instead of reading the same maximum.
            sql.AppendLine("SELECT @idMDe = COALESCE(MAX(idMDe), 1) + 10000 FROM MDe WITH (UPDLOCK, HOLDLOCK)");
            sql.AppendLine("INSERT INTO MDe(");
            sql.AppendLine("    idMDe,");
            sql.AppendLine("    ChaveNFe,");
            sql.AppendLine("    Sequencia,");
            sql.AppendLine("    Protocolo,");
            sql.AppendLine("    dhRegEvento,");
            sql.AppendLine("    Evento,");
            sql.AppendLine("    DescricaoEvento,");
            sql.AppendLine("    Justificativa,");
            sql.AppendLine("    idDFiscal)");
            sql.AppendLine("VALUES(");
            sql.AppendLine("    @idMDe,");
            sql.AppendLine("    @ChaveNFe,");
            sql.AppendLine("    @Sequencia,");
            sql.AppendLine("    @Protocolo,");
            sql.AppendLine("    @dhRegEvento,");
            sql.AppendLine("    @Evento,");
            sql.AppendLine("    @DescricaoEvento,");
            sql.AppendLine("    @Justificativa,");
            sql.AppendLine("    @idDFiscal)");
            // Returns the generated id as the batch's only result set so that ExecuteScalar can
            // read it.
            sql.AppendLine("SELECT @idMDe");

            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                // The rethrow keeps only the message, so the original exception type and stack
                // trace are lost to callers.
                try { conn.Open(); }
                catch (Exception ex) { conn.Close(); throw new Exception(ex.Message); }
                using (var trans = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = trans;
                        cmd.CommandText = sql.ToString();
                        cmd.Parameters.AddWithValue("@ChaveNFe", mde.ChaveNFe);
                        cmd.Parameters.AddWithValue("@Sequencia", mde.Sequencia);
                        cmd.Parameters.AddWithValue("@Protocolo", mde.Protocolo);
                        cmd.Parameters.AddWithValue("@dhRegEvento", mde.dhRegEvento);
                        cmd.Parameters.AddWithValue("@Evento", mde.Evento);
                        cmd.Parameters.AddWithValue("@DescricaoEvento", mde.DescricaoEvento);
                        // A null or empty Justificativa is stored as NULL, and Exibir maps NULL
                        // back to an empty string.
                        cmd.Parameters.AddWithValue("@Justificativa", (string.IsNullOrEmpty(mde.Justificativa) ? (object)DBNull.Value : mde.Justificativa));
                        // An idDFiscal of zero or less is stored as NULL, and Exibir reads NULL
                        // back as 0, so 0 means no linked fiscal document.
                        cmd.Parameters.AddWithValue("@idDFiscal", (mde.idDFiscal > 0 ? (object)mde.idDFiscal : DBNull.Value));
                        try
                        {
                            mde.idMDe = Convert.ToInt64(cmd.ExecuteScalar());
                            // Commit happens only after the scalar has been converted, so a
                            // conversion failure also rolls back the insert.
                            trans.Commit();
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            throw new Exception(ex.Message);
                        }
                        finally
                        {
                            // Runs after either commit or rollback; the surrounding using blocks
                            // then dispose the transaction, command and connection.
                            conn.Close();
                        }
                    }
                }
            }
        }

        public void Excluir(long idMDe)
        {
            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                try { conn.Open(); }
                catch (Exception ex) { conn.Close(); throw new Exception(ex.Message); }
                using (var trans = conn.BeginTransaction())
                {
                    using (var cmd = conn.CreateCommand())
                    {
                        cmd.Transaction = trans;
                        // The affected row count is not checked, so an unknown id deletes nothing
                        // and raises no error.
                        cmd.CommandText = "DELETE MDe WHERE idMDe = @idMDe";
                        cmd.Parameters.AddWithValue("@idMDe", idMDe);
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
                            conn.Close();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// A non-empty chave takes precedence over iddfiscal, and with neither filter every row of
        /// ListaMDe is returned. Returns null rather than an empty list when nothing matches.
        /// </summary>
        public List<Modelos.MDe> Exibir(string chave = null, long? iddfiscal = null)
        {
            var sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	idMDe,");
            sql.AppendLine("	Sequencia,");
            sql.AppendLine("    dhRegEvento,");
            sql.AppendLine("	UF,");
            sql.AppendLine("	CNPJ,");
            sql.AppendLine("	Modelo,");
            sql.AppendLine("	Serie,");
            sql.AppendLine("	Numero,");
            sql.AppendLine("	ChaveNFe,");
            sql.AppendLine("	Protocolo,");
            sql.AppendLine("	Emissao,");
            sql.AppendLine("	Evento,");
            sql.AppendLine("	Justificativa,");
            sql.AppendLine("	idDFiscal");
            sql.AppendLine("FROM ListaMDe");
            // Only one WHERE clause is ever appended, matching the single parameter added below.
            if (!string.IsNullOrEmpty(chave))
                sql.AppendLine("WHERE ChaveNFe = @ChaveNFe");
            else if(iddfiscal != null)
                sql.AppendLine("WHERE idDFiscal = @idDFiscal");


            List<Modelos.MDe> listamde = null;
            using (var conn = new SqlConnection(Dados.StringDeConexao))
            {
                try { conn.Open(); }
                catch (Exception ex) { conn.Close(); throw new Exception(ex.Message); }
                using(var cmd = conn.CreateCommand())
                {
                    cmd.CommandText = sql.ToString();
                    // These conditions must mirror the ones used to build the SQL so that each
                    // placeholder gets exactly one parameter.
                    if (!string.IsNullOrEmpty(chave))
                        cmd.Parameters.AddWithValue("@ChaveNFe", chave);
                    else if(iddfiscal != null)
                        cmd.Parameters.AddWithValue("@idDFiscal", iddfiscal.Value);

                    SqlDataReader reader;
                    // CloseConnection makes closing the reader also close the connection;
                    // disposing the connection at the end of the using block releases it either
                    // way.
                    try { reader = cmd.ExecuteReader(CommandBehavior.CloseConnection); }
                    catch (Exception ex) { conn.Close(); throw new Exception(ex.Message); }
                    // When there are no rows, listamde stays null.
                    if(reader.HasRows)
                    {
                        listamde = new List<Modelos.MDe>();
                        while(reader.Read())
                        {
                            // UF, CNPJ, Modelo, Serie and Numero are selected but not mapped.
                            // Emissao must not be NULL, because Convert.ToDateTime throws on
                            // DBNull. dhRegEvento is kept as text.
                            listamde.Add(new Modelos.MDe()
                            {
                                idMDe = Convert.ToInt64(reader["idMDe"]),
                                ChaveNFe = reader["ChaveNFe"].ToString(),
                                Sequencia = Convert.ToInt16(reader["Sequencia"]),
                                Protocolo = reader["Protocolo"].ToString(),
                                dhRegEvento = reader["dhRegEvento"].ToString(),
                                Emissao = Convert.ToDateTime(reader["Emissao"]),
                                Evento = Convert.ToInt32(reader["Evento"]),
                                Justificativa = reader["Justificativa"] != DBNull.Value ? reader["Justificativa"].ToString() : string.Empty,
                                idDFiscal = (reader["idDFiscal"] != DBNull.Value ? Convert.ToInt64(reader["idDFiscal"]) : 0)
                            });
                        }
                    }
                }
            }
            // Either null or a list with at least one element.
            return listamde;
        }
    }
}
