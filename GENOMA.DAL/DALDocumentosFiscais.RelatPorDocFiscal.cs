/*
 * Runs the report queries for fiscal documents against SQL Server and returns each result either
 * as a DataTable or as a list of model objects. Every method opens its own connection from
 * Dados.StringDeConexao, runs one SELECT, and releases the connection before returning. The
 * methods share no state apart from that connection string, so they can be called in any order.
 * The list-returning methods read through a SqlDataReader opened with
 * CommandBehavior.CloseConnection and return null, not an empty list, when the query yields no
 * rows. Most failures are rethrown as a new exception that carries only the original message text.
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
        /// Goes outward from the given document. It takes each DocumentosFiscaisRefECF row owned by
        /// idDFiscal and joins it to the document named in idDFiscalVinculado. The result is sorted
        /// by that document's emission date. An empty DataTable comes back when there are no links.
        /// </summary>
        public DataTable RelatRefECFsMesmoDFiscal(long idDFiscal)
        {
            try
            {
                string queryCount = @" 
select 
	    df.NumSerie, 
	    dfr.nECF, 
	    dfr.nCOO, 
	    df.Numero, 
	    df.Emissao, 
	    df.Nome, 
	    df.CPFCNPJ, 
	    df.TotalNota, 
      df.Status
from DocumentosFiscaisRefECF dfr
join DocumentosFiscais df on df.idDFiscal = dfr.idDFiscalVinculado
where dfr.idDFiscal = @idDFiscal
order by df.Emissao ";

                // An adapter built from a connection string opens and closes its own connection
                // inside Fill, so no SqlConnection is handled here.
                SqlDataAdapter da = new SqlDataAdapter(queryCount, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                DataTable dt = new DataTable();

                da.Fill(dt);
                da.Dispose();
                return dt;

            }
            catch (Exception e)
            {
                // The new exception keeps only the message, so the caller loses the original
                // exception type and stack trace.
                throw new Exception(e.Message);
            }
        }

        /// <summary>
        /// Matches on access key, not on id. For every ChaveNFe that idDFiscal lists in
        /// DocumentosFiscaisRefNF, it returns the DocumentosFiscais row holding that same key,
        /// ordered by emission date.
        /// </summary>
        public List<DocumentosFiscais> RelatRefNFCeMesmoDFiscal(long idDFiscal)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                // Only this method wraps an open failure in an ApplicationException with the
                // original exception as inner exception. The other methods keep just the message.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            StringBuilder query = new StringBuilder();
            query.AppendLine("select");
            query.AppendLine("    df.idDFiscal,");
            query.AppendLine("    df.Numero,");
            query.AppendLine("    df.Modelo,");
            query.AppendLine("    df.Serie,");
            query.AppendLine("    df.Emissao,");
            query.AppendLine("    df.Nome,");
            query.AppendLine("    df.CPFCNPJ,");
            query.AppendLine("    df.TotalNota,");
            query.AppendLine("    df.ChaveNFe,");
            query.AppendLine("    df.Status");
            query.AppendLine("from DocumentosFiscaisRefNF dfr");
            query.AppendLine("join DocumentosFiscais df on df.ChaveNfe = dfr.ChaveNFe");
            query.AppendLine("where dfr.idDFiscal = @idDFiscal");
            query.AppendLine("order by df.Emissao");

            SqlCommand cmd = new SqlCommand(query.ToString(), cn);

            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader dr;

            try
            {
                // CloseConnection ties the connection's lifetime to the reader, so the dr.Close()
                // below is what releases cn.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            // Stays null when the reader has no rows, so callers must check for null before
            // iterating.
            List<DocumentosFiscais> lstDFiscal = null;
            if (dr.HasRows)
            {
                lstDFiscal = new List<DocumentosFiscais>();
                // Numero, Emissao and TotalNota go through Convert, which throws on DBNull. The
                // string columns pass through ToString, which turns DBNull into an empty string.
                while (dr.Read())
                    lstDFiscal.Add(new DocumentosFiscais
                    {
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        Numero = Convert.ToInt32(dr["Numero"]),
                        Modelo = dr["Modelo"].ToString(),
                        Serie = dr["Serie"].ToString(),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Nome = dr["Nome"].ToString(),
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        TotalNota = Convert.ToDecimal(dr["TotalNota"]),
                        ChaveNFe = dr["ChaveNFe"].ToString(),
                        Status = dr["Status"].ToString(),
                    });
            }

            // Closing the reader also closes cn through CloseConnection. Skipping this call would
            // leave the connection open until garbage collection.
            dr.Close();

            return lstDFiscal;
        }

        /// <summary>
        /// Goes inward, the reverse of RelatRefECFsMesmoDFiscal. The first branch returns documents
        /// whose ECF link names idDFiscal as the linked document. The second branch returns
        /// documents whose NF reference rows carry the given document's access key with reference
        /// model '65'. UNION ALL keeps duplicates, and there is no ORDER BY, so row order is not
        /// fixed.
        /// </summary>
        public DataTable RelatRefNFsMesmoDFiscal(long idDFiscal)
        {
            try
            {
                // The scalar subquery has to return at most one row, or SQL Server raises an
                // error. When the document has a NULL key or does not exist, the equality never
                // matches and the second branch adds nothing.
                string queryCount = @" 
select 
      dfe.Numero, 
  	dfe.Modelo, 
  	dfe.Serie, 
  	dfe.Emissao, 
  	dfe.Nome, 
  	dfe.CPFCNPJ, 
  	dfe.TotalNota, 
  	dfe.ChaveNFe, 
  	dfe.Status 
from DocumentosFiscaisRefECF ecf
join DocumentosFiscais dfe on dfe.idDFiscal = ecf.idDFiscal
where ecf.idDFiscalVinculado = @idDFiscal
UNION ALL
select  
  	dfn.Numero, 
  	dfn.Modelo, 
  	dfn.Serie, 
  	dfn.Emissao, 
  	dfn.Nome, 
  	dfn.CPFCNPJ, 
  	dfn.TotalNota, 
  	dfn.ChaveNFe, 
  	dfn.Status 
from DocumentosFiscaisRefNF nf
join DocumentosFiscais dfn on dfn.idDFiscal = nf.idDFiscal
where nf.ChaveNFe = (select ChaveNFe from DocumentosFiscais where idDFiscal = @idDFiscal) and nf.Modelo = '65' ";

                // As in RelatRefECFsMesmoDFiscal, the adapter opens and closes its own connection
                // during Fill.
                SqlDataAdapter da = new SqlDataAdapter(queryCount, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);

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
        /// Builds the financial entries linked to one fiscal document from a table-valued function
        /// chosen by tipo. All the functions feed the same mapping, so each must return every
        /// column read below.
        /// </summary>
        public List<RelatFinanceiro> RelatFinanceiroPorDocFiscal(long idDFiscal, string tipo)
        {

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            // This is the default function, used for any tipo outside the four listed, including
            // null.
            string query = "SELECT * FROM RelatFinanceiroPorDocFiscal(@idDFiscal)";

            // The string comparison is exact and case-sensitive. For example, "fatura" does not
            // match and falls back to RelatFinanceiroPorDocFiscal.
            if (tipo == "FATURA")
                query = "SELECT * FROM RelatFinanceiroPorAtendimento(@idDFiscal)";
            else if (tipo == "FRETE")
                query = "SELECT * FROM RelatFinanceiroPorDocFiscalTransp(@idDFiscal)";
            else if (tipo == "ENERGIA")
                query = "SELECT * FROM RelatFinanceiroPorDocFiscalEnergia(@idDFiscal)";
            else if (tipo == "TELECOM")
                query = "SELECT * FROM RelatFinanceiroPorDocFiscalTele(@idDFiscal)";            

            SqlCommand cmd = new SqlCommand(query, cn);

            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader dr;

            try
            {
                // The connection opened above is released when the reader is closed at the end of
                // the method.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            // Stays null when the function returns no rows.
            List<RelatFinanceiro> lstFinLan = null;

            if (dr.HasRows)
            {
                lstFinLan = new List<RelatFinanceiro>();
                while (dr.Read())
                {
                    RelatFinanceiro lan = new RelatFinanceiro
                    {
                        Tipo = dr["Tipo"].ToString(),
                        DescConta = dr["DescConta"].ToString(),
                        id = Convert.ToInt64(dr["id"]),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Documento = dr["Documento"].ToString(),
                        Portador = dr["Portador"].ToString(),
                        NumControle = dr["NumControle"].ToString(),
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
                        Inativo = Convert.ToBoolean(dr["Inativo"]),
                        Atualizacao = Convert.ToDateTime(dr["Atualizacao"]),
                    };
                    // DataBaixa is the only column here checked for DBNull. A NULL in any of the
                    // Convert-mapped columns throws during mapping.
                    if (dr["DataBaixa"] != DBNull.Value)
                        lan.DataBaixa = Convert.ToDateTime(dr["DataBaixa"]);
                    
                    lstFinLan.Add(lan);

                }
            }

            // Closing the reader also closes cn because of CloseConnection.
            dr.Close();

            return lstFinLan;
        }

        /// <summary>
        /// Lists the service records (Atendimentos) tied to the fiscal document through
        /// AtendDocFiscal, together with the customer name from Pessoas. The CASE expression turns
        /// the two-letter Tipo code into a label.
        /// </summary>
        public List<Atendimentos> RelatAtendimentosPorDocFiscal(long idDFiscal)
        {

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);


            StringBuilder sql = new StringBuilder();
            sql.AppendLine("SELECT");
            sql.AppendLine("    a.idAtendimento,");
            // A code not listed in the CASE yields SQL NULL, which reaches the model as an empty
            // string through ToString.
            sql.AppendLine("	CASE a.Tipo");
            sql.AppendLine("		WHEN 'CD' THEN 'CONDICIONAL'");
            sql.AppendLine("		WHEN 'GA' THEN 'GARANTIA'");
            sql.AppendLine("		WHEN 'OR' THEN 'ORÇAMENTO'");
            sql.AppendLine("		WHEN 'OS' THEN 'ORDEM DE SERVIÇO'");
            sql.AppendLine("		WHEN 'PE' THEN 'PEDIDO'");
            sql.AppendLine("		WHEN 'LC' THEN 'LOCAÇÃO'");
            sql.AppendLine("		WHEN 'BO' THEN 'BONIFICAÇÃO'");
            sql.AppendLine("		WHEN 'VC' THEN 'VALE COMPRA'");
            sql.AppendLine("	END Tipo,");
            sql.AppendLine("    a.Abertura,");
            sql.AppendLine("    a.Fechamento,");
            sql.AppendLine("    a.DataFatura,");
            sql.AppendLine("    a.DataCancelamento,");
            sql.AppendLine("    p.Nome,");
            sql.AppendLine("    a.TotalP TotalProdutos,");
            sql.AppendLine("    a.TotalS TotalServicos,");
            // Total is computed by SQL Server as TotalP + TotalS. If either value is NULL, Total
            // is NULL and Convert.ToDecimal throws for that row.
            sql.AppendLine("    (a.TotalP + a.TotalS) Total");
            sql.AppendLine("FROM Atendimentos a");
            sql.AppendLine("JOIN Pessoas p ON p.idPessoa = a.idPessoa");
            sql.AppendLine("JOIN AtendDocFiscal adf ON adf.idAtendimento = a.idAtendimento");
            sql.AppendLine("WHERE adf.idDFiscal = @idDFiscal");

            SqlCommand cmd = new SqlCommand(sql.ToString(), cn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            cmd.CommandText = sql.ToString();

            SqlDataReader dr;

            try
            {
                // Unlike the other methods, the open sits in the same try as ExecuteReader, so a
                // failure in either one closes and disposes cn.
                cn.Open();
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            // Stays null when no record is linked.
            List<Atendimentos> lstAtend = null;

            if (dr.HasRows)
            {
                lstAtend = new List<Atendimentos>();
                while (dr.Read())
                {
                    Atendimentos atend = new Atendimentos
                    {
                        idAtendimento = Convert.ToInt64(dr["idAtendimento"]),
                        Tipo = dr["Tipo"].ToString(),
                        Abertura = Convert.ToDateTime(dr["Abertura"]),
                        Pessoa = new Pessoas { Nome = dr["Nome"].ToString() },
                        TotalP = Convert.ToDecimal(dr["TotalProdutos"]),
                        TotalS = Convert.ToDecimal(dr["TotalServicos"]),
                        Total = Convert.ToDecimal(dr["Total"])
                    };
                    // These three dates may be NULL in the query and are set only when present.
                    // Abertura is converted without a check.
                    if (dr["Fechamento"] != DBNull.Value)
                        atend.Fechamento = Convert.ToDateTime(dr["Fechamento"]);
                    
                    if (dr["DataFatura"] != DBNull.Value)
                        atend.DataFatura = Convert.ToDateTime(dr["DataFatura"]);

                    if (dr["DataCancelamento"] != DBNull.Value)
                        atend.DataCancelamento = Convert.ToDateTime(dr["DataCancelamento"]);

                    lstAtend.Add(atend);

                }
            }

            dr.Close();

            return lstAtend;
        }

        /// <summary>
        /// Returns the distinct documents from RelatDocFiscalMesmaNatOpe whose Natureza equals
        /// NatOp. NatOp is passed as a parameter, while filtro is spliced in as raw SQL.
        /// </summary>
        public List<DocumentosFiscais> RelatDocFiscaisMesmaNatOp(string NatOp, string filtro)
        {
                        
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            StringBuilder query = new StringBuilder();
            query.AppendLine("SELECT DISTINCT");
            query.AppendLine("    idDFiscal,");
            query.AppendLine("    Numero,");
            query.AppendLine("    Modelo,");
            query.AppendLine("    Serie,");
            query.AppendLine("    Emissao,");
            query.AppendLine("    Nome,");
            query.AppendLine("    CPFCNPJ,");
            query.AppendLine("    TotalNota,");
            query.AppendLine("    ChaveNFe");
            query.AppendLine("FROM RelatDocFiscalMesmaNatOpe");
            // filtro lands right after the Natureza condition, so it must be empty or begin with a
            // connective such as AND. Anything else breaks the statement.
            query.AppendLine("WHERE Natureza = @NatOp " + filtro);       
            query.AppendLine("ORDER BY idDFiscal");
                        
            SqlCommand cmd = new SqlCommand(query.ToString(), cn);

            cmd.Parameters.AddWithValue("@NatOp", NatOp);

            SqlDataReader dr;

            try
            {
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            // Stays null when nothing matches. Status is not selected, so it keeps its default
            // value in every returned object.
            List<DocumentosFiscais> lstDFiscal = null;
            if (dr.HasRows)
            {
                lstDFiscal = new List<DocumentosFiscais>();
                while (dr.Read())
                    lstDFiscal.Add(new DocumentosFiscais
                    {
                        idDFiscal = Convert.ToInt64(dr["idDFiscal"]),
                        Numero = Convert.ToInt32(dr["Numero"]),
                        Modelo = dr["Modelo"].ToString(),
                        Serie = dr["Serie"].ToString(),
                        Emissao = Convert.ToDateTime(dr["Emissao"]),
                        Nome = dr["Nome"].ToString(),
                        CPFCNPJ = dr["CPFCNPJ"].ToString(),
                        TotalNota = Convert.ToDecimal(dr["TotalNota"]),
                        ChaveNFe = dr["ChaveNFe"].ToString()
                    });
            }

            // Closing the reader also closes cn through CloseConnection.
            dr.Close();

            return lstDFiscal;
        }

        /// <summary>
        /// Adds up the ItensInseridos rows into one row per distinct combination of the GROUP BY
        /// columns, summing quantities, discounts and taxes. The result is ordered by item type and
        /// description.
        /// </summary>
        public DataTable RelatItensInseridosAgrupados(string filtro)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);
            
            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT");
            query.AppendLine("    tipoDescricao,");
            query.AppendLine("    tipoItem,");
            query.AppendLine("    idItem,");
            query.AppendLine("    NCM,");
            query.AppendLine("    idCodBarras,");
            query.AppendLine("    Descricao,");
            query.AppendLine("    SUM(QtdeComercial) QtdeComercial,");
            query.AppendLine("    SUM(DescontoTotal) DescontoTotal,");
            query.AppendLine("    SUM(valTotal) valTotal,");
            query.AppendLine("    SUM(IPI) IPI,");
            query.AppendLine("    SUM(Outros) Outros,");
            query.AppendLine("    SUM(Seguro) Seguro,");
            query.AppendLine("    SUM(ICMS_ST) ICMS_ST,");
            // TotalFinal is summed per row as valTotal - DescontoTotal + IPI + Outros + Seguro +
            // ICMS_ST. For example, 100 - 10 + 5 + 0 + 0 + 2 = 97. A NULL in any term makes that
            // row's value NULL, and SUM then skips the row.
            query.AppendLine("    SUM(valTotal - DescontoTotal + IPI + Outros + Seguro + ICMS_ST) TotalFinal,");
            query.AppendLine("    idGrupo,");
            query.AppendLine("    Codigo,");
            query.AppendLine("    DescFull");
            query.AppendLine("FROM ItensInseridos");
            // filtro sits between FROM and GROUP BY, so it must be a complete WHERE clause or an
            // empty string.
            query.AppendLine(filtro);
            query.AppendLine("GROUP BY tipoDescricao, tipoItem, idItem, NCM, idCodBarras, Descricao, idGrupo, Codigo, DescFull");
            query.AppendLine("ORDER BY tipoItem, Descricao");

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = query.ToString();

            try
            {                
                DataTable ret = new DataTable();
                // Load reads every row before returning. That is why closing the connection in
                // finally afterwards does not cut the table short.
                ret.Load(cmd.ExecuteReader());
                return ret;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on both the success and failure paths, after Load has finished or thrown.
                cn.Close();
                cn.Dispose();
            }            
        }

        /// <summary>
        /// Returns the detail rows of ItensRetirados without grouping. The statement is sent with
        /// no parameters.
        /// </summary>
        public DataTable RelatItensRetirados(string filtro)
        {
            StringBuilder cmd = new StringBuilder();

            cmd.AppendLine(" select");
            cmd.AppendLine("     ir.tipoDescricao,");
            cmd.AppendLine("     ir.tipoItem,");
            cmd.AppendLine("     ir.idItem,");
            cmd.AppendLine("     ir.NCM,");
            cmd.AppendLine("     ir.idCodBarras,");
            cmd.AppendLine("     ir.Descricao,");
            cmd.AppendLine("     ir.DescMarca,");
            cmd.AppendLine("     ir.QtdeComercial,");
            cmd.AppendLine("     ir.Frete,");
            cmd.AppendLine("     ir.DescontoTotal,");
            cmd.AppendLine("     ir.PercDesc,");
            cmd.AppendLine("     ir.AcrescimoTotal,");
            cmd.AppendLine("     ir.PercAcre,");
            cmd.AppendLine("     ir.Outros,");
            cmd.AppendLine("     ir.Seguro,");
            cmd.AppendLine("     ir.IPI,");
            cmd.AppendLine("     ir.ICMS_ST,");
            cmd.AppendLine("     ir.Custo,");
            cmd.AppendLine("     ir.custoTotal,");
            cmd.AppendLine("     ir.CustoMedio,");
            cmd.AppendLine("     ir.custoMedioTotal,");
            cmd.AppendLine("     ir.valUnitario,");
            cmd.AppendLine("     ir.valTotal,");
            cmd.AppendLine("     ir.UnitarioFinal,");
            cmd.AppendLine("     ir.TotalFinal,");
            cmd.AppendLine("     ir.TotalProduto,");
            cmd.AppendLine("     ir.TotalServico,");
            cmd.AppendLine("     ir.MargemCusto,");
            cmd.AppendLine("     ir.MargemCustoMedio,");
            cmd.AppendLine("     ir.idDFiscal,");
            cmd.AppendLine("     ir.idDFiscalItem,");
            cmd.AppendLine("     ir.PedidoCompra,");
            cmd.AppendLine("     ir.NumItemPedidoCompra,");
            cmd.AppendLine("     ir.Emissao,");
            cmd.AppendLine("     ir.DataSaida,");
            cmd.AppendLine("     ir.HoraSaida,");
            cmd.AppendLine("     ir.DataEntrada,");
            cmd.AppendLine("     ir.HoraEntrada,");
            cmd.AppendLine("     ir.Cadastro,");
            cmd.AppendLine("     ir.idResponsavel,");
            cmd.AppendLine("     ir.Nome,");
            cmd.AppendLine("     ir.Numero,");
            cmd.AppendLine("     ir.Modelo,");
            cmd.AppendLine("     ir.Serie,");
            cmd.AppendLine("     ir.ChaveNFe,");
            cmd.AppendLine("     ir.Status,");
            cmd.AppendLine("     ir.Tipo,");
            cmd.AppendLine("     ir.nomeDestinatario,");
            cmd.AppendLine("     ir.CPFCNPJ,");
            cmd.AppendLine("     ir.IE,");
            cmd.AppendLine("     ir.idPessoa,");
            cmd.AppendLine("     ir.TelefoneRes,");
            cmd.AppendLine("     ir.TelefoneCom,");
            cmd.AppendLine("     ir.Celular,");
            cmd.AppendLine("     ir.CFOP,");
            cmd.AppendLine("     ir.descricaoCFOP,");
            cmd.AppendLine("     ir.Natureza,");
            cmd.AppendLine("     ir.SITTRIBPIS,");
            cmd.AppendLine("     ir.SITTRIBCOFINS,");
            cmd.AppendLine("     ir.SITTRIBIPI,");
            cmd.AppendLine("     ir.Cancelado,");
            cmd.AppendLine("     ir.idGrupo,");
            cmd.AppendLine("     ir.Codigo,");
            cmd.AppendLine("     ir.DescFull,");
            cmd.AppendLine("     ir.Atendente,");
            cmd.AppendLine("     ir.Tecnico,");
            cmd.AppendLine("     ir.Ref,");
            cmd.AppendLine("     ir.Referencia,");
            cmd.AppendLine("     ir.Localitem");            
            // filtro follows the alias ir directly, so it must be empty or a full WHERE clause
            // that uses ir-qualified or unqualified column names.
            cmd.AppendLine("from ItensRetirados ir " + filtro);
            // Sorting by document number, model and series, then item id, keeps each document's
            // items together and in item order.
            cmd.AppendLine("order by ir.Numero, ir.Modelo, ir.Serie, ir.idDFiscalItem ");

            SqlDataAdapter da = new SqlDataAdapter(cmd.ToString(), Dados.StringDeConexao);

            DataTable dt = new DataTable();

            try
            {                
                da.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {                
                // Disposes the adapter whether Fill succeeds or throws. Fill has already closed
                // the connection it opened.
                da.Dispose();
            }
        }

        /// <summary>
        /// Aggregates ItensRetirados the same way RelatItensInseridosAgrupados aggregates
        /// ItensInseridos. The differences are that TotalFinal is summed from its stored column
        /// instead of being computed, and that cost, product and service totals are also summed.
        /// </summary>
        public DataTable RelatItensRetiradosAgrupados(string filtro)
        {

            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            StringBuilder query = new StringBuilder();

            query.AppendLine("SELECT");
            query.AppendLine("    tipoDescricao,");
            query.AppendLine("    tipoItem,");
            query.AppendLine("    idItem,");
            query.AppendLine("    NCM,");
            query.AppendLine("    idCodBarras,");
            query.AppendLine("    Descricao,");
            query.AppendLine("    Estoque,");
            query.AppendLine("    SUM(QtdeComercial) QtdeComercial,");
            query.AppendLine("    SUM(DescontoTotal) DescontoTotal,");
            query.AppendLine("    SUM(custoTotal) custoTotal,");
            query.AppendLine("    SUM(custoMedioTotal) custoMedioTotal,");
            query.AppendLine("    SUM(valTotal) valTotal,");
            query.AppendLine("    SUM(TotalFinal) TotalFinal,");
            query.AppendLine("    SUM(TotalProduto) TotalProduto,");
            query.AppendLine("    SUM(TotalServico) TotalServico,");
            query.AppendLine("    idGrupo,");
            query.AppendLine("    Codigo,");
            query.AppendLine("    Referencia,");
            query.AppendLine("    DescFull,");
            query.AppendLine("    DescMarca");
            query.AppendLine("FROM ItensRetirados");
            query.AppendLine(filtro);
            // Estoque, Referencia and DescMarca are grouping keys. One item with different Estoque
            // values across rows therefore comes out as several rows, one for each value.
            query.AppendLine("GROUP BY tipoDescricao, tipoItem, idItem, NCM, idCodBarras, Descricao, Estoque, idGrupo, Codigo, Referencia, DescFull, DescMarca");
            query.AppendLine("ORDER BY tipoItem, Descricao");

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = query.ToString();

            try
            {
                DataTable ret = new DataTable();
                ret.Load(cmd.ExecuteReader());
                return ret;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                // Closes the connection after Load has read every row, or after it fails.
                cn.Close();
                cn.Dispose();
            }

        }
    }
}
