using System;
using System.Data.SqlClient;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Reads the simplified tax regime rates, kept as a single-row table.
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
        /// Returns null when the table is empty.
        /// </summary>
        public EmitentesSimples Exibir()
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new System.Text.StringBuilder();

            sql.AppendLine("SELECT TOP 1");
            sql.AppendLine("	s.SIMPLES,");
            sql.AppendLine("	s.SIMPLES_SERVICO,");
            sql.AppendLine("	s.IRPJ,");
            sql.AppendLine("	s.CSLL");
            // No ORDER BY, so with more than one row the row returned is not defined.
            sql.AppendLine("FROM EmitentesSimples s");

            SqlCommand cmd = new SqlCommand(sql.ToString(), conn);

            SqlDataReader dtr;
            try
            {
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
