/*
 * Reads and writes the MDF-e settings row of an issuer in table MDFeConfig, keyed by idEmitente.
 * Incluir adds a row and Alterar rewrites the row for the issuer. A caller can use a null result
 * from Exibir to choose between them. Incluir and Alterar take their connection string from
 * StringDeConexao, while Exibir takes it from Dados.StringDeConexao. Every method rethrows
 * failures as a plain Exception that keeps only the original message.
 */
using System;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALMDFeConfig : GENOMA.DAL.Base.Classes.DataAccessBaseDB<Modelos.MDFeConfig>
    {

            /// <summary>
            /// Hands the Conexoes value to the DataAccessBaseDB base constructor.
            /// </summary>
            public DALMDFeConfig(Modelos.Conexoes conexao)

                : base(conexao)

            { }

            /// <summary>
            /// Relies on the parameterless base constructor.
            /// </summary>
            public DALMDFeConfig()

            { }

            /// <summary>
            /// The insert names its four columns; any other column of the table must accept null or
            /// have a default.
            /// </summary>
            public void Incluir(Modelos.MDFeConfig nConf)

            {
                SqlConnection sqlCon = new SqlConnection(StringDeConexao);


                try
                {
                    string SQL;

                    // Nothing here checks whether the issuer already has a row before inserting
                    // another.
                    SQL = " insert into MDFeConfig (idEmitente, tpAmb, AvisoExpiraCertificado, tpEmis) values("
                        + "    @idEmitente, "
                        + "    @tpAmb, "                    
                        + "    @AvisoExpiraCertificado, "
                        + "    @tpEmis)";

                    SqlCommand comando = new SqlCommand(SQL, sqlCon);
                    comando.Parameters.AddWithValue("@idEmitente", nConf.idEmitente);
                    comando.Parameters.AddWithValue("@tpAmb", nConf.tpAmb);
                    comando.Parameters.AddWithValue("@AvisoExpiraCertificado", nConf.AvisoExpiraCertificado);
                    comando.Parameters.AddWithValue("@tpEmis", nConf.tpEmis);


                    sqlCon.Open();
                    comando.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Only the message survives the rethrow; the original exception type and stack
                    // trace are not passed on.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Runs on success and on failure, including when Open itself throws.
                    sqlCon.Close();
                }
            }


            public void Alterar(Modelos.MDFeConfig nConf)

            {

                SqlConnection sqlCon = new SqlConnection(StringDeConexao);


                try
                {
                    string SQL;
                    // idEmitente is only the key and is never changed. If no row matches, zero
                    // rows are updated and no error is raised.
                    SQL = " UPDATE MDFeConfig SET " +
                          "     tpAmb = @tpAmb, " +                         
                          "     AvisoExpiraCertificado = @AvisoExpiraCertificado, " +
                          "     tpEmis = @tpEmis " +
                          "  WHERE idEmitente = @idEmitente ";

                    SqlCommand comando = new SqlCommand(SQL, sqlCon);
                    comando.Parameters.AddWithValue("@tpAmb", nConf.tpAmb);                    
                    comando.Parameters.AddWithValue("@AvisoExpiraCertificado", nConf.AvisoExpiraCertificado);
                    comando.Parameters.AddWithValue("@idEmitente", nConf.idEmitente);
                    comando.Parameters.AddWithValue("@tpEmis", nConf.tpEmis);

                    sqlCon.Open();
                    comando.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    sqlCon.Close();
                }
            }


            /// <summary>
            /// Returns null when the issuer has no settings row. The query filters on idEmitente,
            /// and the argument is also copied onto the result.
            /// </summary>
            public Modelos.MDFeConfig Exibir(int idEmitente)
            {

                SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);

                try
                {
                    sqlCon.Open();
                }
                catch (Exception ex)
                {
                    sqlCon.Close();
                    sqlCon.Dispose();
                    throw new Exception(ex.Message);
                }
                StringBuilder sbSql = new StringBuilder();

                // TOP 1 with no ORDER BY reads at most one row. If an issuer had several rows,
                // which one is returned is unspecified.
                sbSql.AppendLine("SELECT TOP 1");                
                sbSql.AppendLine("	m.tpAmb,");                
                sbSql.AppendLine("	m.AvisoExpiraCertificado,");
                sbSql.AppendLine("	m.NoSerieCertificado,");
                sbSql.AppendLine("	m.tpEmis");
                sbSql.AppendLine("FROM MDFeConfig m");
                sbSql.AppendLine("WHERE m.idEmitente = @idEmitente");

                SqlCommand comando = new SqlCommand(sbSql.ToString(), sqlCon);
                comando.Parameters.AddWithValue("@idEmitente", idEmitente);

                SqlDataReader drpMDFeConfig;

                try
                {
                    // CloseConnection makes the reader's Close at the end also close the
                    // connection.
                    drpMDFeConfig = comando.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
                }
                catch (Exception ex)
                {
                    sqlCon.Close();
                    sqlCon.Dispose();
                    throw new Exception(ex.Message);
                }

                Modelos.MDFeConfig nConfig = null;

                if (drpMDFeConfig.HasRows)
                {
                    while (drpMDFeConfig.Read())
                    {
                        nConfig = new Modelos.MDFeConfig();
                        nConfig.idEmitente = idEmitente;                        
                        // Convert.ToInt16 throws on DBNull or on a value outside the Int16 range.
                        // A row with a null in any of these three columns therefore makes Exibir
                        // throw instead of returning.
                        nConfig.tpAmb = Convert.ToInt16(drpMDFeConfig["tpAmb"]);                        
                        nConfig.AvisoExpiraCertificado = Convert.ToInt16(drpMDFeConfig["AvisoExpiraCertificado"]);
                        nConfig.tpEmis = Convert.ToInt16(drpMDFeConfig["tpEmis"]);
                    }
                }
                // Also closes the connection, through the CloseConnection flag set on
                // ExecuteReader.
                drpMDFeConfig.Close();

                return nConfig;
            }

        }
}
