/*
 * Looks up one CNAE entry by code and returns it with the code formatted as 0000-0/00, or returns
 * null when no row matches.
 */
using Auxiliar;
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALTabelaCNAE
    {

        public TabelaCNAE Exibir(string Codigo)
        {
            try
            {
                TabelaCNAE cnae = new TabelaCNAE();

                string sql = " select * from TabelaCNAE where Codigo = @Codigo";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                // Codigo is passed through Converter.toNumeros before binding, so the value sent
                // to SQL is whatever that helper returns, not the raw argument.
                da.SelectCommand.Parameters.AddWithValue("@Codigo", Converter.toNumeros(Codigo));

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                if (dt.Rows.Count > 0)
                {
                    // The stored code is read as an integer and masked, so 6201501 becomes
                    // '6201-5/01'; shorter values are padded with leading zeros.
                    cnae.Codigo = Convert.ToInt32(dt.Rows[0]["Codigo"]).ToString("0000-0/00");
                    cnae.Descricao = dt.Rows[0]["Descricao"].ToString();
                }
                else                
                    return null;                                                
                

                return cnae;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }

}
