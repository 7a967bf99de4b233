using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using GENOMA.DAL;
using Auxiliar;

namespace GENOMA.DAL
{
    /// <summary>
    /// Static data access for loose installment entries of a fiscal document; each method opens and
    /// closes its own connection from Dados.StringDeConexao.
    /// </summary>
    public static class DALDocumentosFiscaisDuplicatasAvulsas
    {
        /// <summary>
        /// Inserts one installment and writes the generated key back into
        /// duplicata.idDuplicataAvulsa.
        /// </summary>
        public static void Incluir(DocumentosFiscaisDuplicatasAvulsas duplicata)
        {
            SqlConnection cnn = new SqlConnection(Dados.StringDeConexao);
            StringBuilder stbSQL = new StringBuilder();
            stbSQL.AppendLine("INSERT INTO DocumentosFiscaisDuplicatasAvulsas(idDFiscal, Vencimento, Documento, Valor)");
            stbSQL.AppendLine("VALUES(@idDFiscal, @Vencimento, @Documento, @Valor)");
            // The trailing SELECT makes ExecuteScalar return the table's current identity, which
            // Convert.ToInt32 then stores on the model.
            stbSQL.AppendLine("SELECT IDENT_CURRENT('DocumentosFiscaisDuplicatasAvulsas')");

            SqlCommand cmdSQL = new SqlCommand(stbSQL.ToString(), cnn);
            cmdSQL.Parameters.AddWithValue("@idDFiscal", duplicata.idDFiscal);
            cmdSQL.Parameters.AddWithValue("@Vencimento", duplicata.Vencimento);
            cmdSQL.Parameters.AddWithValue("@Documento", duplicata.Documento);
            cmdSQL.Parameters.AddWithValue("@Valor", duplicata.Valor);

            try
            {
                cnn.Open();
                duplicata.idDuplicataAvulsa = Convert.ToInt32(cmdSQL.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Rethrowing as a plain Exception keeps only the message; the original exception
                // type and stack trace are not passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// With idDuplicataAvulsa at 0 or below, every installment of the fiscal document is
        /// deleted; a positive value limits the delete to that one row.
        /// </summary>
        public static void Excluir(long idDFiscal, int idDuplicataAvulsa = 0)
        {
            SqlConnection cnn = new SqlConnection(Dados.StringDeConexao);
            StringBuilder stbSQL = new StringBuilder();
            stbSQL.AppendLine("DELETE DocumentosFiscaisDuplicatasAvulsas WHERE idDFiscal = @idDFiscal");
            if (idDuplicataAvulsa > 0)
                stbSQL.AppendLine("AND idDuplicataAvulsa = @idDuplicataAvulsa");

            SqlCommand cmdSQL = new SqlCommand(stbSQL.ToString(), cnn);
            cmdSQL.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            // This condition must match the one that appends the AND clause, or the SQL names a
            // parameter that was never added.
            if (idDuplicataAvulsa > 0)
                cmdSQL.Parameters.AddWithValue("@idDuplicataAvulsa", idDuplicataAvulsa);

            try
            {
                cnn.Open();
                cmdSQL.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
            }
        }
        /// <summary>
        /// Returns null when no row or more than one row matches the key.
        /// </summary>
        public static DocumentosFiscaisDuplicatasAvulsas ExibirDuplicataAvulsa(int idDuplicataAvulsa)
        {
            StringBuilder stbSQL = new StringBuilder();
            stbSQL.AppendLine("SELECT * FROM DocumentosFiscaisDuplicatasAvulsas");
            stbSQL.AppendLine("WHERE idDuplicataAvulsa = @idDuplicataAvulsa");
            SqlDataAdapter adapter = new SqlDataAdapter(stbSQL.ToString(), Dados.StringDeConexao);
            adapter.SelectCommand.Parameters.AddWithValue("@idDuplicataAvulsa", idDuplicataAvulsa);
            DataTable dt = new DataTable();
            try
            {
                adapter.Fill(dt);
                // Only an exact single match is mapped; zero rows fall through to the null return.
                if (dt.Rows.Count == 1)
                    return new DocumentosFiscaisDuplicatasAvulsas
                    {
                        idDuplicataAvulsa = Convert.ToInt32(dt.Rows[0]["idDuplicataAvulsa"]),
                        idDFiscal = Convert.ToInt64(dt.Rows[0]["idDFiscal"]),
                        Vencimento = Convert.ToDateTime(dt.Rows[0]["Vencimento"]),
                        Documento = dt.Rows[0]["Documento"].ToString(),
                        Valor = Convert.ToDecimal(dt.Rows[0]["Valor"])
                    };
                return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Returns null rather than an empty list when the fiscal document has no installments, so
        /// callers must check for null.
        /// </summary>
        public static List<DocumentosFiscaisDuplicatasAvulsas> ExibirDuplicatasAvulsas(long idDFiscal)
        {
            SqlConnection cnn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cnn.Open();
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder stbSQL = new StringBuilder();
            stbSQL.AppendLine("SELECT * FROM DocumentosFiscaisDuplicatasAvulsas");
            stbSQL.AppendLine("WHERE idDFiscal = @idDFiscal");
            SqlCommand cmdSQL = new SqlCommand(stbSQL.ToString(), cnn);
            cmdSQL.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            SqlDataReader dr;
            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so closing the
                // reader also closes the connection.
                dr = cmdSQL.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cnn.Close();
                cnn.Dispose();
                throw new Exception(ex.Message);
            }
            List<DocumentosFiscaisDuplicatasAvulsas> duplicatas = null;
            if (dr.HasRows)
            {
                duplicatas = new List<DocumentosFiscaisDuplicatasAvulsas>();
                while (dr.Read())
                {
                    duplicatas.Add(new DocumentosFiscaisDuplicatasAvulsas
                    {
                        idDuplicataAvulsa = Convert.ToInt32(dr["idDuplicataAvulsa"]),
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        Vencimento = Convert.ToDateTime(dr["Vencimento"]),
                        Documento = dr["Documento"].ToString(),
                        Valor = Convert.ToDecimal(dr["Valor"])
                    });
                }
            }
            // Closing the reader here is what releases the connection opened above.
            dr.Close();
            return duplicatas;
        }
    }
}
