/*
 * Saves, deletes and reads the payment entries of an atendimento in the AtendimentosFormaPagto
 * table. Writing turns each TipoFormaPagto value into a two-letter code, and reading turns the
 * code back into the enum, so the switch in IncluirFormasPagto and the if-chain in
 * ExibirFormasPagto must list the same pairs. Each method gets its own connection from
 * Dados.StringDeConexao and releases it before returning. Deleting takes an atendimento id and
 * removes all of that atendimento's entries together.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALAtendimentosFormaPagto
    {
        /// <summary>
        /// Inserts one payment row, storing the enum as its two-letter code. Any error from Open or
        /// the insert is rethrown as a plain Exception that carries only the original message, so
        /// callers cannot catch a SqlException here. The finally block closes the connection in
        /// both the success and the error case.
        /// </summary>
        public void IncluirFormasPagto(AtendimentosFormaPagto atendFormaPagto)
        {
            #region Definindo a String

            string strFP = string.Empty;
            // A TipoFormaPagto value that is not listed falls to default and is stored without a
            // code. Reading such a row back leaves FormaPagto at the enum's default value.
            switch (atendFormaPagto.FormaPagto)
            {
                case TipoFormaPagto.PIX:
                    strFP = "PX";
                    break;
                case TipoFormaPagto.ValeCompra:
                    strFP = "VC";
                    break;
                case TipoFormaPagto.Dinheiro:
                    strFP = "DI";
                    break;
                case TipoFormaPagto.ChequeVista:
                    strFP = "CV";
                    break;
                case TipoFormaPagto.ChequePrazo:
                    strFP = "CP";
                    break;
                case TipoFormaPagto.CartaoCredito:
                    strFP = "CR";
                    break;
                case TipoFormaPagto.ContaReceber:
                    strFP = "CC";
                    break;
                case TipoFormaPagto.CartaoDebito:
                    strFP = "CD";
                    break;
                case TipoFormaPagto.Financiamento:
                    strFP = "FI";
                    break;
                default:
                    break;
            }
            #endregion

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            String sql =
                  " INSERT INTO AtendimentosFormaPagto( " +
                  "       idAtendimento, " +
                  "       FormaPagto, " +
                  "       Valor, " +
                  "       QtdParcela, " +
                  "       Observacoes) " +
                  " VALUES( " +
                  "       @idAtendimento, " +
                  "       @FormaPagto, " +
                  "       @Valor, " +
                  "       @QtdParcela, " +
                  "       @Observacoes); ";

            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@idAtendimento", atendFormaPagto.idAtendimento);
            cmd.Parameters.AddWithValue("@FormaPagto", strFP);
            cmd.Parameters.AddWithValue("@Valor", atendFormaPagto.Valor);
            cmd.Parameters.AddWithValue("@QtdParcela", atendFormaPagto.QtdParcela);
            // A parameter whose value is a C# null is not sent at all, and the insert would then
            // fail for a missing parameter. A null Observacoes is therefore swapped for
            // DBNull.Value, which stores SQL NULL.
            cmd.Parameters.AddWithValue("@Observacoes", (object)atendFormaPagto.Observacoes ?? DBNull.Value);

            try
            {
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

        /// <summary>
        /// Removes every payment row of the given atendimento. If it has no rows, the statement
        /// affects nothing and raises no error.
        /// </summary>
        public void ExcluirFormaPagto(Int64 idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            String sql =  " delete from AtendimentosFormaPagto where idAtendimento = @idAtendimento; ";

            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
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

        /// <summary>
        /// Wraps the single id in an array and calls the list overload, so both overloads share the
        /// same query and the same mapping.
        /// </summary>
        public List<AtendimentosFormaPagto> ExibirFormasPagto(Int64 idAtendimento)
        {
            return ExibirFormasPagto(new long[] { idAtendimento });
        }

        public List<AtendimentosFormaPagto> ExibirFormasPagto(IEnumerable<long> idAtendimentos)
        {
            // The ids are joined straight into the SQL text, so they must be numbers. An empty
            // sequence would give "IN ()", which SQL Server rejects, so it lists no rows here.
            if (!idAtendimentos.Any()) return new List<AtendimentosFormaPagto>();
            // Worked example: ids {5, 7} give the clause "IN (5,7)".
            string sql = $"SELECT * FROM AtendimentosFormaPagto WHERE idAtendimento IN ({string.Join(",", idAtendimentos)})";

            // Fill opens and closes the adapter's own connection by itself, so this method needs
            // no explicit Open.
            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

            DataTable tb = new DataTable();
            da.Fill(tb);
            da.Dispose();

            List<AtendimentosFormaPagto> lista = new List<AtendimentosFormaPagto>();
            foreach (DataRow dr in tb.Rows)
            {
                AtendimentosFormaPagto item = new AtendimentosFormaPagto();

                item.idAtendimento = Convert.ToInt64(dr["idAtendimento"]);

                // PX is tested with a separate if. The else-if chain that starts at VC cannot
                // match a PX row, so PX still maps correctly. A code that is not listed leaves
                // FormaPagto at its default value.
                if (dr["FormaPagto"].ToString() == "PX") item.FormaPagto = TipoFormaPagto.PIX;
                if (dr["FormaPagto"].ToString() == "VC") item.FormaPagto = TipoFormaPagto.ValeCompra;
                else if (dr["FormaPagto"].ToString() == "DI") item.FormaPagto = TipoFormaPagto.Dinheiro;
                else if (dr["FormaPagto"].ToString() == "CV") item.FormaPagto = TipoFormaPagto.ChequeVista;
                else if (dr["FormaPagto"].ToString() == "CP") item.FormaPagto = TipoFormaPagto.ChequePrazo;
                else if (dr["FormaPagto"].ToString() == "CR") item.FormaPagto = TipoFormaPagto.CartaoCredito;
                else if (dr["FormaPagto"].ToString() == "CC") item.FormaPagto = TipoFormaPagto.ContaReceber;
                else if (dr["FormaPagto"].ToString() == "CD") item.FormaPagto = TipoFormaPagto.CartaoDebito;
                else if (dr["FormaPagto"].ToString() == "FI") item.FormaPagto = TipoFormaPagto.Financiamento;

                // Valor and QtdParcela must not be NULL, because Convert.ToDecimal and
                // Convert.ToInt32 throw on DBNull. A NULL Observacoes comes back as an empty
                // string rather than null, so a null saved by IncluirFormasPagto does not read
                // back as null.
                item.Valor = Convert.ToDecimal(dr["Valor"]);
                item.QtdParcela = Convert.ToInt32(dr["QtdParcela"]);
                item.Observacoes = dr["Observacoes"].ToString();

                lista.Add(item);
            }
            return lista;
        }
    }
}
