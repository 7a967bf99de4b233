/*
 * Reads the RPS batch record stored for one fiscal document in DocumentosFiscaisServicoLoteRps and
 * returns it as a LoteNFSe. A data reader is used on a connection opened with CloseConnection, so
 * closing the reader also releases the connection.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALDocumentosFiscaisServicoLoteRps
    {
        /// <summary>
        /// Returns null when no row matches the document. When several rows match, each one
        /// replaces Retorno and the last row read is returned; the query has no ORDER BY, so it
        /// does not fix which row that is.
        /// </summary>
        public LoteNFSe DocumentosFiscaisServicoLoteRps(Int64 idDFiscal)
        {

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The open is attempted separately so that a failure disposes the connection
                // before the message is rethrown.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sbSQLCommand = new StringBuilder();
            sbSQLCommand.AppendLine("SELECT * FROM DocumentosFiscaisServicoLoteRps");
            sbSQLCommand.AppendLine("WHERE idDFiscal = @idDFiscal");


            SqlCommand cmd = new SqlCommand(sbSQLCommand.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader sdr;
            try
            {
                sdr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            LoteNFSe Retorno = null;
            if (sdr.HasRows)
            {
                while (sdr.Read())
                {
                    // NumeroRps, NumeroLote and NumeroOrdemNoLote are converted without a NULL
                    // check, so a NULL in any of them throws. The other columns fall back to 0 or
                    // null when NULL.
                    Retorno = new LoteNFSe
                    {
                        idDFiscal = idDFiscal,
                        NumeroRps = Convert.ToInt32(sdr["NumeroRps"]),
                        NumeroLote = Convert.ToInt32(sdr["NumeroLote"]),
                        NumeroOrdemNoLote = Convert.ToInt32(sdr["NumeroOrdemNoLote"]),
                        NumeroNFSe = sdr["NumeroNFSe"] != DBNull.Value ? Convert.ToInt32(sdr["NumeroNFSe"]) : 0,
                        ProtocoloLote = sdr["ProtocoloLote"] != DBNull.Value ? sdr["ProtocoloLote"].ToString() : null,
                        status = sdr["status"] != DBNull.Value ? sdr["status"].ToString() : null,
                        erro = sdr["erro"] != DBNull.Value ? sdr["erro"].ToString() : null,
                        CodVerificacao = sdr["CodVerificacao"] != DBNull.Value ? sdr["CodVerificacao"].ToString() : null,

                    };
                }
            }
            // Closing the reader also closes the connection opened above, through CloseConnection.
            sdr.Close();

            return Retorno;
        }

    }
}
