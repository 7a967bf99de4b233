/*
 * Records ratings in the ConsultaOpniao table and reports on them for the default emitente from
 * Modelos.Util, using Dados.StringDeConexao. Incluir stores one Nota and numbers it within that
 * emitente. The two report methods return DataTables: totals per rating from the
 * RelatConsOpniaoResultado function, and per-day counts of ratings 1 to 5.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALConsultaOpiniao
    {

        public void Incluir(Opiniao consulta)
        {

            var cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // idConsulta counts per emitente: the largest existing value plus one, so an
                // emitente whose highest id is 41 gets 42 and its first rating gets 1. The
                // trailing SELECT MAX hands that id back through ExecuteScalar.
                string query =
                    " insert into ConsultaOpniao(" +
                    "idConsulta, " +
                    "idEmitente, " +
                    "Nota) " +
                    "values(" +
                    "(select coalesce(max(idConsulta), 0) + 1 from ConsultaOpniao where idEmitente = @idEmitente), " +
                    "@idEmitente, " +
                    "@Nota); " +
                    "select max(idConsulta) from ConsultaOpniao where idEmitente = @idEmitente; ";

                var cmd = new SqlCommand(query, cn);

                cmd.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@Nota", consulta.Nota);

                cn.Open();

                consulta.idConsulta = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
            }

        }

        public DataTable RelatConsOpniaoResultado(DateTime? dataIni, DateTime? dataFim)
        {

            try
            {
                string query = "select Nota, qtdVotos, Percentual from RelatConsOpniaoResultado(@idEmitente, @dataIni, @dataFim);";

                var da = new SqlDataAdapter(query, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                // The range applies only when both dates are given; if either is missing, both go
                // to the function as NULL.
                if (dataIni.HasValue && dataFim.HasValue)
                {
                    da.SelectCommand.Parameters.AddWithValue("@dataIni", Convert.ToDateTime(dataIni));
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", Convert.ToDateTime(dataFim));
                }
                else
                {
                    da.SelectCommand.Parameters.AddWithValue("@dataIni", DBNull.Value);
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", DBNull.Value);
                }


                var tabela = new DataTable();

                da.Fill(tabela);
                da.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

        public DataTable RelatConsOpniaoGrafico(DateTime dataIni, DateTime dataFim)
        {

            try
            {
                // PIVOT turns each day's votes into one row with a count per rating 1 to 5; a day
                // without votes yields no row, and ratings outside 1 to 5 are not counted. Casting
                // DataHora to date lets BETWEEN include the whole of the dataFim day, not just its
                // first instant.
                string query =
                    " SELECT  " +
                    "	    cast(Data as date) AS DATA, " +
                    "	    [1] PESSIMO, " +
                    "	    [2] RUIM, " +
                    "	    [3] REGULAR, " +
                    "	    [4] BOM, " +
                    "	    [5] OTIMO " +
                    "FROM (SELECT cast(DataHora as date) Data, Nota " +
                    "	  FROM ConsultaOpniao " +
                    "	  WHERE cast(DataHora as date) between @dataIni and @dataFim " +
                    "	  and idEmitente = @idEmitente) AS DadosTabela " +
                    "PIVOT(COUNT(Nota) FOR Nota IN ([1], [2], [3], [4], [5])) AS Tabela; ";

                var da = new SqlDataAdapter(query, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                    da.SelectCommand.Parameters.AddWithValue("@dataIni", Convert.ToDateTime(dataIni));
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", Convert.ToDateTime(dataFim));

                var tabela = new DataTable();

                da.Fill(tabela);
                da.Dispose();

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }

    }
}
