/*
 * These methods run read-only report queries for fiscal documents against SQL Server and return
 * either DataTables or typed lists. The DataTable methods build SQL text and hand it to a
 * SqlDataAdapter built from Dados.StringDeConexao, which opens and closes its own connection
 * during Fill. The list methods open a SqlConnection themselves and run a reader with
 * CommandBehavior.CloseConnection, so closing the reader also releases the connection. Each row is
 * then mapped into a model object. Several methods paste a caller-supplied filter string directly
 * into the query text, so the caller controls its syntax. The exceptions that are caught are
 * rethrown as a plain Exception that keeps only the original message.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Verifica se há DFe e MDe para uma chave informada na coleção
        /// </summary>
        /// <param name="chaves">Coleção de chaves para verificação</param>
        /// <returns></returns>
        public DataTable ListaDFiscalChaves(List<string> chaves)
        {
            try
            {
                StringBuilder sql = new StringBuilder();

                // The table variable holds one row per supplied key, and the final SELECT joins
                // against it so that a key with no match still appears in the result.
                sql.AppendLine(" DECLARE @Chaves TABLE(Chave VARCHAR(44)); ");

                // Each key becomes its own INSERT literal. A null key is stored as an empty
                // string, and single quotes are doubled so the value stays inside the literal. An
                // empty list inserts nothing, and the method returns an empty table that still has
                // the Chave, DFe and MDe columns.
                foreach (var ch in chaves)
                    sql.AppendLine("INSERT INTO @Chaves VALUES('" + (ch ?? string.Empty).Replace("'", "''") + "');");

                // COUNT of a column skips NULLs, so a key with no matching rows gets 0 for both
                // counts. Both LEFT JOINs multiply each other's rows. A key with 2
                // DocumentosFiscais rows and 3 MDe rows yields 6 joined rows, so both counts read
                // 6. A key passed twice is grouped into one row, but its counts are doubled.
                sql.AppendLine("SELECT c.Chave, COUNT(d.idDFiscal) DFe, COUNT(m.idMDe) MDe FROM @Chaves c");
                sql.AppendLine("LEFT JOIN DocumentosFiscais d ON d.ChaveNfe = c.Chave");
                sql.AppendLine("LEFT JOIN MDe m ON m.ChaveNFe = c.Chave");
                sql.AppendLine("GROUP BY c.Chave");

                SqlDataAdapter ad = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                ad.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                // Rethrowing this way keeps only the message and drops the original exception type
                // and stack trace.
                throw new Exception(ex.Message);
            }            
        }
        /// <summary>
        /// Reads the table-valued function RelatDFiscalVendTec for one item, technician and date
        /// range, ordered by Cadastro. The method returns null rather than an empty list when no
        /// rows come back.
        /// </summary>
        public List<DadosVendTec> RelatDFiscalVendTec(Int64 idItem, Int64 idTecnico, DateTime dataInicial, DateTime dataFinal)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            // Open connection.            
            try
            {
                // The connection is opened in its own try block so that a failed open disposes the
                // connection before rethrowing.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("     idAtendimento,");
            sql.AppendLine("     Abertura,");
            sql.AppendLine("     Fechamento,");
            sql.AppendLine("     Tipo,");
            sql.AppendLine("     Numero,");
            sql.AppendLine("     Cadastro,");
            sql.AppendLine("     Quantidade,");
            sql.AppendLine("     Nome");
            sql.AppendLine("FROM RelatDFiscalVendTec(@idItem, @idTecnico, @dataInicial, @dataFinal)");
            sql.AppendLine("ORDER BY Cadastro");


            // Prepare command.                       
            SqlCommand command = new SqlCommand(sql.ToString(), conn);

            command.Parameters.AddWithValue("@idItem", idItem);
            command.Parameters.AddWithValue("@idTecnico", idTecnico);
            command.Parameters.AddWithValue("@dataInicial", dataInicial);
            command.Parameters.AddWithValue("@dataFinal", dataFinal);

            SqlDataReader reader;

            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so the
                // reader.Close call further down also closes the connection.
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();

                throw new Exception(ex.Message);
            }

            // The list stays null unless the reader has rows, so callers must check for null
            // before using it.
            List<DadosVendTec> listaresult = null;

            if (reader.HasRows)
            {
                listaresult = new List<DadosVendTec>();
                while (reader.Read())
                {
                    // Only idAtendimento, Abertura and Fechamento turn DBNull into null. For Tipo
                    // and Nome, DBNull.ToString gives an empty string. For Numero, Cadastro and
                    // Quantidade, Convert throws InvalidCastException on DBNull, so those columns
                    // must be non-null.
                    listaresult.Add(new DadosVendTec()
                    {
                        idAtendimento = reader["idAtendimento"] == DBNull.Value ? null : (long?)Convert.ToInt64(reader["idAtendimento"]),
                        Abertura = reader["Abertura"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["Abertura"]),
                        Fechamento = reader["Fechamento"] == DBNull.Value ? null : (DateTime?)Convert.ToDateTime(reader["Fechamento"]),
                        Tipo = reader["Tipo"].ToString(),
                        Numero = Convert.ToInt32(reader["Numero"]),
                        Cadastro = Convert.ToDateTime(reader["Cadastro"]),
                        Quantidade = Convert.ToDecimal(reader["Quantidade"]),
                        Nome = reader["Nome"].ToString()
                    });
                }
            }

            reader.Close();
                
            return listaresult;                
        }
        /// <summary>
        /// Retorn dos dados de cupons com filtro de data e status
        /// </summary>
        /// <param name="dtIni">Data Inicial</param>
        /// <param name="dtFim">Data Final</param>
        /// <param name="status">Status: 0 = Ok, 1 = Cancelado, -1 = Todos</param>
        /// <param name="filtro">Cláusula where personalizada</param>
        /// <returns>DataTable</returns>
        public DataTable RelatCuponsEmitidos(DateTime dtIni, DateTime dtFim, int status, string filtro)
        {
            try
            {
                // The {0} placeholder is filled in two passes. With status 1, the first pass gives
                // "where  Cancelado = 1 and {0}" and the second replaces {0} with the date clause.
                // With status -1, the first pass is skipped and only the date clause remains. Any
                // status of 0 or more is written into the query as it is.
                string sql = "select * from ListaCuponsEmitidos where {0}";

                if (status >= 0)
                    sql = string.Format(sql, " Cancelado = " + status.ToString() + " and {0}");

                sql = string.Format(sql, "emissao between @dtIni and @dtFim");

                // The filter is appended after an "and", so it must be a bare condition without
                // its own WHERE keyword.
                if (filtro != string.Empty)
                    sql = sql + " and " + filtro;

                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                ad.SelectCommand.Parameters.AddWithValue("@dtIni", dtIni);
                ad.SelectCommand.Parameters.AddWithValue("@dtFim", dtFim);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                ad.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }            
        }

        /// <summary>
        /// Consulta Resumo CFOP de acordo com parametros de data
        /// </summary>
        /// <param name="tipo">
        /// 0 = Entrada
        /// 1 = Saída
        /// 2 = Todos
        /// </param>
        /// <param name="destino">
        /// 0 = Dentro do estado
        /// 1 = Fora do estado
        /// 2 = Exterior
        /// 3 = Não definido
        /// 4 = Todos
        /// </param>
        /// <param name="dataIni">Data inicial</param>
        /// <param name="dataFim">Data Final</param>
        /// <param name="filtro">Filtro personalizado WHERE da consulta</param>
        /// <returns></returns>
        public DataTable ResumoCFOP(TipoCFOP tipo, DestinoCFOP destino, DateTime dataIni, DateTime dataFim, string filtro)
        {
            try
            {
                // Unlike RelatCuponsEmitidos, the filter is placed right after the function call
                // and before ORDER BY. It must therefore carry its own WHERE keyword, or be empty
                // for no filtering.
                string sql = string.Format(
                    " select " +
                    "    CFOP, " +
                    "    Descricao, " +
                    "    Tipo, " +
                    "    Destino, " +
                    "    TotalBruto, " +
                    "    Desconto, " +
                    "    Frete, " +
                    "    Seguro, " +
                    "    Outros, " +
                    "  " +
                    "    BC_ICMS, " +
                    "    ICMS, " +
                    "    BC_IPI, " +
                    "    IPI, " +
                    "    BC_ICMS_ST, " +
                    "    ICMS_ST, " +
                    "    BC_PIS, " +
                    "    PIS, " +
                    "    BC_COFINS, " +
                    "    COFINS, " +
                    "    TotalFinal " +
                    "from ResumoCFOP(@tipo, @destino, @dataIni, @dataFim) {0} order by Tipo desc, Destino, CFOP ", filtro);

                SqlDataAdapter adapter = new SqlDataAdapter(sql, Dados.StringDeConexao);

                // Each TipoCFOP value needs a case here. A value with no case adds no @tipo
                // parameter, and the query then refers to an undeclared variable and fails in
                // Fill.
                switch (tipo)
                {
                    case TipoCFOP.Entrada:
                        adapter.SelectCommand.Parameters.AddWithValue("@tipo", "E");
                        break;
                    case TipoCFOP.Saida:
                        adapter.SelectCommand.Parameters.AddWithValue("@tipo", "S");
                        break;
                    case TipoCFOP.Todos:
                        adapter.SelectCommand.Parameters.AddWithValue("@tipo", DBNull.Value);
                        break;
                }

                switch (destino)
                {
                    case DestinoCFOP.Estadual:
                        adapter.SelectCommand.Parameters.AddWithValue("@destino", "DE");
                        break;
                    case DestinoCFOP.Interestadual:
                        adapter.SelectCommand.Parameters.AddWithValue("@destino", "FE");
                        break;
                    case DestinoCFOP.Exterior:
                        adapter.SelectCommand.Parameters.AddWithValue("@destino", "EX");
                        break;
                    case DestinoCFOP.Nacional:
                        adapter.SelectCommand.Parameters.AddWithValue("@destino", "NA");
                        break;
                    case DestinoCFOP.Todos:
                        adapter.SelectCommand.Parameters.AddWithValue("@destino", DBNull.Value);
                        break;
                }

                adapter.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                adapter.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);

                DataTable tbl = new DataTable();
                adapter.Fill(tbl);
                adapter.Dispose();

                return tbl;
            }            
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Resumo Natureza e Operação de Movimentos Fiscais
        /// </summary>
        /// <param name="filtro">Filtro personalizado WHERE da consulta</param>
        /// <returns></returns>
        public DataTable RelatNatOperacao(string filtro)
        {
            try
            {
                // The filter is inserted before GROUP BY, so it must start with WHERE when
                // present. The grouping sums Valor for each Natureza and Operacao pair.
                string sql = string.Format(
                    " SELECT Natureza, Operacao, SUM(Valor) Valor " +
                    " FROM RelatDFiscalNatOpe {0} GROUP BY Natureza, Operacao ", filtro);

                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                // The base query text never mentions @idEmitente. Only a filter that refers to
                // @idEmitente uses this value.
                ad.SelectCommand.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                ad.Dispose();

                return dt;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }


        /// <summary>
        /// Consulta Resumo de Itens vendidos/recebidos de pessoas
        /// </summary>
        /// <param name="idPessoa">Id da Pessoa</param>
        /// <param name="dataIni">Data Inicial</param>
        /// <param name="dataFim">Data Final</param>
        /// <param name="tipo">E = Entrada, S = Saída</param>
        /// <returns></returns>
        public DataTable RelatItensPessoa(long idPessoa, DateTime dataIni, DateTime dataFim, string tipo)
        {
            try
            {
                // Unitario is a quantity-weighted average. For example, 2 units totalling 20 and 3
                // units totalling 45 give 65 / 5 = 13. A group whose quantities sum to 0 raises a
                // SQL divide-by-zero error, which reaches the catch below.
                string sql =
                    " select " +
                    "    idItem, " +
                    "    Descricao, " +
                    "    DescFull, " +
                    "    SUM(Quantidade) Quantidade, " +
                    "    SUM(Total) / SUM(Quantidade) Unitario, " +
                    "    SUM(Total) Total " +
                    " from RelatItensPessoa(@idPessoa, @dataIni, @dataFim, @tipo) " +
                    " group by idItem, Descricao, DescFull " +
                    " order by Descricao ";

                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                ad.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                ad.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                ad.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                ad.SelectCommand.Parameters.AddWithValue("@Tipo", tipo);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                ad.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Lists the items of one fiscal document with their emitter-specific cost, average cost,
        /// margin and price, ordered by item number. The inner joins drop any item without both an
        /// ItensEmitente and an Itens row. The method returns null when nothing matches.
        /// </summary>
        public List<ObjNFEntradaItem> ListaItensMargemPreco(Int64 idDFiscal)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            // Open connection.            
            try
            {
                // The open is wrapped on its own so that a failed open disposes the connection
                // before rethrowing.
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("	dfi.idItem,");
            sql.AppendLine("	dfi.idDFiscal,");
            sql.AppendLine("	dfi.idDFiscalItem,");
            sql.AppendLine("	i.Referencia,");
            sql.AppendLine("	i.Descricao,");
            sql.AppendLine("	ie.Custo,");
            sql.AppendLine("	ie.CustoMedio,");
            sql.AppendLine("	ie.MargemLucro,");
            sql.AppendLine("	ie.Preco");
            sql.AppendLine("FROM DocumentosFiscaisItens dfi");
            sql.AppendLine("JOIN ItensEmitente ie ON ie.idItem = dfi.idItem");
            sql.AppendLine("JOIN Itens i ON i.idItem = ie.idItem");
            sql.AppendLine("WHERE dfi.idDFiscal = @idDFiscal");
            sql.AppendLine("ORDER BY dfi.idDFiscalItem");

            // Prepare command.                       
            SqlCommand command = new SqlCommand(sql.ToString(), conn);
            command.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader reader;

            try
            {
                // With CloseConnection, the reader.Close call after the loop also closes the
                // connection.
                reader = command.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();

                throw new Exception(ex.Message);
            }

            // The list is left null when the reader has no rows, the same as in
            // RelatDFiscalVendTec.
            List<ObjNFEntradaItem> listaresult = null;

            if (reader.HasRows)
            {
                listaresult = new List<ObjNFEntradaItem>();
                while (reader.Read())
                {
                    // Every column here is converted without a DBNull check. A NULL in idItem,
                    // idDFiscal, idDFiscalItem or any of the four money columns makes Convert
                    // throw InvalidCastException. Referencia and Descricao become empty strings
                    // instead.
                    listaresult.Add(new ObjNFEntradaItem()
                    {
                        idItem = Convert.ToInt64(reader["idItem"]),
                        idDFiscal = Convert.ToInt64(reader["idDFiscal"]),
                        idDFiscalItem = Convert.ToInt32(reader["idDFiscalItem"]),
                        Referencia = reader["Referencia"].ToString(),
                        Descricao = reader["Descricao"].ToString(),
                        Custo = Convert.ToDecimal(reader["Custo"]),                                                        
                        CustoMedio = Convert.ToDecimal(reader["CustoMedio"]),
                        MargemLucro = Convert.ToDecimal(reader["MargemLucro"]),
                        Preco = Convert.ToDecimal(reader["Preco"]),
                    });
                }
            }

            reader.Close();

            return listaresult;
        }
        /// <summary>
        /// Returns the individual movements of one item for one person in the date range, ungrouped
        /// and ordered by Cadastro. It gives the row-level detail behind the sums in
        /// RelatItensPessoa.
        /// </summary>
        public DataTable RelatItensPessoaDetalhado(long idPessoa, long idItem, DateTime dataIni, DateTime dataFim)
        {
            try
            {
                string sql =
                    " select " +
                    "    Cadastro, " +
                    "    Tipo, " +
                    "    Quantidade, " +
                    "    Unitario, " +
                    "    Desconto, " +
                    "    Acrescimo, " +
                    "    Total, " +
                    "    Nome, " +
                    "    Numero, " +
                    "    Modelo, " +
                    "    Serie, " +
                    "    Chave " +
                    " from RelatItensPessoaDetalhado(@idPessoa, @idItem, @dataIni, @dataFim) " +                    
                    " order by Cadastro ";

                // Only the four function arguments are parameters. This method takes no filter and
                // no type code, unlike RelatItensPessoa.
                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                ad.SelectCommand.Parameters.AddWithValue("@idPessoa", idPessoa);
                ad.SelectCommand.Parameters.AddWithValue("@idItem", idItem);
                ad.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                ad.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                DataTable dt = new DataTable();
                ad.Fill(dt);
                ad.Dispose();

                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
