/*
 * Inserts and looks up cities in the Cidades table, joined to Estados for the state's data. Both
 * static methods open their own connection and release it before returning. Incluir does so
 * through a transaction that it commits or rolls back. Exibir does so through a data reader opened
 * with CommandBehavior.CloseConnection. Incluir numbers the city in SQL and writes that number
 * back into the object, while Exibir finds a city either by a positive number or by name and
 * state.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Types;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public static class DALCidades
    {
        public static void Incluir(Cidades cidade)
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Opening outside the main try lets a failed open release the connection before
                // any transaction exists.
                _connection.Open();
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new Exception(erro.Message);
            }

            var strSQL = new StringBuilder();

            strSQL.AppendLine("DECLARE @idCidade INT");
            // The new id is MAX + 1, computed within the transaction. On an empty table MAX is
            // NULL, so it is taken as 0 and the first id is 1.
            strSQL.AppendLine("SELECT @idCidade = ISNULL(MAX(idCidade), 0) + 1 FROM Cidades");
            strSQL.AppendLine("INSERT INTO Cidades(idCidade,");
            strSQL.AppendLine("\tcodCidade,");
            strSQL.AppendLine("\tidEstado,");
            strSQL.AppendLine("\tDescricao,");
            strSQL.AppendLine("\tSIAFI)");
            strSQL.AppendLine("VALUES(@idCidade,");
            strSQL.AppendLine("\t@codCidade,");
            strSQL.AppendLine("\t@idEstado,");
            strSQL.AppendLine("\t@Descricao,");
            strSQL.AppendLine("\t@SIAFI)");
            // The final SELECT makes the new id the batch's scalar result, which ExecuteScalar
            // returns below.
            strSQL.AppendLine("SELECT @idCidade");

            // The transaction covers both the MAX lookup and the INSERT, so a failed insert is
            // rolled back with no row left behind.
            SqlTransaction transaction = _connection.BeginTransaction();

            SqlCommand cmd = _connection.CreateCommand();
            cmd.Transaction = transaction;

            cmd.CommandText = strSQL.ToString();

            // Both code columns come from the one codCidade value: CodigoIBGE is stored as
            // codCidade and CodigoSIAFI as SIAFI.
            cmd.Parameters.AddWithValue("@codCidade", cidade.codCidade.CodigoIBGE);
            cmd.Parameters.AddWithValue("@idEstado", cidade.Estado.idEstado);
            cmd.Parameters.AddWithValue("@Descricao", cidade.Descricao);
            cmd.Parameters.AddWithValue("@SIAFI", cidade.codCidade.CodigoSIAFI);

            try
            {
                // The id reaches the caller's object only when the command succeeds; on failure
                // the object keeps its old idCidade.
                cidade.idCidade = Convert.ToInt32(cmd.ExecuteScalar());
                transaction.Commit();
            }
            catch (Exception e)
            {
                transaction.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                _connection.Close();
                _connection.Dispose();
            }
        }

        public static Cidades Exibir(int idCidade_OU_codCidade, string nome, string uf)
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                _connection.Open();
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new Exception(erro.Message);
            }

            var strSQL = new StringBuilder();
            strSQL.AppendLine("SELECT");
            strSQL.AppendLine("\tc.idCidade,");
            strSQL.AppendLine("\tc.codCidade,");
            strSQL.AppendLine("\tc.idEstado,");
            strSQL.AppendLine("\tc.Descricao,");
            strSQL.AppendLine("\te.Descricao e_Descricao,");
            strSQL.AppendLine("\te.codEstado");
            strSQL.AppendLine("FROM Cidades c");
            strSQL.AppendLine("JOIN Estados e ON e.idEstado = c.idEstado");

            SqlCommand cmd = _connection.CreateCommand();

            // A positive argument is compared with both idCidade and codCidade, so one number can
            // match two different cities. A zero or negative argument switches to the name search,
            // e.g. Exibir(0, nome, uf) compares Descricao with nome and idEstado with uf.
            if (idCidade_OU_codCidade > 0)
            {
                strSQL.AppendLine("WHERE c.idCidade = @idCidade_OU_codCidade");
                strSQL.AppendLine("OR c.codCidade = @idCidade_OU_codCidade");

                cmd.Parameters.AddWithValue("@idCidade_OU_codCidade", idCidade_OU_codCidade);
            }
            else
            {
                strSQL.AppendLine("WHERE c.Descricao = @nome");
                strSQL.AppendLine("AND c.idEstado = @uf");

                cmd.Parameters.AddWithValue("@nome", nome);
                cmd.Parameters.AddWithValue("@uf", uf);
            }

            cmd.CommandText = strSQL.ToString();

            SqlDataReader readerControl;
            try
            {
                // With CloseConnection, the readerControl.Close() at the end also closes the
                // connection.
                readerControl = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new Exception(erro.Message);
            }

            // Stays null when no row matches, and that null is what the caller receives.
            Cidades cidade = null;

            if (readerControl.HasRows)
            {
                while (readerControl.Read())
                {
                    // Each row read replaces the previous object, so when several rows match, only
                    // the last one read is returned.
                    cidade = new Cidades
                    {
                        idCidade = Convert.ToInt32(readerControl["idCidade"]),
                        codCidade = (TypeCodigoMunicipio)Convert.ToInt32(readerControl["codCidade"]),
                        Descricao = readerControl["Descricao"].ToString(),
                        Estado = new Estados
                        {
                            idEstado = readerControl["idEstado"].ToString(),
                            Descricao = readerControl["e_Descricao"].ToString(),
                            codEstado = Convert.ToInt16(readerControl["codEstado"])
                        }
                    };
                }
            }

            readerControl.Close();

            return cidade;
        }
    }
}
