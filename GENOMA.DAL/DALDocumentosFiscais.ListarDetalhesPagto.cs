/*
 * Reads and writes payment details and related records of fiscal documents in SQL Server, with
 * each method opening its own connection from Dados.StringDeConexao. Every read method follows the
 * same sequence: it opens the connection, builds the SQL in a StringBuilder, binds the ids as
 * parameters, runs a reader with CommandBehavior.CloseConnection, maps each row into model objects
 * and closes the reader. Open or execute failures are rethrown as a plain Exception that carries
 * only the original message. DocFiscaisMesmoAtendimento builds on DocFiscaisAtend and Exibir. The
 * NFeCNPJAutorizado methods add, remove and list CPF/CNPJ entries per document. Most list methods
 * return null rather than an empty list when no row matches.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Retorna os detalhes de pagamentos
        /// de acordo com o documento fiscal passado.
        /// Opcionalmente pode-se passar um ou mais tipos de pagamento para filtrar.
        /// </summary>
        /// <param name="idDFiscal"></param>
        /// <param name="tPag"></param>
        /// <returns></returns>
        public List<DetalhesPagto> RelatDetalhesPagtos(long idDFiscal, List<Int16> tPag = null)
        {
            //Inicio
            var conn = new SqlConnection(Dados.StringDeConexao);

            // The connection is opened before the SQL is built, so a connection failure ends the
            // call before any query work. On failure the connection is closed and disposed, and a
            // new Exception is thrown with the message only, which drops the original exception
            // type.
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Selects every payment detail column of the document and flattens the financial group
            // (g) and card (c) rows into the same result, so that each
            // DocumentosFiscaisDetalhesPagto row is read in one pass.
            StringBuilder stbImpressao = new StringBuilder();
            stbImpressao.AppendLine("SELECT");
            stbImpressao.AppendLine("	d.idDFiscal,");
            stbImpressao.AppendLine("	d.idDFiscalDetalhePagto,");
            stbImpressao.AppendLine("	d.Documento,");
            stbImpressao.AppendLine("	d.Vencimento,");
            stbImpressao.AppendLine("	d.ckNumero,");
            stbImpressao.AppendLine("	d.ckTitular,");
            stbImpressao.AppendLine("	d.ckCPFCNPJ,");
            stbImpressao.AppendLine("	d.ckidBanco,");
            stbImpressao.AppendLine("	d.ckCMC7,");
            stbImpressao.AppendLine("	d.ckNumConta,");
            stbImpressao.AppendLine("	d.ckAgencia,");
            stbImpressao.AppendLine("	d.tPag,");
            stbImpressao.AppendLine("	d.vPag,");
            stbImpressao.AppendLine("	d.CNPJ_Opc,");
            stbImpressao.AppendLine("	d.tBand_Opc,");
            stbImpressao.AppendLine("	d.cAut_Opc,");
            stbImpressao.AppendLine("	d.Troco,");
            stbImpressao.AppendLine("	d.Portador,");
            stbImpressao.AppendLine("	d.idContaPrevista,");
            stbImpressao.AppendLine("	d.NSU,");
            stbImpressao.AppendLine("	d.dhTransacao,");
            stbImpressao.AppendLine("	d.rede,");
            stbImpressao.AppendLine("	d.idContaBoleto,");
            stbImpressao.AppendLine("	d.ChavePIX,");
            stbImpressao.AppendLine("	d.TipoChavePIX,");
            //GFinanceiro Inicio
            stbImpressao.AppendLine("	g.idGFinanceiro g_idGFinanceiro,");
            stbImpressao.AppendLine("	g.idSuperior g_idSuperior,");
            stbImpressao.AppendLine("	g.Descricao g_Descricao,");
            stbImpressao.AppendLine("	g.Movimentacao g_Movimentacao,");
            stbImpressao.AppendLine("	g.CodigoD g_CodigoD,");
            stbImpressao.AppendLine("	g.CodigoC g_CodigoC,");
            stbImpressao.AppendLine("	g.idVersao g_idVersao,");
            stbImpressao.AppendLine("	g.Analitico g_Analitico,");
            stbImpressao.AppendLine("	g.Tipo g_Tipo,");
            stbImpressao.AppendLine("	g.PrevValor g_PrevValor,");
            //GFinanceiro Fim
            //Cartao Inicio
            stbImpressao.AppendLine("	c.idCartao c_idCartao,");
            stbImpressao.AppendLine("	c.idBandeira c_idBandeira,");
            stbImpressao.AppendLine("	c.idGFinanceiro c_idGFinanceiro,");
            stbImpressao.AppendLine("	c.Descricao c_Descricao,");
            stbImpressao.AppendLine("	c.Operacao c_Operacao,");
            stbImpressao.AppendLine("	c.Tarifa c_Tarifa,");
            stbImpressao.AppendLine("	c.Dias1Vencto c_Dias1Vencto,");
            stbImpressao.AppendLine("	c.idConta c_idConta,");
            stbImpressao.AppendLine("	c.idRede c_idRede,");
            // The last column of the select list takes no trailing comma, so any column added
            // after it must move the comma.
            stbImpressao.AppendLine("	c.CNPJ c_CNPJ");
            //Cartao Fim
            stbImpressao.AppendLine("FROM DocumentosFiscaisDetalhesPagto d");
            // This is an inner join, so a detail row whose idGFinanceiro has no match in
            // GFinanceiroH is not returned at all.
            stbImpressao.AppendLine("JOIN GFinanceiroH g ON g.idGFinanceiro = d.idGFinanceiro");
            // Left join: a detail without a card still comes back, with every c_ column set to
            // DBNull, which the mapping below turns into a null Cartao.
            stbImpressao.AppendLine("LEFT JOIN Cartoes c ON c.idCartao = d.idCartao");
            stbImpressao.AppendLine("WHERE d.idDFiscal = @idDFiscal");
            // The tPag values are written into the SQL text rather than bound; for example, tPag =
            // [1, 3, 17] gives "AND d.tPag IN (1,3,17)". A null or empty list adds no filter, so
            // every payment type of the document is returned.
            if (tPag != null && tPag.Any()) stbImpressao.AppendLine($"AND d.tPag IN ({string.Join(",", tPag)})");
            // Rows come back in due-date order, which is the order of the returned list.
            stbImpressao.AppendLine("ORDER BY d.Vencimento");

            var cmd = new SqlCommand(stbImpressao.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            SqlDataReader rd = null;

            try
            {
                // With CloseConnection, closing the reader also closes the connection, which is
                // why the method never closes conn itself on the success path.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Unlike the other list methods in this class, this one returns an empty list, not
            // null, when no row matches.
            List<DetalhesPagto> lstDetPg = new List<DetalhesPagto>();
            if (rd.HasRows)
            {
                while (rd.Read())
                {
                    // String columns go through ToString, so a DBNull becomes an empty string.
                    // Nullable numeric columns fall back to 0, and dhTransacao stays null.
                    // Vencimento, tPag, vPag, Troco, g_Analitico and g_PrevValor are converted
                    // directly, so these columns must not be NULL, because Convert throws
                    // InvalidCastException on DBNull. Cartao is null when c_idCartao is DBNull.
                    // Otherwise its Rede object is built from c_idRede and c_CNPJ, and its idRede
                    // gets the same value as Cartao.idRede.
                    lstDetPg.Add(new DetalhesPagto
                    {
                        id = Convert.ToInt64(rd["idDFiscal"]),
                        idDetalhePagto = Convert.ToInt32(rd["idDFiscalDetalhePagto"]),
                        Documento = rd["Documento"].ToString(),
                        Vencimento = Convert.ToDateTime(rd["Vencimento"]),
                        ckNumero = rd["ckNumero"].ToString(),
                        ckTitular = rd["ckTitular"].ToString(),
                        ckCPFCNPJ = rd["ckCPFCNPJ"].ToString(),
                        ckidBanco = rd["ckidBanco"] != DBNull.Value ? Convert.ToInt32(rd["ckidBanco"]) : 0,
                        ckCMC7 = rd["ckCMC7"].ToString(),
                        ckNumConta = rd["ckNumConta"].ToString(),
                        ckAgencia = rd["ckAgencia"].ToString(),
                        tPag = Convert.ToInt16(rd["tPag"]),
                        vPag = Convert.ToDecimal(rd["vPag"]),
                        CNPJ_Opc = rd["CNPJ_Opc"].ToString(),
                        tBand_Opc = rd["tBand_Opc"] != DBNull.Value ? Convert.ToInt16(rd["tBand_Opc"]) : (Int16)0,
                        cAut_Opc = rd["cAut_Opc"].ToString(),
                        Troco = Convert.ToDecimal(rd["Troco"]),
                        Portador = rd["Portador"].ToString(),
                        idCCP = rd["idContaPrevista"] != DBNull.Value ? Convert.ToInt64(rd["idContaPrevista"]) : 0,
                        NSU = rd["NSU"] != DBNull.Value ? Convert.ToInt32(rd["NSU"]) : 0,
                        dhTransacao = rd["dhTransacao"] == DBNull.Value ? ((DateTime?)null) : Convert.ToDateTime(rd["dhTransacao"]),
                        rede = rd["rede"].ToString(),
                        idContaBoleto = rd["idContaBoleto"] != DBNull.Value ? Convert.ToInt64(rd["idContaBoleto"]) : 0,
                        ChavePIX = rd["ChavePIX"].ToString(),
                        TipoChavePIX = rd["TipoChavePIX"].ToString(),
                        GFinanceiro = rd["g_idGFinanceiro"] == DBNull.Value ? null : new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(rd["g_idGFinanceiro"]),
                            idSuperior = rd["g_idSuperior"] != DBNull.Value ? Convert.ToInt64(rd["g_idSuperior"]) : 0,
                            Descricao = rd["g_Descricao"].ToString(),
                            Movimentacao = rd["g_Movimentacao"].ToString(),
                            CodigoD = rd["g_CodigoD"].ToString(),
                            CodigoC = rd["g_CodigoC"].ToString(),
                            idVersao = rd["g_idVersao"] != DBNull.Value ? Convert.ToInt32(rd["g_idVersao"]) : 0,
                            Analitico = Convert.ToBoolean(rd["g_Analitico"]),
                            Tipo = rd["g_Tipo"].ToString(),
                            PrevValor = Convert.ToDecimal(rd["g_PrevValor"])
                        },
                        Cartao = rd["c_idCartao"] == DBNull.Value ? null : new Cartoes
                        {
                            idCartao = Convert.ToInt32(rd["c_idCartao"]),
                            idBandeira = Convert.ToInt32(rd["c_idBandeira"]),
                            idGFinanceiro = Convert.ToInt64(rd["c_idGFinanceiro"]),
                            Descricao = rd["c_Descricao"].ToString(),
                            Operacao = rd["c_Operacao"].ToString(),
                            Tarifa = Convert.ToDecimal(rd["c_Tarifa"]),
                            Dias1Vencto = Convert.ToInt32(rd["c_Dias1Vencto"]),
                            idConta = Convert.ToInt64(rd["c_idConta"]),
                            idRede = rd["c_idRede"] != DBNull.Value ? Convert.ToInt32(rd["c_idRede"]) : 0,
                            Rede = new CartoesRedes
                            {
                                idRede = rd["c_idRede"] != DBNull.Value ? Convert.ToInt32(rd["c_idRede"]) : 0,
                                CNPJ = rd["c_CNPJ"].ToString()
                            }
                        }
                    });
                }
            }

            // Closing the reader also closes the connection because of CloseConnection.
            rd.Close();

            return lstDetPg;
        }

        /// <summary>
        /// Retorna os detalhes de pagamento de acordo com o id do documento fiscal
        /// Opcionalmente pode-se informar somente os que possuem NSU
        /// </summary>
        /// <param name="idDFiscal"></param>
        /// <param name="comNSU"></param>
        /// <returns></returns>
        public List<DetalhesPagto> ListarDetalhePagto(long idDFiscal, bool comNSU)
        {
            // Same open-and-rethrow pattern as RelatDetalhesPagtos: on failure the connection is
            // closed and disposed and only the message is kept.
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // qtdParcelas is a correlated count of all rows of the same document that share the
            // row's tPag. For example, three rows with tPag 3 and one with tPag 1 give 3 on each
            // tPag 3 row and 1 on the tPag 1 row. adp.* brings every detail column, and the
            // mapping reads them by name. There is no ORDER BY, so the row order is whatever the
            // server returns.
            StringBuilder stbLista = new StringBuilder();
            stbLista.AppendLine("SELECT");
            stbLista.AppendLine("    (select count(1)");
            stbLista.AppendLine("     from DocumentosFiscaisDetalhesPagto a");
            stbLista.AppendLine("     where a.idDFiscal = adp.idDFiscal");
            stbLista.AppendLine("     and a.tPag = adp.tPag) qtdParcelas,");
            stbLista.AppendLine("    gh.DescFull,");
            stbLista.AppendLine("    adp.*");
            stbLista.AppendLine("FROM DocumentosFiscaisDetalhesPagto adp");
            stbLista.AppendLine("JOIN GFinanceiroH gh ON gh.idGFinanceiro = adp.idGFinanceiro");
            stbLista.AppendLine("WHERE adp.idDFiscal = @idDFiscal");
            // The NSU filter applies only to the outer query, so qtdParcelas still counts the rows
            // of that tPag that have no NSU.
            if (comNSU) stbLista.AppendLine("AND adp.NSU IS NOT NULL");

            var cmd = new SqlCommand(stbLista.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            SqlDataReader rd = null;

            try
            {
                // Closing the reader at the end releases the connection through CloseConnection.
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Stays null when nothing matches, so callers must check for null before iterating.
            List<DetalhesPagto> lstDetPagto = null;
            if (rd.HasRows)
            {
                lstDetPagto = new List<DetalhesPagto>();
                // One DALCartoes instance is shared across all rows. For each row with a non-null
                // idCartao, Cartao comes from Listar(idCartao).FirstOrDefault(), so each such row
                // costs a further lookup.
                var dalCartao = new DALCartoes();
                while (rd.Read())
                {
                    // Here the id comes from the idDFiscal argument rather than from the row.
                    // GFinanceiro carries only idGFinanceiro and DescFull. Optional text columns
                    // map DBNull to null, not to the empty string used in RelatDetalhesPagtos, so
                    // callers comparing these fields must expect null.
                    lstDetPagto.Add(new DetalhesPagto
                    {
                        id = idDFiscal,
                        idDetalhePagto = Convert.ToInt32(rd["idDFiscalDetalhePagto"]),
                        GFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(rd["idGFinanceiro"]),
                            DescFull = rd["DescFull"].ToString()
                        },
                        idCCP = rd["idContaPrevista"] != DBNull.Value ? Convert.ToInt64(rd["idContaPrevista"]) : 0,
                        Documento = rd["Documento"].ToString(),
                        Portador = rd["Portador"].ToString(),
                        Vencimento = Convert.ToDateTime(rd["Vencimento"]),
                        ckNumero = rd["ckNumero"] != DBNull.Value ? rd["ckNumero"].ToString() : null,
                        ckTitular = rd["ckTitular"] != DBNull.Value ? rd["ckTitular"].ToString() : null,
                        ckCPFCNPJ = rd["ckCPFCNPJ"] != DBNull.Value ? rd["ckCPFCNPJ"].ToString() : null,
                        ckidBanco = rd["ckidBanco"] != DBNull.Value ? Convert.ToInt32(rd["ckidBanco"]) : 0,
                        ckCMC7 = rd["ckCMC7"] != DBNull.Value ? rd["ckCMC7"].ToString() : null,
                        ckNumConta = rd["ckNumConta"] != DBNull.Value ? rd["ckNumConta"].ToString() : null,
                        ckAgencia = rd["ckAgencia"] != DBNull.Value ? rd["ckAgencia"].ToString() : null,
                        tPag = Convert.ToInt16(rd["tPag"]),
                        vPag = Convert.ToDecimal(rd["vPag"]),
                        CNPJ_Opc = rd["CNPJ_Opc"] != DBNull.Value ? rd["CNPJ_Opc"].ToString() : null,
                        tBand_Opc = rd["tBand_Opc"] != DBNull.Value ? Convert.ToInt16(rd["tBand_Opc"]) : (Int16)0,
                        cAut_Opc = rd["cAut_Opc"] != DBNull.Value ? rd["cAut_Opc"].ToString() : null,
                        NSU = rd["NSU"] != DBNull.Value ? Convert.ToInt32(rd["NSU"]) : 0,
                        dhTransacao = rd["dhTransacao"] != DBNull.Value ? Convert.ToDateTime(rd["dhTransacao"]) : ((DateTime?)null),
                        rede = rd["rede"] != DBNull.Value ? rd["rede"].ToString() : null,
                        Troco = Convert.ToDecimal(rd["Troco"]),
                        idContaBoleto = rd["idContaBoleto"] != DBNull.Value ? Convert.ToInt64(rd["idContaBoleto"]) : 0,
                        qtdParcelas = Convert.ToInt16(rd["qtdParcelas"]),
                        Cartao = rd["idCartao"] != DBNull.Value ? dalCartao.Listar(Convert.ToInt32(rd["idCartao"])).FirstOrDefault() : null
                    });
                }
            }

            rd.Close();
            return lstDetPagto;
        }
        /// <summary>
        /// Retorna a lista de detalhes de pagamento do docuemnto fiscal em questão de acordo com os critérios do
        /// DANFCe - Documento Auxiliar de Nota Fiscal de Consumidor.
        /// Os valores e troco serão agrupados por formas de pagamento.
        /// </summary>
        /// <param name="idDFiscal"></param>
        /// <returns></returns>
        public List<DetalhesPagto> ListarDPagtoDANFCe(long idDFiscal)
        {
            // Same open-and-rethrow pattern as the methods above.
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Rows of the document that agree on every grouped column collapse into one, with vPag
            // and Troco summed. For example, two rows with tPag 1, the same NSU and other fields,
            // vPag 50 and 30 and Troco 0 and 5 become a single row with vPag 80 and Troco 5. Rows
            // that differ in any grouped field, such as NSU or dhTransacao, stay separate lines.
            // SQL Server groups NULLs together, so rows with a NULL NSU fall into the same group.
            StringBuilder stbLista = new StringBuilder();
            stbLista.AppendLine("SELECT");
            stbLista.AppendLine("     adp.tPag,");
            stbLista.AppendLine("	 SUM(adp.vPag) vPag,");
            stbLista.AppendLine("     sum(adp.Troco) Troco,");
            stbLista.AppendLine("     adp.CNPJ_Opc,");
            stbLista.AppendLine("     adp.tBand_Opc,");
            stbLista.AppendLine("     adp.cAut_Opc,");
            stbLista.AppendLine("     adp.NSU,");
            stbLista.AppendLine("     adp.dhTransacao,");
            stbLista.AppendLine("     adp.rede,");
            stbLista.AppendLine("     adp.idGFinanceiro,");
            stbLista.AppendLine("     gh.DescFull,");
            stbLista.AppendLine("     adp.idContaBoleto");
            stbLista.AppendLine("FROM DocumentosFiscaisDetalhesPagto adp");
            stbLista.AppendLine("JOIN GFinanceiroH gh ON gh.idGFinanceiro = adp.idGFinanceiro");
            stbLista.AppendLine("WHERE adp.idDFiscal = @idDFiscal");
            stbLista.AppendLine("GROUP BY");
            stbLista.AppendLine("     adp.tPag,");
            stbLista.AppendLine("     adp.CNPJ_Opc,");
            stbLista.AppendLine("     adp.tBand_Opc,");
            stbLista.AppendLine("     adp.cAut_Opc,");
            stbLista.AppendLine("     adp.NSU,");
            stbLista.AppendLine("     adp.dhTransacao,");
            stbLista.AppendLine("     adp.rede,");
            stbLista.AppendLine("     adp.idGFinanceiro,");
            stbLista.AppendLine("     gh.DescFull,");
            stbLista.AppendLine("     adp.idContaBoleto");
            // Lines come out ordered by payment type. The grouped columns are the only ones
            // available to the mapping below.
            stbLista.AppendLine("ORDER BY adp.tPag");

            var cmd = new SqlCommand(stbLista.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            SqlDataReader rd = null;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Returns null when the document has no payment rows.
            List<DetalhesPagto> lstDetPagto = null;
            if (rd.HasRows)
            {
                lstDetPagto = new List<DetalhesPagto>();
                while (rd.Read())
                {
                    // idDetalhePagto, Vencimento and the check fields are not selected, so they
                    // keep their defaults. Optional text columns map DBNull to string.Empty here,
                    // unlike ListarDetalhePagto, which uses null.
                    lstDetPagto.Add(new DetalhesPagto
                    {
                        id = idDFiscal,
                        GFinanceiro = new GFinanceiros
                        {
                            idGFinanceiro = Convert.ToInt64(rd["idGFinanceiro"]),
                            DescFull = rd["DescFull"].ToString()
                        },
                        tPag = Convert.ToInt16(rd["tPag"]),
                        vPag = Convert.ToDecimal(rd["vPag"]),
                        CNPJ_Opc = rd["CNPJ_Opc"] != DBNull.Value ? rd["CNPJ_Opc"].ToString() : string.Empty,
                        tBand_Opc = rd["tBand_Opc"] != DBNull.Value ? Convert.ToInt16(rd["tBand_Opc"]) : (Int16)0,
                        cAut_Opc = rd["cAut_Opc"] != DBNull.Value ? rd["cAut_Opc"].ToString() : string.Empty,
                        NSU = rd["NSU"] != DBNull.Value ? Convert.ToInt32(rd["NSU"]) : 0,
                        dhTransacao = rd["dhTransacao"] == DBNull.Value ? ((DateTime?)null) : Convert.ToDateTime(rd["dhTransacao"]),
                        rede = rd["rede"] != DBNull.Value ? rd["rede"].ToString() : string.Empty,
                        Troco = Convert.ToDecimal(rd["Troco"]),
                        idContaBoleto = rd["idContaBoleto"] != DBNull.Value ? Convert.ToInt64(rd["idContaBoleto"]) : 0
                    });
                }
            }

            rd.Close();
            return lstDetPagto;
        }
        /// <summary>
        /// Retorna a lista de tipos e valores de acordo com o documento fiscal e seus detalhes de pagamento
        /// </summary>
        /// <param name="idDFiscal"></param>
        /// <returns></returns>
        public TipoDetalhesPagto TipoPagtos(long idDFiscal)
        {
            // Same open-and-rethrow pattern as the methods above.
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Valor is the net amount per payment type, with change subtracted row by row before
            // summing. For example, tPag 1 rows with vPag 100 and Troco 20 and with vPag 50 and
            // Troco 0 give Valor 130.
            StringBuilder stbLista = new StringBuilder();
            stbLista.AppendLine("SELECT");
            stbLista.AppendLine("     tPag,");
            stbLista.AppendLine("     SUM(vPag - Troco) Valor");
            stbLista.AppendLine("FROM DocumentosFiscaisDetalhesPagto adp");
            stbLista.AppendLine("WHERE adp.idDFiscal = @idDFiscal");
            stbLista.AppendLine("GROUP BY tPag");

            var cmd = new SqlCommand(stbLista.ToString(), conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

            SqlDataReader rd = null;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // The inner list stays null when no rows match, but the method still returns a
            // TipoDetalhesPagto, so callers get a non-null wrapper whose TiposValores may be null.
            List<TiposValores> lstTpPagto = null;
            if (rd.HasRows)
            {
                lstTpPagto = new List<TiposValores>();
                while (rd.Read())
                {
                    // TPag is read as Int32 here, while the other methods read tPag as Int16.
                    lstTpPagto.Add(new TiposValores
                    {
                        TPag = Convert.ToInt32(rd["tPag"]),
                        Valor = Convert.ToDecimal(rd["Valor"])
                    });
                }
            }

            rd.Close();
            return new TipoDetalhesPagto() { TiposValores = lstTpPagto };
        }
        /// <summary>
        /// Retorna a lista de documentos fiscais que pertencem ao atendimento, 
        /// podendo ser todos ou somente os pendentes informados no parâmetro pendentes.
        /// </summary>
        /// <param name="idAtendimento"></param>
        /// <param name="pendentes"></param>
        /// <returns></returns>
        public List<DFiscaisPorAtendimento> DocFiscaisAtend(long idAtendimento, bool pendentes)
        {
            // Same open-and-rethrow pattern as the methods above.
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Lists the documents linked to an attendance through AtendDocFiscal. With pendentes
            // set, it leaves out documents whose Status is AU, CA or DN. There is no ORDER BY, so
            // the order is not fixed.
            StringBuilder stbLista = new StringBuilder();
            stbLista.AppendLine("SELECT");
            stbLista.AppendLine("    df.Numero,");
            stbLista.AppendLine("    df.Serie,");
            stbLista.AppendLine("    df.Modelo,");
            stbLista.AppendLine("    df.Emissao,");
            stbLista.AppendLine("    df.idDFiscal");
            stbLista.AppendLine("FROM DocumentosFiscais df");
            stbLista.AppendLine("JOIN AtendDocFiscal adf ON adf.idDFiscal = df.idDFiscal");
            stbLista.AppendLine("WHERE adf.idAtendimento = @idAtendimento");
            if (pendentes) stbLista.AppendLine("AND df.Status NOT IN ('AU', 'CA', 'DN')");

            var cmd = new SqlCommand(stbLista.ToString(), conn);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            SqlDataReader rd = null;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Returns null when the attendance has no matching documents.
            // DocFiscaisMesmoAtendimento relies on this check.
            List<DFiscaisPorAtendimento> lstDocumentos = null;
            if (rd.HasRows)
            {
                lstDocumentos = new List<DFiscaisPorAtendimento>();
                while (rd.Read())
                {
                    lstDocumentos.Add(new DFiscaisPorAtendimento
                    {
                        Numero = Convert.ToInt32(rd["Numero"]),
                        Serie = rd["Serie"].ToString(),
                        Modelo = rd["Modelo"].ToString(),
                        Emissao = Convert.ToDateTime(rd["Emissao"]),
                        idDFiscal = Convert.ToInt64(rd["idDFiscal"])
                    });
                }
            }

            rd.Close();

            return lstDocumentos;
        }
        /// <summary>
        /// Retorna a lista de documentos fiscais do mesmo atendimento, podendo ser todos ou somente os pendentes informados no parâmetro pendentes.
        /// </summary>
        /// <param name="idAtendimento"></param>
        /// <param name="pendentes"></param>
        /// <returns></returns>
        public List<DocumentosFiscais> DocFiscaisMesmoAtendimento(long idAtendimento, bool pendentes)
        {
            // Loads the summary list first and returns null when it is null or empty, so an
            // attendance without documents never gives an empty list.
            var dfAtendimento = DocFiscaisAtend(idAtendimento, pendentes);
            if (dfAtendimento == null || !dfAtendimento.Any()) return null;

            List<DocumentosFiscais> lstDocFiscais = new List<DocumentosFiscais>();

            // Each document is loaded separately through Exibir, with both flags true, in the
            // order DocFiscaisAtend returned them; this makes one further call per document.
            foreach (var dFiscal in dfAtendimento)
            {
                var docFiscais = Exibir(dFiscal.idDFiscal, true, true);
                lstDocFiscais.Add(docFiscais);
            }

            return lstDocFiscais;

        }
        /// <summary>
        /// Retorna uma lista de nota com base no número ou chave da NF-e
        /// </summary>
        /// <param name="Numero"></param>
        /// <param name="Chave"></param>
        /// <returns></returns>
        public List<BuscaNota> BuscarNotas(int Numero, string Chave)
        {
            // Same open-and-rethrow pattern as the methods above.
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Only documents with Modelo '55' are searched. The result is a list, so more than one
            // document with the same number can come back.
            StringBuilder stbLista = new StringBuilder();
            stbLista.AppendLine("SELECT");
            stbLista.AppendLine("	idDFiscal,");
            stbLista.AppendLine("	Emissao,");
            stbLista.AppendLine("	TipoOperacao,");
            stbLista.AppendLine("	Nome,");
            stbLista.AppendLine("	TotalNota");
            stbLista.AppendLine("FROM DocumentosFiscais");
            stbLista.AppendLine("WHERE Modelo = '55'");
            // A positive Numero takes precedence and Chave is ignored. For example, Numero 123
            // filters by number whatever Chave holds, while Numero 0 or less filters by ChaveNfe.
            if (Numero > 0) stbLista.AppendLine("AND Numero = @Numero");
            else stbLista.AppendLine("AND ChaveNfe = @Chave");

            var cmd = new SqlCommand(stbLista.ToString(), conn);
            // The bound parameter must follow the same branch as the SQL text above; otherwise the
            // query would name a parameter that was never added.
            if (Numero > 0) cmd.Parameters.AddWithValue("@Numero", Numero);
            else cmd.Parameters.AddWithValue("@Chave", Chave);

            SqlDataReader rd = null;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Returns null when no document matches either criterion.
            List<BuscaNota> lstNotas = null;
            if (rd.HasRows)
            {
                lstNotas = new List<BuscaNota>();
                while (rd.Read())
                {
                    lstNotas.Add(new BuscaNota
                    {
                        idDFiscal = Convert.ToInt64(rd["idDFiscal"]),
                        Emissao = Convert.ToDateTime(rd["Emissao"]),
                        TipoOperacao = Convert.ToInt32(rd["TipoOperacao"]),
                        Nome = rd["Nome"].ToString(),
                        Valor = Convert.ToDecimal(rd["TotalNota"])
                    });
                }
            }

            rd.Close();

            return lstNotas;
        }

        /// <summary>
        /// Stores one CPF/CNPJ entry for a fiscal document. The connection is opened just before
        /// execution and is closed in finally, whether the insert succeeds or fails.
        /// </summary>
        public void IncluirNFeCNPJAutorizado(Int64 idDFiscal, string CPFCNPJ)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The insert names no columns, so the values are matched by position to the
                // table's column order (idDFiscal first, then CPFCNPJ).
                string sql = $"insert into NFeCNPJAutorizado values(@idDFiscal, @CPFCNPJ);";

                var cmd = new SqlCommand(sql, conn);

                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // A violation of PK_NFeCNPJAutorizado, such as adding the same document and
                // CPF/CNPJ pair twice, is turned into a readable Portuguese message. Any other
                // error keeps only its original message.
                if (ex.Message.Contains("PK_NFeCNPJAutorizado"))
                    throw new Exception("CPF ou CNPJ já informado para esta NF-e.");
                else throw new Exception(ex.Message);
            }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Removes one document and CPF/CNPJ pair. The affected row count is ignored, so deleting a
        /// pair that is not stored ends without error.
        /// </summary>
        public void ExcluirNFeCNPJAutorizado(Int64 idDFiscal, string CPFCNPJ)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql = $" delete from NFeCNPJAutorizado " +
                             $" where idDFiscal = @idDFiscal " +
                             $" and CPFCNPJ = @CPFCNPJ ";

                var cmd = new SqlCommand(sql, conn);

                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// This overload removes every CPF/CNPJ entry of the document. When there are none, nothing
        /// happens.
        /// </summary>
        public void ExcluirNFeCNPJAutorizado(Int64 idDFiscal)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string sql = $" delete from NFeCNPJAutorizado " +
                             $" where idDFiscal = @idDFiscal; ";

                var cmd = new SqlCommand(sql, conn);

                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Lists the CPF/CNPJ values stored for a document using the same reader pattern as the
        /// queries above. Only the CPFCNPJ column of the selected rows is read.
        /// </summary>
        public List<string> ExibirNFeCNPJAutorizado(Int64 idDFiscal)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            var sql = "SELECT * FROM NFeCNPJAutorizado WHERE idDFiscal = @idDFiscal";

            SqlCommand cmd = new SqlCommand(sql, conn);
            cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            SqlDataReader rd = null;

            try
            {
                rd = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Returns null, not an empty list, when the document has no entries.
            List<string> lstCPFCNPJ = null;

            if (rd.HasRows)
            {
                lstCPFCNPJ = new List<string>();
                while (rd.Read())
                {
                    // Values are added in the order the server returns them, and ToString turns a
                    // DBNull into an empty string.
                    lstCPFCNPJ.Add(rd["CPFCNPJ"].ToString());
                }
            }

            rd.Close();
            return lstCPFCNPJ;
        }
    }
}
