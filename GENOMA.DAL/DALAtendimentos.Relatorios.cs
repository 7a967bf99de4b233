using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    /// <summary>
    /// Relatório de atendimentos por cliente: os atendimentos (com itens) dos ids informados, ou os
    /// do caixa, ou os abertos no período.
    /// </summary>
    public partial class DALAtendimentos
    {
        /// <summary>
        /// ids (não vazio) tem precedência; sem ids, idCaixa maior que zero escolhe os do caixa; sem
        /// caixa, as duas datas escolhem os abertos no período. Cancelados ficam de fora.
        /// </summary>
        public List<Atendimentos> RelatAtendClientes(List<long> ids, long idCaixa = 0, DateTime? dataIni = null, DateTime? dataFim = null)
        {
            string sql = "SELECT idAtendimento FROM Atendimentos WHERE DataCancelamento IS NULL";
            var parametros = new List<SqlParameter>();
            if (ids != null && ids.Any())
                sql += $" AND idAtendimento IN ({string.Join(", ", ids)})";
            else if (idCaixa > 0)
            {
                sql += " AND idCaixa = @idCaixa";
                parametros.Add(ComandosSql.P("@idCaixa", idCaixa));
            }
            else if (dataIni.HasValue && dataFim.HasValue)
            {
                sql += " AND Abertura BETWEEN @ini AND @fim";
                parametros.Add(ComandosSql.P("@ini", dataIni.Value.Date));
                parametros.Add(ComandosSql.P("@fim", dataFim.Value.Date.AddDays(1).AddSeconds(-1)));
            }
            sql += " ORDER BY idAtendimento";

            return ComandosSql.Consultar(Dados.StringDeConexao, sql, parametros.ToArray()).Rows.Cast<DataRow>()
                .Select(dr => Exibir(Convert.ToInt64(dr["idAtendimento"]), true))
                .Where(a => a != null).ToList();
        }
    }
}
