/*
 * Runs the table-valued function IndicadoresAtendimento for the default emitente and a date range
 * and returns its rows as a DataTable. The adapter opens and closes the connection itself during
 * Fill.
 */
using System;
using System.Linq;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public static class DALIndicadores
	{
        public static DataTable Indicadores(DateTime dataInicial, DateTime dataFinal)
        {
            try
            {
                string sql = "select * from IndicadoresAtendimento(@idEmitente, @dataIni, @dataFim);";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);

                // Parametros
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", dataInicial);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFinal);

                DataTable dt = new DataTable();

                da.Fill(dt);

                // The adapter is disposed only after a successful fill; on error the message alone
                // is rethrown.
                da.Dispose();

                return dt;
            }
            catch (Exception erro)
            {
                throw new Exception(erro.Message);
            }
        }
    }
}
