/*
 * Inserts, updates, deletes and reads rows of the Regioes table, each method opening its own
 * SqlConnection. When a database error message mentions UK_Regiao, Incluir and Alterar replace it
 * with a Portuguese message naming the duplicate description. Listar returns the regions as a
 * DataTable sorted by description and can add a row with a null id and the text "(Sem região)".
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALRegioes
    {
        public void Incluir(Regioes regiao)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("INSERT INTO Regioes(Descricao) VALUES(@Descricao);");
            // The identity value from the insert comes back through ExecuteScalar and is written
            // into regiao.idRegiao, so the caller's object carries its new key. If the database
            // assigns 7, idRegiao becomes 7.
            strSQL.AppendLine("SELECT @@IDENTITY");

            SqlCommand cmd = new SqlCommand(strSQL.ToString(), con);
            cmd.Parameters.AddWithValue("@Descricao", regiao.Descricao);

            try
            {
                con.Open();
                regiao.idRegiao = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // The constraint is detected only by its name appearing in the message text. Any
                // other error is rethrown with its message alone.
                if (ex.Message.Contains("UK_Regiao"))
                    throw new Exception($"Já existe uma região com a descrição:\n\"{regiao.Descricao}\"");
                else throw new Exception(ex.Message);
            }
            finally { con.Close(); }
        }
        public void Alterar(Regioes regiao)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("UPDATE Regioes SET Descricao = @Descricao");
            strSQL.AppendLine("WHERE idRegiao = @idRegiao");

            SqlCommand cmd = new SqlCommand(strSQL.ToString(), con);
            cmd.Parameters.AddWithValue("@Descricao", regiao.Descricao);
            cmd.Parameters.AddWithValue("@idRegiao", regiao.idRegiao);

            try
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("UK_Regiao"))
                    throw new Exception($"Já existe uma região com a descrição:\n\"{regiao.Descricao}\"");
                else throw new Exception(ex.Message);
            }
            finally { con.Close(); }
        }
        /// <summary>
        /// An id with no row deletes nothing and raises no error.
        /// </summary>
        public void Excluir(int idRegiao)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("DELETE Regioes WHERE idRegiao = @idRegiao");

            SqlCommand cmd = new SqlCommand(strSQL.ToString(), con);
            cmd.Parameters.AddWithValue("@idRegiao", idRegiao);

            try
            {
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally { con.Close(); }
        }
        public Regioes Exibir(int idRegiao)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            StringBuilder strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT Descricao FROM Regioes WHERE idRegiao = @idRegiao");

            SqlCommand cmd = new SqlCommand(strSQL.ToString(), con);
            cmd.Parameters.AddWithValue("@idRegiao", idRegiao);

            try
            {
                con.Open();
                // When no row matches, ExecuteScalar returns null and ToString throws; the catch
                // rethrows that failure as a plain Exception.
                string descricao = cmd.ExecuteScalar().ToString();
                return new Regioes()
                {
                    idRegiao = idRegiao,
                    Descricao = descricao
                };
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally { con.Close(); }
        }
        public DataTable Listar(bool exibirSelecione)
        {
            StringBuilder strSQL = new StringBuilder();
            // ORDER BY 2 sorts the whole union, so the "(Sem região)" row is ordered by its text
            // along with the real descriptions.
            if (exibirSelecione) strSQL.AppendLine("SELECT NULL idRegiao, '(Sem região)' Descricao UNION ALL");
            strSQL.AppendLine("SELECT idRegiao, Descricao FROM Regioes ORDER BY 2");

            SqlDataAdapter da = new SqlDataAdapter(strSQL.ToString(), Dados.StringDeConexao);
            DataTable dt = new DataTable();

            try
            {
                // Fill opens the connection itself and closes it afterwards, which is why no
                // explicit connection is created here.
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
