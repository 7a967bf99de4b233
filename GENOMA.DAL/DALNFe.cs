/*
 * Stores NFeInutilizacao records and looks up web service URLs in table NFeWebServices by UF,
 * tpAmb and service name. The class holds no state, and both methods build their connection from
 * the shared Dados.StringDeConexao. Each method opens the connection in its own guarded step, runs
 * one parameterized command, and then closes and disposes the connection in a finally block.
 */
using System;
using System.IO.Compression;
using System.Text;
using GENOMA.Modelos;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALNFe
    {
        /// <summary>
        /// The open is tried first in a separate block, so a connection failure is reported before
        /// any SQL is built; on failure the connection is closed, disposed and the message rethrown
        /// as a plain Exception.
        /// </summary>
        public void IncluirInutilizacao(NFeInutilizacao inutil)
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

            var sqlComandoInsertNFe = new StringBuilder();
            sqlComandoInsertNFe.AppendLine("INSERT INTO NFeInutilizacao(");
            sqlComandoInsertNFe.AppendLine("    idEmitente,");
            sqlComandoInsertNFe.AppendLine("    NumInicial,");
            sqlComandoInsertNFe.AppendLine("    NumFinal,");
            sqlComandoInsertNFe.AppendLine("    Modelo,");
            sqlComandoInsertNFe.AppendLine("    Serie,");
            sqlComandoInsertNFe.AppendLine("    Ano,");
            sqlComandoInsertNFe.AppendLine("    Homolog,");
            sqlComandoInsertNFe.AppendLine("    Justificativa,");
            sqlComandoInsertNFe.AppendLine("    Protocolo,");
            sqlComandoInsertNFe.AppendLine("    dhRecbto,");
            sqlComandoInsertNFe.AppendLine("    retInutNFe)");
            sqlComandoInsertNFe.AppendLine("VALUES(");
            sqlComandoInsertNFe.AppendLine("    @idEmitente,");
            sqlComandoInsertNFe.AppendLine("    @NumInicial,");
            sqlComandoInsertNFe.AppendLine("    @NumFinal,");
            sqlComandoInsertNFe.AppendLine("    @Modelo,");
            sqlComandoInsertNFe.AppendLine("    @Serie,");
            sqlComandoInsertNFe.AppendLine("    @Ano,");
            sqlComandoInsertNFe.AppendLine("    @Homolog, ");
            sqlComandoInsertNFe.AppendLine("    @Justificativa,");
            sqlComandoInsertNFe.AppendLine("    @Protocolo,");
            sqlComandoInsertNFe.AppendLine("    @dhRecbto,");
            sqlComandoInsertNFe.AppendLine("    @retInutNFe)");

            // The single insert runs inside a transaction, so a failed ExecuteNonQuery is rolled
            // back and leaves no row behind.
            SqlTransaction trans = cnn.BeginTransaction();

            SqlCommand cmdTrans = cnn.CreateCommand();
            cmdTrans.Transaction = trans;
            cmdTrans.CommandText = sqlComandoInsertNFe.ToString();
            cmdTrans.Parameters.AddWithValue("@idEmitente", inutil.idEmitente);
            cmdTrans.Parameters.AddWithValue("@NumInicial", inutil.NumInicial);
            cmdTrans.Parameters.AddWithValue("@NumFinal", inutil.NumFinal);
            // Defaults fill gaps before the insert: an empty or null Modelo becomes "55" and an
            // empty Serie becomes "001".
            cmdTrans.Parameters.AddWithValue("@Modelo", (String.IsNullOrEmpty(inutil.Modelo)) ? "55" : inutil.Modelo);
            cmdTrans.Parameters.AddWithValue("@Serie", (String.IsNullOrEmpty(inutil.Serie)) ? "001" : inutil.Serie);
            // An Ano below 2000 gets 2000 added, so 7 is stored as 2007, while 2000 and above pass
            // through unchanged.
            cmdTrans.Parameters.AddWithValue("@Ano", (inutil.Ano < 2000) ? inutil.Ano + 2000 : inutil.Ano);
            cmdTrans.Parameters.AddWithValue("@Homolog", inutil.Homolog);
            cmdTrans.Parameters.AddWithValue("@Justificativa", inutil.Justificativa);
            cmdTrans.Parameters.AddWithValue("@Protocolo", inutil.Protocolo);
            // A non-empty dhRecbto is parsed with Convert.ToDateTime, which follows the current
            // culture's date format; an empty or null value is stored as NULL, and so is an empty
            // retInutNFe.
            if (!String.IsNullOrEmpty(inutil.dhRecbto))
                cmdTrans.Parameters.AddWithValue("@dhRecbto", Convert.ToDateTime(inutil.dhRecbto));
            else
                cmdTrans.Parameters.AddWithValue("@dhRecbto", DBNull.Value);
            if (!String.IsNullOrEmpty(inutil.retInutNFe))
                cmdTrans.Parameters.AddWithValue("@retInutNFe", inutil.retInutNFe);
            else
                cmdTrans.Parameters.AddWithValue("@retInutNFe", DBNull.Value);

            try
            {
                cmdTrans.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs before the rethrow, so the finally block closes a connection with
                // nothing pending.
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cnn.Dispose();
            }
        }
        /// <summary>
        /// Returns the URL column of the NFeWebServices row that matches the given UF, tpAmb as
        /// Ambiente, and Servico.
        /// </summary>
        public string WebService(string UF, int tpAmb, string Servico)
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
            SqlCommand cmd = cnn.CreateCommand();
            cmd.CommandText = "SELECT URL FROM NFeWebServices WHERE UF = @UF AND Ambiente = @Ambiente AND SERVICO = @Servico";
            cmd.Parameters.AddWithValue("@UF", UF);
            cmd.Parameters.AddWithValue("@Ambiente", tpAmb);
            cmd.Parameters.AddWithValue("@SERVICO", Servico);
            try
            {
                // If several rows match, ExecuteScalar takes the first column of the first row; if
                // none match, it returns null and ToString throws, which is rewrapped below, so
                // callers get an exception rather than a null URL.
                return cmd.ExecuteScalar().ToString();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cnn.Close();
                cnn.Dispose();
            }
        }
    }
}
