/*
 * Reads, reports on and adjusts the items of atendimentos. Most methods build a SQL string, run it
 * over a new connection from Dados.StringDeConexao, and return the DataTable or map the rows into
 * model objects. AplicarAcreDescGeral is the only method that writes. It runs a percentage update,
 * an optional rounding correction and AtualizarTotaisAtendimento on one connection and one
 * transaction. Single-item and item-list lookups go through RelacaoDeItensDoAtendimento. Failures
 * are rethrown as new exceptions carrying only the original message.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Dados;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// Lists the non-cancelled items of several atendimentos, each with a Mesclar column fixed
        /// at 1. Rows are ordered by DAV, then atendimento, then item. IDs is joined into the IN
        /// list as text, so an empty array produces "in ()" and the fill fails.
        /// </summary>
        public DataTable RelatItensMesclagem(long[] IDs)
        {
            var SQL = new StringBuilder();
            SQL.AppendLine("select");
            SQL.AppendLine("     1 Mesclar,");
            SQL.AppendLine("     ai.idAtendimento,");
            SQL.AppendLine("     ai.idAtendimentoItem,");
            SQL.AppendLine("	 a.DAV,");
            SQL.AppendLine("	 ai.idItem,");
            SQL.AppendLine("	 ai.Descricao,");
            SQL.AppendLine("	 ai.Quantidade,");
            SQL.AppendLine("	 ai.ValorUnitario,");
            // Subtotal is quantity times unit price. Total then subtracts the discount and adds
            // the surcharge, so quantity 2 at 5.00 with discount 1.00 and surcharge 0 gives 9.00.
            SQL.AppendLine("	 ai.Quantidade * ai.ValorUnitario Subtotal,");
            SQL.AppendLine("	 ai.DescontoTotal Desconto,");
            SQL.AppendLine("	 ai.AcrescimoTotal Acrescimo,");
            SQL.AppendLine("	 ai.Quantidade * ai.ValorUnitario - ai.DescontoTotal + ai.AcrescimoTotal Total,");
            SQL.AppendLine("	 ai.Tipo");
            SQL.AppendLine("from AtendimentosItens ai");
            SQL.AppendLine("join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            SQL.AppendLine($"where ai.idAtendimento in ({string.Join(",", IDs)}) and ai.Cancelado = 0");
            SQL.AppendLine("order by a.DAV, ai.idAtendimento, ai.idAtendimentoItem");

            var dataAdapter = new SqlDataAdapter(SQL.ToString(), Dados.StringDeConexao);
            var dt = new DataTable();
            // The adapter opens and closes its own connection during Fill. The finally block
            // disposes it whether the fill succeeds or throws.
            try { dataAdapter.Fill(dt); return dt; }
            catch (System.Exception ex) { throw new Exception(ex.Message); }
            finally { dataAdapter.Dispose(); }
        }

        /// <summary>
        /// Returns the same list RelacaoDeItensDoAtendimento builds for the atendimento, with no
        /// further filtering.
        /// </summary>
        public List<AtendimentosItens> ListaAtendItens(long idAtendimento) => RelacaoDeItensDoAtendimento(idAtendimento);

        /// <summary>
        /// Sums subtotal, discount, surcharge and total over every item of the atendimento,
        /// including cancelled ones, since there is no Cancelado filter. The tuple order is
        /// SubTotal, DescontoTotal, AcrescimoTotal, Total.
        /// </summary>
        public Tuple<decimal, decimal, decimal, decimal> TotaisAtend(long idAtendimento)
        {
            try
            {
                // Each sum is wrapped in coalesce, so an atendimento with no items yields four
                // zeros instead of nulls.
                string SQL =
                    " select " +
                    "      coalesce(sum(ai.Quantidade * ai.ValorUnitario), 0) SubTotal, " +
                    "      coalesce(sum(ai.DescontoTotal), 0) DescontoTotal, " +
                    "      coalesce(sum(ai.AcrescimoTotal), 0) AcrescimoTotal, " +
                    "      coalesce(sum(ai.Quantidade * ai.ValorUnitario - ai.DescontoTotal + ai.AcrescimoTotal), 0) Total " +
                    " from AtendimentosItens ai " +
                    " where ai.idAtendimento = @idAtendimento ";

                var dataAdapter = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                var dt = new DataTable();
                dataAdapter.Fill(dt);
                dataAdapter.Dispose();

                if (dt.Rows.Count <= 0)
                    return null;

                return new Tuple<decimal, decimal, decimal, decimal>(
                    Convert.ToDecimal(dt.Rows[0]["SubTotal"]),
                    Convert.ToDecimal(dt.Rows[0]["DescontoTotal"]),
                    Convert.ToDecimal(dt.Rows[0]["AcrescimoTotal"]),
                    Convert.ToDecimal(dt.Rows[0]["Total"])
                    );
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Sets one percentage discount (tipo "D") or surcharge (tipo "A") on every item of the
        /// atendimento, then forces the item totals to sum to valorFinal. percentual multiplies the
        /// subtotal directly, so 0.10 means ten percent.
        /// </summary>
        public void AplicarAcreDescGeral(long idAtendimento, string tipo, decimal percentual, decimal valorFinal)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);
            // If opening fails, the connection is closed and the error is wrapped in an
            // ApplicationException that keeps it as the inner exception.
            try { conn.Open(); }
            catch (Exception ex) { conn.Close(); throw new ApplicationException("Erro ao abrir conexão com o o banco de dados.", ex); }

            var tran = conn.BeginTransaction();
            var sqlComm = conn.CreateCommand();
            var sb = new StringBuilder();

            sb.AppendLine("UPDATE AtendimentosItens SET ");
            // Each CASE writes the computed amount only into the column that matches tipo and sets
            // the other column to 0. Applying a discount therefore clears any surcharge. Any tipo
            // other than 'D' or 'A' zeroes both columns.
            sb.AppendLine("     DescontoTotal = case @tipo when 'D' then cast((Quantidade * ValorUnitario * @percentual) as decimal(18, 2)) else 0 end,");
            sb.AppendLine("	 AcrescimoTotal = case @tipo when 'A' then cast((Quantidade * ValorUnitario * @percentual) as decimal(18, 2)) else 0 end");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");

            // The batch holds two statements. The UPDATE returns no result set, so ExecuteScalar
            // returns the total computed by this SELECT after the update.
            sb.AppendLine("SELECT SUM(quantidade * valorunitario - DescontoTotal + AcrescimoTotal) total FROM AtendimentosItens WHERE idAtendimento = @idAtendimento");

            sqlComm.Transaction = tran;
            sqlComm.CommandText = sb.ToString();
            sqlComm.Parameters.AddWithValue("@tipo", tipo);
            sqlComm.Parameters.AddWithValue("@percentual", percentual);
            sqlComm.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            decimal atualizado = 0;
            // On failure the transaction is rolled back and the connection closed before the
            // message is rethrown.
            try { atualizado = Convert.ToDecimal(sqlComm.ExecuteScalar()); }
            catch (Exception ex) { tran.Rollback(); conn.Close(); throw new Exception(ex.Message); }

            //Aplica a diferença de arredondamento no primeiro item
            if (atualizado != valorFinal)
            {
                // Any tipo other than "D" adjusts AcrescimoTotal. The column name is taken from
                // this fixed choice, not from input, before being concatenated into the SQL.
                var coluna = tipo == "D" ? "DescontoTotal" : "AcrescimoTotal";
                sb.Clear();
                sb.AppendLine(" UPDATE AtendimentosItens SET ");
                sb.AppendLine("     " + coluna + " = " + coluna + " + @diferenca ");
                sb.AppendLine(" WHERE idAtendimento = @idAtendimento ");
                // The whole rounding difference goes to the item whose idAtendimentoItem is 1.
                sb.AppendLine(" AND idAtendimentoItem = 1;");

                // A new command is created on the same connection and transaction, so this
                // correction commits or rolls back together with the first update.
                sqlComm = conn.CreateCommand();
                sqlComm.CommandText = sb.ToString();
                sqlComm.Transaction = tran;
                // For a discount, a computed total of 90.01 against a valorFinal of 90.00 gives a
                // difference of 0.01. Adding it to DescontoTotal lowers the total to 90.00. For a
                // surcharge, a total of 109.99 against 110.00 adds 0.01 to AcrescimoTotal.
                sqlComm.Parameters.AddWithValue("@diferenca", tipo == "D" ? atualizado - valorFinal : valorFinal - atualizado);
                sqlComm.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                try { sqlComm.ExecuteNonQuery(); }
                catch (Exception ex) { tran.Rollback(); conn.Close(); throw new Exception(ex.Message); }
            }

            //Atualiza totais do atendimento
            AtualizarTotaisAtendimento(conn, tran, idAtendimento);
        }

        /// <summary>
        /// Returns every column of the RelatAtendItens table-valued function, called with a null
        /// argument, for the given atendimento ids. The ids are joined into the IN list as text.
        /// </summary>
        public DataTable ListaAtendItens(List<long> ids)
        {
            try
            {
                string SQL =
                    "select * from RelatAtendItens(null) where idAtendimento in (" + string.Join(", ", ids) + ")";

                var dataAdapter = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                var dt = new DataTable();
                dataAdapter.Fill(dt);
                dataAdapter.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the descriptions of pending items whose requested quantity exceeds the
        /// ItensEmitente stock. Returns null instead of an empty list when no item is short.
        /// </summary>
        public List<string> ListaAtendItensConfEstoque(List<long> ids)
        {
            //Conectando...
            var conn = new SqlConnection(Dados.StringDeConexao);
            // If opening fails, the connection is closed and disposed before rethrowing.
            try { conn.Open(); }
            catch (Exception ex) { conn.Close(); conn.Dispose(); throw new Exception(ex.Message); }

            //Montando SQL
            var sb = new StringBuilder();
            sb.AppendLine("SELECT");
            // When the barcode's conversion factor is not 1, the description gains the measure and
            // factor in parentheses. When there is no catalog item, the item's own description is
            // used.
            sb.AppendLine("	COALESCE(CASE WHEN c.Fator <> 1 THEN i.Descricao + ' (' + RTRIM(c.idMedida) + ', ' + CAST(c.Fator AS VARCHAR) + ')'");
            sb.AppendLine("	ELSE i.Descricao END, ai.Descricao) Descricao");
            sb.AppendLine("FROM AtendimentosItens ai");
            sb.AppendLine("LEFT JOIN itens i ON i.idItem = ai.idItem");
            sb.AppendLine("LEFT JOIN ItensCodBarras c ON c.idItem = ai.idItem AND c.idCodBarras = ai.idCodBarras");
            sb.AppendLine("LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem");
            sb.AppendLine("WHERE ai.idAtendimento IN (" + string.Join(",", ids) + ")");
            sb.AppendLine("AND ai.Cancelado = 0");
            // Items already linked to a fiscal document, cancelled items and items of Tipo 9 are
            // skipped.
            sb.AppendLine("AND ai.idDFiscal IS NULL");
            sb.AppendLine("AND ai.Tipo != 9");
            // This test is on the left-joined itens table. An item with no catalog row makes the
            // expression unknown, so that item is left out too.
            sb.AppendLine("AND NOT (i.xIndustrializado = 1 or i.ProdutoManipulado = 1)");
            sb.AppendLine("GROUP BY");
            sb.AppendLine("	i.Descricao,");
            sb.AppendLine("	c.idMedida,");
            sb.AppendLine("	c.Fator,");
            sb.AppendLine("	ai.Descricao,");
            sb.AppendLine("	ie.Quantidade");
            sb.AppendLine("HAVING");
            // Quantities are converted to stock units with the barcode factor, or 1 when there is
            // no barcode row. For example, stock 10 and one line of 3 with factor 4 gives 10 - 12
            // = -2, so the item is listed. A null stock quantity makes the test unknown, and that
            // row is dropped.
            sb.AppendLine("    ie.Quantidade - SUM(ai.Quantidade * COALESCE(c.Fator, 1)) < 0");
            sb.AppendLine("ORDER BY 1");

            var comm = new SqlCommand(sb.ToString(), conn);

            //Executando a query...
            SqlDataReader dr;
            // CloseConnection ties the connection to the reader, so dr.Close further down also
            // closes the connection.
            try { dr = comm.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (System.Exception ex) { conn.Close(); conn.Dispose(); throw new Exception(ex.Message); }

            //Preenchimento do resultado
            List<string> Lista = null;
            if (dr.HasRows)
            {
                Lista = new List<string>();
                while (dr.Read())
                {
                    Lista.Add(dr["Descricao"].ToString());
                }
            }

            dr.Close();
            return Lista;
        }

        /// <summary>
        /// Maps the rows of the RelatFinanceiroPorAtendimento table-valued function into
        /// DadosDetalhesFinanceiros objects. Returns null when the function returns no rows.
        /// </summary>
        public List<DadosDetalhesFinanceiros> RelatFinanceiroPorAtendimento(long idAtendimento)
        {
            //Conectando...
            var conn = new SqlConnection(Dados.StringDeConexao);
            // If opening fails, the connection is closed and disposed before rethrowing.
            try { conn.Open(); }
            catch (Exception ex) { conn.Close(); conn.Dispose(); throw new Exception(ex.Message); }

            //Montando SQL
            string SQL = "SELECT * FROM RelatFinanceiroPorAtendimento(@idAtendimento)";
            var comm = new SqlCommand(SQL, conn);
            comm.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            //Executando a query...
            SqlDataReader dr;
            // CloseConnection makes dr.Close further down also close the connection.
            try { dr = comm.ExecuteReader(CommandBehavior.CloseConnection); }
            catch (Exception ex) { conn.Close(); conn.Dispose(); throw new Exception(ex.Message); }

            //Preenchimento do resultado
            List<DadosDetalhesFinanceiros> Lista = null;
            if (dr.HasRows)
            {
                Lista = new List<DadosDetalhesFinanceiros>();
                while (dr.Read())
                {
                    // Only DataBaixa is checked for DBNull. A null in any other date or numeric
                    // column makes its Convert call throw.
                    Lista.Add(new DadosDetalhesFinanceiros
                    {
                        Tipo = dr["Tipo"].ToString(),
                        DescConta = dr["DescConta"].ToString(),
                        id = Convert.ToInt64(dr["id"]),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Documento = dr["Documento"].ToString(),
                        Historico = dr["Historico"].ToString(),
                        Vencimento = Convert.ToDateTime(dr["Vencimento"]),
                        Valor = Convert.ToDecimal(dr["Valor"]),
                        Juros = Convert.ToDecimal(dr["Juros"]),
                        Multa = Convert.ToDecimal(dr["Multa"]),
                        TxCartorio = Convert.ToDecimal(dr["TxCartorio"]),
                        TxOutras = Convert.ToDecimal(dr["TxOutras"]),
                        Deducao = Convert.ToDecimal(dr["Deducao"]),
                        Desconto = Convert.ToDecimal(dr["Desconto"]),
                        Total = Convert.ToDecimal(dr["Total"]),
                        TotalPago = Convert.ToDecimal(dr["TotalPago"]),
                        DataBaixa = dr["DataBaixa"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dr["DataBaixa"]),
                        Inativo = Convert.ToBoolean(dr["Inativo"]),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"]),
                    });
                }
            }

            // Closing the reader also closes the connection, because of CloseConnection.
            dr.Close();
            return Lista;
        }

        /// <summary>
        /// Lists open atendimentos without a DAV, labelling the type and adding freight to the
        /// product and service totals. filtro is inserted right after "where a.DAV is null", so it
        /// must be empty or start with "and".
        /// </summary>
        public DataTable RelatVendaRapida(string filtro)
        {
            var SQL = new StringBuilder();
            // @aux collects every atendimento, other than a vale compra, that has any item without
            // an idItem. Those atendimentos are excluded further down.
            SQL.AppendLine("DECLARE @aux TABLE(id BIGINT)");
            SQL.AppendLine("INSERT INTO @aux");
            SQL.AppendLine("SELECT DISTINCT ai.idAtendimento FROM Atendimentos a");
            SQL.AppendLine("JOIN AtendimentosItens ai on ai.idAtendimento = a.idAtendimento");
            SQL.AppendLine("WHERE a.Tipo != 'VC' AND ai.idItem IS NULL");
            SQL.AppendLine("SELECT DISTINCT");
            SQL.AppendLine("    a.idAtendimento,");
            SQL.AppendLine("    case a.Tipo ");
            SQL.AppendLine("        when 'CD' then 'CONDICIONAL'");
            SQL.AppendLine("        when 'OR' then 'ORÇAMENTO'");
            SQL.AppendLine("        when 'OS' then 'ORDEM DE SERVIÇOS'");
            SQL.AppendLine("        when 'VC' then 'VALE COMPRA'");
            SQL.AppendLine("    else 'PEDIDO' end Tipo,");
            SQL.AppendLine("    cast(a.Abertura as date) Abertura,");
            // When the configuration flags identification, the customer is the configured consumer
            // and an Identificacao is stored, that text replaces the name. Otherwise the address's
            // NomeCF is used, falling back to the person's name.
            SQL.AppendLine("	case when cf.xIdentAtend = 1 and cf.idConsumidor = a.idPessoa and a.Identificacao is not null then a.Identificacao");
            SQL.AppendLine("	else coalesce(e.NomeCF, p.Nome) end Nome,");
            SQL.AppendLine("    a.TotalP + a.TotalS Valor,");
            SQL.AppendLine("    coalesce(trans.TotalFrete, 0) Frete,");
            SQL.AppendLine("    a.TotalP + a.TotalS + coalesce(trans.TotalFrete, 0) Total,");
            // The seller is the person recorded as attendant on one of the atendimento's items,
            // chosen by top 1 with no ordering.
            SQL.AppendLine("    (select v.Nome from Pessoas v where v.idPessoa = (select top 1 ai.idAtendente");
            SQL.AppendLine("                                                      from AtendimentosItens ai");
            SQL.AppendLine("                                                      where ai.idAtendimento = a.idAtendimento)) Vendedor,");
            SQL.AppendLine("    ac.Descricao ClasseDescricao,");
            SQL.AppendLine("    a.Finalizado,");
            // Busca joins the id, the type label and the person name into one string separated by
            // '#'. A missing person becomes an empty name.
            SQL.AppendLine("    cast(a.idAtendimento as varchar) + '#' + (case a.Tipo when 'CD' then 'CONDICIONAL' when 'OR' then 'ORÇAMENTO' when 'VC' then 'VALE COMPRA' when 'OS' then 'ORDEM DE SERVIÇOS' else 'PEDIDO' end) + '#' + coalesce(p.Nome, '') Busca");
            SQL.AppendLine("from Atendimentos a");
            SQL.AppendLine("join Configuracoes cf on cf.idEmitente = a.idEmitente");
            SQL.AppendLine("left join Pessoas p on p.idPessoa = a.idPessoa");
            SQL.AppendLine("left join Enderecos e on e.idPessoa = a.idPessoa and e.idEndereco = a.idEndereco");
            SQL.AppendLine("left join AtendimentosClasse ac on ac.idClasse = a.idClasse");
            SQL.AppendLine("left join AtendimentosTransp trans on trans.idAtendimento = a.idAtendimento");
            SQL.AppendLine("where a.DAV is null");
            SQL.AppendLine(filtro);
            SQL.AppendLine("and a.Fechamento is null");
            SQL.AppendLine("and a.DataCancelamento is null");
            SQL.AppendLine("and a.idAtendimento not in (select id from @aux)");
            // Atendimentos whose product and service totals add up to zero are left out.
            SQL.AppendLine("and a.TotalP + a.TotalS != 0");
            // Sorts by the third column, Abertura, newest first, then by the fourth column, Nome.
            SQL.AppendLine("order by 3 desc, 4");

            var comm = new SqlDataAdapter(SQL.ToString(), Dados.StringDeConexao);
            var dt = new DataTable();

            try { comm.Fill(dt); return dt; }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { comm.Dispose(); }
        }

        /// <summary>
        /// Lists open, non-cancelled conditional, budget, order and service atendimentos that have
        /// no item without an idItem. faturados switches between atendimentos not yet invoiced that
        /// carry a DAV, and invoiced atendimentos without a DAV opened inside a date range.
        /// </summary>
        public DataTable RelatAtendNFCe(bool faturados, DateTime? dataIni, DateTime? dataFim)
        {
            var SQL = new StringBuilder();
            // As in RelatVendaRapida, @aux holds the atendimentos with an item that has no idItem,
            // and they are excluded.
            SQL.AppendLine("declare @aux table(id bigint)");
            SQL.AppendLine("insert into @aux");
            SQL.AppendLine("select distinct ai.idAtendimento from Atendimentos a");
            SQL.AppendLine("join AtendimentosItens ai on ai.idAtendimento = a.idAtendimento");
            SQL.AppendLine("where a.Tipo != 'VC' and ai.idItem is null");
            SQL.AppendLine("select");
            SQL.AppendLine("	a.idAtendimento,");
            SQL.AppendLine("    a.DAV,");
            SQL.AppendLine("	case a.Tipo");
            SQL.AppendLine("        when 'CD' then 'CONDICIONAL'");
            SQL.AppendLine("	    when 'OR' then 'ORÇAMENTO'");
            SQL.AppendLine("        when 'OS' then 'ORDEM DE SERVIÇO'");
            SQL.AppendLine("	else 'PEDIDO' end Tipo,");
            SQL.AppendLine("	cast(a.Abertura as date) Abertura,");
            SQL.AppendLine("	case when cf.xIdentAtend = 1 and cf.idConsumidor = a.idPessoa and a.Identificacao is not null then a.Identificacao");
            SQL.AppendLine("	else coalesce(e.NomeCF, p.Nome) end Nome,");
            SQL.AppendLine("	a.TotalP + a.TotalS Total,");
            SQL.AppendLine("	(select v.Nome from Pessoas v where v.idPessoa = (select top 1 ai.idAtendente");
            SQL.AppendLine("											  from AtendimentosItens ai");
            SQL.AppendLine("											  where ai.idAtendimento = a.idAtendimento)) Vendedor,");
            SQL.AppendLine("    a.Finalizado,");
            SQL.AppendLine("	cast(a.idAtendimento as varchar) + '#' + (case a.Tipo when 'CD' then 'CONDICIONAL' when 'OR' then 'ORÇAMENTO' else 'PEDIDO' end) + '#' + coalesce(p.Nome, '') Busca");
            SQL.AppendLine("from Atendimentos a");
            SQL.AppendLine("join Configuracoes cf on cf.idEmitente = a.idEmitente");
            SQL.AppendLine("left join Pessoas p on p.idPessoa = a.idPessoa");
            SQL.AppendLine("left join Enderecos e on e.idPessoa = a.idPessoa and e.idEndereco = a.idEndereco");
            SQL.AppendLine("where a.Fechamento is null");
            SQL.AppendLine("and a.DataCancelamento is null");
            SQL.AppendLine("and a.Tipo in ('CD', 'OR', 'PE', 'OS')");
            SQL.AppendLine("and a.idAtendimento not in (select id from @aux)");
            if (!faturados)
            {
                SQL.AppendLine("and a.DataFatura is null");
                SQL.AppendLine("and a.DAV is not null");
            }
            else
            {
                SQL.AppendLine("and a.DataFatura is not null");
                SQL.AppendLine("and a.DAV is null");
                // The opening time is cast to a date, so both range ends are whole days and
                // inclusive.
                SQL.AppendLine("and cast(a.Abertura as date) between @dataIni and @dataFim");
            }
            SQL.AppendLine("order by a.Abertura desc");


            var dataAdapter = new SqlDataAdapter(SQL.ToString(), Dados.StringDeConexao);

            if (faturados)
            {
                // When faturados is true, both dates must have values, because .Value throws
                // InvalidOperationException on an empty nullable.
                dataAdapter.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni.Value);
                dataAdapter.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim.Value);
            }

            //Preenchimento do resultado
            var resultado = new DataTable();
            // The adapter is disposed only after a successful fill.
            try { dataAdapter.Fill(resultado); dataAdapter.Dispose(); }
            catch (Exception ex) { throw new Exception(ex.Message); }

            return resultado;
        }

        /// <summary>
        /// Returns the rows of the RelatAtendTecnicos function ordered by opening and technician
        /// name. filtro is placed between the FROM and the ORDER BY, so it must be empty or a
        /// complete WHERE clause.
        /// </summary>
        public DataTable RelatAtendTecnicos(string filtro)
        {
            try
            {
                string SQL =
                    string.Format(" select " +
                    "      idAtendimento, " +
                    "      idAtendimentoItem, " +
                    "      Tipo, " +
                    "      Abertura, " +
                    "      Fechamento, " +
                    "      DataFatura, " +
                    "      Ocorrencia, " +
                    "      idTecnico, " +
                    "      NomeTecnico, " +
                    "      Identificador1, " +
                    "      Identificador2, " +
                    "      Identificador3, " +
                    "      Identificador4, " +
                    "      Identificador5, " +
                    "      Prisma, " +
                    "      NomeCliente, " +
                    "      TipoItem, " +
                    "      idItem, " +
                    "      Descricao, " +
                    "      Codigo, " +
                    "      DescFull, " +
                    "      idGenero, " +
                    "      DescGenero, " +
                    "      Quantidade, " +
                    "      ValorUnitario, " +
                    "      SubTotal, " +
                    "      DescontoTotal, " +
                    "      AcrescimoTotal, " +
                    "      Total " +
                    " from RelatAtendTecnicos() {0} " +
                    " order by Abertura, NomeTecnico ", filtro);

                var dataAdapter = new SqlDataAdapter(SQL, Dados.StringDeConexao);
                var dt = new DataTable();
                dataAdapter.Fill(dt);
                dataAdapter.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns the first item RelacaoDeItensDoAtendimento gives for this atendimento and item
        /// number, or null when it gives none.
        /// </summary>
        public AtendimentosItens ExibirItem(long idAtendimento, int idAtendimentoItem)
        {
            return RelacaoDeItensDoAtendimento(idAtendimento, idAtendimentoItem).FirstOrDefault();
        }

        /// <summary>
        /// Finds the item of idAtendimento whose idAtendimentoItemDevol equals
        /// idAtendimentoItemDevol. It adds the quantity already returned, its technicians, its
        /// attendant and its catalog item. When nothing matches, it returns a new empty
        /// AtendimentosItens, not null.
        /// </summary>
        public AtendimentosItens ExibirItemAtendDevol(long idAtendimento, int idAtendimentoItemDevol)
        {
            var SQL = new StringBuilder();
            SQL.AppendLine("select");
            SQL.AppendLine("    aiV.idItem,");
            SQL.AppendLine("    aiV.idAtendimentoItem,");
            SQL.AppendLine("    aiV.idCodBarras,");
            SQL.AppendLine("    aiV.idCarcaca,");
            SQL.AppendLine("    aiV.idDFiscal,");
            // The factor suffix is added only when the barcode factor is not 1.
            SQL.AppendLine("    case when c.Fator <> 1 then aiV.Descricao + ' (' + rtrim(c.idMedida) + ', ' + cast(c.Fator as varchar(10)) + ')'");
            SQL.AppendLine("    else aiV.Descricao end Descricao,");
            SQL.AppendLine("    aiV.InfoAdicional,");
            SQL.AppendLine("    aiV.Quantidade,");
            SQL.AppendLine("    aiV.ValorUnitario,");
            SQL.AppendLine("    aiV.DescontoTotal,");
            SQL.AppendLine("    aiV.AcrescimoTotal,");
            SQL.AppendLine("    aiV.idAtendente,");
            SQL.AppendLine("    aiV.idTecnico,");
            SQL.AppendLine("    aiV.percDesconto,");
            SQL.AppendLine("    aiV.percAcrescimo,");
            SQL.AppendLine("    aiV.Cancelado,");
            SQL.AppendLine("    aiV.Custo,");
            SQL.AppendLine("    aiV.CustoMedio,");
            SQL.AppendLine("    aiV.Tipo,");
            // The real unit value spreads discount and surcharge over the quantity. For example, 2
            // units at 10.00 with 2.00 off gives 9.00. A zero or negative quantity yields 0
            // instead of dividing.
            SQL.AppendLine("    case when aiV.Quantidade > 0 then ((aiV.ValorUnitario * aiV.Quantidade - aiV.DescontoTotal + aiV.AcrescimoTotal) / aiV.Quantidade) else 0 end ValorUnitarioReal,");
            // Sums the quantities of non-cancelled items numbered idAtendimentoItemDevol in
            // non-cancelled atendimentos whose origin is idAtendimento. coalesce turns "none" into
            // 0.
            SQL.AppendLine("    coalesce((select sum(aiD.Quantidade)");
            SQL.AppendLine("               from AtendimentosItens aiD");
            SQL.AppendLine("               join Atendimentos aD on aD.idAtendimento = aiD.idAtendimento and aiD.idAtendimentoItem = @idAtendimentoItem");
            SQL.AppendLine("               where aD.idAtendimento in (select aux.idAtendimento from Atendimentos aux where aux.idAtendimentoOrigem = @idAtendimento)");
            SQL.AppendLine("               and aiD.Cancelado = 0 and aD.DataCancelamento is null), 0) qtdDevolvida,");
            // FOR XML PATH('') concatenates the technician ids, each preceded by a separator.
            // Substring from position 3 drops the leading two characters, the first separator. No
            // technicians gives NULL.
            SQL.AppendLine("	substring((select ', ', aia.idPessoa as [data()]");
            SQL.AppendLine("			   from AtendimentosItensAtend aia");
            SQL.AppendLine("			   where aia.idAtendimentoItem = aiV.idAtendimentoItem");
            SQL.AppendLine("			   and aia.idAtendimento = aiV.idAtendimento");
            SQL.AppendLine("			   for xml path('')), 3, 9000) Tecnicos");
            SQL.AppendLine("from AtendimentosItens aiV");
            SQL.AppendLine("join Atendimentos aV on aV.idAtendimento = aiV.idAtendimento");
            // This is an inner join on ItensCodBarras, so an item with no matching barcode row is
            // not found.
            SQL.AppendLine("join ItensCodBarras c on c.idCodBarras = aiV.idCodBarras and c.idItem = aiV.idItem");
            SQL.AppendLine("where aiV.idAtendimento = @idAtendimento and aiV.idAtendimentoItemDevol = @idAtendimentoItem");

            var dataAdapter = new SqlDataAdapter(SQL.ToString(), Dados.StringDeConexao);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            dataAdapter.SelectCommand.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItemDevol);
            var dt = new DataTable();

            try
            {
                dataAdapter.Fill(dt);

                if (dt.Rows.Count <= 0)
                    return new AtendimentosItens();

                // Only the first row is used, even if several items point to the same returned
                // item.
                var dr = dt.Rows[0];

                var item = new AtendimentosItens
                {
                    idAtendimento = idAtendimento,
                    idAtendimentoItem = Convert.ToInt32(dr["idAtendimentoItem"]),
                    idItem = dr["idItem"] != DBNull.Value ? Convert.ToInt64(dr["idItem"]) : 0,
                    idCodBarras = dr["idCodBarras"] != DBNull.Value ? Convert.ToInt32(dr["idCodBarras"]) : 0,
                    idCarcaca = dr["idCarcaca"] != DBNull.Value ? Convert.ToInt64(dr["idCarcaca"]) : 0,
                    Tipo = dr["Tipo"] != DBNull.Value ? Convert.ToInt16(dr["Tipo"]) : (short)0,
                    Descricao = dr["Descricao"].ToString(),
                    InfoAdicional = dr["InfoAdicional"].ToString(),
                    Quantidade = dr["Quantidade"] != DBNull.Value ? Convert.ToDecimal(dr["Quantidade"]) : 0,
                    ValorUnitario = dr["ValorUnitario"] != DBNull.Value ? Convert.ToDecimal(dr["ValorUnitario"]) : 0,
                    Custo = dr["Custo"] != DBNull.Value ? Convert.ToDecimal(dr["Custo"]) : 0,
                    CustoMedio = dr["CustoMedio"] != DBNull.Value ? Convert.ToDecimal(dr["CustoMedio"]) : 0,
                    DescontoTotal = dr["DescontoTotal"] != DBNull.Value ? Convert.ToDecimal(dr["DescontoTotal"]) : 0,
                    AcrescimoTotal = dr["AcrescimoTotal"] != DBNull.Value ? Convert.ToDecimal(dr["AcrescimoTotal"]) : 0,
                    idAtendente = dr["idAtendente"] != DBNull.Value ? Convert.ToInt64(dr["idAtendente"]) : 0,
                    idTecnico = dr["idTecnico"] != DBNull.Value ? Convert.ToInt64(dr["idTecnico"]) : 0,
                    idDFiscal = dr["idDFiscal"] != DBNull.Value ? Convert.ToInt64(dr["idDFiscal"]) : 0,
                    idProducao = dt.Columns.Contains("idProducao") && dr["idProducao"] != DBNull.Value ? Convert.ToInt64(dr["idProducao"]) : 0,
                    Cancelado = Convert.ToBoolean(dr["Cancelado"]),
                    QtdDevolvida = dr["qtdDevolvida"] != DBNull.Value ? Convert.ToDecimal(dr["qtdDevolvida"]) : 0,

                    idsTecnicos = dt.Rows[0]["Tecnicos"] == DBNull.Value
                    ? (long[])null
                    : dt.Rows[0]["Tecnicos"]?.ToString().Split(',').Select(long.Parse).ToArray()
                };

                // Both lookups run after the row is mapped and are separate database calls. Any
                // failure in them is rewrapped by the catch below.
                item.Atendente = new DALPessoas().Exibir(item.idAtendente, 0);
                item.Item = new DALItens().Exibir(item.idItem, item.idCodBarras, 0, 0);
                return item;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // Disposed in finally, so the adapter is released on every path, including the
                // early return of an empty item.
                dataAdapter.Dispose();
            }
        }
    }
}
