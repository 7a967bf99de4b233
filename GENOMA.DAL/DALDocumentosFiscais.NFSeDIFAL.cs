/*
 * Runs SQL Server reads and writes against DocumentosFiscais and its related tables: RPS and NFS-e
 * return reports, invoice lists by id or number range, the DIFAL calculation and reports, lists of
 * model '65' documents still lacking or already holding ProtAutorizacao, the inutilization report,
 * and the removal of a document's financial records. Each method opens its own connection from
 * Dados.StringDeConexao and keeps no state between calls; the only outside values read are
 * EmitentePadrao.idEmitente and UsuarioAtual. Report methods fill and return a DataTable through a
 * SqlDataAdapter, while list methods map reader rows into model objects. ExcluirFinanceiro is the
 * only multi-step write: it runs a guard query and then four statements inside one transaction.
 * Caught failures are rethrown as a plain Exception that keeps only the original message, so
 * callers cannot catch SqlException or read its error number.
 */
using System;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Collections.Generic;
using GENOMA.Modelos.Dados;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<Modelos.DocumentosFiscais>
    {
        /// <summary>
        /// Reports every RPS row in the batch numbered numLote, together with the document, its
        /// person and any linked title, sorted by person name; an unknown batch number gives an
        /// empty table, not an error.
        /// </summary>
        public DataTable RelatRetornoRPS(int numLote)
        {
            try
            {
                // The LEFT JOIN on Titulos keeps documents that have no title (Vencimento and
                // BoletoNumeroDocumento come back null), but it repeats a document once per title,
                // so a document with three titles gives three rows. For status 'AU' or 'CA',
                // Situacao is built from protocol, batch and RPS number; any other status is
                // joined with rps.erro. With SQL Server's default null concatenation, a null
                // ProtocoloLote or erro makes the whole Situacao null.
                string sqlParaExecutar = " select " +
                    "      df.idDFiscal, " +
                    " 	    p.idAuxiliar, " +
                    " 	    p.Nome, " +
                    " 	    t.Vencimento, " +
                    "      t.BoletoNumeroDocumento, " +
                    " 	    df.TotalNota ValorTotal, " +
                    " 	    case when df.DeduzirISS = 1 then 'SIM' else 'NÃO' end DeducaoISS, " +
                    " 	    case rps.status when 'AU' then 'AU - PROTOCOLO: ' + rps.ProtocoloLote + ', LOTE: ' + cast(rps.NumeroLote as varchar) + ', RPS: ' + cast(rps.NumeroRps as varchar) " +
                    "		                when 'CA' then 'CA - PROTOCOLO: ' + rps.ProtocoloLote + ', LOTE: ' + cast(rps.NumeroLote as varchar) + ', RPS: ' + cast(rps.NumeroRps as varchar) " +
                    " 	    else rps.status + ' - ' + rps.erro end Situacao, " +
                    "      rps.status " +
                    " from DocumentosFiscais df " +
                    " join DocumentosFiscaisServicoLoteRps rps on rps.idDFiscal = df.idDFiscal " +
                    " left join Titulos t on t.idDFiscal = df.idDFiscal " +
                    " join Pessoas p on p.idPessoa = df.idPessoa " +
                    " where rps.NumeroLote = @numLote " +
                    " order by p.Nome ";

                // The adapter opens and closes its own connection inside Fill, so no explicit Open
                // or Close is needed here.
                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@numLote", numLote);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Same report as the batch-number overload, but filtered by rps.ProtocoloLote, so it can
        /// match RPS rows from more than one batch that share a protocol.
        /// </summary>
        public DataTable RelatRetornoRPS(string protocolo)
        {
            try
            {
                string sqlParaExecutar = " select " +
                    "      df.idDFiscal, " +
                    " 	    p.idAuxiliar, " +
                    " 	    p.Nome, " +
                    " 	    t.Vencimento, " +
                    "      t.BoletoNumeroDocumento, " +
                    " 	    df.TotalNota ValorTotal, " +
                    " 	    case when df.DeduzirISS = 1 then 'SIM' else 'NÃO' end DeducaoISS, " +
                    " 	    case rps.status when 'AU' then 'AU - PROTOCOLO: ' + rps.ProtocoloLote + ', LOTE: ' + cast(rps.NumeroLote as varchar) + ', RPS: ' + cast(rps.NumeroRps as varchar) " +
                    "		                when 'CA' then 'CA - PROTOCOLO: ' + rps.ProtocoloLote + ', LOTE: ' + cast(rps.NumeroLote as varchar) + ', RPS: ' + cast(rps.NumeroRps as varchar) " +
                    " 	    else rps.status + ' - ' + rps.erro end Situacao, " +
                    "      rps.status " +
                    " from DocumentosFiscais df " +
                    " join DocumentosFiscaisServicoLoteRps rps on rps.idDFiscal = df.idDFiscal " +
                    " left join Titulos t on t.idDFiscal = df.idDFiscal " +
                    " join Pessoas p on p.idPessoa = df.idPessoa " +
                    " where rps.ProtocoloLote = @numProtocolo " +
                    " order by p.Nome ";

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@numProtocolo", protocolo);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Reports documents by their own authorization protocol instead of the RPS table, so
        /// Situacao comes from DocumentosFiscais columns and not from a batch row.
        /// </summary>
        public DataTable RelatRetornoNFSe(string protocolo)
        {
            try
            {
                // A document in status 'CA' is reported with ProtCancelamentoNFSe, but it still
                // has to carry ProtAutorizacaoNFSe = @numProtocolo to be selected at all. 'PR'
                // gets a fixed in-process text, and any other status is joined with ErroNFSe. The
                // LEFT JOIN on Titulos repeats a document once per title.
                string sqlParaExecutar = " select " +
                    "      df.idDFiscal, " +
                    " 	    p.idAuxiliar, " +
                    " 	    p.Nome, " +
                    " 	    t.Vencimento, " +
                    "      t.BoletoNumeroDocumento, " +
                    " 	    df.TotalNota ValorTotal, " +
                    " 	    case when df.DeduzirISS = 1 then 'SIM' else 'NÃO' end DeducaoISS, " +
                    " 	    case df.Status " +
                    "		    when 'AU' then 'AU - PROTOCOLO: ' + df.ProtAutorizacaoNFSe + ', Cód.Verificação: ' + df.CodVerificacao " +
                    "           when 'CA' then 'CA - PROTOCOLO: ' + df.ProtCancelamentoNFSe + ', Cód.Verificação: ' + df.CodVerificacao " +
                    "           when 'PR' then 'PR - EM PROCESSAMENTO' " +
                    " 	    else df.Status + ' - ' + df.ErroNFSe end Situacao, " +
                    " 	    df.Status " +
                    " from DocumentosFiscais df " +
                    " left join Titulos t on t.idDFiscal = df.idDFiscal " +
                    " join Pessoas p on p.idPessoa = df.idPessoa " +
                    " where df.ProtAutorizacaoNFSe = @numProtocolo " +
                    " order by p.Nome; ";

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@numProtocolo", protocolo);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists documents in status 'AU' whose idDFiscal falls in the inclusive range id1..id2,
        /// with no filter on model or type. If id1 is greater than id2, BETWEEN matches nothing and
        /// the table is empty.
        /// </summary>
        public DataTable RelacaoNFPorIdDFiscal(long id1, long id2)
        {
            try
            {
                // Linha1 to Linha4 are returned as stored; the rows are sorted by Numero, not by
                // the id used in the filter.
                string sqlParaExecutar = " select " +
                    " 	df.idDFiscal, " +
                    " 	df.Numero, " +
                    " 	df.Emissao, " +
                    " 	df.Nome, " +
                    " 	df.TotalServicos, " +
                    " 	df.TotalISS, " +
                    " 	df.TotalNota, " +
                    "     df.Linha1, " +
                    "     df.Linha2, " +
                    "     df.Linha3, " +
                    "     df.Linha4 " +
                    " from DocumentosFiscais df " +
                    " where df.idDFiscal between @id1 and @id2 " +
                    " and df.Status = 'AU' " +
                    " order by df.Numero ";

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@id1", id1);
                da.SelectCommand.Parameters.AddWithValue("@id2", id2);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Number-range list limited to Modelo '01', tipo 'N' and status 'AU'. It is the
        /// counterpart of RelacaoNFSePorNumero, which selects Modelo 'SV' with the same columns and
        /// order.
        /// </summary>
        public DataTable RelacaoNFPorNumero(int num1, int num2)
        {
            try
            {
                string sqlParaExecutar = " select " +
                    " 	df.idDFiscal, " +
                    " 	df.Numero, " +
                    " 	df.Emissao, " +
                    " 	df.Nome, " +
                    " 	df.TotalServicos, " +
                    " 	df.TotalISS, " +
                    " 	df.TotalNota, " +
                    "     df.Linha1, " +
                    "     df.Linha2, " +
                    "     df.Linha3, " +
                    "     df.Linha4 " +
                    " from DocumentosFiscais df " +
                    " where df.Numero between @num1 and @num2 " +
                    " and df.Modelo = '01' " +
                    " and df.tipo = 'N' " +
                    " and df.Status = 'AU' " +
                    " order by df.Numero ";

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@num1", num1);
                da.SelectCommand.Parameters.AddWithValue("@num2", num2);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Writes the number received for a document. The modelo = 'SV' condition makes the update
        /// affect zero rows, with no error, when the id belongs to a document of another model or
        /// does not exist.
        /// </summary>
        public void AtualizarNumeroNFSe(long idDFiscal, int numero)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                SqlCommand cmd = new SqlCommand("update DocumentosFiscais set numero = @numero where idDFiscal = @idDFiscal and modelo = 'SV'", con);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@numero", numero);
                con.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Close runs in finally, so the connection is released whether or not the update
                // throws.
                con.Close();
            }
        }

        /// <summary>
        /// Same columns, filters and ordering as RelacaoNFPorNumero, except that it selects Modelo
        /// 'SV'. The range is inclusive at both ends.
        /// </summary>
        public DataTable RelacaoNFSePorNumero(int num1, int num2)
        {
            try
            {
                string sqlParaExecutar = " select " +
                    " 	df.idDFiscal, " +
                    " 	df.Numero, " +
                    " 	df.Emissao, " +
                    " 	df.Nome, " +
                    " 	df.TotalServicos, " +
                    " 	df.TotalISS, " +
                    " 	df.TotalNota, " +
                    "     df.Linha1, " +
                    "     df.Linha2, " +
                    "     df.Linha3, " +
                    "     df.Linha4 " +
                    " from DocumentosFiscais df " +
                    " where df.Numero between @num1 and @num2 " +
                    " and df.Modelo = 'SV' " +
                    " and df.tipo = 'N' " +
                    " and df.Status = 'AU' " +
                    " order by df.Numero ";

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@num1", num1);
                da.SelectCommand.Parameters.AddWithValue("@num2", num2);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Returns true when the items' CFOPs do not all map to one (xEstoque, xFinanceiro) pair in
        /// TabelaCFOP. For example, two items whose CFOPs both give (1,1) yield one distinct row
        /// and return false; items giving (1,1) and (0,1) yield two rows and return true. A
        /// document with no items, or whose CFOPs are missing from TabelaCFOP, yields zero rows and
        /// also returns true.
        /// </summary>
        public bool CFOPsTratamentoDistintos(long idDFiscal)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT DISTINCT");
            sb.AppendLine("	t.xEstoque,");
            sb.AppendLine("	t.xFinanceiro");
            sb.AppendLine("FROM DocumentosFiscaisItens dfi");
            sb.AppendLine("JOIN TabelaCFOP t ON t.CFOP = dfi.CFOP");
            sb.AppendLine("WHERE dfi.idDFiscal = @idDFiscal");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            int count = 0;
            try
            {
                // CloseConnection makes disposing the reader at the end of the using block close
                // the connection as well.
                using (SqlDataReader myDataReader = cmd.ExecuteReader(CommandBehavior.CloseConnection))
                {
                    while (myDataReader.Read())
                    {
                        // Only the number of distinct rows matters, so the values in each row are
                        // never read.
                        count++;
                    }
                }
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            if (count != 1)
                return true;
            else
                return false;
        }

        /// <summary>
        /// Calls the table-valued function CalculoDIFAL with the year, origin, base, FCP and both
        /// states, and maps its result into a Modelos.DIFAL. It returns null when the function
        /// yields no row.
        /// </summary>
        public Modelos.DIFAL CalcularDIFAL(int ano, int origem, decimal bc, decimal fcp, string ufo, string ufd)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            // The arithmetic happens inside the database function; this method only passes the
            // arguments and reads the five result columns by name.
            SqlCommand cmd = new SqlCommand("select * from CalculoDIFAL(@ano, @origem, @bc, @fcp, @ufo, @ufd)", conexao);
            cmd.Parameters.AddWithValue("@ano", ano);
            cmd.Parameters.AddWithValue("@origem", origem);
            cmd.Parameters.AddWithValue("@bc", bc);
            cmd.Parameters.AddWithValue("@fcp", fcp);
            cmd.Parameters.AddWithValue("@ufo", ufo);
            cmd.Parameters.AddWithValue("@ufd", ufd);

            SqlDataReader dr;

            try
            {
                // With CloseConnection, the dr.Close below also closes the connection opened
                // above.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            Modelos.DIFAL difal = null;

            if (dr.HasRows)
            {
                // Each row read replaces difal, so if the function returns several rows, only the
                // last one is kept. A DBNull in any of the five columns makes Convert.ToDecimal
                // throw InvalidCastException.
                while (dr.Read())
                {
                    difal = new Modelos.DIFAL()
                    {
                        ValorFCP = Convert.ToDecimal(dr["ValorFCP"]),
                        AliquotaOrigem = Convert.ToDecimal(dr["AliquotaOrigem"]),
                        AliquotaDestino = Convert.ToDecimal(dr["AliquotaDestino"]),
                        ValorUFOrigem = Convert.ToDecimal(dr["ValorUFOrigem"]),
                        ValorUFDestino = Convert.ToDecimal(dr["ValorUFDestino"])
                    };
                }
            }

            dr.Close();

            return difal;
        }

        /// <summary>
        /// Returns the rows of the function RelatDIFAL, with filtro appended right after the FROM
        /// clause. filtro must therefore be empty or a SQL fragment valid in that position, and it
        /// is inserted as text, not as a parameter.
        /// </summary>
        public DataTable RelatDIFAL(DateTime dataIni, DateTime dataFim, bool periodo, string filtro)
        {
            try
            {
                string sqlParaExecutar = String.Format("select * from RelatDIFAL(@dataIni, @dataFim) {0}", filtro);

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                // When periodo is false, both dates are sent as NULL and the dataIni and dataFim
                // arguments are ignored. What NULL means to the function is decided inside
                // RelatDIFAL.
                if (periodo)
                {
                    da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                }
                else
                {
                    da.SelectCommand.Parameters.AddWithValue("@dataIni", DBNull.Value);
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", DBNull.Value);
                }

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Groups the same RelatDifal rows by UF and Aliquota and sums BC, vOrigem, vDestino, DIFAL
        /// and FCP, giving one line per state and rate. For example, two SP rows at rate 12 with BC
        /// 100 and 50 collapse into one row with BC 150.
        /// </summary>
        public DataTable RelatDIFALResumido(DateTime dataIni, DateTime dataFim, bool periodo, string filtro)
        {
            try
            {
                // filtro sits between FROM and GROUP BY, so it can narrow the rows, for example
                // with a WHERE clause, but must not contain its own GROUP BY or ORDER BY.
                string sqlParaExecutar = String.Format(" select " +
                    "      UF, " +
                    "      Aliquota, " +
                    "      sum(BC) BC, " +
                    "      sum(vOrigem) vOrigem, " +
                    "      sum(vDestino) vDestino, " +
                    "      sum(DIFAL) DIFAL, " +
                    "      sum(FCP) FCP " +
                    " from RelatDifal(@dataIni, @dataFim) {0} " +
                    " group by UF, Aliquota " +
                    " order by UF ", filtro);

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                if (periodo)
                {
                    da.SelectCommand.Parameters.AddWithValue("@dataIni", dataIni);
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", dataFim);
                }
                else
                {
                    da.SelectCommand.Parameters.AddWithValue("@dataIni", DBNull.Value);
                    da.SelectCommand.Parameters.AddWithValue("@dataFim", DBNull.Value);
                }

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists model '65' documents in status 'AU' or 'PR' that have no ProtAutorizacao. It is
        /// the same set counted by QtdNFCeContProc, optionally narrowed by emission date.
        /// </summary>
        public List<DadosReenviarNFCe> ListarNFCeContingencia(DateTime? dataini, DateTime? datafim)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("    idDFiscal,");
            sb.AppendLine("    Numero,");
            sb.AppendLine("    Emissao,");
            sb.AppendLine("    Nome,");
            sb.AppendLine("    TotalNota,");
            // The Status column is relabelled: 'AU' without a protocol becomes 'CONTINGENCIA' and
            // 'PR' becomes 'PROCESSAMENTO'. The mapped object receives this label, not the raw
            // code.
            sb.AppendLine("    CASE WHEN Status = 'AU' THEN 'CONTINGENCIA' ELSE 'PROCESSAMENTO' END Status");
            sb.AppendLine("FROM DocumentosFiscais");
            sb.AppendLine("WHERE ProtAutorizacao IS NULL");
            // The date filter is used only when both bounds are given; if either one is null, all
            // matching documents are listed regardless of date. Casting Emissao to DATE makes the
            // end date cover that whole day.
            if (dataini != null && datafim != null) sb.AppendLine("AND CAST(Emissao AS DATE) BETWEEN @dataini and @datafim");
            sb.AppendLine("AND Status IN ('AU', 'PR')");
            sb.AppendLine("AND Modelo = '65'");
            sb.AppendLine("ORDER BY Emissao");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);
            // The parameters are added under exactly the same condition as the SQL line, so the
            // command never declares parameters the text does not use, or the reverse.
            if (dataini != null && datafim != null)
            {
                cmd.Parameters.AddWithValue("@dataini", dataini);
                cmd.Parameters.AddWithValue("@datafim", datafim);
            }

            SqlDataReader dr;

            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            // lista stays null when the query returns no rows, so callers must check for null
            // rather than for an empty list.
            List<DadosReenviarNFCe> lista = null;

            if (dr.HasRows)
            {
                lista = new List<DadosReenviarNFCe>();

                while (dr.Read())
                {
                    DadosReenviarNFCe dados = new DadosReenviarNFCe()
                    {
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        Numero = Convert.ToInt32(dr["Numero"]),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Nome = dr["Nome"].ToString(),
                        TotalNota = Convert.ToDecimal(dr["TotalNota"]),
                        Status = dr["Status"].ToString()
                    };

                    lista.Add(dados);
                }
            }

            dr.Close();

            return lista;
        }

        /// <summary>
        /// Counts the same documents that ListarNFCeContingencia returns when it has no date
        /// filter: model '65', status 'AU' or 'PR', and no ProtAutorizacao.
        /// </summary>
        public int QtdNFCeContProc()
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            string sqlParaExecutar = " SELECT COUNT(1) " +
                " FROM DocumentosFiscais " +
                " WHERE ProtAutorizacao IS NULL " +
                " AND Status IN ('AU', 'PR') " +
                " AND Modelo = '65' ";

            try
            {
                SqlCommand cmd = new SqlCommand(sqlParaExecutar, conexao);
                conexao.Open();
                // COUNT always returns exactly one row, so ExecuteScalar never yields null here;
                // the finally block closes the connection even after the return.
                return Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Lists authorized model '65' documents that have a ProtAutorizacao and were emitted in
        /// the inclusive date range, labelling each one by the time elapsed since authorization.
        /// </summary>
        public List<DadosReenviarNFCe> ListarNFCeCancDevolv(DateTime dataIni, DateTime dataFim)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT");
            sb.AppendLine("     idDFiscal,");
            sb.AppendLine("     Numero,");
            sb.AppendLine("     Emissao,");
            sb.AppendLine("     Nome,");
            sb.AppendLine("     TotalNota,");
            // DATEDIFF counts minute boundaries from DataAutorizacao, or from Emissao when
            // DataAutorizacao is null, up to the server clock. For example, authorized at 10:00
            // and queried at 10:20 gives 20, so the label is 'CANCELAMENTO OU DEVOLUÇÃO'; queried
            // at 10:45 it gives 45, so the label is 'DEVOLUÇÃO'.
            sb.AppendLine("	 CASE WHEN DATEDIFF(MINUTE, COALESCE(DataAutorizacao, Emissao), GETDATE()) > 30");
            sb.AppendLine("          THEN 'DEVOLUÇÃO'");
            sb.AppendLine("          ELSE 'CANCELAMENTO OU DEVOLUÇÃO'");
            sb.AppendLine("     END Status");
            sb.AppendLine("FROM DocumentosFiscais");
            sb.AppendLine("WHERE ProtAutorizacao IS NOT NULL");
            sb.AppendLine("AND Status = 'AU'");
            sb.AppendLine("AND Modelo = '65'");
            // Emissao is cast to DATE, so any time part of dataIni or dataFim is dropped when they
            // are compared with the date-only value.
            sb.AppendLine("AND (CAST(Emissao as DATE) BETWEEN @dataIni AND @dataFim)");
            sb.AppendLine("ORDER BY Emissao");

            SqlCommand cmd = new SqlCommand(sb.ToString(), conexao);
            cmd.Parameters.AddWithValue("@dataIni", dataIni);
            cmd.Parameters.AddWithValue("@dataFim", dataFim);

            SqlDataReader dr;

            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            // As in ListarNFCeContingencia, no rows means a null return and not an empty list.
            List<DadosReenviarNFCe> lista = null;

            if (dr.HasRows)
            {
                lista = new List<DadosReenviarNFCe>();

                while (dr.Read())
                {
                    DadosReenviarNFCe dados = new DadosReenviarNFCe()
                    {
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        Numero = Convert.ToInt32(dr["Numero"]),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Nome = dr["Nome"].ToString(),
                        TotalNota = Convert.ToDecimal(dr["TotalNota"]),
                        Status = dr["Status"].ToString()
                    };

                    lista.Add(dados);
                }
            }

            dr.Close();

            return lista;
        }

        /// <summary>
        /// Finds authorized model '65' documents created in the range, by Cadastro and not by
        /// Emissao, that have no row in Lancamentos or Titulos. Each one is then loaded in full
        /// through Exibir.
        /// </summary>
        public List<Modelos.DocumentosFiscais> DFiscalSemFinanceiroEstoque(DateTime dataini, DateTime datafim)
        {
            try
            {
                // The "is not null" filters inside the subquery are required: NOT IN against a set
                // that holds a NULL is never true, so a single Lancamentos or Titulos row with a
                // null idDFiscal would make the query return nothing.
                string sqlParaExecutar = " select idDFiscal " +
                    " from DocumentosFiscais " +
                    " where status = 'AU' and Modelo = '65' " +
                    " and cast(Cadastro as date) between @dataini and @datafim " +
                    " and idDFiscal not in (select idDFiscal from Lancamentos where iddfiscal is not null " +
                    "                       union select idDFiscal from Titulos where iddfiscal is not null) ";

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@dataini", dataini);
                da.SelectCommand.Parameters.AddWithValue("@datafim", datafim);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // This list is always created, so unlike the reader-based methods above it comes
                // back empty, never null, when nothing matches.
                List<Modelos.DocumentosFiscais> lista = new List<Modelos.DocumentosFiscais>();
                foreach(DataRow dr in dt.Rows)
                {
                    // Exibir runs once per id found, so N documents cost N further loads after the
                    // first query.
                    Modelos.DocumentosFiscais dFiscal = Exibir(EmitentePadrao.idEmitente, Convert.ToInt64(dr["idDFiscal"]));
                    lista.Add(dFiscal);
                }
                return lista;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Lists inutilization records for EmitentePadrao.idEmitente. filtro is inserted as text
        /// right after that condition, so it must be empty or begin with AND or OR.
        /// </summary>
        public DataTable RelatInutilizadas(string filtro)
        {
            try
            {
                // Detalhe turns the range into text: NumInicial 10 and NumFinal 10 give 'APENAS O
                // NÚMERO 10', while 10 and 15 give 'DO NÚMERO 10 AO NÚMERO 15'. A Modelo other
                // than 55 or 65 leaves Tipo null, and those rows sort ahead of the others within a
                // year.
                string sqlParaExecutar = " select " +
                    "       case when Modelo = 55 then 'NF-e' " +
                    "            when Modelo = 65 then 'NFC-e' end Tipo, " +
                    "       NumInicial, " +
                    "       NumFinal, " +
                    "       case when NumInicial = NumFinal then 'APENAS O NÚMERO ' + cast(NumInicial as varchar) " +
                    "		     else 'DO NÚMERO ' + cast(NumInicial as varchar) + ' AO NÚMERO ' + cast(NumFinal as varchar) end Detalhe, " +
                    "       Ano, " +
                    "       Justificativa, " +
                    "       Cadastro, " +
                    "       Modelo, " +
                    "       Serie, " +
                    "       Protocolo " +
                    " from NFeInutilizacao " +
                    String.Format(" where idEmitente = @idEmitente {0} ", filtro) +
                    " order by Ano, Tipo, NumInicial ";

                SqlDataAdapter da = new SqlDataAdapter(sqlParaExecutar, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Removes the financial records of one document: titles, links to them from other titles,
        /// and entries in Lancamentos. It does nothing if any title of the document already has a
        /// BoletoNossoNumero or a DataBaixa.
        /// </summary>
        public void ExcluirFinanceiro(long idDFiscal)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            // This guard runs before the transaction opens. If it returns any count above zero,
            // the method returns without changing anything and without telling the caller.
            var sb = new System.Text.StringBuilder();
            sb.AppendLine("SELECT COUNT(1) FROM Titulos WHERE idDFiscal = @idDFiscal");
            sb.AppendLine("AND (BoletoNossoNumero IS NOT NULL OR DataBaixa IS NOT NULL)");

            SqlCommand cmd = conexao.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            // ExecuteScalar sits outside any try, so a failure here propagates with its original
            // exception type, and this connection is not closed by this method.
            int qtdTitulos = Convert.ToInt32(cmd.ExecuteScalar());

            if (qtdTitulos > 0)
            {
                conexao.Close();
                conexao.Dispose();
                return;
            }

            // The four statements below share this transaction; if any one fails, it is rolled
            // back and nothing is written.
            SqlTransaction tr = conexao.BeginTransaction();

            sb.Clear();
            // Clears idTituloUniao on any title that points to one of this document's titles. It
            // must run before the DELETE, because its subquery finds those titles through
            // idDFiscal, and once they are deleted it would match nothing.
            sb.AppendLine("UPDATE Titulos SET");
            sb.AppendLine("     idTituloUniao = NULL,");
            sb.AppendLine("     Atualizacao = GETDATE()");
            sb.AppendLine("WHERE idTituloUniao IN (SELECT idTitulo FROM Titulos WHERE idDFiscal = @idDFiscal)");

            cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                tr.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            sb.Clear();
            // Clears idTituloRepar on the titles that this document's titles point to through
            // idTituloRepar, and it also has to run before the DELETE.
            sb.AppendLine("UPDATE Titulos SET");
            sb.AppendLine("     idTituloRepar = NULL,");
            sb.AppendLine("     Atualizacao = GETDATE()");
            sb.AppendLine("WHERE idTitulo IN (SELECT idTituloRepar FROM Titulos WHERE idDFiscal = @idDFiscal)");
            // The NOT EXISTS is not correlated with the row being updated. If any title of another
            // document, or with no document, shares any of these idTituloRepar values, the
            // statement updates no row at all.
            sb.AppendLine("AND NOT EXISTS(SELECT 1 FROM Titulos WHERE idTituloRepar IN (SELECT idTituloRepar FROM Titulos WHERE idDFiscal = @idDFiscal) AND (idDFiscal IS NULL OR idDFiscal <> @idDFiscal))");

            cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                tr.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            sb.Clear();
            // The guard above already rejected any document with a paid title, so at this point
            // the DataBaixa IS NULL condition selects every title of the document.
            sb.AppendLine("DELETE Titulos WHERE idDFiscal = @idDFiscal AND DataBaixa IS NULL");

            cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                tr.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            sb.Clear();
            // Lancamentos rows are not deleted. They are marked with xDel = 1, stamped with the
            // deleting person, and stripped of their document, title and other links, so they no
            // longer match idDFiscal afterwards.
            sb.AppendLine("UPDATE Lancamentos SET");
            sb.AppendLine("     xDel = 1,");
            sb.AppendLine("     xidPessoaDel = @xidPessoaDel,");
            sb.AppendLine("     idDFiscal = NULL,");
            sb.AppendLine("     idDFiscalTransp = NULL,");
            sb.AppendLine("     idTitulo = NULL,");
            sb.AppendLine("     idVinculado = NULL,");
            sb.AppendLine("     idAtendimento = NULL,");
            sb.AppendLine("     Atualizacao = GETDATE()");
            sb.AppendLine("WHERE idDFiscal = @idDFiscal");

            cmd = conexao.CreateCommand();
            cmd.Transaction = tr;
            cmd.CommandText = sb.ToString();
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            // The lifted comparison is false when UsuarioAtual is null or idPessoa is not
            // positive, and in that case the column gets NULL. For example, idPessoa 7 stores 7,
            // while idPessoa 0 stores NULL.
            cmd.Parameters.AddWithValue("@xidPessoaDel", UsuarioAtual?.idPessoa > 0 ? (object)UsuarioAtual.idPessoa : DBNull.Value);
            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception e)
            {
                tr.Rollback();
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }

            try
            {
                tr.Commit();
            }
            catch (Exception e)
            {
                // If Commit fails, a rollback is attempted before the error is rethrown; the
                // finally block closes and disposes the connection in every case.
                tr.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
    }
}
