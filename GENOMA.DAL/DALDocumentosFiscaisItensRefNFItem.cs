/*
 * Stores, per fiscal document item, an access key and an item number in
 * DocumentosFiscaisItensRefNFItem, keyed by idDFiscal plus idDFiscalItem. Gravar upserts by that
 * pair, either on its own connection or on a connection and transaction the caller supplies.
 * Excluir deletes by the same pair in its own transaction.
 */
using System;
using GENOMA.Modelos;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public static class DALDocumentosFiscaisItensRefNFItem
    {
        public static bool Gravar(DocumentosFiscaisItensRefNFItem refnfItem)
        {
            // Opens its own connection and runs the upsert with no transaction, so the write
            // commits on its own; the using block closes the connection once the return value is
            // computed.
            using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();
                return Gravar(refnfItem, cn, null);
            }
        }

        /// <summary>
        /// Upserts the row: for an existing idDFiscal/idDFiscalItem pair, chaveAcesso and nItem are
        /// overwritten, and otherwise a new row is inserted. cn must already be open and trans may
        /// be null; the caller owns both and must commit. Returns true when a row was inserted or
        /// updated.
        /// </summary>
        public static bool Gravar(DocumentosFiscaisItensRefNFItem refnfItem, SqlConnection cn, SqlTransaction trans)
        {
            string sql = @"
            MERGE DocumentosFiscaisItensRefNFItem AS destino
            USING
            (
                SELECT
                    @idDFiscal AS idDFiscal,
                    @idDFiscalItem AS idDFiscalItem,
                    @chaveAcesso AS chaveAcesso,
                    @nItem AS nItem
            ) AS origem
            ON  destino.idDFiscal = origem.idDFiscal
            AND destino.idDFiscalItem = origem.idDFiscalItem

            WHEN MATCHED THEN
                UPDATE SET
                    chaveAcesso = origem.chaveAcesso,
                    nItem = origem.nItem

            WHEN NOT MATCHED THEN
                INSERT
                (
                    idDFiscal,
                    idDFiscalItem,
                    chaveAcesso,
                    nItem
                )
                VALUES
                (
                    origem.idDFiscal,
                    origem.idDFiscalItem,
                    origem.chaveAcesso,
                    origem.nItem
                );";

            using (SqlCommand cmd = new SqlCommand(sql, cn, trans))
            {
                cmd.Parameters.Add("@idDFiscal", System.Data.SqlDbType.BigInt).Value = refnfItem.idDFiscal;
                cmd.Parameters.Add("@idDFiscalItem", System.Data.SqlDbType.Int).Value = refnfItem.idDFiscalItem;
                cmd.Parameters.Add("@chaveAcesso", System.Data.SqlDbType.VarChar, 44).Value = refnfItem.chaveAcesso;
                // A null nItem is written as NULL.
                cmd.Parameters.Add("@nItem", System.Data.SqlDbType.Int).Value = (object)refnfItem.nItem ?? DBNull.Value;
                return cmd.ExecuteNonQuery() > 0;
            }
        }

        /// <summary>
        /// Deletes by the keys of refnfItem when it is given, and otherwise by the two optional
        /// arguments: Excluir(null, 10, 2) removes the row for document 10, item 2. Returns true
        /// even when no row matched.
        /// </summary>
        public static bool Excluir(DocumentosFiscaisItensRefNFItem refnfItem, long idDFiscal = 0, int idDFiscalItem = 0)
        {
            string sql = @"
            DELETE DocumentosFiscaisItensRefNFItem
            WHERE idDFiscal = @idDFiscal
            AND idDFiscalItem = @idDFiscalItem";

            using (SqlConnection cn = new SqlConnection(Dados.StringDeConexao))
            {
                cn.Open();

                using (SqlTransaction trans = cn.BeginTransaction())
                {
                    using (SqlCommand cmd = new SqlCommand(sql, cn, trans))
                    {
                        cmd.Parameters.AddWithValue("@idDFiscal", refnfItem?.idDFiscal ?? idDFiscal);
                        cmd.Parameters.AddWithValue("@idDFiscalItem", refnfItem?.idDFiscalItem ?? idDFiscalItem);

                        try
                        {
                            cmd.ExecuteNonQuery();
                            trans.Commit();
                            return true;
                        }
                        catch (Exception ex)
                        {
                            trans.Rollback();
                            throw new Exception(ex.Message);
                        }
                        finally
                        {
                            cn.Close();
                        }
                    }
                }
            }
        }
    }
}
