/*
 * Turns a SQL Server constraint error message into a stored user message, by pulling out the
 * constraint name that starts with FK_, UK_ or CK_ and an operation letter, then looking both up
 * in the erros table. When no name is found or the table has no matching row, the original message
 * comes back unchanged.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALErros
    {
        private static string Mensagem(string mensagem)
        {
            int i = 0;
            string chave = string.Empty;
            string operacao = string.Empty;

            if (mensagem.Contains("FK_"))
            {
                i = mensagem.IndexOf("FK_");

                if (i < 0)
                    return mensagem;

                // The key is the text from FK_ up to the first double quote within 65 characters,
                // upper-cased, so a name quoted as FK_a_b becomes FK_A_B.
                chave = mensagem.Substring(i, 65).Split('"')[0].ToUpper();

                operacao = string.Empty;

                if (mensagem.Contains("DELETE"))
                    operacao = "D";

                if (mensagem.Contains("INSERT"))
                    operacao = "I";

                // Checks run in order and a later match overrides an earlier one, so a message
                // naming both INSERT and UPDATE yields U.
                if (mensagem.Contains("UPDATE"))
                    operacao = "U";
            }
            else if (mensagem.Contains("UK_"))
            {
                i = mensagem.IndexOf("UK_");

                if (i < 0)
                    return mensagem;

                // Unique key names end at a single quote instead of a double quote, and the
                // operation is always taken as an insert.
                chave = mensagem.Substring(i, 65).Split('\'')[0].ToUpper();

                operacao = "I";
            }
            else
            {
                // Any message without FK_ or UK_ falls here; without CK_ it is returned as it was.
                i = mensagem.IndexOf("CK_");

                if (i < 0)
                    return mensagem;

                chave = mensagem.Substring(i, 65).Split('"')[0].ToUpper();

                operacao = string.Empty;

                if (mensagem.Contains("INSERT"))
                    operacao = "I";

                if (mensagem.Contains("UPDATE"))
                    operacao = "U";
            }


            try
            {
                SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
                SqlDataAdapter da = new SqlDataAdapter("select mensagem from erros where chave = @chave and operacao = @operacao", conn);
                da.SelectCommand.Parameters.AddWithValue("@chave", chave);
                da.SelectCommand.Parameters.AddWithValue("@operacao", operacao);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // Only the first matching row's text is used when several share the same key and
                // operation.
                if (dt.Rows.Count > 0)
                    return dt.Rows[0][0].ToString();

                return mensagem;
            }
            catch (SqlException sqlex)
            {
                throw new Exception(sqlex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
