/*
 * Builds and runs the SQL behind the attendance reports: totals per customer, returns, a full
 * attendance list and per-attendant totals split by attendance type, plus one update that attaches
 * a cash register to an attendance. Each method assembles its statement in a StringBuilder from
 * the ColunasVinculo column names, opens its own SqlConnection from Dados.StringDeConexao and maps
 * the result into model objects or a DataTable. Readers run with CommandBehavior.CloseConnection,
 * so closing the reader also closes the connection. The list-returning methods return null, not an
 * empty list, when the query yields no rows. Failures are rethrown as a plain Exception that
 * carries only the original message.
 */
using GENOMA.DAL.Base.Classes;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;
using GENOMA.Modelos.Base.Classes;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
       
        /// <summary>
        /// Sums the monetary columns of ListaAtendimentos per customer, and per customer and
        /// Identificador1 when identificador is true, for rows whose chosen date falls between
        /// dataIni and dataFim. campofiltrodata picks the date column by its display label,
        /// idAtendente above zero keeps only attendances with an item by that attendant, and filtro
        /// adds caller conditions. Returns null when nothing matches.
        /// </summary>
        public List<DadosAtendimentosPorCliente> RelatAtendimentosPorCliente(string filtro, DateTime dataIni, DateTime dataFim, long idAtendente, bool identificador, string campofiltrodata)
        {
            var campoFiltro = String.Empty;

            // Maps the eight single-column labels to their column names. The two combined labels,
            // "Fechamento ou Faturamento" and "Faturamento simples", match no case here and leave
            // campoFiltro empty, because their where clauses below name their columns directly.
            switch (campofiltrodata)
            {
                case "Abertura":
                    campoFiltro = Atendimentos.ColunasVinculo.Abertura;
                    break;
                case "Cancelamento":
                    campoFiltro = Atendimentos.ColunasVinculo.DataCancelamento;
                    break;
                case "Data condicional":
                    campoFiltro = Atendimentos.ColunasVinculo.CondicData;
                    break;
                case "Previsão de entrega":
                    campoFiltro = Atendimentos.ColunasVinculo.DataEntregaPrev;
                    break;
                case "Entrega efetuada":
                    campoFiltro = Atendimentos.ColunasVinculo.DataEntrega;
                    break;
                case "Fechamento":
                    campoFiltro = Atendimentos.ColunasVinculo.Fechamento;
                    break;
                case "Faturamento":
                    campoFiltro = Atendimentos.ColunasVinculo.DataFatura;
                    break;
                case "Ocorrência":
                    campoFiltro = Atendimentos.ColunasVinculo.Ocorrencia;
                    break;
            }

            var sql = new StringBuilder();

            // Without identificador, rows are grouped only by idPessoa and Nome, giving one line
            // per customer.
            if (!identificador)
            {
                sql.AppendLine("select");
                sql.AppendLine(String.Format("    {0},", ListaAtendimentos.ColunasVinculo.idPessoa));
                sql.AppendLine(String.Format("	{0},", ListaAtendimentos.ColunasVinculo.Nome));
                // A literal empty Identificador1 keeps the column set the same as the other
                // branch, so the single mapping loop below can read Identificador1 from either
                // query.
                sql.AppendLine("    '' Identificador1,");
                // Each sum is aliased with its own column name, so the reader finds it under the
                // same ColunasVinculo name used for the source column.
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalProdutos));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalServicos));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalVendido));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalDevolvido));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Total));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.PIX));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.ValeCompra));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Dinheiro));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Cheque));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Cartao));
                sql.AppendLine(String.Format("	sum({0}) {0}", ListaAtendimentos.ColunasVinculo.Carteira));
                sql.AppendLine("from ListaAtendimentos");
                // The combined label counts a row when either its invoice date or its closing date
                // is in range; the OR is parenthesised so the AND clauses appended after it apply
                // to the whole condition. Casting to date compares whole days, so a row closed
                // late on the last day still matches when @datafim is that day at midnight.
                if(campofiltrodata == "Fechamento ou Faturamento")
                    sql.AppendLine(String.Format("where (cast({0} as date) between @dataini and @datafim or cast({1} as date) between @dataini and @datafim)", ListaAtendimentos.ColunasVinculo.DataFatura, ListaAtendimentos.ColunasVinculo.Fechamento));
                else if(campofiltrodata == "Faturamento simples")
                    sql.AppendLine($"where cast({ListaAtendimentos.ColunasVinculo.DataFatura} as date) between @dataini and @datafim and {ListaAtendimentos.ColunasVinculo.Fechamento} is null");
                else
                    sql.AppendLine(String.Format("where cast({0} as date) between @dataini and @datafim", campoFiltro));
                // The attendant filter is a subquery on AtendimentosItens, so an attendance
                // matches if any one of its items belongs to that attendant. The parameter name is
                // built from the column name and must match the one added to the command further
                // down.
                if(idAtendente > 0)
                    sql.AppendLine(String.Format("and {0} in (select distinct {0} from AtendimentosItens where {1} = @{1})", ListaAtendimentos.ColunasVinculo.idAtendimento, AtendimentosItens.ColunasVinculo.idAtendente));
                // filtro is expected to be empty or to start with WHERE, which is turned into AND
                // so its conditions join the where clause already written. Replace is
                // case-sensitive and changes every uppercase WHERE in the text, including any
                // inside a subquery of the filter.
                sql.AppendLine(filtro.Replace("WHERE", "AND"));
                sql.AppendLine(String.Format("group by {0}, {1}", ListaAtendimentos.ColunasVinculo.idPessoa, ListaAtendimentos.ColunasVinculo.Nome));
                sql.AppendLine(String.Format("order by {0}", ListaAtendimentos.ColunasVinculo.Nome));        
            }
            else
            {
                // With identificador, Identificador1 is a real column and a grouping key, so a
                // customer gets one line per distinct Identificador1 value, ordered by name and
                // then by that value.
                sql.AppendLine("select");
                sql.AppendLine(String.Format("	{0},", ListaAtendimentos.ColunasVinculo.idPessoa));
                sql.AppendLine(String.Format("	{0},", ListaAtendimentos.ColunasVinculo.Nome));
                sql.AppendLine("    Identificador1,");
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalProdutos));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalServicos));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalVendido));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.TotalDevolvido));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Total));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.PIX));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.ValeCompra));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Dinheiro));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Cheque));
                sql.AppendLine(String.Format("	sum({0}) {0},", ListaAtendimentos.ColunasVinculo.Cartao));
                sql.AppendLine(String.Format("	sum({0}) {0}", ListaAtendimentos.ColunasVinculo.Carteira));
                sql.AppendLine("from ListaAtendimentos");
                if (campofiltrodata == "Fechamento ou Faturamento")
                    sql.AppendLine(String.Format("where (cast({0} as date) between @dataini and @datafim or cast({1} as date) between @dataini and @datafim)", ListaAtendimentos.ColunasVinculo.DataFatura, ListaAtendimentos.ColunasVinculo.Fechamento));
                else if (campofiltrodata == "Faturamento simples")
                    sql.AppendLine($"where cast({ListaAtendimentos.ColunasVinculo.DataFatura} as date) between @dataini and @datafim and {ListaAtendimentos.ColunasVinculo.Fechamento} is null");
                else
                    sql.AppendLine(String.Format("where cast({0} as date) between @dataini and @datafim", campoFiltro));
                if (idAtendente > 0)
                    sql.AppendLine(String.Format("and {0} in (select distinct {0} from AtendimentosItens where {1} = @{1})", ListaAtendimentos.ColunasVinculo.idAtendimento, AtendimentosItens.ColunasVinculo.idAtendente));
                sql.AppendLine(filtro.Replace("WHERE", "AND"));
                sql.AppendLine(String.Format("group by {0}, {1}, {2}", ListaAtendimentos.ColunasVinculo.idPessoa, ListaAtendimentos.ColunasVinculo.Nome, ListaAtendimentos.ColunasVinculo.Identificador1));
                sql.AppendLine(String.Format("order by {0}, {1}", ListaAtendimentos.ColunasVinculo.Nome, ListaAtendimentos.ColunasVinculo.Identificador1));     
            }

            

            // The connection is opened before the command is created; on failure it is closed and
            // disposed so no handle is left behind.
            var connection = new SqlConnection(Dados.StringDeConexao);
            

            try
            {
                connection.Open();
            }
            catch(Exception ex)
            {
                connection.Close();
                connection.Dispose();
                throw new Exception(ex.Message);
            }

            var command = new SqlCommand(sql.ToString(), connection);
            // Only the dates and the attendant id are sent as parameters; the date column and
            // filtro are already part of the SQL text.
            command.Parameters.AddWithValue("@dataini", dataIni);
            command.Parameters.AddWithValue("@datafim", dataFim);
            if(idAtendente > 0)
                command.Parameters.AddWithValue($"@{AtendimentosItens.ColunasVinculo.idAtendente}", idAtendente);
            
            SqlDataReader reader;

            try
            {
                // CloseConnection ties the connection's life to the reader, so reader.Close at the
                // end releases both; if execution fails, the connection is closed here instead.
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch(Exception ex)
            {
                connection.Close();
                connection.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when the reader has no rows, so callers must test for null rather than
            // for an empty list.
            List<DadosAtendimentosPorCliente> Return = null;
            if(reader.HasRows)
            {
                Return = new List<DadosAtendimentosPorCliente>();
                while(reader.Read())
                {
                    // Columns are read by name, so the order of the select list does not matter,
                    // but every name read here must appear in both query branches.
                    Return.Add(new DadosAtendimentosPorCliente()
                    {
                        idPessoa = Convert.ToInt64(reader[ListaAtendimentos.ColunasVinculo.idPessoa]),
                        Nome = reader[ListaAtendimentos.ColunasVinculo.Nome].ToString(),
                        Identificador1 = reader[ListaAtendimentos.ColunasVinculo.Identificador1].ToString(),
                        TotalProdutos = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.TotalProdutos]),
                        TotalServicos = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.TotalServicos]),
                        TotalVendido = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.TotalVendido]),
                        TotalDevolvido = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.TotalDevolvido]),
                        Total = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.Total]),
                        PIX = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.PIX]),
                        ValeCompra = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.ValeCompra]),
                        Dinheiro = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.Dinheiro]),
                        Cheque = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.Cheque]),
                        Cartao = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.Cartao]),
                        Carteira = Convert.ToDecimal(reader[ListaAtendimentos.ColunasVinculo.Carteira])
                    });
                }
            }
            reader.Close();
            return Return;
        }

        /// <summary>
        /// Returns raw ListaDevolucoes rows as a DataTable, ordered by Abertura and then
        /// idAtendimento. filtro is placed straight after the view name, so it must be empty or a
        /// complete clause that starts with WHERE.
        /// </summary>
        public DataTable RelatDevolucoes(string filtro)
        {
            var sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.idAtendimento));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Abertura));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Fechamento));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.DataCancelamento));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.idPessoa));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.idEndereco));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Nome));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Endereco));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.TelefoneRes));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.TelefoneCom));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Celular));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Observacoes));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.TotalProdutos));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.TotalServicos));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Total));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Dinheiro));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Carteira));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.Atualizacao));
            sql.AppendLine(String.Format("     {0},", ListaDevolucoes.ColunasVinculo.idAtendimentoOrigem));
            sql.AppendLine(String.Format("     {0}", ListaDevolucoes.ColunasVinculo.AberturaOrigem));
            sql.AppendLine("FROM ListaDevolucoes " + filtro);
            sql.AppendLine(String.Format("ORDER BY {0}, {1}", ListaDevolucoes.ColunasVinculo.Abertura, ListaDevolucoes.ColunasVinculo.idAtendimento));

            // SqlDataAdapter is given the connection string, so Fill opens a connection for the
            // query and closes it again when done.
            var dataAdapter = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
            var dataTable = new DataTable();

            try
            {
                dataAdapter.Fill(dataTable);
                // The return inside try still runs the finally block, so the adapter is disposed
                // on success as well as on failure.
                return dataTable;
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                dataAdapter.Dispose();
            }

        }

        /// <summary>
        /// Reads returns for a date range through the table-valued function RelatDevolucoes,
        /// passing both dates as parameters, and maps each row to a Devolucoes object. Rows are
        /// ordered by Fechamento and then IdAtendimento, unlike the filtro overload, which orders
        /// by Abertura. Returns null when the function yields no rows.
        /// </summary>
        public List<Devolucoes> RelatDevolucoes(DateTime dataIni, DateTime dataFim)
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch(Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = new StringBuilder();
            
            sql.AppendLine("SELECT");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.IdAtendimento},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Abertura},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Fechamento},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.DataCancelamento},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.IdPessoa},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.IdEndereco},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Nome},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Endereco},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.TelefoneRes},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.TelefoneCom},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Celular},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Observacoes},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.TotalProdutos},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.TotalServicos},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Total},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Dinheiro},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Carteira},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.Atualizacao},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.IdAtendimentoOrigem},");
            sql.AppendLine($"	{Devolucoes.ColunasVinculo.AberturaOrigem}");
            // The date range goes to the function as parameters; which date the range applies to
            // is decided inside the function, not here.
            sql.AppendLine("FROM RelatDevolucoes(@dataIni, @dataFim)");
            sql.AppendLine($"ORDER BY {Devolucoes.ColunasVinculo.Fechamento}, {Devolucoes.ColunasVinculo.IdAtendimento}");

            var command = new SqlCommand(sql.ToString(), conexao);
            command.Parameters.AddWithValue("@dataIni", dataIni);
            command.Parameters.AddWithValue("@dataFim", dataFim);

            SqlDataReader reader;

            try
            {
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch(Exception ex)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(ex.Message);
            }

            List<Devolucoes> listaDevolucoes = null;
            if (reader.HasRows)
            {
                listaDevolucoes = new List<Devolucoes>();
                while (reader.Read())
                {
                    // Only Fechamento and DataCancelamento are checked for DBNull and become null;
                    // every other column is converted directly, so a NULL in any of them makes its
                    // Convert call throw.
                    listaDevolucoes.Add(new Devolucoes()
                    {
                        IdAtendimento = Convert.ToInt64(reader[Devolucoes.ColunasVinculo.IdAtendimento]),
                        Abertura = Convert.ToDateTime(reader[Devolucoes.ColunasVinculo.Abertura]),
                        Fechamento = reader[Devolucoes.ColunasVinculo.Fechamento] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader[Devolucoes.ColunasVinculo.Fechamento]),
                        DataCancelamento = reader[Devolucoes.ColunasVinculo.DataCancelamento] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(reader[Devolucoes.ColunasVinculo.DataCancelamento]),
                        IdPessoa = Convert.ToInt64(reader[Devolucoes.ColunasVinculo.IdPessoa]),
                        IdEndereco = Convert.ToInt32(reader[Devolucoes.ColunasVinculo.IdEndereco]),
                        Nome = reader[Devolucoes.ColunasVinculo.Nome].ToString(),
                        Endereco = reader[Devolucoes.ColunasVinculo.Endereco].ToString(),
                        TelefoneRes = reader[Devolucoes.ColunasVinculo.TelefoneRes].ToString(),
                        TelefoneCom = reader[Devolucoes.ColunasVinculo.TelefoneCom].ToString(),
                        Celular = reader[Devolucoes.ColunasVinculo.Celular].ToString(),
                        Observacoes = reader[Devolucoes.ColunasVinculo.Observacoes].ToString(),
                        TotalProdutos = Convert.ToDecimal(reader[Devolucoes.ColunasVinculo.TotalProdutos]),
                        TotalServicos = Convert.ToDecimal(reader[Devolucoes.ColunasVinculo.TotalServicos]),
                        Total = Convert.ToDecimal(reader[Devolucoes.ColunasVinculo.Total]),
                        Dinheiro = Convert.ToDecimal(reader[Devolucoes.ColunasVinculo.Dinheiro]),
                        Carteira = Convert.ToDecimal(reader[Devolucoes.ColunasVinculo.Carteira]),
                        Atualizacao = Convert.ToDateTime(reader[Devolucoes.ColunasVinculo.Atualizacao]),
                        IdAtendimentoOrigem = Convert.ToInt64(reader[Devolucoes.ColunasVinculo.IdAtendimentoOrigem]),
                        AberturaOrigem = Convert.ToDateTime(reader[Devolucoes.ColunasVinculo.AberturaOrigem])
                    });
                }
            }
            reader.Close();

            return listaDevolucoes;
        }

        /// <summary>
        /// Attaches an attendance to a cash account and a cash register. The where clause only
        /// updates rows whose idCaixa is still null, so an attendance already tied to a register
        /// keeps it and a repeat call changes nothing. The affected-row count is not checked, so
        /// the caller is not told when the update is skipped.
        /// </summary>
        public void RegistrarCaixa(long idAtendimento, long idContaCaixa, long idCaixa)
        {
            var conexao = new SqlConnection(Dados.StringDeConexao);


            try
            {
                

                // The parameter names are built from the column names, so each AddWithValue below
                // must use the same interpolated form to bind.
                var sql = @" update Atendimentos set " +
                                $"       {Atendimentos.ColunasVinculo.idContaCaixa} = @{Atendimentos.ColunasVinculo.idContaCaixa}," +
                                $"       {Atendimentos.ColunasVinculo.idCaixa} = @{Atendimentos.ColunasVinculo.idCaixa} " +
                                $" where {Atendimentos.ColunasVinculo.idAtendimento} = @{Atendimentos.ColunasVinculo.idAtendimento} " + 
                                $" and {Atendimentos.ColunasVinculo.idCaixa} is null ";

               var command = new SqlCommand(sql, conexao);

                command.Parameters.AddWithValue($"@{Atendimentos.ColunasVinculo.idAtendimento}", idAtendimento);
                
                // Zero or negative ids are written as NULL. With idCaixa at 0 the row keeps a null
                // idCaixa, so a later call can still register it.
                if(idContaCaixa > 0)
                    command.Parameters.AddWithValue($"@{Atendimentos.ColunasVinculo.idContaCaixa}", idContaCaixa);
                else
                    command.Parameters.AddWithValue($"@{Atendimentos.ColunasVinculo.idContaCaixa}", DBNull.Value);

                if(idCaixa > 0)
                    command.Parameters.AddWithValue($"@{Atendimentos.ColunasVinculo.idCaixa}", idCaixa);
                else
                    command.Parameters.AddWithValue($"@{Atendimentos.ColunasVinculo.idCaixa}", DBNull.Value);

                // The connection is opened only after the command is fully set up; the finally
                // block closes it whether the update succeeds or throws.
                conexao.Open();
                command.ExecuteNonQuery();
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Finds attendances closed or invoiced on the day of dataAbertura, ignoring its time. The
        /// day is written into the SQL as a yyyyMMdd literal, which SQL Server reads as a date
        /// whatever its language setting, and IN compares it with the date part of both Fechamento
        /// and DataFatura. For example, a dataAbertura on the twelfth matches a row invoiced on the
        /// twelfth even if it was closed on the tenth.
        /// </summary>
        public IEnumerable<Atendimentos> ExibirAtendimentosFechadosNoDia(DateTime dataAbertura) =>
            base.Exibir(WhereCollection<Atendimentos>.CreateWhere($"'{dataAbertura.Date:yyyyMMdd}' IN (CONVERT(Date, {Atendimentos.ColunasVinculo.Fechamento}), CONVERT(Date, {Atendimentos.ColunasVinculo.DataFatura}))"));

        /// <summary>
        /// Loads the attendances whose ids are listed, by joining them into an IN list: ids 3, 7
        /// and 12 become "idAtendimento IN (3,7,12)". An empty sequence produces the text "IN ()",
        /// so callers pass at least one id.
        /// </summary>
        public IEnumerable<Atendimentos> Exibir(IEnumerable<long> listaIdAtendimento) =>
            base.Exibir(WhereCollection<Atendimentos>.CreateWhere($"{Atendimentos.ColunasVinculo.idAtendimento} IN ({String.Join(",", listaIdAtendimento)})"));

        /// <summary>
        /// Returns every column listed below from ListaTodosAtendimentos as a DataTable, ordered by
        /// Abertura and then idAtendimento. filtro goes on its own line after the view name, so it
        /// must be empty or a full clause starting with WHERE.
        /// </summary>
        public DataTable RelatTodosAtendimentos(string filtro)
        {
            var connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                connection.Open();
            }
            catch(Exception ex)
            {
                connection.Close();
                connection.Dispose();
                throw new Exception(ex.Message);
            }
            StringBuilder sql = new StringBuilder();

            sql.AppendLine("SELECT");
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.idAtendimento));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.DAV));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Tipo));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Abertura));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Ocorrencia));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Fechamento));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.DataEntrega));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.DataCancelamento));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.DataFatura));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Observacoes));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Identificador1));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Identificador2));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Identificador3));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Identificador4));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Identificador5));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Frota));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Cor));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Renavam));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Prisma));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.TotalProdutos));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.TotalServicos));
            sql.AppendLine(String.Format("     {0},", ListaTodosAtendimentos.ColunasVinculo.Total));
            sql.AppendLine(String.Format("     {0}", ListaTodosAtendimentos.ColunasVinculo.Atualizacao));
            sql.AppendLine("FROM ListaTodosAtendimentos");
            sql.AppendLine(filtro);
            sql.AppendLine(String.Format("ORDER BY {0}, {1}", ListaTodosAtendimentos.ColunasVinculo.Abertura, ListaTodosAtendimentos.ColunasVinculo.idAtendimento));

            SqlCommand command = connection.CreateCommand();
            command.CommandText = sql.ToString();

            DataTable dataTable = new DataTable();

            try
            {
                // DataTable.Load reads the reader to its end and closes it, which with
                // CloseConnection also closes the connection. The finally block still closes and
                // disposes the connection when execution or loading throws.
                dataTable.Load(command.ExecuteReader(CommandBehavior.CloseConnection));
            }
            catch(Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }
            return dataTable;
        }

        /// <summary>
        /// Totals the item values one attendant handled, per attendance type, over the Ocorrencia
        /// range. Item values are first summed into a table variable, one row per type and grouping
        /// key, and then pivoted so CD, GA, OR, OS and PE become five value columns. agruparCliente
        /// drops idAtendimento and Data, merging all of a customer's attendances into one line. The
        /// status flags restrict which attendances count, and idxOrdem picks the sort column.
        /// Returns null when nothing matches.
        /// </summary>
        public List<AtendPorAtendentes> AtendPorAtendenteTipo(long idAtendente, bool Abertos, bool Faturados, bool Fechados, DateTime DataIni, DateTime DataFim, int idxOrdem, bool agruparCliente)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                connection.Open();
            }
            catch(Exception ex)
            {
                connection.Close();
                connection.Dispose();
                throw new Exception(ex.Message);
            }

            string campo = String.Empty;
            // idxOrdem 0 to 4 sorts by day, attendance id, auxiliary id, name or row total, and
            // any other value falls back to name. Case 4 adds the five pivoted columns of alias U,
            // so it only works in the final select. Data and idAtendimento exist only when not
            // grouping by customer, which is why the grouped query ignores this choice.
            switch (idxOrdem)
            {
                case 0:
                    campo = "Data";
                    break;
                case 1:
                    campo = Atendimentos.ColunasVinculo.idAtendimento;
                    break;
                case 2:
                    campo = Pessoas.ColunasVinculo.idAuxiliar;
                    break;
                case 3:
                    campo = Pessoas.ColunasVinculo.Nome;
                    break;
                case 4:
                    campo = "coalesce(U.[CD], 0) + coalesce(U.[GA], 0) + coalesce(U.[OR], 0) + coalesce(U.[OS], 0) + coalesce(U.[PE], 0)";
                    break;
                default:
                    campo = Pessoas.ColunasVinculo.Nome;
                    break;
            }
            string sqlWhere = string.Empty;
            // An open attendance is one with no closing, cancellation or invoice date; the other
            // two only require their own date to be set.
            string whereAtendimento = "(" + Atendimentos.ColunasVinculo.Fechamento + " is null and " + Atendimentos.ColunasVinculo.DataCancelamento + " is null and " + Atendimentos.ColunasVinculo.DataFatura + " is null)";
            string whereFechado = "(" + Atendimentos.ColunasVinculo.Fechamento + " is not null)";
            string whereFaturado = "(" + Atendimentos.ColunasVinculo.DataFatura + " is not null)";

            // Selected statuses are joined with OR and wrapped in parentheses. For example,
            // Abertos and Fechados true and Faturados false give "((open) OR (closed))". With no
            // flag set, no status filter is added and every non-cancelled attendance counts.
            if (Faturados) sqlWhere = whereFaturado;
            if (Fechados) sqlWhere = whereFechado + (String.IsNullOrEmpty(sqlWhere) ? String.Empty : " OR " + sqlWhere);
            if (Abertos) sqlWhere = whereAtendimento + (String.IsNullOrEmpty(sqlWhere) ? String.Empty : " OR " + sqlWhere);
            if (!String.IsNullOrEmpty(sqlWhere)) sqlWhere = String.Format("({0})", sqlWhere);

            StringBuilder sql = new StringBuilder();
            // The insert below has no column list, so values go in by position. Every "if
            // (!agruparCliente)" line in the table definition must stay paired with the matching
            // one in the select list, or the values shift into the wrong columns.
            sql.AppendLine("declare @Atendimentos table(");
            sql.AppendLine("	Tipo char(2),");
            if (!agruparCliente)
                sql.AppendLine("	idAtendimento bigint,");
            sql.AppendLine("	idAtendente bigint,");
            sql.AppendLine("	idAuxiliar int,");
            if(!agruparCliente)
                sql.AppendLine("	Data date,");
            sql.AppendLine("	Nome varchar(100),");
            sql.AppendLine("	Valor decimal(18, 2))");
            sql.AppendLine("insert into @Atendimentos");
            sql.AppendLine("	select");
            sql.AppendLine($"		a.{Atendimentos.ColunasVinculo.Tipo},");
            if (!agruparCliente)
                sql.AppendLine($"		ai.{AtendimentosItens.ColunasVinculo.idAtendimento},");
            sql.AppendLine($"		ai.{AtendimentosItens.ColunasVinculo.idAtendente},");
            sql.AppendLine($"		p.{Pessoas.ColunasVinculo.idAuxiliar},");
            if(!agruparCliente)
                sql.AppendLine($"		a.{Atendimentos.ColunasVinculo.Ocorrencia},");
            sql.AppendLine($"		p.{Pessoas.ColunasVinculo.Nome},");
            // An item is worth unit price times quantity, minus its total discount, plus its total
            // addition. Two units at 10.00 with 1.50 discount and 0.50 addition give 19.00. The
            // coalesce turns a NULL sum into 0.
            sql.AppendLine($"		coalesce(sum(ai.{AtendimentosItens.ColunasVinculo.ValorUnitario} * ai.{AtendimentosItens.ColunasVinculo.Quantidade} - ai.{AtendimentosItens.ColunasVinculo.DescontoTotal} + ai.{AtendimentosItens.ColunasVinculo.AcrescimoTotal}), 0)");
            sql.AppendLine($"	from {AtendimentosItens.NomeTabela} ai");
            sql.AppendLine($"	join {Atendimentos.NomeTabela} a on a.{Atendimentos.ColunasVinculo.idAtendimento} = ai.{AtendimentosItens.ColunasVinculo.idAtendimento}");
            sql.AppendLine($"	join {Pessoas.NomeTabela} p on p.{Pessoas.ColunasVinculo.idPessoa} = a.{Atendimentos.ColunasVinculo.idPessoa}");
            // Ocorrencia is compared with its time, unlike the date casts in
            // RelatAtendimentosPorCliente, so an occurrence later in the day than DataFim's time
            // falls outside the range.
            sql.AppendLine($"	where a.{Atendimentos.ColunasVinculo.Ocorrencia} between @dataIni and @dataFim");
            // Cancelled attendances and cancelled items are left out, and only items of the
            // requested attendant are summed.
            sql.AppendLine($"	and a.{Atendimentos.ColunasVinculo.DataCancelamento} is null and ai.{ AtendimentosItens.ColunasVinculo.Cancelado} = 0 and ai.{ AtendimentosItens.ColunasVinculo.idAtendente} = @{AtendimentosItens.ColunasVinculo.idAtendente}");
            // Only these five types are kept, matching the five columns the pivot creates; any
            // other type would have no column to land in.
            sql.AppendLine($"	and a.{ Atendimentos.ColunasVinculo.Tipo} in ('CD','GA','OR','OS','PE')");
            if (!String.IsNullOrEmpty(sqlWhere))
                sql.AppendLine($"    and {sqlWhere}");
            // The group by lists every non-aggregated column of the insert's select, with the same
            // agruparCliente conditions, so the two must change together.
            sql.AppendLine($"	group by a.{Atendimentos.ColunasVinculo.Tipo},");
            if(!agruparCliente)
                sql.AppendLine($"	    ai.{AtendimentosItens.ColunasVinculo.idAtendimento},");
            sql.AppendLine($"	    ai.{AtendimentosItens.ColunasVinculo.idAtendente},");
            if(!agruparCliente)
                sql.AppendLine($"	    a.{Atendimentos.ColunasVinculo.Ocorrencia},");
            sql.AppendLine($"	    P.{Pessoas.ColunasVinculo.idAuxiliar},");
            sql.AppendLine($"	    p.{Pessoas.ColunasVinculo.Nome}");
            sql.AppendLine($"	order by");
            if(!agruparCliente)
                sql.AppendLine($"        a.{Atendimentos.ColunasVinculo.Ocorrencia},");
            sql.AppendLine($"	    p.{Pessoas.ColunasVinculo.Nome}");
            // PIVOT groups by every table-variable column other than Tipo and Valor, so each
            // output row is one attendant, auxiliary and name, plus day and attendance when not
            // grouping. A type with no items for that row gives NULL, which coalesce turns into 0.
            sql.AppendLine("SELECT");
            if(!agruparCliente)
                sql.AppendLine("    U.Data,");
            if (!agruparCliente)
                sql.AppendLine("    U.idAtendimento,");
            sql.AppendLine("    U.idAuxiliar,");
            sql.AppendLine("    U.Nome,");
            sql.AppendLine("	coalesce(U.[CD], 0) CONDICIONAL,");
            sql.AppendLine("	coalesce(U.[GA], 0) GARANTIA,");
            sql.AppendLine("	coalesce(U.[OR], 0) ORCAMENTO,");
            sql.AppendLine("	coalesce(U.[OS], 0) ORDEMSERVICO,");
            sql.AppendLine("	coalesce(U.[PE], 0) PEDIDO");
            sql.AppendLine("FROM @Atendimentos AS A");
            sql.AppendLine("PIVOT (SUM(A.VALOR) FOR A.Tipo IN ([CD],[GA],[OR],[OS],[PE])) AS U");
            // idAtendente is fixed by the single parameter, so the sort order in practice comes
            // from the second key.
            if (!agruparCliente)
                sql.AppendLine($"ORDER BY idAtendente, " + campo);
            else
                sql.AppendLine($"ORDER BY idAtendente, Nome");

            SqlCommand command = new SqlCommand(sql.ToString(), connection);
            SqlDataReader reader;

            command.Parameters.AddWithValue("@dataIni", DataIni);
            command.Parameters.AddWithValue("@dataFim", DataFim);
            command.Parameters.AddWithValue($"@{AtendimentosItens.ColunasVinculo.idAtendente}", idAtendente);
            try
            {
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch(Exception ex)
            {
                connection.Close();
                connection.Dispose();
                throw new Exception(ex.Message);
            }
            List<AtendPorAtendentes> Ret = null;
            if(reader.HasRows)
            {
                Ret = new List<AtendPorAtendentes>();
                while(reader.Read())
                {
                    // The pivot aliases are uppercase, such as CONDICIONAL; lookup by
                    // "Condicional" works because SqlDataReader falls back to a case-insensitive
                    // name match. Data and IdAtendimento are set to null when grouping by
                    // customer, since those columns are not selected then.
                    Ret.Add(new AtendPorAtendentes()
                    {
                        Data = agruparCliente ? (DateTime?)null : Convert.ToDateTime(reader["Data"]),
                        IdAtendimento = agruparCliente ? (long?)null : Convert.ToInt64(reader["idAtendimento"]),
                        IdAuxiliar = Convert.ToInt32(reader["idAuxiliar"]),
                        Nome = reader["Nome"].ToString(),
                        Condicional = Convert.ToDecimal(reader["Condicional"]),
                        Garantia = Convert.ToDecimal(reader["Garantia"]),
                        Orcamento = Convert.ToDecimal(reader["Orcamento"]),
                        OrdemServico = Convert.ToDecimal(reader["OrdemServico"]),
                        Pedido = Convert.ToDecimal(reader["Pedido"])
                    });
                }
            }
            // Closing the reader also closes the connection, because it was opened with
            // CloseConnection.
            reader.Close();
            return Ret;
        }

    }
}
