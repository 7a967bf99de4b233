/*
 * Loads one issuer's simplified-regime rates into an EmitentesSimples. Exibir opens its own
 * connection, runs a parameterised TOP 1 query by idEmitente, and maps the row's four rate columns
 * to decimals through a reader that owns the connection.
 */
using System;
using System.Data.SqlClient;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Reads the simplified tax regime rates, kept as one row per issuer.
    /// </summary>
    public class DALEmitentesSimples : DataAccessBaseDB<EmitentesSimples>
    {
        public DALEmitentesSimples(Conexoes conexao) : base(conexao)
        {
        }
        public DALEmitentesSimples()
        {

        }

        /// <summary>
        /// Returns null when the issuer has no row.
        /// </summary>
        public EmitentesSimples Exibir(int idEmitente)
        {
            // The connection string always comes from Dados.StringDeConexao, whichever constructor
            // built the instance.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                // On an open failure the connection is released and only the message is rethrown.
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new System.Text.StringBuilder();

            // With no ORDER BY, if an issuer had several rows, which one TOP 1 returns is not
            // defined.
            sql.AppendLine("SELECT TOP 1");
            sql.AppendLine("	s.SIMPLES,");
            sql.AppendLine("	s.SIMPLES_SERVICO,");
            sql.AppendLine("	s.IRPJ,");
            sql.AppendLine("	s.CSLL");
            sql.AppendLine("FROM EmitentesSimples s");
            sql.AppendLine("WHERE s.idEmitente = @idEmitente");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
            cmd.Parameters.AddWithValue("@idEmitente", idEmitente);

            SqlDataReader dtr;
            try
            {
                // CloseConnection makes the reader own the connection, so the later reader close
                // releases it.
                dtr = cmd.ExecuteReader(System.Data.CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            EmitentesSimples emi = null;

            if (dtr.HasRows)
            {
                while (dtr.Read())
                {
                    // Convert.ToDecimal throws on a NULL column, so every rate must hold a value.
                    emi = new EmitentesSimples()
                    {
                        SIMPLES = Convert.ToDecimal(dtr["SIMPLES"]),
                        SIMPLES_SERVICO = Convert.ToDecimal(dtr["SIMPLES_SERVICO"]),
                        IRPJ = Convert.ToDecimal(dtr["IRPJ"]),
                        CSLL = Convert.ToDecimal(dtr["CSLL"])
                    };
                }
            }

            // Closing the reader also closes the connection because of CloseConnection.
            dtr.Close();

            return emi;
        }
    }
}
