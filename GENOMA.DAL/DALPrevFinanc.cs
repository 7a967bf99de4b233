/*
 * Writes, deletes and reads PrevFinanc rows, each identified by the trio idGFinanceiro, RefMes and
 * RefAno. Every method builds its own connection or adapter from Dados.StringDeConexao, so the
 * class holds no state and calls need no order. Any failure is rethrown as a plain Exception
 * carrying only the original message.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using Sped;

namespace GENOMA.DAL
{
    public class DALPrevFinanc
    {
        /// <summary>
        /// Upsert done in one SQL batch: if no row has this key trio it inserts one, otherwise it
        /// overwrites Valor and stamps Atualizacao with the server's GETDATE(). Cadastro is never
        /// set here.
        /// </summary>
        public void IncluirAlterar(PrevFinanc pf)
        {
            // Created before the try so the finally block can close it whether the command
            // succeeds or throws.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql =
                    " IF NOT EXISTS(SELECT * FROM PrevFinanc WHERE idGFinanceiro = @idGFinanceiro AND RefMes = @RefMes AND RefAno = @RefAno) BEGIN " +
                    " \t    INSERT INTO PrevFinanc( " +
                    " \t    \tidGFinanceiro, " +
                    " \t    \tRefMes, " +
                    " \t    \tRefAno, " +
                    " \t    \tValor) " +
                    " \t    VALUES( " +
                    " \t    \t@idGFinanceiro, " +
                    " \t    \t@RefMes, " +
                    " \t    \t@RefAno, " +
                    " \t    \t@Valor); " +
                    " END ELSE BEGIN " +
                    " \t    UPDATE PrevFinanc SET Valor = @Valor, Atualizacao = GETDATE() " +
                    " \t    WHERE idGFinanceiro = @idGFinanceiro " +
                    " \t    AND RefMes = @RefMes " +
                    " \t    AND RefAno = @RefAno; " +
                    " END; "
;

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idGFinanceiro", pf.idGFinanceiro);
                cmd.Parameters.AddWithValue("@RefMes", pf.RefMes);
                cmd.Parameters.AddWithValue("@RefAno", pf.RefAno);
                cmd.Parameters.AddWithValue("@Valor", pf.Valor);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Only the message survives; the original exception type and stack trace are not
                // passed on.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Removes every row matching all three key values; Valor on pf is ignored, and a key with
        /// no match affects zero rows without error.
        /// </summary>
        public void Excluir(PrevFinanc pf)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql =
                    " DELETE PrevFinanc " +
                    " WHERE idGFinanceiro = @idGFinanceiro " +
                    " AND RefMes = @RefMes " +
                    " AND RefAno = @RefAno ";

                SqlCommand cmd = new SqlCommand(sql, conn);
                cmd.Parameters.AddWithValue("@idGFinanceiro", pf.idGFinanceiro);
                cmd.Parameters.AddWithValue("@RefMes", pf.RefMes);
                cmd.Parameters.AddWithValue("@RefAno", pf.RefAno);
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
        }

        public PrevFinanc Exibir(long idGFinanceiro, int RefMes, int RefAno)
        {
            try
            {
                string sql =
                     @" SELECT * FROM PrevFinanc " +
                     @" WHERE idGFinanceiro = @idGFinanceiro " +
                     @" AND RefMes = @RefMes " +
                     @" AND RefAno = @RefAno ";

                // Fill opens and closes the connection itself, so no explicit Open is needed.
                SqlDataAdapter adapter = new SqlDataAdapter(sql, Dados.StringDeConexao);
                adapter.SelectCommand.Parameters.AddWithValue("@idGFinanceiro", idGFinanceiro);
                adapter.SelectCommand.Parameters.AddWithValue("@RefMes", RefMes);
                adapter.SelectCommand.Parameters.AddWithValue("@RefAno", RefAno);
                DataTable dt = new DataTable();
                adapter.Fill(dt);
                adapter.Dispose();

                // Anything other than exactly one match gives null, so both zero rows and two
                // duplicate rows come back as null.
                if (dt.Rows.Count != 1) return null;

                PrevFinanc pf = new PrevFinanc();
                // Key fields come from the arguments, not from the row read.
                pf.idGFinanceiro = idGFinanceiro;
                pf.RefMes = RefMes;
                pf.RefAno = RefAno;
                // A database NULL in Valor, Cadastro or Atualizacao makes these conversions throw,
                // which the catch below rewraps.
                pf.Valor = Convert.ToDecimal(dt.Rows[0]["Valor"]);
                pf.Cadastro = Convert.ToDateTime(dt.Rows[0]["Cadastro"]);
                pf.Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]);
                return pf;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
