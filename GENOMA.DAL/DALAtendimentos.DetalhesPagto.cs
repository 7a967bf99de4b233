/*
 * Deletes and reads the payment-detail rows of an attendance in AtendimentosDetalhesPagto, as part
 * of DALAtendimentos. The two delete methods run inside a transaction that is rolled back on
 * error. They only remove rows while the matching Atendimentos row has no Fechamento,
 * DataCancelamento or DataFatura. The read methods build their SQL text and map each reader row
 * into DetalhesPagtoResumo, DetalhesPagto or Titulos objects, turning NULL columns into 0, null or
 * DateTime.MinValue. Every method opens its own connection from Dados.StringDeConexao, so the
 * methods share no state and need no call order.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
   public partial class DALAtendimentos : DataAccessBaseDB<GENOMA.Modelos.Atendimentos>
    {
        /// <summary>
        /// Deletes the attendance's payment rows whose tPag is in tPags, optionally narrowed to one
        /// NSU. An nsu of zero or less means any NSU. For example, tPags {3, 3, 0, 4} with nsu 0
        /// deletes every tPag 3 and tPag 4 row of the attendance, whatever its NSU. With nsu 5512,
        /// only tPag 3 or 4 rows carrying NSU 5512 are removed. Nothing is deleted when the
        /// attendance is closed, cancelled or invoiced.
        /// </summary>
        public void ExcluirDetalhePagto_tPag(long idAtendimento, List<short> tPags, int nsu)
        {
            // A null or empty list returns before any connection is opened, so no rows are
            // touched.
            if (tPags == null || tPags.Count == 0) return;

            // remove duplicados e zeros
            var distinct = tPags.Where(x => x > 0).Distinct().ToList();
            // If every value was zero or negative, nothing is left to match, so the method returns
            // without a database round trip.
            if (distinct.Count == 0) return;

            using (SqlConnection conexao = new SqlConnection(Dados.StringDeConexao))
            {
                conexao.Open();

                // XACT_ABORT ON makes any runtime error abort the statement and roll back the
                // transaction on the server. The INNER JOIN to Atendimentos with the three IS NULL
                // tests keeps rows of closed, cancelled or invoiced attendances. The "@NSU IS NULL
                // OR" form lets one statement serve both the filtered and the unfiltered case.
                string sql = @"
SET NOCOUNT ON;
SET XACT_ABORT ON;

DELETE adp
FROM AtendimentosDetalhesPagto adp
INNER JOIN Atendimentos a ON a.idAtendimento = adp.idAtendimento
INNER JOIN @tPags t ON t.Value = adp.tPag
WHERE adp.idAtendimento = @idAtendimento
  AND a.Fechamento IS NULL
  AND a.DataCancelamento IS NULL
  AND a.DataFatura IS NULL
  AND (@NSU IS NULL OR adp.NSU = @NSU);
";

                // The command is created with tran because SqlClient requires commands on a
                // connection with a pending transaction to carry that transaction. Both using
                // blocks dispose the command and transaction even when the catch rethrows.
                using (SqlTransaction tran = conexao.BeginTransaction())
                using (SqlCommand cmd = new SqlCommand(sql, conexao, tran))
                {
                    try
                    {
                        // The parameter is typed explicitly as BigInt to match the long
                        // idAtendimento, rather than relying on type inference.
                        cmd.Parameters.Add("@idAtendimento", SqlDbType.BigInt).Value = idAtendimento;

                        var pNSU = cmd.Parameters.Add("@NSU", SqlDbType.Int);
                        // A positive nsu is sent as-is. Otherwise DBNull is sent, so "@NSU IS
                        // NULL" is true in the SQL and the NSU filter drops out. For example, nsu
                        // -1 sends NULL and deletes rows with any NSU.
                        pNSU.Value = (nsu > 0) ? (object)nsu : DBNull.Value;

                        // TVP: dbo.SmallIntList (tPag é smallint)
                        DataTable dt = new DataTable();
                        // The column must be named Value because the SQL joins on t.Value. Its
                        // type is short to match the smallint tPag column.
                        dt.Columns.Add("Value", typeof(short));
                        // The list has already been deduplicated, so each tPag appears once in the
                        // table parameter and the join cannot multiply matches.
                        foreach (var x in distinct) dt.Rows.Add(x);

                        // AddWithValue alone would not mark a DataTable as a table-valued
                        // parameter. Setting SqlDbType.Structured and TypeName binds it to the
                        // server type dbo.SmallIntList, which must exist in the database.
                        var pList = cmd.Parameters.AddWithValue("@tPags", dt);
                        pList.SqlDbType = SqlDbType.Structured;
                        pList.TypeName = "dbo.SmallIntList";

                        // The row count returned by ExecuteNonQuery is ignored, so deleting zero
                        // rows is not treated as an error.
                        cmd.ExecuteNonQuery();
                        tran.Commit();
                    }
                    catch
                    {
                        // A rollback failure is swallowed, for example when XACT_ABORT has already
                        // ended the transaction. The bare throw then rethrows the original
                        // exception with its stack trace.
                        try { tran.Rollback(); } catch { }
                        throw;
                    }
                }
            }
        }


        /// <summary>
        /// Removes every payment row of the attendance in one transaction, with the same three IS
        /// NULL tests on the attendance columns as the tPag variant but without any tPag or NSU
        /// filter.
        /// </summary>
        public void ExcluirDetalhePagto(long idAtendimento)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                conexao.Open();
            }
            catch (Exception e)
            {
                // If opening fails, the connection is closed and disposed here, because the
                // finally block below only covers the execute step.
                conexao.Close();
                conexao.Dispose();
                // Wrapping in a new Exception keeps only the message, so callers receive a plain
                // Exception without the original type or stack trace. The other methods in this
                // class repeat this pattern.
                throw new Exception(e.Message);
            }

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("DELETE AtendimentosDetalhesPagto");
            SQL.AppendLine("FROM AtendimentosDetalhesPagto adp LEFT JOIN Atendimentos a ON a.idAtendimento = adp.idAtendimento");
            SQL.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            SQL.AppendLine("AND a.Fechamento IS NULL AND a.DataCancelamento IS NULL AND a.DataFatura IS NULL");

            // The command is bound to the transaction before executing so the delete runs inside
            // it and Commit or Rollback decides its outcome.
            SqlTransaction tran = conexao.BeginTransaction();
            SqlCommand cmd = conexao.CreateCommand();
            cmd.Transaction = tran;
            cmd.CommandText = SQL.ToString();
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            try
            {

                cmd.ExecuteNonQuery();
                tran.Commit();
            }
            catch (Exception e)
            {
                // The transaction is rolled back before rethrowing, and the finally block then
                // closes and disposes the connection on both the success and failure paths.
                tran.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }

        }

        /// <summary>
        /// Returns one summary row per tPag and NSU pair for the attendance. Qtd is a text count
        /// followed by " x", and vPag and Troco are summed. For example, three rows with tPag 3,
        /// NSU 1234 and vPag 10, 20 and 30 give one entry: tPag 3, Qtd "3 x", vPag 60. Rows with a
        /// NULL NSU group together and come back with NSU 0. An attendance without rows yields an
        /// empty list, not null.
        /// </summary>
        public List<DetalhesPagtoResumo> RelatAtendDetalhesPagto(long idAtendimento)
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

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT");
            SQL.AppendLine("	adp.tPag,");
            // CAST to VARCHAR without a length uses 30 characters in SQL Server, which is enough
            // for any row count.
            SQL.AppendLine("	CAST(COUNT(1) AS VARCHAR) + ' x' Qtd,");
            SQL.AppendLine("	SUM(adp.vPag) vPag,");
            SQL.AppendLine("	SUM(adp.Troco) Troco,");
            SQL.AppendLine("	adp.NSU");
            SQL.AppendLine("FROM AtendimentosDetalhesPagto adp");
            SQL.AppendLine("WHERE adp.idAtendimento = @id");
            SQL.AppendLine("GROUP BY adp.tPag, adp.NSU");
            SQL.AppendLine("ORDER BY adp.tPag, adp.NSU");

            SqlCommand cmd = new SqlCommand(SQL.ToString(), conexao);
            cmd.Parameters.AddWithValue("@id", idAtendimento);

            SqlDataReader rs;
            try
            {
                // CommandBehavior.CloseConnection makes rs.Close() also close the connection.
                // After a successful execute, the method therefore never closes conexao directly.
                rs = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }
            var ItensFatura = new List<DetalhesPagtoResumo>();
            // The HasRows check only skips the loop; the list is created beforehand, so the result
            // is empty rather than null.
            if (rs.HasRows)
            {
                while (rs.Read())
                {
                    ItensFatura.Add(new DetalhesPagtoResumo()
                    {
                        tPag = Convert.ToInt16(rs["tPag"]),
                        Qtd = rs["Qtd"].ToString(),
                        vPag = Convert.ToDecimal(rs["vPag"]),
                        Troco = Convert.ToDecimal(rs["Troco"]),
                        NSU = (rs["NSU"] != DBNull.Value ? Convert.ToInt32(rs["NSU"]) : 0)
                    });

                }
            }
            rs.Close();

            return ItensFatura;
        }
        /// <summary>
        /// Builds title lines for several attendances at once. The ids are joined into the IN list
        /// text; for example, {10, 11} becomes "10, 11". With duplicatas true, only RelatTitulos
        /// rows with Cartao = 0 and Cheque = 0 are returned. With duplicatas false, all
        /// RelatTitulos rows are returned plus one 'A VISTA' line holding the sum of Lancamentos
        /// rows with no idTitulo and xDel = 0.
        /// </summary>
        public List<Titulos> RelatTitulosToNFFaturaAvulsa(List<long> ids, long idPessoa, bool duplicatas)
        {
            var idsIN = string.Join(", ", ids);

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("select");
            SQL.AppendLine("     Vencimento,");
            // Card titles show the literal 'CARTÃO' in place of their Documento value.
            SQL.AppendLine("     case when Cartao = 1 then 'CARTÃO' else Documento end Documento,");
            SQL.AppendLine("     Valor");
            SQL.AppendLine("from RelatTitulos");
            SQL.AppendLine("where idAtendimento in (" + idsIN + ")");

            if (duplicatas)
            {
                SQL.AppendLine("and Cartao = 0 and Cheque = 0");
            }
            else
            {
                // UNION, unlike UNION ALL, also removes duplicate rows across both parts. Because
                // the second SELECT has SUM without GROUP BY, it always yields exactly one row,
                // whose Valor is NULL when no Lancamentos match.
                SQL.AppendLine("union");
                SQL.AppendLine("select");
                SQL.AppendLine("     NULL Vencimento,");
                SQL.AppendLine("     'A VISTA',");
                SQL.AppendLine("     SUM(Valor) Valor");
                SQL.AppendLine("from Lancamentos");
                SQL.AppendLine("where idAtendimento in (" + idsIN + ")");
                SQL.AppendLine("and idTitulo is null");
                SQL.AppendLine("and xDel = 0");
            }

            // Ordering is by column position: Vencimento first, then Valor. SQL Server sorts NULL
            // first in ascending order, so the 'A VISTA' line, which has no Vencimento, comes
            // before dated titles.
            SQL.AppendLine("order by 1, 3");

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(SQL.ToString(), conexao);
            SqlDataReader rs;
            try
            {
                conexao.Open();
                rs = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                throw new Exception(e.Message);
            }

            // The list stays null when the query returns no rows, so callers must test for null.
            // When the only row is an 'A VISTA' line with NULL Valor, HasRows is true and the
            // result is an empty list instead.
            List<Titulos> ItensFatura = null;
            if (rs.HasRows)
            {
                ItensFatura = new List<Titulos>();
                while (rs.Read())
                {
                    // This skips the 'A VISTA' line produced when no loose Lancamentos exist,
                    // since its SUM is NULL.
                    if (rs["Valor"] == DBNull.Value) continue;

                    ItensFatura.Add(new Titulos()
                    {
                        idPessoa = idPessoa,
                        Vencimento = rs["Vencimento"] != DBNull.Value ? Convert.ToDateTime(rs["Vencimento"]) : DateTime.MinValue,
                        Documento = rs["Documento"].ToString(),
                        Valor = Convert.ToDecimal(rs["Valor"])
                    });

                }
            }
            rs.Close();

            return ItensFatura;
        }

        /// <summary>
        /// Returns every payment row of the attendance together with its card and the card's brand,
        /// network, financial group and group hierarchy. The rows can optionally be limited to the
        /// tPag values given. A null or empty tPags list applies no tPag filter. Columns from
        /// joined tables are aliased with prefixes (c_, cb_, cr_, g_, gh_) so they do not collide
        /// with the adp columns of the same name.
        /// </summary>
        public List<DetalhesPagto> RelatAtendDetalhesPagtos(long idAtendimento, List<short> tPags = null)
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

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT");
            // qtdParcelas counts all rows of the same attendance and tPag. For example, three rows
            // with tPag 3 each come back with qtdParcelas 3. The outer tPag filter keeps whole
            // tPag groups, so the count matches the rows returned per tPag.
            SQL.AppendLine("	(SELECT COUNT(1) FROM AtendimentosDetalhesPagto a");
            SQL.AppendLine(" 	 WHERE a.idAtendimento = adp.idAtendimento and a.tPag = adp.tPag) qtdParcelas,");
            SQL.AppendLine("	adp.idAtendimento,");
            SQL.AppendLine("	adp.idAtendimentoDetalhePagto,");
            SQL.AppendLine("	adp.Documento,");
            SQL.AppendLine("	adp.Vencimento,");
            SQL.AppendLine("	adp.ckNumero,");
            SQL.AppendLine("	adp.ckTitular,");
            SQL.AppendLine("	adp.ckCPFCNPJ,");
            SQL.AppendLine("	adp.ckidBanco,");
            SQL.AppendLine("	adp.ckCMC7,");
            SQL.AppendLine("	adp.ckNumConta,");
            SQL.AppendLine("	adp.ckAgencia,");
            SQL.AppendLine("	adp.tPag,");
            SQL.AppendLine("	adp.vPag,");
            SQL.AppendLine("	adp.idCartao,");
            SQL.AppendLine("	adp.CNPJ_Opc,");
            SQL.AppendLine("	adp.tBand_Opc,");
            SQL.AppendLine("	adp.cAut_Opc,");
            SQL.AppendLine("	adp.Troco,");
            SQL.AppendLine("	adp.Portador,");
            SQL.AppendLine("	adp.idGFinanceiro,");
            SQL.AppendLine("	adp.idContaPrevista,");
            SQL.AppendLine("	adp.idTituloVale,");
            SQL.AppendLine("	adp.NSU,");
            SQL.AppendLine("	adp.dhTransacao,");
            SQL.AppendLine("	adp.rede,");
            SQL.AppendLine("	adp.idContaBoleto,");
            SQL.AppendLine("	adp.ChavePIX,");
            SQL.AppendLine("	adp.TipoChavePIX,");
            SQL.AppendLine("");
            SQL.AppendLine("	c.idCartao c_idCartao,");
            SQL.AppendLine("	c.idBandeira c_idBandeira,");
            SQL.AppendLine("	c.idGFinanceiro c_idGFinanceiro,");
            SQL.AppendLine("	c.Descricao c_Descricao,");
            SQL.AppendLine("	c.Operacao c_Operacao,");
            SQL.AppendLine("	c.Tarifa c_Tarifa,");
            SQL.AppendLine("	c.Dias1Vencto c_Dias1Vencto,");
            SQL.AppendLine("	c.Cadastro c_Cadastro,");
            SQL.AppendLine("	c.Atualizacao c_Atualizacao,");
            SQL.AppendLine("	c.idConta c_idConta,");
            SQL.AppendLine("	c.idRede c_idRede,");
            SQL.AppendLine("	c.CNPJ c_CNPJ,");
            SQL.AppendLine("");
            SQL.AppendLine("	g.idGFinanceiro g_idGFinanceiro,");
            SQL.AppendLine("	g.idSuperior g_idSuperior,");
            SQL.AppendLine("	g.Descricao g_Descricao,");
            SQL.AppendLine("	g.Movimentacao g_Movimentacao,");
            SQL.AppendLine("	g.CodigoD g_CodigoD,");
            SQL.AppendLine("	g.CodigoC g_CodigoC,");
            SQL.AppendLine("	g.idVersao g_idVersao,");
            SQL.AppendLine("	g.Analitico g_Analitico,");
            SQL.AppendLine("	g.Tipo g_Tipo,");
            SQL.AppendLine("	g.PrevValor g_PrevValor,");
            SQL.AppendLine("");
            SQL.AppendLine("	gh.DescFull gh_DescFull,");
            SQL.AppendLine("	gh.Nivel gh_Nivel,");
            SQL.AppendLine("	gh.Codigo gh_Codigo,");
            SQL.AppendLine("");
            SQL.AppendLine("	cb.idBandeira cb_idBandeira,");
            SQL.AppendLine("	cb.Descricao cb_Descricao,");
            SQL.AppendLine("	cb.Opc cb_Opc,");
            SQL.AppendLine("");
            SQL.AppendLine("	cr.idRede cr_idRede,");
            SQL.AppendLine("	cr.Nome cr_Nome,");
            SQL.AppendLine("	cr.CNPJ cr_CNPJ");
            SQL.AppendLine("");
            SQL.AppendLine("FROM AtendimentosDetalhesPagto adp");
            // LEFT JOINs keep payment rows that have no card. For those rows, every c_, cb_, cr_,
            // g_ and gh_ column is NULL.
            SQL.AppendLine("LEFT JOIN Cartoes c ON c.idCartao = adp.idCartao");
            SQL.AppendLine("LEFT JOIN CartoesBandeiras cb ON cb.idBandeira = c.idBandeira");
            SQL.AppendLine("LEFT JOIN CartoesRedes cr ON cr.idRede = c.idRede");
            SQL.AppendLine("LEFT JOIN GFinanceiros g ON g.idGFinanceiro = c.idGFinanceiro");
            SQL.AppendLine("LEFT JOIN GFinanceiroH gh ON gh.idGFinanceiro = g.idGFinanceiro");
            SQL.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            if (tPags != null && tPags.Any())
                SQL.AppendLine($"AND adp.tPag IN ({string.Join(",", tPags)})");

            SqlCommand cmd = new SqlCommand(SQL.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            SqlDataReader rs;
            try
            {
                // The connection is closed by rs.Close() because of
                // CommandBehavior.CloseConnection, just as in the other read methods.
                rs = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }
            var ItensFatura = new List<DetalhesPagto>();
            if (rs.HasRows)
            {
                while (rs.Read())
                {
                    ItensFatura.Add(new DetalhesPagto()
                    {
                        qtdParcelas = Convert.ToInt16(rs["qtdParcelas"]),
                        id = Convert.ToInt64(rs["idAtendimento"]),
                        idDetalhePagto = Convert.ToInt32(rs["idAtendimentoDetalhePagto"]),
                        Documento = rs["Documento"].ToString(),
                        Vencimento = Convert.ToDateTime(rs["Vencimento"]),
                        ckNumero = rs["ckNumero"].ToString(),
                        ckTitular = rs["ckTitular"].ToString(),
                        ckCPFCNPJ = rs["ckCPFCNPJ"].ToString(),
                        ckidBanco = (rs["ckidBanco"] != DBNull.Value ? Convert.ToInt32(rs["ckidBanco"]) : 0),
                        ckCMC7 = rs["ckCMC7"].ToString(),
                        ckNumConta = rs["ckNumConta"].ToString(),
                        ckAgencia = rs["ckAgencia"].ToString(),
                        tPag = (rs["tPag"] != DBNull.Value ? Convert.ToInt16(rs["tPag"]) : (short)0),
                        vPag = (rs["vPag"] != DBNull.Value ? Convert.ToDecimal(rs["vPag"]) : 0),
                        Cartao = (rs["c_idCartao"] == DBNull.Value ? null : new Cartoes()
                        {
                            idCartao = Convert.ToInt32(rs["c_idCartao"]),
                            idBandeira = Convert.ToInt32(rs["c_idBandeira"]),
                            idGFinanceiro = Convert.ToInt64(rs["c_idGFinanceiro"]),
                            Descricao = rs["c_Descricao"].ToString(),
                            Operacao = rs["c_Operacao"].ToString(),
                            Tarifa = Convert.ToDecimal(rs["c_Tarifa"]),
                            Dias1Vencto = Convert.ToInt32(rs["c_Dias1Vencto"]),
                            Cadastro = Convert.ToDateTime(rs["c_Cadastro"]),
                            Atualizacao = Convert.ToDateTime(rs["c_Atualizacao"]),
                            idConta = Convert.ToInt64(rs["c_idConta"]),
                            idRede = (rs["c_idRede"] != DBNull.Value ? Convert.ToInt32(rs["c_idRede"]) : 0),
                            gFinanceiro = (rs["idGFinanceiro"] == DBNull.Value ? null : new GFinanceiros()
                            {
                                idGFinanceiro = Convert.ToInt64(rs["g_idGFinanceiro"]),
                                idSuperior = (rs["g_idSuperior"] != DBNull.Value ? Convert.ToInt64(rs["g_idSuperior"]) : 0),
                                Descricao = rs["g_Descricao"].ToString(),
                                Movimentacao = rs["g_Movimentacao"].ToString(),
                                CodigoD = rs["g_CodigoD"].ToString(),
                                CodigoC = rs["g_CodigoC"].ToString(),
                                idVersao = (rs["g_idVersao"] != DBNull.Value ? Convert.ToInt32(rs["g_idVersao"]) : 0),
                                Analitico = (rs["g_Analitico"] != DBNull.Value ? Convert.ToBoolean(rs["g_Analitico"]) : false),
                                Tipo = rs["g_Tipo"].ToString(),
                                PrevValor = (rs["g_PrevValor"] != DBNull.Value ? Convert.ToDecimal(rs["g_PrevValor"]) : 0),
                                DescFull = rs["gh_DescFull"].ToString(),
                                Nivel = (rs["gh_Nivel"] != DBNull.Value ? Convert.ToInt32(rs["gh_Nivel"]) : 0),
                                Codigo = rs["gh_Codigo"].ToString()
                            }),
                            Bandeira = (rs["cb_idBandeira"] == DBNull.Value ? null : new CartoesBandeiras()
                            {
                                idBandeira = Convert.ToInt32(rs["cb_idBandeira"]),
                                Descricao = rs["cb_Descricao"].ToString(),
                                Opc = (rs["cb_Opc"] != DBNull.Value ? Convert.ToInt16(rs["cb_Opc"]) : (short)0)
                            }),
                            Rede = (rs["cr_idRede"] == DBNull.Value ? null : new CartoesRedes()
                            {
                                idRede = Convert.ToInt32(rs["cr_idRede"]),
                                Nome = rs["cr_Nome"].ToString(),
                                CNPJ = rs["cr_CNPJ"].ToString()
                            })
                        }),
                        CNPJ_Opc = rs["CNPJ_Opc"].ToString(),
                        tBand_Opc = (rs["tBand_Opc"] != DBNull.Value ? Convert.ToInt16(rs["tBand_Opc"]) : (short)0),
                        cAut_Opc = rs["cAut_Opc"].ToString(),
                        Troco = (rs["Troco"] != DBNull.Value ? Convert.ToDecimal(rs["Troco"]) : 0),
                        Portador = rs["Portador"].ToString(),
                        GFinanceiro = (rs["idGFinanceiro"] == DBNull.Value ? null : new GFinanceiros()
                        {
                            idGFinanceiro = Convert.ToInt64(rs["idGFinanceiro"]),
                            DescFull = rs["gh_DescFull"].ToString()
                        }),
                        idCCP = (rs["idContaPrevista"] != DBNull.Value ? Convert.ToInt64(rs["idContaPrevista"]) : 0),
                        idTituloVale = (rs["idTituloVale"] != DBNull.Value ? Convert.ToInt64(rs["idTituloVale"]) : 0),
                        NSU = (rs["NSU"] != DBNull.Value ? Convert.ToInt32(rs["NSU"]) : 0),
                        dhTransacao = (rs["dhTransacao"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rs["dhTransacao"])),
                        rede = rs["rede"].ToString(),
                        idContaBoleto = (rs["idContaBoleto"] != DBNull.Value ? Convert.ToInt64(rs["idContaBoleto"]) : 0),
                        ChavePIX = rs["ChavePIX"].ToString(),
                        TipoChavePIX = rs["TipoChavePIX"].ToString()
                    });

                }
            }
            rs.Close();

            return ItensFatura;
        }

        /// <summary>
        /// Groups the attendance's payment rows that share the same tPag, card fields, NSU,
        /// transaction time, network, financial group and vale or boleto ids, summing vPag and
        /// Troco within each group, ordered by tPag. For example, two rows with tPag 1, vPag 50 and
        /// 30, and identical other columns become one entry with vPag 80. The INNER JOIN to
        /// GFinanceiroH leaves out payment rows without a matching hierarchy entry.
        /// </summary>
        public List<DetalhesPagto> ListarDPagtoDANFCe(long idAtendimento)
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

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT");
            SQL.AppendLine("	adp.tPag,");
            SQL.AppendLine("	SUM(adp.vPag) vPag,");
            SQL.AppendLine("	SUM(adp.Troco) Troco,");
            SQL.AppendLine("	adp.CNPJ_Opc,");
            SQL.AppendLine("	adp.tBand_Opc,");
            SQL.AppendLine("	adp.cAut_Opc,");
            SQL.AppendLine("	adp.NSU,");
            SQL.AppendLine("	adp.dhTransacao,");
            SQL.AppendLine("	adp.rede,");
            SQL.AppendLine("	adp.idGFinanceiro,");
            SQL.AppendLine("	gh.DescFull,");
            SQL.AppendLine("	adp.idTituloVale,");
            SQL.AppendLine("	adp.idContaBoleto");
            SQL.AppendLine("FROM AtendimentosDetalhesPagto adp");
            SQL.AppendLine("JOIN GFinanceiroH gh ON gh.idGFinanceiro = adp.idGFinanceiro");
            SQL.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            SQL.AppendLine("GROUP BY");
            SQL.AppendLine("	adp.tPag,");
            SQL.AppendLine("	adp.CNPJ_Opc,");
            SQL.AppendLine("	adp.tBand_Opc,");
            SQL.AppendLine("	adp.cAut_Opc,");
            SQL.AppendLine("	adp.NSU,");
            SQL.AppendLine("	adp.dhTransacao,");
            SQL.AppendLine("	adp.rede,");
            SQL.AppendLine("	adp.idGFinanceiro,");
            SQL.AppendLine("	gh.DescFull,");
            SQL.AppendLine("	adp.idTituloVale,");
            SQL.AppendLine("	adp.idContaBoleto");
            SQL.AppendLine("ORDER BY adp.tPag");

            SqlCommand cmd = new SqlCommand(SQL.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            SqlDataReader rs;
            try
            {
                rs = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }
            var ItensFatura = new List<DetalhesPagto>();
            if (rs.HasRows)
            {
                ItensFatura = new List<DetalhesPagto>();
                while (rs.Read())
                {
                    ItensFatura.Add(new DetalhesPagto()
                    {
                        id = idAtendimento,
                        GFinanceiro = new GFinanceiros()
                        {
                            idGFinanceiro = Convert.ToInt64(rs["idGFinanceiro"]),
                            DescFull = rs["DescFull"].ToString()
                        },
                        tPag = Convert.ToInt16(rs["tPag"]),
                        vPag = Convert.ToDecimal(rs["vPag"]),
                        CNPJ_Opc = (rs["CNPJ_Opc"] != DBNull.Value ? rs["CNPJ_Opc"].ToString() : null),
                        tBand_Opc = (rs["tBand_Opc"] != DBNull.Value ? Convert.ToInt16(rs["tBand_Opc"]) : (short)0),
                        cAut_Opc = (rs["cAut_Opc"] != DBNull.Value ? rs["cAut_Opc"].ToString() : null),
                        NSU = (rs["NSU"] != DBNull.Value ? Convert.ToInt32(rs["NSU"]) : 0),
                        dhTransacao = (rs["dhTransacao"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rs["dhTransacao"])),
                        rede = (rs["rede"] != DBNull.Value ? rs["rede"].ToString() : null),
                        Troco = Convert.ToDecimal(rs["Troco"]),
                        idTituloVale = (rs["idTituloVale"] != DBNull.Value ? Convert.ToInt64(rs["idTituloVale"]) : 0),
                        idContaBoleto = (rs["idContaBoleto"] != DBNull.Value ? Convert.ToInt64(rs["idContaBoleto"]) : 0)
                    });

                }
            }
            rs.Close();

            return ItensFatura;
        }

        /// <summary>
        /// Returns payment totals per authorization, NSU, transaction time and network for one
        /// attendance. A positive NSU restricts the rows to that exact NSU, while zero or less
        /// returns every row that has any NSU. vPag is summed within each group. The result is
        /// null, not empty, when nothing matches, so callers must test for null.
        /// </summary>
        public List<DetalhesPagto> ListarDetalhePagtoNSU(long idAtendimento, int NSU)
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

            StringBuilder SQL = new StringBuilder();
            SQL.AppendLine("SELECT");
            SQL.AppendLine("    adp.idAtendimento,");
            SQL.AppendLine("	SUM(adp.vPag) vPag,");
            SQL.AppendLine("	adp.cAut_Opc,");
            SQL.AppendLine("	adp.NSU,");
            SQL.AppendLine("	adp.dhTransacao,");
            SQL.AppendLine("	adp.rede");
            SQL.AppendLine("FROM AtendimentosDetalhesPagto adp");
            SQL.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            // The SQL references @NSU only in the positive case, which is why the parameter is
            // added under the same condition below; adding it otherwise would be harmless but
            // unused.
            if (NSU > 0)
                SQL.AppendLine("AND adp.NSU = @NSU");
            else SQL.AppendLine("AND adp.NSU IS NOT NULL");
            SQL.AppendLine("GROUP BY");
            SQL.AppendLine("	adp.idAtendimento,");
            SQL.AppendLine("	adp.cAut_Opc,");
            SQL.AppendLine("	adp.NSU,");
            SQL.AppendLine("	adp.dhTransacao,");
            SQL.AppendLine("	adp.rede");

            SqlCommand cmd = new SqlCommand(SQL.ToString(), conexao);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            // This mirrors the SQL branch above: @NSU exists only when the text contains "adp.NSU
            // = @NSU".
            if (NSU > 0) cmd.Parameters.AddWithValue("@NSU", NSU);

            SqlDataReader rs;
            try
            {
                rs = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();
                throw new Exception(e.Message);
            }
            // The list stays null unless at least one row comes back, unlike the empty list
            // returned by ListarDPagtoDANFCe.
            List<DetalhesPagto> dPag = null;
            if (rs.HasRows)
            {
                dPag = new List<DetalhesPagto>();
                while (rs.Read())
                {
                    dPag.Add(new DetalhesPagto()
                    {
                        id = idAtendimento,
                        vPag = Convert.ToDecimal(rs["vPag"]),
                        cAut_Opc = (rs["cAut_Opc"] != DBNull.Value ? rs["cAut_Opc"].ToString() : null),
                        NSU = (rs["NSU"] != DBNull.Value ? Convert.ToInt32(rs["NSU"]) : 0),
                        dhTransacao = (rs["dhTransacao"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(rs["dhTransacao"])),
                        rede = (rs["rede"] != DBNull.Value ? rs["rede"].ToString() : null)
                    });

                }
            }
            rs.Close();

            return dPag;

        }

    }
}
