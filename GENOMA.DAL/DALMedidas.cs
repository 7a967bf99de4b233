/*
 * Maintains the Medidas table of measurement units. Each unit has a caller-supplied string
 * idMedida, a description and a Fracao boolean flag. Every method uses Dados.StringDeConexao and
 * opens and closes its own connection per call, without a transaction. Failures are rethrown as a
 * plain Exception that keeps only the message. Relatorio returns a DataTable, optionally topped
 * with a "(SELECIONE)" placeholder row, for lists and combos; RetornarMedida fetches one unit as a
 * model or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALMedidas : GENOMA.DAL.Base.Classes.DataAccessBaseDB<Modelos.Medidas>
    {

        #region [CONSTRUTORES]

        public DALMedidas()
        {

        }

        public DALMedidas(Modelos.Conexoes conexao)
            : base(conexao)
        { }

        #endregion


        public void Incluir(Modelos.Medidas medida)
        {

            // The connection string is assigned inside the try, so a failure reading it is
            // rethrown like any other error and the finally still runs.
            SqlConnection sqlCon = new SqlConnection();

            try
            {
                sqlCon.ConnectionString = DAL.Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = sqlCon;
                comando.CommandText = "insert into Medidas(idMedida, "
                                    + "                    Descricao, "
                                    + "                    Fracao)"
                                    + "             values(@idMedida,"
                                    + "                    @Descricao,"
                                    + "                    @Fracao) ";

                // idMedida comes from the caller, and no existing row with the same id is checked
                // for before inserting.
                comando.Parameters.AddWithValue("@idMedida", medida.idMedida);
                comando.Parameters.AddWithValue("@Descricao", medida.Descricao);
                comando.Parameters.AddWithValue("@Fracao", medida.Fracao);

                sqlCon.Open();

                // The insert returns no result set, so ExecuteScalar's return value is ignored and
                // it behaves like ExecuteNonQuery here.
                comando.ExecuteScalar();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        }

        public void Alterar(Modelos.Medidas medida)
        {
            SqlConnection sqlCon = new SqlConnection();

            try
            {
                sqlCon.ConnectionString = DAL.Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = sqlCon;
                comando.CommandType = CommandType.Text;
                // idMedida is the key and is never changed. An unknown id updates zero rows
                // without error.
                comando.CommandText = "update Medidas set "
                                    + "                    Descricao = @Descricao, "
                                    + "                    Fracao = @Fracao "
                                    + "  WHERE idMedida = @idMedida;";

                comando.Parameters.AddWithValue("@idMedida", medida.idMedida);
                comando.Parameters.AddWithValue("@Descricao", medida.Descricao);
                comando.Parameters.AddWithValue("@Fracao", medida.Fracao);

                sqlCon.Open();

                comando.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        }

        public void Excluir(string idMedida)
        {
            SqlConnection sqlCon = new SqlConnection();

            try
            {
                sqlCon.ConnectionString = DAL.Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = sqlCon;
                comando.CommandText = "delete from Medidas where idMedida = @idMedida";

                comando.Parameters.AddWithValue("@idMedida", idMedida);

                // The connection was just created, so it is always closed here and this check
                // always opens it.
                if (sqlCon.State == ConnectionState.Closed)
                    sqlCon.Open();

                comando.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        }

        public DataTable Relatorio(bool exibirLinhaSelecione)
        {
            StringBuilder sbSql = new StringBuilder();

            if (exibirLinhaSelecione)
                sbSql.AppendLine("select '' idMedida, '(SELECIONE)' Descricao, 0 Fracao UNION");

            sbSql.AppendLine("select");
            sbSql.AppendLine("	idMedida,");
            sbSql.AppendLine("	Descricao,");
            sbSql.AppendLine("	Fracao");
            sbSql.AppendLine("from Medidas");
            // Sorting on the first column, idMedida, puts the empty-string placeholder ahead of
            // real ids. For example, ids 'UN', 'CX' and 'KG' come out as '', 'CX', 'KG', 'UN'.
            sbSql.AppendLine("order by 1");

            // The adapter is given only the connection string. Fill opens and closes its own
            // connection, so no explicit Open or Close is needed.
            SqlDataAdapter drp = new SqlDataAdapter(sbSql.ToString(), DAL.Dados.StringDeConexao);

            DataTable dtb = new DataTable();

            try
            {
                drp.Fill(dtb);
                return dtb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                drp.Dispose();
            }
        }

        public Modelos.Medidas RetornarMedida(string idMedida)
        {
            // A null or blank id returns null without querying the database.
            if (string.IsNullOrWhiteSpace(idMedida))
                return null;
            else
            {
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine("select");
                sbSql.AppendLine("	idMedida,");
                sbSql.AppendLine("	Descricao,");
                sbSql.AppendLine("	Fracao");
                sbSql.AppendLine("from Medidas");
                sbSql.AppendLine("where idMedida = @idMedida");

                SqlConnection sqlCon = new SqlConnection(DAL.Dados.StringDeConexao);
                SqlCommand comando = new SqlCommand(sbSql.ToString(), sqlCon);

                comando.Parameters.AddWithValue("@idMedida", idMedida);

                SqlDataReader drpMedida;
                try
                {
                    sqlCon.Open();

                    drpMedida = comando.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                }
                catch (Exception ex)
                {
                    sqlCon.Close();
                    sqlCon.Dispose();
                    throw new Exception(ex.Message);
                }

                Modelos.Medidas medida = null;

                if (drpMedida.HasRows)
                {
                    // Each matching row overwrites medida, so when several rows match, the last
                    // one read is returned.
                    while (drpMedida.Read())
                    {
                        medida = new Modelos.Medidas();

                        medida.idMedida = drpMedida["idMedida"].ToString();
                        medida.Descricao = drpMedida["Descricao"].ToString();
                        // Convert.ToBoolean turns a bit column into true or false, and throws if
                        // Fracao is DBNull.
                        medida.Fracao = Convert.ToBoolean(drpMedida["Fracao"]);
                    }
                }
                // Also closes the connection, because the reader was opened with CloseConnection.
                drpMedida.Close();

                return medida;
            }
        }
    }
}
