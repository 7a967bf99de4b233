/*
 * Reads attendance records from SQL Server for reports, listings and the edit screen. Each method
 * builds its own SQL text, opens its own connection or adapter from Dados.StringDeConexao, and
 * returns the result as a DataTable, a text block, a list or a filled Atendimentos object.
 * AtendPorAtendenteClasse runs two queries in order: the first finds the classes that have data,
 * and the second pivots totals into one column per class found. Exibir reads the main row, closes
 * that reader, and then fills the object's person, address, items, transport and payment data
 * through other DAL classes and methods of this partial class. Most failures are rethrown as a
 * plain Exception that carries only the original message.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using GENOMA.Modelos.Base;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        #region Methods

        /// <summary>
        /// Builds one row per attendance, or per client when agruparCliente is true, for a single
        /// idAtendente and date range. The row has one money column per attendance class, titled
        /// with the class Descricao, plus a TOTAL column. It returns null when no class has
        /// matching items, so callers must handle both null and a table.
        /// </summary>
        public DataTable AtendPorAtendenteClasse(long idAtendente, bool Abertos, bool Faturados, bool Fechados, DateTime DataIni, DateTime DataFim, int idxOrdem, bool agruparCliente)
        {
            try
            {
                // Maps the screen's sort index to a column name of the pivot output. Any index
                // outside 0 to 4 falls back to Nome. The chosen column is used only when
                // agruparCliente is false, because Data and idAtendimento are missing from the
                // grouped output.
                string Ordem = string.Empty;
                switch (idxOrdem)
                {
                    case 0:
                        Ordem = "Data";
                        break;
                    case 1:
                        Ordem = "idAtendimento";
                        break;
                    case 2:
                        Ordem = "idAuxiliar";
                        break;
                    case 3:
                        Ordem = "Nome";
                        break;
                    case 4:
                        Ordem = "Total";
                        break;
                    default:
                        Ordem = "Nome";
                        break;
                }
                // Builds an OR of status conditions from the three flags. The Faturados flag adds
                // the DataFatura test and the Fechados flag adds the Fechamento test. For example,
                // Abertos and Faturados true with Fechados false gives "(Fechamento is null and
                // DataCancelamento is null and DataFatura is null) OR (DataFatura is not null)".
                // With no flag set, the string stays empty and no status filter is applied.
                string wAtendimentos = string.Empty;
                string aEmAberto = @"(Fechamento is null and DataCancelamento is null and DataFatura is null)";
                string aFaturado = @"(Fechamento is not null)";
                string aFechado = @"(DataFatura is not null)";
                if (Faturados) wAtendimentos = aFechado;
                if (Fechados) wAtendimentos = aFaturado + (string.IsNullOrEmpty(wAtendimentos) ? string.Empty : " OR " + wAtendimentos);
                if (Abertos) wAtendimentos = aEmAberto + (string.IsNullOrEmpty(wAtendimentos) ? string.Empty : " OR " + wAtendimentos);
                // The wrapping parentheses matter because the text is appended after "and".
                // Without them, the OR would bind looser than the date, cancellation and attendant
                // conditions and would let rows from other attendants or dates through.
                if (!string.IsNullOrEmpty(wAtendimentos)) wAtendimentos = "(" + wAtendimentos + ")";
                System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
                // Primeiro pegamos as classes para gerar o PIVOT
                strBuilder.AppendLine(@"	select distinct");
                strBuilder.AppendLine(@"		a.idClasse,");
                strBuilder.AppendLine(@"		ac.Descricao");
                strBuilder.AppendLine(@"	from AtendimentosItens ai");
                strBuilder.AppendLine(@"	join Atendimentos a on a.idAtendimento = ai.idAtendimento");
                strBuilder.AppendLine(@"	join AtendimentosClasse ac on ac.idClasse = a.idClasse");
                strBuilder.AppendLine(@"	where a.Ocorrencia between @dataIni and @dataFim");
                strBuilder.AppendLine(@"	and a.DataCancelamento is null and ai.Cancelado = 0 and ai.idAtendente = @idAtendente");
                if (!string.IsNullOrEmpty(wAtendimentos)) strBuilder.AppendLine(@"    and " + wAtendimentos);
                strBuilder.AppendLine(@"	order by ac.Descricao");
                // Dates and attendant go in as parameters. Only the status text and, later, the
                // class ids and names are spliced into the SQL.
                SqlDataAdapter da = new SqlDataAdapter(strBuilder.ToString(), Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataIni", DataIni);
                da.SelectCommand.Parameters.AddWithValue("@dataFim", DataFim);
                da.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente);
                DataTable dtClasses = new DataTable();
                da.Fill(dtClasses);
                da.Dispose();
                // With no class found, the PIVOT IN list would be empty and invalid, so the method
                // stops here and returns null.
                if (dtClasses.Rows.Count <= 0) return null;
                // Monta a segunda query com @Atendimentos
                strBuilder = new System.Text.StringBuilder();
                // The table variable drops idAtendimento and Data when agruparCliente is true.
                // PIVOT groups by every column it is not pivoting or summing. Removing those two
                // columns therefore collapses the output to one row per idAtendente, idAuxiliar
                // and Nome.
                strBuilder.AppendLine(@"declare @Atendimentos table(");
                strBuilder.AppendLine(@"	idClasse int,");
                if (!agruparCliente) strBuilder.AppendLine(@"	idAtendimento bigint,");
                strBuilder.AppendLine(@"	idAtendente bigint,");
                strBuilder.AppendLine(@"	idAuxiliar int,");
                if (!agruparCliente) strBuilder.AppendLine(@"	Data date,");
                strBuilder.AppendLine(@"	Nome varchar(100),");
                strBuilder.AppendLine(@"	Valor decimal(18, 2))");
                strBuilder.AppendLine(@"insert into @Atendimentos");
                strBuilder.AppendLine(@"	select"); 
                strBuilder.AppendLine(@"		a.idClasse,");
                if (!agruparCliente) strBuilder.AppendLine(@"		ai.idAtendimento,");
                strBuilder.AppendLine(@"		ai.idAtendente,");
                strBuilder.AppendLine(@"		p.idAuxiliar,");
                if (!agruparCliente) strBuilder.AppendLine(@"		a.Ocorrencia,");
                strBuilder.AppendLine(@"		p.Nome,");
                // Each item's net value is ValorUnitario × Quantidade − DescontoTotal +
                // AcrescimoTotal, summed per group. For example, 3 × 10.00 − 2.00 + 0.50 gives
                // 28.50 for that item.
                strBuilder.AppendLine(@"		coalesce(sum(ai.ValorUnitario * ai.Quantidade - ai.DescontoTotal + ai.AcrescimoTotal), 0)");
                strBuilder.AppendLine(@"	from AtendimentosItens ai");
                strBuilder.AppendLine(@"	join Atendimentos a on a.idAtendimento = ai.idAtendimento");
                strBuilder.AppendLine(@"	join Pessoas p on p.idPessoa = a.idPessoa");
                strBuilder.AppendLine(@"	where a.Ocorrencia between @dataIni and @dataFim");
                strBuilder.AppendLine(@"	and a.DataCancelamento is null and ai.Cancelado = 0 and ai.idAtendente = @idAtendente");
                if (!string.IsNullOrEmpty(wAtendimentos)) strBuilder.AppendLine(@"    and " + wAtendimentos);
                // The group by list must change together with the optional select columns above. A
                // column added to the select without being added here, or the reverse, makes the
                // insert fail in SQL Server.
                strBuilder.AppendLine(@"	group by a.idClasse,");
                if (!agruparCliente) strBuilder.AppendLine(@"	    ai.idAtendimento,");
                strBuilder.AppendLine(@"	    ai.idAtendente,");
                if (!agruparCliente) strBuilder.AppendLine(@"	    a.Ocorrencia,");
                strBuilder.AppendLine(@"	    P.idAuxiliar,");
                strBuilder.AppendLine(@"	    p.Nome");
                strBuilder.AppendLine(@"	order by");
                if (!agruparCliente) strBuilder.AppendLine("        a.Ocorrencia,");
                strBuilder.AppendLine(@"	    p.Nome");
                // The outer select reads the pivoted rows. The leading columns follow the same
                // agruparCliente switch as the table variable, so the grouped form returns only
                // idAuxiliar, Nome and the class columns.
                strBuilder.AppendLine("SELECT");
                if (!agruparCliente) strBuilder.AppendLine("    U.Data,");
                if (!agruparCliente) strBuilder.AppendLine(@"    U.idAtendimento,");
                strBuilder.AppendLine("    U.idAuxiliar,");
                strBuilder.AppendLine("    U.Nome,");
                string strlstClasses = string.Empty;
                string AbrevClasses = string.Empty;
                // Each class row contributes three pieces: a select column aliased with its
                // description, a term in the TOTAL sum, and an entry in the PIVOT IN list. For
                // classes 1 "A" and 4 "B's", this gives the columns coalesce(U.[1], 0) 'A' and
                // coalesce(U.[4], 0) 'B''s', the TOTAL expression coalesce(U.[1], 0) +
                // coalesce(U.[4], 0), and the IN list [1], [4].
                foreach(DataRow drClasse in dtClasses.Rows)
                {
                    string id = drClasse["idClasse"].ToString();
                    // Single quotes in the description are doubled because the name is written
                    // inside a quoted SQL alias. An unescaped quote would end the literal early.
                    string nm = drClasse["Descricao"].ToString().Replace("'", "''");
                    // PIVOT yields NULL for a class with no items in that row, so coalesce turns
                    // it into 0. The trailing comma is valid because the TOTAL line always
                    // follows.
                    strBuilder.AppendLine("\tcoalesce(U.[" + id + "], 0) '" + nm + "',");
                    if (string.IsNullOrEmpty(strlstClasses)) strlstClasses = "coalesce(U.[" + id + "], 0)";
                    else strlstClasses = strlstClasses + " + coalesce(U.[" + id + "], 0)";
                    if (string.IsNullOrEmpty(AbrevClasses)) AbrevClasses = "[" + id + "]";
                    else AbrevClasses = AbrevClasses + ", [" + id + "]";
                }
                // TOTAL is the last select column and has no trailing comma. It adds the same
                // coalesced values, so it equals the sum of the class columns in the row.
                strBuilder.AppendLine("\t" + strlstClasses + " TOTAL");
                strBuilder.AppendLine(@"FROM @Atendimentos AS A");
                // Summing A.VALOR for each idClasse listed turns each class id into its own
                // column, named [id], which the select reads through alias U.
                strBuilder.AppendLine(@"PIVOT (SUM(A.VALOR) FOR A.idClasse IN (" + AbrevClasses + ")) AS U");
                // The ungrouped output is sorted by attendant and then by the chosen column. The
                // grouped output always sorts by Nome, because Data and idAtendimento are not
                // available there.
                if (!agruparCliente) strBuilder.AppendLine(@"ORDER BY idAtendente, " + Ordem);
                else strBuilder.AppendLine(@"ORDER BY idAtendente, Nome");
                SqlDataAdapter daPIVOT = new SqlDataAdapter(strBuilder.ToString(), Dados.StringDeConexao);
                daPIVOT.SelectCommand.Parameters.AddWithValue("@dataIni", DataIni);
                daPIVOT.SelectCommand.Parameters.AddWithValue("@dataFim", DataFim);
                daPIVOT.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente);
                DataTable dt = new DataTable();
                daPIVOT.Fill(dt);
                daPIVOT.Dispose();
                return dt;
            }
            catch (Exception ex)
            {
                // Only the message survives here; the original exception type, inner exception and
                // stack trace are dropped.
                throw new Exception(ex.Message);
            }
        }
        
        /// <summary>
        /// Lists rows from the ListaOutrosDocumentos view. The caller's filtro text is inserted
        /// verbatim between FROM and ORDER BY, so it must be empty or a complete clause, such as a
        /// WHERE, that is valid SQL at that position.
        /// </summary>
        public DataTable RelatorioOutrosDoc(string filtro)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The open is wrapped on its own so that a failure to connect closes and disposes
                // the connection before the message is rethrown.
                conn.Open();
            }
            catch (Exception e10)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e10.Message);
            }
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendLine("SELECT");
            strBuilder.AppendLine("     idAtendimento,");
            strBuilder.AppendLine("     Tipo,");
            strBuilder.AppendLine("     Abertura,");
            strBuilder.AppendLine("     Fechamento,");
            strBuilder.AppendLine("     DataCancelamento,");
            strBuilder.AppendLine("     DataFatura,");
            strBuilder.AppendLine("     idPessoa,");
            strBuilder.AppendLine("     idEndereco,");
            strBuilder.AppendLine("     Nome,");
            strBuilder.AppendLine("     Endereco,");
            strBuilder.AppendLine("     TelefoneRes,");
            strBuilder.AppendLine("     TelefoneCom,");
            strBuilder.AppendLine("     Celular,");
            strBuilder.AppendLine("     Observacoes,");
            strBuilder.AppendLine("     Total,");
            strBuilder.AppendLine("     Atualizacao");
            strBuilder.AppendLine("FROM ListaOutrosDocumentos");
            strBuilder.AppendLine(filtro);
            strBuilder.AppendLine("ORDER BY Abertura, idAtendimento");
            SqlCommand sqlquery10 = conn.CreateCommand();
            sqlquery10.CommandText = strBuilder.ToString();
            DataTable dtOutrosDoc = new DataTable();
            try
            {
                // CommandBehavior.CloseConnection makes the connection close when DataTable.Load
                // finishes and closes the reader. The finally block then closes and disposes it
                // again, which has no further effect on a closed connection.
                dtOutrosDoc.Load(sqlquery10.ExecuteReader(CommandBehavior.CloseConnection));
            }
            catch (Exception e11)
            {
                throw new Exception(e11.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
            return dtOutrosDoc;
        }

        /// <summary>
        /// Produces a plain-text listing of DAV records for the default emitter (EmitentePadrao)
        /// opened within the date range. Each record is a block of lines ended by a dashed
        /// separator. When reducaoZ is true, only Tipo 'OS' records are listed and the heading
        /// changes.
        /// </summary>
        public System.Text.StringBuilder DAVEmitidos(DateTime dataIni, DateTime dataFim, bool reducaoZ)
        {
            try
            {
                // Only records with a positive DAV number are listed. Total is summed from the
                // non-cancelled items rather than read from a stored column. COO and COOImpresso
                // default to 0 so the checks below can skip them. Abertura is cast to date, so any
                // time on the final day still falls inside the range.
                string query = @" select       a.DAV Numero,  	    cast(a.Abertura as date) Emissao,  	    case a.tipo           when 'OR' then 'ORCAMENTO'           when 'OS' then 'ORDEM DE SERVICO'           when 'PE' then 'PEDIDO' end Titulo,       (select coalesce(sum(ai.ValorUnitario * ai.Quantidade - ai.DescontoTotal + ai.AcrescimoTotal), 0)        from AtendimentosItens ai        where ai.idAtendimento = a.idAtendimento        and ai.Cancelado = 0) Total,       coalesce(a.COOImpresso, 0) COOImpresso,	       coalesce(a.COO, 0) COO  from Atendimentos a  where a.DAV > 0 and a.idEmitente = @idEmitente  and cast(a.Abertura as date) between @dataIni and @dataFim ";
                if (reducaoZ) query = query + " and a.Tipo = 'OS' ";
                SqlDataAdapter da = new SqlDataAdapter(query, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                // Formatting to a short date and parsing back drops the time part: 15:30 on a
                // given day becomes midnight of that day. The round trip relies on the current
                // culture parsing its own short date format.
                da.SelectCommand.Parameters.AddWithValue("@dataIni", Convert.ToDateTime(dataIni.ToShortDateString()));
                da.SelectCommand.Parameters.AddWithValue("@dataFim", Convert.ToDateTime(dataFim.ToShortDateString()));
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                System.Text.StringBuilder strRetorno = new System.Text.StringBuilder();
                if (reducaoZ) strRetorno.AppendLine("DAV-OS EMITIDOS");
                else strRetorno.AppendLine("DAV EMITIDOS");
                strRetorno.AppendLine("");
                // An empty result still returns the heading and a blank line, not an empty
                // builder.
                foreach (DataRow drContaReceber in dt.Rows)
                {
                    // Numero is formatted with Auxiliar.Converter.toCodigo using width argument
                    // 13, and the COO values further down use 6. The label and the Tipo text come
                    // straight from the query's CASE.
                    strRetorno.AppendLine(String.Format("DAV: {0} - TITULO: {1}", Auxiliar.Converter.toCodigo(drContaReceber["Numero"].ToString(), 13), drContaReceber["Titulo"].ToString()));
                    // The N2 format and the dd/MM/yyyy date follow the current culture's
                    // separators for the value and a fixed pattern for the date.
                    strRetorno.AppendLine(String.Format("EMISSAO: {0} - VALOR: {1}", Convert.ToDateTime(drContaReceber["Emissao"]).ToString("dd/MM/yyyy"), Convert.ToDecimal(drContaReceber["Total"]).ToString("N2")));
                    // A COO line is printed only when its value is above 0, so the 0 coalesced in
                    // SQL hides both lines for records without them.
                    if (Convert.ToInt32(drContaReceber["COOImpresso"]) > 0) strRetorno.AppendLine(String.Format("COO IMPRESSO: {0}", Auxiliar.Converter.toCodigo(drContaReceber["COOImpresso"].ToString(), 6)));
                    if (Convert.ToInt32(drContaReceber["COO"]) > 0) strRetorno.AppendLine(String.Format("COO VINCULADO: {0}", Auxiliar.Converter.toCodigo(drContaReceber["COO"].ToString(), 6)));
                    // Each record ends with a fixed 48-character dashed separator.
                    strRetorno.AppendLine(new string('-', 48));
                }
                return strRetorno;
            }
            catch (SqlException e10)
            {
                // Both handlers rethrow only the message, so SqlException details such as the
                // error number are not passed on.
                throw new Exception(e10.Message);
            }
            catch (Exception e11)
            {
                throw new Exception(e11.Message);
            }
        }

        /// <summary>
        /// Returns the attendance records tied to the given one by merging. These are the records
        /// whose idMesclado equals the given id, plus the single record that the given one points
        /// to through its own idMesclado. It returns null, not an empty list, when nothing matches.
        /// </summary>
        public List<DadosAtendMesclados> RelatMesclados(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e10)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e10.Message);
            }
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            // When the given attendance does not exist or has a null idMesclado, @idAux stays
            // NULL. In that case the "a.idAtendimento = @idAux" test matches nothing, and only
            // records merged into the given id are returned.
            strBuilder.AppendLine("declare @idAux bigint");
            strBuilder.AppendLine("select @idAux = idMesclado from Atendimentos");
            strBuilder.AppendLine("where idAtendimento = @idAtendimento");
            strBuilder.AppendLine("select");
            strBuilder.AppendLine("    a.idAtendimento,");
            // Type codes outside this CASE yield NULL. The DBNull then becomes an empty string
            // through ToString when the list is built.
            strBuilder.AppendLine("	case a.Tipo when 'CD' then 'CONDICIONAL'");
            strBuilder.AppendLine("		when 'GA' then 'GARANTIA'");
            strBuilder.AppendLine("		when 'OR' then 'ORÇAMENTO'");
            strBuilder.AppendLine("		when 'OS' then 'ORDEM DE SERVIÇO'");
            strBuilder.AppendLine("		when 'PE' then 'PEDIDO'");
            strBuilder.AppendLine("		when 'LC' then 'LOCAÇÃO'");
            strBuilder.AppendLine("		when 'BO' then 'BONIFICAÇÃO' end Tipo,");
            strBuilder.AppendLine("	a.DAV,");
            strBuilder.AppendLine("    a.Abertura,");
            strBuilder.AppendLine("    p.Nome,");
            strBuilder.AppendLine("    a.TotalP TotalProdutos,");
            strBuilder.AppendLine("	a.TotalS TotalServicos,");
            strBuilder.AppendLine("	a.idMesclado");
            strBuilder.AppendLine("from Atendimentos a join Pessoas p on p.idPessoa = a.idPessoa");
            strBuilder.AppendLine("where a.idMesclado = @idAtendimento or a.idAtendimento = @idAux");
            strBuilder.AppendLine("order by a.Abertura, a.idAtendimento");
            SqlCommand sqlquery10 = conn.CreateCommand();
            sqlquery10.CommandText = strBuilder.ToString();
            sqlquery10.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            SqlDataReader sqldr10;
            try
            {
                sqldr10 = sqlquery10.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e11)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e11.Message);
            }
            List<DadosAtendMesclados> retorno = null;
            // The list is created only when rows exist, which is how the empty case yields null.
            if (sqldr10.HasRows)
            {
                retorno = new List<DadosAtendMesclados>();
                while (sqldr10.Read())
                {
                    retorno.Add(new DadosAtendMesclados()
                    {
                        IdAtendimento = Convert.ToInt64(sqldr10["idAtendimento"]),
                        Tipo = sqldr10["Tipo"].ToString(),
                        DAV = sqldr10["DAV"] != DBNull.Value ? Convert.ToInt32(sqldr10["DAV"]) : 0,
                        Abertura = Convert.ToDateTime(sqldr10["Abertura"]),
                        Nome = sqldr10["Nome"].ToString(),
                        TotalProdutos = Convert.ToDecimal(sqldr10["TotalProdutos"]),
                        TotalServicos = Convert.ToDecimal(sqldr10["TotalServicos"]),
                        IdMesclado = sqldr10["idMesclado"] != DBNull.Value ? Convert.ToInt64(sqldr10["idMesclado"]) : 0,
                    });
                }
            }
            // Closing the reader also closes the connection through CloseConnection; Dispose then
            // releases it.
            sqldr10.Close();
            conn.Dispose();
            return retorno;
        }

        /// <summary>
        /// Shortcut that loads the attendance without the payment detail list.
        /// </summary>
        public Atendimentos Exibir(long idAtendimento, bool carregarListItens)
        {
            return Exibir(idAtendimento, carregarListItens, false);
        }
        /// <summary>
        /// Loads one attendance through the ExibirAtendimento table function and fills its related
        /// data. It returns null when the function yields no row. Columns converted without a
        /// DBNull check, such as idEmitente, Abertura, Ocorrencia, DAVImpresso, NC, Finalizado,
        /// idClasse and the payment amounts, must be non-null, or Convert throws
        /// InvalidCastException.
        /// </summary>
        public Atendimentos Exibir(long idAtendimento, bool carregarListItens, bool carregarDetalhesPagtos)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e10)
            {
                conn.Close();
                conn.Dispose();
                // Unlike the other methods, this keeps the original exception as the inner
                // exception.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e10);
            }
            SqlCommand sqlquery10 = new SqlCommand(@"SELECT * FROM ExibirAtendimento(@idAtendimento)", conn);
            sqlquery10.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            SqlDataReader sqldr10;
            try
            {
                sqldr10 = sqlquery10.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e11)
            {
                conn.Close();
                throw new Exception(e11.Message);
            }
            if (sqldr10.HasRows)
            {
                Atendimentos guaAux10 = new Atendimentos();
                // All fields are written to one object, so if the function ever returned several
                // rows, the last row's values would win.
                while (sqldr10.Read())
                {
                    guaAux10.idEmitente = Convert.ToInt32(sqldr10["idEmitente"]);
                    // idAtendimento comes from the argument, not from the row.
                    guaAux10.idAtendimento = idAtendimento;
                    if (sqldr10["idPessoa"] != DBNull.Value) guaAux10.idPessoa = Convert.ToInt64(sqldr10["idPessoa"]);
                    if (sqldr10["idEndereco"] != DBNull.Value) guaAux10.idEndereco = Convert.ToInt32(sqldr10["idEndereco"]);
                    if (sqldr10["CPFCNPJ"] != DBNull.Value) guaAux10.CPFCNPJ = sqldr10["CPFCNPJ"].ToString();
                    guaAux10.Abertura = Convert.ToDateTime(sqldr10["Abertura"]);
                    guaAux10.Ocorrencia = Convert.ToDateTime(sqldr10["Ocorrencia"]);
                    if (sqldr10["Atualizacao"] != DBNull.Value) guaAux10.Atualizacao = Convert.ToDateTime(sqldr10["Atualizacao"]);
                    if (sqldr10["CCF"] != DBNull.Value) guaAux10.CCF = Convert.ToInt32(sqldr10["CCF"]);
                    if (sqldr10["CodPreVenda"] != DBNull.Value) guaAux10.CodPreVenda = Convert.ToInt32(sqldr10["CodPreVenda"]);
                    if (sqldr10["COO"] != DBNull.Value) guaAux10.COO = Convert.ToInt32(sqldr10["COO"]);
                    if (sqldr10["COOImpresso"] != DBNull.Value) guaAux10.COOImpresso = Convert.ToInt32(sqldr10["COOImpresso"]);
                    if (sqldr10["DataCancelamento"] != DBNull.Value) guaAux10.DataCancelamento = Convert.ToDateTime(sqldr10["DataCancelamento"]);
                    if (sqldr10["DataFatura"] != DBNull.Value) guaAux10.DataFatura = Convert.ToDateTime(sqldr10["DataFatura"]);
                    if (sqldr10["DataEntregaPrev"] != DBNull.Value) guaAux10.DataEntregaPrev = Convert.ToDateTime(sqldr10["DataEntregaPrev"]);
                    // A direct TimeSpan cast requires the column to arrive as a SQL time value.
                    // Any other type throws InvalidCastException.
                    if (sqldr10["HoraEntregaPrev"] != DBNull.Value) guaAux10.HoraEntregaPrev = (TimeSpan)sqldr10["HoraEntregaPrev"];
                    if (sqldr10["DataEntrega"] != DBNull.Value) guaAux10.DataEntrega = Convert.ToDateTime(sqldr10["DataEntrega"]);
                    if (sqldr10["HoraEntrega"] != DBNull.Value) guaAux10.HoraEntrega = (TimeSpan)sqldr10["HoraEntrega"];
                    if (sqldr10["DAV"] != DBNull.Value) guaAux10.DAV = Convert.ToInt64(sqldr10["DAV"]);
                    if (sqldr10["DAVVinculado"] != DBNull.Value) guaAux10.DAVVinculado = Convert.ToInt64(sqldr10["DAVVinculado"]);
                    guaAux10.DAVImpresso = Convert.ToBoolean(sqldr10["DAVImpresso"]);
                    if (sqldr10["Fechamento"] != DBNull.Value) guaAux10.Fechamento = Convert.ToDateTime(sqldr10["Fechamento"]);
                    if (sqldr10["Parcial_P"] != DBNull.Value) guaAux10.Parcial_P = Convert.ToBoolean(sqldr10["Parcial_P"]);
                    if (sqldr10["Parcial_S"] != DBNull.Value) guaAux10.Parcial_S = Convert.ToBoolean(sqldr10["Parcial_S"]);
                    if (sqldr10["Parcial"] != DBNull.Value) guaAux10.Parcial = Convert.ToBoolean(sqldr10["Parcial"]);
                    // ToString on DBNull gives an empty string, so these text fields are never
                    // null after loading.
                    guaAux10.Identificador1 = sqldr10["Identificador1"].ToString();
                    guaAux10.Identificador2 = sqldr10["Identificador2"].ToString();
                    guaAux10.Identificador3 = sqldr10["Identificador3"].ToString();
                    guaAux10.Identificador4 = sqldr10["Identificador4"].ToString();
                    guaAux10.Identificador5 = sqldr10["Identificador5"].ToString();
                    if (sqldr10["idPessoa"] != DBNull.Value) guaAux10.idPessoa = Convert.ToInt64(sqldr10["idPessoa"]);
                    if (sqldr10["NumSerie"] != DBNull.Value) guaAux10.NumSerie = sqldr10["NumSerie"].ToString();
                    if (sqldr10["NumSerieImpresso"] != DBNull.Value) guaAux10.NumSerieImpresso = sqldr10["NumSerieImpresso"].ToString();
                    guaAux10.Observacoes = sqldr10["Observacoes"].ToString();
                    guaAux10.InfoInterna = sqldr10["InfoInterna"].ToString();
                    guaAux10.Prisma = sqldr10["Prisma"].ToString();
                    guaAux10.ProblemaReclamado = sqldr10["ProblemaReclamado"].ToString();
                    guaAux10.Frota = sqldr10["Frota"].ToString();
                    guaAux10.Cor = sqldr10["Cor"].ToString();
                    guaAux10.Renavam = sqldr10["Renavam"].ToString();
                    guaAux10.Chassi = sqldr10["Chassi"].ToString();
                    guaAux10.Autorizacao = sqldr10["Autorizacao"].ToString();
                    guaAux10.Tipo = sqldr10["Tipo"].ToString();
                    if (sqldr10["idResponsavel"] != DBNull.Value) guaAux10.idResponsavel = Convert.ToInt64(sqldr10["idResponsavel"]);
                    if (sqldr10["NomeResponsavel"] != DBNull.Value) guaAux10.NomeResponsavel = sqldr10["NomeResponsavel"].ToString();
                    // The function's TotalProdutos and TotalServicos columns map to the TotalP and
                    // TotalS properties.
                    if (sqldr10["TotalProdutos"] != DBNull.Value) guaAux10.TotalP = Convert.ToDecimal(sqldr10["TotalProdutos"]);
                    if (sqldr10["TotalServicos"] != DBNull.Value) guaAux10.TotalS = Convert.ToDecimal(sqldr10["TotalServicos"]);
                    if (sqldr10["Subtotal"] != DBNull.Value) guaAux10.Subtotal = Convert.ToDecimal(sqldr10["Subtotal"]);
                    if (sqldr10["Descontos"] != DBNull.Value) guaAux10.Descontos = Convert.ToDecimal(sqldr10["Descontos"]);
                    if (sqldr10["Acrescimos"] != DBNull.Value) guaAux10.Acrescimos = Convert.ToDecimal(sqldr10["Acrescimos"]);
                    if (sqldr10["Total"] != DBNull.Value) guaAux10.Total = Convert.ToDecimal(sqldr10["Total"]);
                    if (sqldr10["CondicData"] != DBNull.Value) guaAux10.CondicData = Convert.ToDateTime(sqldr10["CondicData"]);
                    if (sqldr10["CondicObs"] != DBNull.Value) guaAux10.CondicObs = sqldr10["CondicObs"].ToString();
                    if (sqldr10["Anotacoes"] != DBNull.Value) guaAux10.Anotacoes = sqldr10["Anotacoes"].ToString();
                    if (sqldr10["FormaPagtoDetalhes"] != DBNull.Value) guaAux10.FormaPagtoDetalhes = sqldr10["FormaPagtoDetalhes"].ToString();
                    if (sqldr10["InfCpl"] != DBNull.Value) guaAux10.InfCpl = sqldr10["InfCpl"].ToString();
                    if (sqldr10["InfAdFisco"] != DBNull.Value) guaAux10.InfAdFisco = sqldr10["InfAdFisco"].ToString();
                    guaAux10.NC = Convert.ToInt32(sqldr10["NC"]);
                    guaAux10.Finalizado = Convert.ToBoolean(sqldr10["Finalizado"]);
                    guaAux10.PIX = Convert.ToDecimal(sqldr10["PIX"]);
                    guaAux10.ValeCompra = Convert.ToDecimal(sqldr10["ValeCompra"]);
                    guaAux10.Dinheiro = Convert.ToDecimal(sqldr10["Dinheiro"]);
                    guaAux10.Cheque = Convert.ToDecimal(sqldr10["Cheque"]);
                    guaAux10.Cartao = Convert.ToDecimal(sqldr10["Cartao"]);
                    guaAux10.Carteira = Convert.ToDecimal(sqldr10["Carteira"]);
                    if (sqldr10["idAtendimentoOrigem"] != DBNull.Value) guaAux10.idAtendimentoOrigem = Convert.ToInt64(sqldr10["idAtendimentoOrigem"]);
                    guaAux10.idClasse = Convert.ToInt32(sqldr10["idClasse"]);
                    if (sqldr10["idContrato"] != DBNull.Value) guaAux10.idContrato = Convert.ToInt64(sqldr10["idContrato"]);
                    if (sqldr10["idObjeto"] != DBNull.Value) guaAux10.idObjeto = Convert.ToInt32(sqldr10["idObjeto"]);
                    if (sqldr10["idCotacao"] != DBNull.Value) guaAux10.idCotacao = Convert.ToInt32(sqldr10["idCotacao"]);
                    if (sqldr10["Identificacao"] != DBNull.Value) guaAux10.Identificacao = sqldr10["Identificacao"].ToString();
                }
                // The reader, and with it the connection, is closed before the related loads below
                // run.
                sqldr10.Close();
                // The person is loaded only for a positive idPessoa that differs from the Pessoa
                // already attached. When Pessoa is null, the ?. yields null, which never equals a
                // long, so the load runs.
                if (guaAux10.idPessoa > 0 && guaAux10.idPessoa != guaAux10.Pessoa?.idPessoa)
                {
                    DALPessoas dalPessoas = new DALPessoas();
                    guaAux10.Pessoa = dalPessoas.Exibir(guaAux10.idPessoa, 0, "");
                    // The address is looked up by person and address id, and only inside the
                    // person branch.
                    if (guaAux10.idEndereco > 0)
                    {
                        DALEnderecos dalEnderecos = new DALEnderecos();
                        guaAux10.Endereco = dalEnderecos.Exibir(guaAux10.idPessoa, guaAux10.idEndereco);
                    }
                }
                // Items and payment details load only when their flags ask for them. Consumption
                // items, transport and payment forms always load, so even the plain overload makes
                // several more database calls.
                if (carregarListItens) guaAux10.Itens = RelacaoDeItensDoAtendimento(guaAux10.idAtendimento, null, false);
                guaAux10.ItensConsumo = ListaItensConsumo(guaAux10.idAtendimento);
                guaAux10.Transporte = TranspExibir(idAtendimento);
                // dalAtendimentosFormaPagto is a field of this partial class, so it is shared by
                // every call on the same DALAtendimentos instance.
                guaAux10.FormaPagto = dalAtendimentosFormaPagto.ExibirFormasPagto(idAtendimento);
                if (carregarDetalhesPagtos) guaAux10.DetalhesPagtos = RelatAtendDetalhesPagtos(idAtendimento, null);
                return guaAux10;
            }
            else return null;
        }
        /// <summary>
        /// Refreshes the status fields of an already loaded attendance from the database and
        /// returns the same instance. A value overwrites the object only when the column is
        /// non-null, so a field that is null in the database keeps its in-memory value.
        /// </summary>
        public Atendimentos AtualizarDados(Atendimentos _atendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception e10)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e10.Message);
            }
            System.Text.StringBuilder strBuilder = new System.Text.StringBuilder();
            strBuilder.AppendLine(@"SELECT");
            strBuilder.AppendLine(@"	a.DataFatura,");
            strBuilder.AppendLine(@"	a.Fechamento,");
            strBuilder.AppendLine(@"	a.DataCancelamento,");
            strBuilder.AppendLine(@"	a.Atualizacao,");
            strBuilder.AppendLine(@"	a.DAV,");
            strBuilder.AppendLine(@"	a.Finalizado");
            strBuilder.AppendLine(@"FROM Atendimentos a");
            strBuilder.AppendLine(@"WHERE a.idAtendimento = @idAtendimento");
            SqlCommand sqlquery10 = new SqlCommand(strBuilder.ToString(), conn);
            sqlquery10.Parameters.AddWithValue("@idAtendimento", _atendimento.idAtendimento);
            SqlDataReader sqldr11;
            try
            {
                sqldr11 = sqlquery10.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e11)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(e11.Message);
            }
            // When the id no longer exists, no field changes and the object comes back as it was
            // passed in.
            if (sqldr11.HasRows)
            {
                while (sqldr11.Read())
                {
                    if (sqldr11["Atualizacao"] != DBNull.Value) _atendimento.Atualizacao = Convert.ToDateTime(sqldr11["Atualizacao"]);
                    if (sqldr11["DataCancelamento"] != DBNull.Value) _atendimento.DataCancelamento = Convert.ToDateTime(sqldr11["DataCancelamento"]);
                    if (sqldr11["DataFatura"] != DBNull.Value) _atendimento.DataFatura = Convert.ToDateTime(sqldr11["DataFatura"]);
                    if (sqldr11["DAV"] != DBNull.Value) _atendimento.DAV = Convert.ToInt64(sqldr11["DAV"]);
                    if (sqldr11["Fechamento"] != DBNull.Value) _atendimento.Fechamento = Convert.ToDateTime(sqldr11["Fechamento"]);
                }
            }
            // Closing the reader closes the connection because the command ran with
            // CloseConnection.
            sqldr11.Close();
            return _atendimento;
        }
        /// <summary>
        /// Lists attendances that have no Fechamento, DataFatura or DataCancelamento and whose Tipo
        /// is one of the seven listed codes, oldest first. The inner join to Pessoas leaves out any
        /// attendance without a matching person.
        /// </summary>
        public DataTable ListaAtendAbertos()
        {
            try
            {
                System.Text.StringBuilder query = new System.Text.StringBuilder();
                query.AppendLine("select");
                query.AppendLine("	a.idAtendimento,");
                query.AppendLine("	cast(a.Abertura as date) Abertura,");
                query.AppendLine("	p.Nome,");
                query.AppendLine("	p.Fantasia,");
                query.AppendLine("	a.Identificador1,");
                query.AppendLine("	a.Identificador2,");
                query.AppendLine("	a.Identificador3,");
                query.AppendLine("	a.Identificador4,");
                query.AppendLine("	a.Identificador5,");
                query.AppendLine("	Prisma,");
                // Busca joins the id, names, identifiers and Prisma with '|' so one column can be
                // text-searched. Each part is coalesced because + with a NULL yields NULL for the
                // whole string. For example, id 57 with Nome "X" and all other parts null gives
                // "57|X|||||||".
                query.AppendLine("	CAST(a.idAtendimento as varchar) + '|' +");
                query.AppendLine("	COALESCE(p.Nome, '') + '|' +");
                query.AppendLine("	COALESCE(p.Fantasia, '') + '|' +");
                query.AppendLine("	COALESCE(a.Identificador1, '') + '|' +");
                query.AppendLine("	COALESCE(a.Identificador2, '') + '|' +");
                query.AppendLine("	COALESCE(a.Identificador3, '') + '|' +");
                query.AppendLine("	COALESCE(a.Identificador4, '') + '|' +");
                query.AppendLine("	COALESCE(a.Identificador5, '') + '|' +");
                query.AppendLine("	COALESCE(Prisma, '') as Busca");
                query.AppendLine("from Atendimentos a");
                query.AppendLine("join Pessoas p on p.idPessoa = a.idPessoa");
                query.AppendLine("where a.Fechamento is null");
                query.AppendLine("and a.DataFatura is null");
                query.AppendLine("and a.DataCancelamento is null");
                query.AppendLine("and a.Tipo in ('CD', 'GA', 'OR', 'OS', 'PE', 'LC', 'BO')");
                query.AppendLine("order by a.Abertura");
                SqlDataAdapter da = new SqlDataAdapter(query.ToString(), Dados.StringDeConexao);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                // The message is rethrown alone, without the original exception type or stack
                // trace.
                throw new Exception(e.Message);
            }
        }
        #endregion
    }
}
