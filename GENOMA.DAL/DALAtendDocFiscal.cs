/*
 * Stores and reads links between a fiscal document and service records in the AtendDocFiscal
 * table. Each method opens its own connection from Dados.StringDeConexao and closes it before
 * returning. Incluir writes every link inside one transaction, while Relacao reads them back
 * through a reader that closes the connection when the reader is closed. Errors reach callers as a
 * plain Exception carrying only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Text;
using System.Transactions;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public static class DALAtendDocFiscal
    {
        /// <summary>
        /// Adds one link per id in IdsAtend for idDFiscal. The IF NOT EXISTS guard turns an already
        /// stored pair into a no-op, so repeated ids, or calling again with the same list, add no
        /// duplicate rows. An empty list commits an empty transaction.
        /// </summary>
        public static void Incluir(long idDFiscal, List<long> IdsAtend)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF NOT EXISTS(SELECT * FROM AtendDocFiscal WHERE idDFiscal = @idDFiscal AND idAtendimento = @idAtendimento)");
            sb.AppendLine("    INSERT INTO AtendDocFiscal VALUES(@idDFiscal, @idAtendimento)");

            SqlTransaction trans = cn.BeginTransaction();

            try
            {
                foreach (long Id in IdsAtend)
                {
                    // A fresh command is built per id so each one carries only its own two
                    // parameters; all of them share the one transaction.
                    SqlCommand cmd = cn.CreateCommand();
                    cmd.Transaction = trans;
                    cmd.CommandText = sb.ToString();
                    cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                    cmd.Parameters.AddWithValue("@idAtendimento", Id);
                    // A failure of any insert rolls back the links already written and closes the
                    // connection, as a failed commit does.
                    cmd.ExecuteNonQuery();
                }

                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        /// <summary>
        /// Returns the ids linked to idDFiscal, or null rather than an empty list when there are
        /// none, so callers must check for null.
        /// </summary>
        public static List<long> Relacao(long idDFiscal)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            string SQL = "SELECT idAtendimento FROM AtendDocFiscal WHERE idDFiscal = @idDFiscal";
            SqlCommand cmd = new SqlCommand(SQL, cn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader rd;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            List<long> Lista = null;

            if (rd.HasRows)
            {
                Lista = new List<long>();
                while (rd.Read())
                {
                    Lista.Add(Convert.ToInt64(rd["idAtendimento"]));
                }
            }

            rd.Close();

            return Lista;
        }
    }
}
