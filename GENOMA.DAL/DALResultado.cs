/*
 * Runs read-only report queries against database table-valued functions for a date period and
 * returns the rows as untyped DataTables for the caller to display. Each method builds a
 * parameterized select, fills a DataTable through a SqlDataAdapter built on Dados.StringDeConexao,
 * and rethrows any failure as a plain Exception. The class holds no state, so its methods can be
 * called in any order.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALResultado
    {
        /// <summary>
        /// Reads the ResultadoVendas table-valued function for the period; both dates are passed as
        /// given, so whether the end date is inclusive is decided by the function.
        /// </summary>
        public DataTable RelatorioVendas(DateTime dataini, DateTime datafim)
        {
            try
            {
                string sql =
                    " select " +
"      TIPO, " +
"      TIPOITEM, " +
"      VALOR " +
"  from ResultadoVendas(@dataini, @datafim) ";
                // The adapter is given the connection string rather than an open connection, so
                // Fill opens the connection and closes it again by itself.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataini", dataini);
                da.SelectCommand.Parameters.AddWithValue("@datafim", datafim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                // Only the message is kept; the original exception type and stack trace are lost
                // to callers.
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Reads the Resultado function for the period, one row per TIPO with its tax, cost and
        /// commission columns.
        /// </summary>
        public DataTable Relatorio(DateTime dataini, DateTime datafim)
        {
            try
            {
                // Column names are listed explicitly, so a grid bound to this table sees these ten
                // columns in this order.
                string sql =
                    " select " +
"      TIPO, " +
"      TOTAL, " +
"      ICMS, " +
"      ISSQN, " +
"      PIS, " +
"      COFINS, " +
"      CUSTOMEDIO, " +
"      COM_TECNICO, " +
"      COM_ATENDENTE, " +
"      LIQUIDO " +
"  from Resultado(@dataini, @datafim) ";
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataini", dataini);
                da.SelectCommand.Parameters.AddWithValue("@datafim", datafim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sums debits plus credits from RelatBalancete per financial group of movement 'D' and the
        /// given tipo. Account and cost-centre ids are passed as one comma-separated string, e.g.
        /// {3, 7} becomes "3,7"; a null or empty array becomes an empty string.
        /// </summary>
        public DataTable Custos(DateTime dataini, DateTime datafim, long[] idContas, long[] idCentros, string tipo)
        {
            try
            {
                string inContas = string.Empty;
                if (idContas != null)
                {
                    // The empty check puts the comma only between ids, so a single id gives "3"
                    // with no leading or trailing comma.
                    foreach (long idconta in idContas)
                        if (string.IsNullOrEmpty(inContas))
                            inContas = idconta.ToString();
                        else
                            inContas += "," + idconta.ToString();
                }
                string inCentros = string.Empty;
                if (idCentros != null)
                {
                    foreach (long idcentro in idCentros)
                        if (string.IsNullOrEmpty(inCentros))
                            inCentros = idcentro.ToString();
                        else
                            inCentros += "," + idcentro.ToString();
                }
                // The subquery matches a group id as the first segment or as a middle segment of
                // Codigo_Grupo. With idgfinanceiro 4, "4.1" and "2.4.7" match, but "14.2" does
                // not, and neither does "2.4", which lacks the trailing dot. A group with no
                // matching rows gets 0 through coalesce.
                string sql =
                    " select " +
"      gh.Descricao, " +
"      (select coalesce(SUM(Debito + Credito), 0) " +
"       from RelatBalancete(@dataInicial, @dataFinal, @idContas, @idCentros, 'LANCAMENTO') " +
"       where (Codigo_Grupo like CAST(gh.idgfinanceiro as varchar) + '.%' " +
"       OR Codigo_Grupo like '%.' + CAST(gh.idgfinanceiro as varchar) + '.%')) Valor, " +
"      gh.Nivel " +
"  from GFinanceiroH gh " +
"  where gh.idGFinanceiro > 0 " +
"  and gh.Movimentacao = 'D' " +
"  and gh.Tipo = @tipo " +
"  order by gh.DescFull ";

                // The group filter keeps only ids above zero, movement 'D' and the given tipo, and
                // rows come back ordered by DescFull.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataInicial", dataini);
                da.SelectCommand.Parameters.AddWithValue("@dataFinal", datafim);
                // The id lists go in as single string parameters rather than an IN clause, so
                // splitting them is left to RelatBalancete.
                da.SelectCommand.Parameters.AddWithValue("@idContas", inContas);
                da.SelectCommand.Parameters.AddWithValue("@idCentros", inCentros);
                da.SelectCommand.Parameters.AddWithValue("@tipo", tipo);
                DataTable dt = new DataTable();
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
