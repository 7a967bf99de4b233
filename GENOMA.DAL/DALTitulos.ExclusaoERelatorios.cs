/*
 * Deletes a title and serves read-only reports over titles, cheques, cards and their links to
 * fiscal documents and atendimentos. Excluir loads the title through Exibir, then archives it,
 * detaches related titles and deletes it, all inside one SQL transaction on one connection. Each
 * report builds its own SQL text, runs it on its own connection from Dados.StringDeConexao, and
 * returns a DataTable or a list. Several reports splice a caller-built filtro fragment straight
 * into the SQL, so that fragment must match the connector each query expects.
 * RelatTitulosBoletoNFe also calls Exibir, once per id it finds. No fields are shared between the
 * methods.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos;
using GENOMA.DAL.Base.Classes;
using Auxiliar;

namespace GENOMA
{
    namespace DAL
    {
        public partial class DALTitulos : DataAccessBaseDB<Titulos>
        {
            #region Excluir
            /// <summary>
            /// Lança para a tabela com registros excluídos e exclui o título
            /// </summary>
            /// <param name="idTitulo"></param>
            /// <param name="ContratoNota"></param>
            public void Excluir(long idTitulo, bool ContratoNota)
            {
                // The title is loaded before any connection is opened because the guard below and
                // the repar cleanup at the end both read its fields (idContrato, idDFiscal,
                // idTituloRepar). This read happens outside the transaction started later.
                Titulos _titulo = Exibir(idTitulo, false);

                // The block applies only when ContratoNota is true and the title is linked to both
                // a contract and a fiscal document. A title with only one of the two links passes.
                // Example: idContrato 12 with idDFiscal 0 lets the deletion proceed.
                if (ContratoNota && _titulo.idContrato > 0 && _titulo.idDFiscal > 0)
                    throw new System.Exception("O título selecionado para exclusão está vinculado a um contrato e a uma nota fiscal.\nO sistema não poderá excluir títulos vinculados a contrato e a nota fiscal.");

                // The using blocks scope one connection and one transaction, so the archive
                // insert, the union unlink, the delete and the repar cleanup commit together or
                // not at all.
                using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
                {
                    conn.Open();
                    using (SqlTransaction transaction = conn.BeginTransaction())
                    {
                        // Manda os dados pra tabela de exclusão
                        bool Sucesso = DALTitulosDelete.RegistrarExclusao(_titulo, conn, transaction);

                        // On false the method returns without committing. Disposing the still-open
                        // SqlTransaction at the end of its using block rolls back whatever
                        // RegistrarExclusao wrote. The title stays in place, and the caller gets
                        // no exception.
                        if (!Sucesso)
                            return;
                        // Verifica se há estrutura de união de título
                        string sqlT = " update        Titulos" +
                                      " set           idTituloUniao = null," +
                                      "               Atualizacao = getdate()" +
                                      " where         idTituloUniao = @idTitulo ";

                        // Titles whose idTituloUniao points at the title being deleted are
                        // detached first, so no remaining row refers to an id that is about to
                        // disappear. Their Atualizacao is stamped with the server clock. Zero
                        // matching rows is a normal outcome.
                        using (SqlCommand commandT = new SqlCommand(sqlT, conn, transaction))
                        {
                            commandT.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = idTitulo;
                            try
                            {
                                commandT.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                // The explicit rollback undoes the archive insert done earlier in
                                // this transaction. The caller receives a plain Exception carrying
                                // only the original message.
                                transaction.Rollback();
                                throw new Exception(ex.Message);
                            }
                        }

                        // The delete runs only after the unlink above, inside the same
                        // transaction. A failure here therefore also undoes the archive insert and
                        // the unlink.
                        string sql = "delete Titulos where idTitulo = @idTitulo";

                        using (SqlCommand command = new SqlCommand(sql, conn, transaction))
                        {
                            command.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = idTitulo;

                            try
                            {
                                command.ExecuteNonQuery();
                            }
                            catch (Exception ex)
                            {
                                transaction.Rollback();
                                throw new Exception(ex.Message);
                            }
                        }
                        // This step runs only when the deleted title pointed at a repar parent.
                        // The parent's idTituloRepar is cleared only if no remaining title
                        // references it. The delete already ran in this transaction, so the
                        // deleted row no longer counts. Example: titles 7 and 8 both have
                        // idTituloRepar 5. Deleting 7 leaves title 5 untouched because 8 still
                        // points to it. Deleting 8 later clears title 5.
                        if(_titulo?.idTituloRepar > 0)
                        {
                            string sqlRepar = "UPDATE Titulos SET idTituloRepar = NULL, Atualizacao = GETDATE() " +
                                              "WHERE idTitulo = @idTituloRepar " +
                                              "AND NOT EXISTS(SELECT 1 FROM Titulos WHERE idTituloRepar = @idTituloRepar)";
                            using (SqlCommand command = new SqlCommand(sqlRepar, conn, transaction))
                            {
                                command.Parameters.Add("@idTitulo", SqlDbType.BigInt).Value = idTitulo;
                                command.Parameters.Add("@idTituloRepar", SqlDbType.BigInt).Value = _titulo.idTituloRepar;
                                try
                                {
                                    command.ExecuteNonQuery();
                                }
                                catch (Exception ex)
                                {
                                    transaction.Rollback();
                                    throw new Exception(ex.Message);
                                }
                            }
                        }
                        try
                        {
                            // Commit is the final step. If it throws, the work is rolled back and
                            // the failure is rethrown with only its message.
                            transaction.Commit();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            throw new Exception(ex.Message);
                        }
                    }
                }
            }
            #endregion

            #region Relatórios
            public DataTable Relatorio(string filtro, string RP, DateTime? dataIni, DateTime? dataFim)
            {
                StringBuilder sql = new StringBuilder();

                //--------------------------------------------------------------
                // Criando o sql de pesquisa
                //--------------------------------------------------------------
                if (dataIni.HasValue && dataFim.HasValue && !string.IsNullOrEmpty(RP))
                {
                    // Dropping the first four characters turns filtro's leading connector into a
                    // WHERE. Example: " AND Inativo = 0" loses " AND" and becomes " WHERE  Inativo
                    // = 0". This works only when the connector is exactly four characters long. A
                    // non-empty filtro shorter than four characters makes Substring throw.
                    var filtroAdic = !string.IsNullOrEmpty(filtro) ? " WHERE " + filtro.Substring(4, filtro.Length - 4) : string.Empty;

                    sql.AppendLine("SELECT");
                    sql.AppendLine("    idTitulo,");
                    sql.AppendLine("    Emissao,");
                    sql.AppendLine("    Documento,");
                    sql.AppendLine("    idGFinanceiro,");
                    sql.AppendLine("    Codigo,");
                    sql.AppendLine("    Descricao,");
                    sql.AppendLine("    DescFull,");
                    sql.AppendLine("    Vencimento,");
                    sql.AppendLine("    VencimentoOriginal,");
                    sql.AppendLine("    NumControle,");
                    sql.AppendLine("    Portador,");
                    sql.AppendLine("    Historico,");
                    sql.AppendLine("    idPessoa,");
                    // Columns the recurring function does not supply are filled with NULL or 0
                    // constants under the expected names. UNION pairs columns by position and
                    // needs both SELECT lists to have the same count and order. A column added to
                    // one list must be added at the same position in the other.
                    sql.AppendLine("    null idPessoaAut,");
                    sql.AppendLine("    Nome,");
                    sql.AppendLine("    idAuxiliar,");
                    sql.AppendLine("    CPFCNPJ,");
                    sql.AppendLine("    IE,");
                    sql.AppendLine("    Email,");
                    sql.AppendLine("    Nominal,");
                    sql.AppendLine("    Telefone,");
                    sql.AppendLine("    Valor,");
                    sql.AppendLine("    Juros,");
                    sql.AppendLine("    Multa,");
                    sql.AppendLine("    TxCartorio,");
                    sql.AppendLine("    TxOutras,");
                    sql.AppendLine("    0 TarifaCartao,");
                    sql.AppendLine("    DataProtesto,");
                    sql.AppendLine("    Desconto,");
                    sql.AppendLine("    Deducao,");
                    sql.AppendLine("    Total,");
                    sql.AppendLine("    TotalPago,");
                    sql.AppendLine("    PagDinheiro,");
                    sql.AppendLine("    PagPIX,");
                    sql.AppendLine("    PagCheque,");
                    sql.AppendLine("    PagCCredito,");
                    sql.AppendLine("    PagCDebito,");
                    sql.AppendLine("    DataBaixa,");
                    sql.AppendLine("    Atendente,");
                    sql.AppendLine("    Obs,");
                    sql.AppendLine("    idVinculado,");
                    sql.AppendLine("    NumRec,");
                    sql.AppendLine("    Inativo,");
                    sql.AppendLine("    U,");
                    sql.AppendLine("    R,");
                    sql.AppendLine("    idTituloUniao,");
                    sql.AppendLine("    idTituloRepar,");
                    sql.AppendLine("    idDFiscal,");
                    sql.AppendLine("    NULL idAtendimento,");
                    sql.AppendLine("    idDFiscalTransp,");
                    sql.AppendLine("    idDFiscalEnergia,");
                    sql.AppendLine("    idDFiscalTele,");
                    sql.AppendLine("    idEmitente,");
                    sql.AppendLine("    null idContaPrevista,");
                    sql.AppendLine("    null ContaPrevista,");
                    sql.AppendLine("    Origem,");
                    sql.AppendLine("    idArquivo,");
                    sql.AppendLine("    BoletoIdConta,");
                    sql.AppendLine("    BoletoNossoNumero,");
                    sql.AppendLine("    BoletoNumeroDocumento,");
                    sql.AppendLine("    BoletoProtestar,");
                    sql.AppendLine("    Cadastro,");
                    sql.AppendLine("    Atualizacao,");
                    sql.AppendLine("    idContrato,");
                    sql.AppendLine("    idObjeto,");
                    sql.AppendLine("    ContaFinanceira,");
                    sql.AppendLine("    idCentro,");
                    sql.AppendLine("    CodCentro,");
                    sql.AppendLine("    Centro,");
                    sql.AppendLine("    0 Cartao,");
                    sql.AppendLine("    0 Cheque,");
                    sql.AppendLine("    OrdemCobranca,");
                    sql.AppendLine("    0 PossuiBoletoApi");
                    sql.AppendLine("FROM RelatTitulosRecorrentes(@dataIni, @dataFim, @RP) " + filtroAdic + " ");
                    // UNION, rather than UNION ALL, removes rows that are identical in every
                    // column. The ORDER BY after the second SELECT sorts the combined result.
                    sql.AppendLine("UNION");
                } //----------------------------

                sql.AppendLine("SELECT");
                sql.AppendLine("    idTitulo,");
                sql.AppendLine("    Emissao,");
                sql.AppendLine("    Documento,");
                sql.AppendLine("    idGFinanceiro,");
                sql.AppendLine("    Codigo,");
                sql.AppendLine("    Descricao,");
                sql.AppendLine("    DescFull,");
                sql.AppendLine("    Vencimento,");
                sql.AppendLine("    VencimentoOriginal,");
                sql.AppendLine("    NumControle,");
                sql.AppendLine("    Portador,");
                sql.AppendLine("    Historico,");
                sql.AppendLine("    idPessoa,");
                sql.AppendLine("    idPessoaAut,");
                sql.AppendLine("    Nome,");
                sql.AppendLine("    idAuxiliar,");
                sql.AppendLine("    CPFCNPJ,");
                sql.AppendLine("    IE,");
                sql.AppendLine("    Email,");
                sql.AppendLine("    Nominal,");
                sql.AppendLine("    Telefone,");
                sql.AppendLine("    Valor,");
                sql.AppendLine("    Juros,");
                sql.AppendLine("    Multa,");
                sql.AppendLine("    TxCartorio,");
                sql.AppendLine("    TxOutras,");
                sql.AppendLine("    TarifaCartao,");
                sql.AppendLine("    DataProtesto,");
                sql.AppendLine("    Desconto,");
                sql.AppendLine("    Deducao,");
                sql.AppendLine("    Total,");
                sql.AppendLine("    TotalPago,");
                sql.AppendLine("    PagDinheiro,");
                sql.AppendLine("    PagPIX,");
                sql.AppendLine("    PagCheque,");
                sql.AppendLine("    PagCCredito,");
                sql.AppendLine("    PagCDebito,");
                sql.AppendLine("    DataBaixa,");
                sql.AppendLine("    Atendente,");
                sql.AppendLine("    Obs,");
                sql.AppendLine("    idVinculado,");
                sql.AppendLine("    NumRec,");
                sql.AppendLine("    Inativo,");
                sql.AppendLine("    U,");
                sql.AppendLine("    R,");
                sql.AppendLine("    idTituloUniao,");
                sql.AppendLine("    idTituloRepar,");
                sql.AppendLine("    idDFiscal,");
                sql.AppendLine("    idAtendimento,");
                sql.AppendLine("    idDFiscalTransp,");
                sql.AppendLine("    idDFiscalEnergia,");
                sql.AppendLine("    idDFiscalTele,");
                sql.AppendLine("    idEmitente,");
                sql.AppendLine("    idContaPrevista,");
                sql.AppendLine("    ContaPrevista,");
                sql.AppendLine("    Origem,");
                sql.AppendLine("    idArquivo,");
                sql.AppendLine("    BoletoIdConta,");
                sql.AppendLine("    BoletoNossoNumero,");
                sql.AppendLine("    BoletoNumeroDocumento,");
                sql.AppendLine("    BoletoProtestar,");
                sql.AppendLine("    Cadastro,");
                sql.AppendLine("    Atualizacao,");
                sql.AppendLine("    idContrato,");
                sql.AppendLine("    idObjeto,");
                sql.AppendLine("    ContaFinanceira,");
                sql.AppendLine("    idCentro,");
                sql.AppendLine("    CodCentro,");
                sql.AppendLine("    Centro,");
                sql.AppendLine("    Cartao,");
                sql.AppendLine("    Cheque,");
                sql.AppendLine("    OrdemCobranca,");
                sql.AppendLine("    PossuiBoletoApi");
                // filtro is concatenated with no separator, so its own leading space keeps it
                // apart from @RP.
                sql.AppendLine("FROM RelatTitulos WHERE RP = @RP" + filtro);
                sql.AppendLine("ORDER BY Vencimento, idTitulo");
                //--------------------------------------------------------------
                // End
                //--------------------------------------------------------------


                //--------------------------------------------------------------
                // Executando o sql e capturando o resultado
                //--------------------------------------------------------------
                SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);
                // If Open fails, the connection is released here, because the try/finally further
                // down has not been entered yet.
                try
                {
                    sqlConn.Open();
                }
                catch (Exception ex)
                {
                    sqlConn.Close();
                    sqlConn.Dispose();
                    throw new Exception(ex.Message);
                }

                SqlCommand cmd = sqlConn.CreateCommand();
                cmd.CommandText = sql.ToString();
                // A null RP is sent as an empty string rather than left unset, so the "RP = @RP"
                // comparison always has a value to compare.
                cmd.Parameters.AddWithValue("@RP", RP ?? string.Empty);

                if (dataIni.HasValue && dataFim.HasValue && !string.IsNullOrEmpty(RP))
                {
                    cmd.Parameters.AddWithValue("@dataIni", dataIni.Value);
                    cmd.Parameters.AddWithValue("@dataFim", dataFim.Value);
                }

                DataTable dt = new DataTable();

                try
                {
                    // CloseConnection closes the connection once the reader is consumed by Load.
                    // The finally block closes and disposes it again, which also covers an
                    // ExecuteReader that throws.
                    dt.Load(cmd.ExecuteReader(CommandBehavior.CloseConnection));
                    return dt;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    sqlConn.Close();
                    sqlConn.Dispose();
                }
                //--------------------------------------------------------------
                // End
                //--------------------------------------------------------------
            }

            /// <summary>
            /// Lists card titles from RelatCartoes. The two fragments fill the "{0} {1}" slots in
            /// order: filtroCart first, then filtro. When idCartao is 0, filtro must therefore
            /// carry its own WHERE, or be empty.
            /// </summary>
            public DataTable RelatCartoes(string filtro, int idCartao)
            {
                try
                {
                    string filtroCart = string.Empty;

                    // With a positive card id, the id condition takes the WHERE slot and every
                    // "WHERE" in filtro becomes "AND", so filtro chains after it. Example:
                    // idCartao 4 with filtro "WHERE Inativo = 0" gives "WHERE idCartao = 4 AND
                    // Inativo = 0". Replace is case-sensitive, so a lowercase "where" is left
                    // unchanged. filtro must be non-null on this path.
                    if (idCartao > 0)
                    {
                        filtroCart = string.Format("WHERE idCartao = {0}", idCartao);
                        filtro = filtro.Replace("WHERE", "AND");
                    }

                    string sql = string.Format(
                            " select" +
                            "      idTitulo, " +
                            "\t   Emissao, " +
                            "\t   Documento, " +
                            "\t   idGFinanceiro, " +
                            "\t   Codigo, " +
                            "\t   Descricao, " +
                            "\t   DescFull, " +
                            "\t   Vencimento, " +
                            "\t   NumControle, " +
                            "\t   Portador, " +
                            "\t   Historico, " +
                            "\t   idPessoa, " +
                            "\t   Nome," +
                            "      idAuxiliar," +
                            "      CPFCNPJ," +
                            "      IE," +
                            "      Email," +
                            "      Telefone, " +
                            "\t   Valor, " +
                            "\t   TarifaCartao, " +
                            "\t   Total, " +
                            "\t   TotalPago, " +
                            "\t   DataBaixa," +
                            "      Atendente, " +
                            "\t   Inativo, " +
                            "\t   Obs, " +
                            "\t   idDFiscal," +
                            "      idAtendimento, " +
                            "\t   idEmitente," +
                            "      Origem, " +
                            "\t   Cadastro, " +
                            "\t   Atualizacao," +
                            "      idContrato," +
                            "      idObjeto," +
                            "      ContaFinanceira," +
                            "      idCentro," +
                            "      CodCentro," +
                            "      Centro," +
                            "      DescCartao," +
                            "      DescBandeira," +
                            "      Operacao" +
                            " from RelatCartoes {0} {1} " +
                            " order by Vencimento, idTitulo ",
                            filtroCart, filtro);

                    // SqlDataAdapter.Fill opens and closes its own connection from the connection
                    // string, so no explicit Open is needed here or in the adapter-based reports
                    // below.
                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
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

            public DataTable Crediario(string filtro, bool baixados)
            {
                try
                {
                    // Reads RP 'R' titles that are neither card nor cheque and not inactive,
                    // ordered by due date and id. filtro lands right after "where RP = 'R'", so it
                    // should begin with " and ...". baixados true keeps settled rows ("DataBaixa
                    // is not null"). false keeps open ones ("DataBaixa is  null"), where the
                    // double space is harmless.
                    string sql =
                            " select " +
                            "       Nominal, " +
                            "       idPessoa, " +
                            "       idContaPrevista, " +
                            "       NumControle, " +
                            "       Portador, " +
                            "       DataBaixa, " +
                            "       idCentro, " +
                            "       idGFinanceiro, " +
                            "       idTitulo, " +
                            "       Emissao, " +
                            "       Documento, " +
                            "       Vencimento, " +
                            "       Nome, " +
                            "       Valor, " +
                            "       Juros, " +
                            "       Multa, " +
                            "       Desconto, " +
                            "       Deducao, " +
                            "       TxCartorio, " +
                            "       TxOutras, " +
                            "       Total, " +
                            "       OrdemCobranca, " +
                            "       idAuxiliar, " +
                            "       CPFCNPJ, " +
                            "       IE," +
                            "       Telefone," +
                            "       Email," +
                            "       BoletoNossoNumero," +
                            "       BoletoNumeroDocumento," +
                            "       TotalPago," +
                            "       Obs" +
                            "  from RelatTitulos" +
                            string.Format(" where RP = 'R' {0} ", filtro) +
                            "      and Cartao = 0 " +
                            "      and Cheque = 0 " +
                            string.Format("      and DataBaixa is {0} null ", baixados ? "not" : string.Empty) +
                            "      and Inativo = 0 " +
                            " order by Vencimento, idTitulo ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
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

            public DataTable RelatHistoricoAlteracoes(long idTitulo)
            {
                try
                {
                    // Returns one title's history rows in idHistorico order. The inner join on
                    // Pessoas drops history rows whose idPessoa has no person. The user join is a
                    // left join, so a NULL or unmatched idUsuario still appears, with idUsuario 0
                    // and a fixed placeholder name.
                    string sql =
                            " select " +
                            "       t.idTitulo, " +
                            "       t.idHistorico, " +
                            "       t.Tipo," +
                            "       t.DataHora, " +
                            "       t.idPessoa, " +
                            "       p1.Nome NomeP, " +
                            "       coalesce(t.idUsuario, 0) idUsuario, " +
                            "       coalesce(p2.Nome, 'USUÁRIO NÃO IDENTIFICADO') NomeU, " +
                            "       t.Documento, " +
                            "       t.Vencimento, " +
                            "       t.VencimentoOriginal, " +
                            "       t.DataBaixa, " +
                            "       t.Historico, " +
                            "       t.Valor, " +
                            "       t.Juros, " +
                            "       t.Multa, " +
                            "       t.TxCartorio, " +
                            "       t.TxOutras, " +
                            "       t.Desconto, " +
                            "       t.Deducao, " +
                            "       t.Total, " +
                            "       t.TotalPago " +
                            " from TitulosHistorico t " +
                            " join Pessoas p1 on p1.idPessoa = t.idPessoa " +
                            " left join Pessoas p2 on p2.idPessoa = t.idUsuario " +
                            " where t.idTitulo = @idTitulo" +
                            " order by t.idHistorico; ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                    da.SelectCommand.Parameters.AddWithValue("@idTitulo", idTitulo);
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
            /// Retorna os títulos vinculados ao documento fiscal
            /// </summary>
            /// <param name="idDFiscal"></param>
            /// <param name="xDespAcess"></param>
            /// <returns></returns>
            public DataTable RelatTitulosNF(long idDFiscal, bool xDespAcess)
            {
                try
                {
                    // Keeps only titles whose xDespAcess matches the flag, so one call returns one
                    // of the two groups, never both. The inner joins with Pessoas and GFinanceiroH
                    // drop any title that lacks a matching person or GFinanceiroH row.
                    string sql =
                            " select  " +
                            "	    t.idTitulo, " +
                            "	    t.Documento, " +
                            "	    p.Nome, " +
                            "	    t.Vencimento, " +
                            "	    t.Valor, " +
                            "	    t.NumControle, " +
                            "	    t.Portador, " +
                            "	    g.DescFull " +
                            " from Titulos t " +
                            " join Pessoas p on p.idPessoa = t.idPessoa " +
                            " join GFinanceiroH g on g.idGFinanceiro = t.idGFinanceiro " +
                            " where t.idDFiscal = @idDFiscal " +
                            " and t.xDespAcess = @xDespAcess; ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                    da.SelectCommand.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                    da.SelectCommand.Parameters.AddWithValue("@xDespAcess", xDespAcess);

                    DataTable dt = new DataTable();
                    da.Fill(dt);
                    da.Dispose();

                    return dt;
                }
                catch (SqlException ex)
                {
                    // Both catch blocks rethrow the same way, with only the message kept.
                    throw new Exception(ex.Message);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
            }

            public List<DFeDuplicatas> ListaDFeDuplicatas(long idDFiscal)
            {
                StringBuilder sql = new StringBuilder();
                sql.AppendLine("SELECT");
                sql.AppendLine("\tt.Documento,");
                sql.AppendLine("\tt.Vencimento,");
                sql.AppendLine("\tt.Valor");
                sql.AppendLine("FROM Titulos t");
                sql.AppendLine("WHERE t.idDFiscal = @idDFiscal");
                // The OR branch also picks up titles tied to the atendimento recorded on the
                // fiscal document. If the document has no idAtendimento, or does not exist, the
                // subquery yields NULL and only direct idDFiscal links match. The query fails if
                // the subquery ever returns more than one row.
                sql.AppendLine("OR t.idAtendimento = (SELECT idAtendimento FROM DocumentosFiscais WHERE idDFiscal = @idDFiscal)");

                List<DFeDuplicatas> lista = new List<DFeDuplicatas>();

                using (SqlConnection conn = new SqlConnection(Dados.StringDeConexao))
                {
                    conn.Open();

                    using (SqlCommand cmd = conn.CreateCommand())
                    {
                        cmd.CommandText = sql.ToString();
                        cmd.Parameters.Add("@idDFiscal", SqlDbType.BigInt).Value = idDFiscal;

                        // CommandBehavior.CloseConnection ties the connection to the reader. The
                        // surrounding using on conn closes the connection anyway when the block
                        // ends.
                        SqlDataReader dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);

                        if (dr.HasRows)
                        {
                            while (dr.Read())
                            {
                                // Vencimento and Valor go through Convert directly, so a NULL in
                                // either column throws InvalidCastException and no list is
                                // returned. A NULL Documento becomes an empty string through
                                // DBNull.ToString.
                                lista.Add(new DFeDuplicatas()
                                {
                                    Documento = dr["Documento"].ToString(),
                                    Vencimento = Convert.ToDateTime(dr["Vencimento"]),
                                    Valor = Convert.ToDecimal(dr["Valor"]),
                                });
                            }
                        }
                    }
                }

                return lista;
            }

            public List<Titulos> RelatTitulosBoletoNFe(long idDFiscal)
            {
                StringBuilder sql = new StringBuilder();

                // FOR XML PATH('') folds the matching ids into one "|"-separated string, and
                // SUBSTRING caps its length. The link test matches ListaDFeDuplicatas. Titles
                // merged into a union are excluded, as are titles whose idTituloRepar is 0 or
                // negative. Cheque and card titles are excluded too.
                sql.AppendLine("select substring((select '|', t.idTitulo as [data()]");
                sql.AppendLine("\t\t\t\t\tfrom Titulos t");
                sql.AppendLine("\t\t\t\t\twhere (t.idDFiscal = @idDFiscal or t.idAtendimento = (select idAtendimento");
                sql.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\tfrom DocumentosFiscais");
                sql.AppendLine("\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\t\twhere idDFiscal = @idDFiscal))");
                sql.AppendLine("\t\t\t\t\tand t.idTituloUniao is null and (t.idTituloRepar is null or t.idTituloRepar > 0)");
                sql.AppendLine("\t\t\t\t\tand t.Cheque = 0 and t.Cartao = 0");
                sql.AppendLine("\t\t\t\t\tfor xml path('')), 0, 9000) ids");

                SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
                SqlCommand cmd = new SqlCommand(sql.ToString(), conn);
                cmd.Parameters.AddWithValue("@idDFiscal", idDFiscal);

                string ids;
                try
                {
                    conn.Open();
                    // When nothing matches, FOR XML yields NULL and ExecuteScalar returns DBNull.
                    // Its ToString gives an empty string, so the split below produces no numeric
                    // piece and the returned list is empty.
                    ids = cmd.ExecuteScalar().ToString();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conn.Close();
                    conn.Dispose();
                }

                // Because each id is preceded by "|", the split always begins with an empty piece,
                // which the numeric check discards. Any other piece that fails
                // Verificar.isSoNumero is skipped as well.
                string[] idTitulos = ids.Split('|');
                List<Titulos> lista = new List<Titulos>();

                // Each id costs a separate Exibir call, one query per title. The list keeps the
                // order in which the ids were concatenated.
                foreach (string strID in idTitulos)
                    if (Verificar.isSoNumero(strID))
                        lista.Add(Exibir(Convert.ToInt64(strID), false));

                return lista;
            }

            public DataTable RelatorioCheques(string filtro)
            {
                try
                {
                    // filtro is placed straight after "from ListaCheques", so it must bring its
                    // own WHERE or be empty. Rows are ordered by idTitulo only.
                    string sql = string.Format(
                            " select " +
                            "       idTitulo, " +
                            "       Emissao, " +
                            "       Documento, " +
                            "       idGFinanceiro, " +
                            "       Codigo, " +
                            "       Descricao, " +
                            "       DescFull, " +
                            "       Vencimento, " +
                            "       Historico, " +
                            "       idPessoa, " +
                            "       idAuxiliar, " +
                            "       Nome, " +
                            "       CPFCNPJ, " +
                            "       IE," +
                            "       Telefone," +
                            "       Email," +
                            "       Nominal," +
                            "       Valor," +
                            "       ckTroco," +
                            "       Saldo," +
                            "       TotalPago," +
                            "       ckCMC7, " +
                            "       ckCPFCNPJ, " +
                            "       ckTitular, " +
                            "       ckAgencia, " +
                            "       ckNumConta, " +
                            "       ckNumero, " +
                            "       Instituicao, " +
                            "       DataBaixa, " +
                            "       Obs, " +
                            "       idVinculado, " +
                            "       idEmitente, " +
                            "       Cadastro, " +
                            "       Atualizacao, " +
                            "       OrdemCobranca" +
                            " from ListaCheques {0} " +
                            " order by idTitulo ", filtro);

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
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

            public DataTable RelatorioGeral(string filtro, string RP)
            {
                try
                {
                    // Selects every column of titulos, so the DataTable's columns follow the table
                    // definition. filtro comes after the RP test and should begin with " and ...".
                    // A null RP is sent as an empty string.
                    string sql = string.Format("select * from titulos where RP = @RP {0} ", filtro);

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                    da.SelectCommand.Parameters.AddWithValue("@RP", RP ?? string.Empty);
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

            public DataTable RelatCMC7(string agencia, string conta, short banco)
            {
                try
                {
                    // Returns ckCPFCNPJ and ckTitular from every title with the same agency,
                    // account and bank, one row per match, repeats included. Agency and account
                    // are compared as given, so their formatting (for example leading zeros) must
                    // match the stored values.
                    string sql =
                            " SELECT ckCPFCNPJ, ckTitular" +
                            " FROM Titulos " +
                            " WHERE ckAgencia = @ckAgencia " +
                            " AND ckNumConta = @ckNumConta " +
                            " AND ckidbanco = @ckidBanco ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                    da.SelectCommand.Parameters.AddWithValue("@ckAgencia", agencia);
                    da.SelectCommand.Parameters.AddWithValue("@ckNumConta", conta);
                    da.SelectCommand.Parameters.AddWithValue("@ckidBanco", banco);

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

            public DataTable RelatConvertCartao(List<long> ids)
            {
                try
                {
                    string idsSQL = string.Empty;
                    // Builds a comma list of the ids. Example: [10, 20, 30] becomes "10,20,30".
                    // The values are longs, so only digits and minus signs reach the SQL text. An
                    // empty list yields "in ()", which SQL Server rejects, and the error surfaces
                    // as an Exception.
                    foreach (long id in ids) idsSQL += ((string.IsNullOrEmpty(idsSQL)) ? string.Empty : ",") + id.ToString();

                    string sql =

                            " select" +
                            "      idTitulo," +
                            "      Documento," +
                            "      NumControle," +
                            "      Portador," +
                            "      Vencimento," +
                            "      Valor " +
                            string.Format(" from Titulos where idTitulo in ({0}) ", idsSQL) +
                            " order by Vencimento ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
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

            public DataTable RelatChequesPorTitulo(long idTitulo)
            {
                try
                {
                    // Lists cheques whose idVinculado is the given title. Compensar is 1 once
                    // DataBaixa is set. Saldo is Valor minus ckTroco: Valor 500 with ckTroco 120
                    // gives 380, and a NULL ckTroco makes Saldo NULL. The inner join with Bancos
                    // leaves out cheques whose ckidBanco has no bank row.
                    string sql =
                            " select " +
                            "       case when t.DataBaixa is null then 0 else 1 end Compensar, " +
                            "       t.DataBaixa, " +
                            "       t.idTitulo, " +
                            "	    t.Documento, " +
                            "	    t.ckNumero, " +
                            "	    t.Vencimento, " +
                            "	    t.Valor, " +
                            "	    t.ckTroco, " +
                            "	    t.Valor - t.ckTroco Saldo, " +
                            "	    t.ckCPFCNPJ, " +
                            "	    t.ckTitular, " +
                            "	    t.ckAgencia, " +
                            "	    t.ckNumConta, " +
                            "	    dbo.lpad(cast(b.idBanco as varchar), 4, '0') + ' - ' + b.Descricao Descricao " +
                            " from Titulos t " +
                            " join Bancos b on b.idBanco = t.ckidBanco " +
                            " where t.Cheque = 1 and t.idVinculado = @idVinculado ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                    da.SelectCommand.Parameters.AddWithValue("@idVinculado", idTitulo);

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
            /// Tela de atendimento
            /// </summary>
            /// <param name="titulo"></param>
            public void AlterarNominal(Titulos titulo)
            {
                // Writes only the Nominal column of one title, on a connection of its own, outside
                // any transaction. The connection is closed in finally whether the update succeeds
                // or throws.
                SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

                string sql =
                        "UPDATE Titulos SET Nominal = @Nominal WHERE idTitulo = @idTitulo";

                SqlCommand command = new SqlCommand(sql, conn);
                command.Parameters.AddWithValue("@Nominal", titulo.Nominal);
                command.Parameters.AddWithValue("@idTitulo", titulo.idTitulo);

                try
                {
                    conn.Open();
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    conn.Close();
                }
            }

            /// <summary>
            /// Relatório de títulos ligados a um determinado atendimento
            /// </summary>
            /// <param name="idAtendimento"></param>
            /// <param name="tipo"></param>
            /// <returns></returns>
            public DataTable RelatTitulosPorAtendimento(long idAtendimento, TipoTitulos tipo)
            {
                try
                {
                    string extraFiltro = string.Empty;
                    // Maps tipo to an extra SQL condition. ComCheques excludes only cards, so
                    // ordinary titles and cheques remain. ComCartoes excludes only cheques. Any
                    // value not listed leaves the condition empty, and every title of the
                    // atendimento is returned.
                    switch (tipo)
                    {
                        case TipoTitulos.SomenteCheques:
                            extraFiltro = " and t.Cheque = 1 ";
                            break;
                        case TipoTitulos.SomenteCartoes:
                            extraFiltro = " and t.Cartao = 1 ";
                            break;
                        case TipoTitulos.SomenteChequesCartoes:
                            extraFiltro = " and (t.Cheque = 1 or t.Cartao = 1) ";
                            break;
                        case TipoTitulos.SomenteTitulos:
                            extraFiltro = " and (t.Cheque = 0 and t.Cartao = 0) ";
                            break;
                        case TipoTitulos.ComCheques:
                            extraFiltro = " and t.Cartao = 0 ";
                            break;
                        case TipoTitulos.ComCartoes:
                            extraFiltro = " and t.Cheque = 0 ";
                            break;
                        default:
                            break;
                    }

                    // The Tipo label tests Cheque before Cartao, so a row flagged as both reads
                    // "CHEQUE". Bancos is left-joined here, so titles without a cheque bank still
                    // appear. The join with Pessoas is inner and drops titles without a person.
                    // Rows are ordered by due date.
                    string sql =
                            " select " +
                            "       case when t.DataBaixa is null then 0 else 1 end Compensar, " +
                            "       case when t.Cheque = 1 then 'CHEQUE' else " +
                            "           case when t.Cartao = 1 then 'CARTAO' else 'CONTA' end end Tipo," +
                            "       t.Cartao, " +
                            "       t.Cheque, " +
                            "       t.DataBaixa, " +
                            "       t.idTitulo, " +
                            "	    t.Documento, " +
                            "       t.Portador, " +
                            "	    t.ckNumero, " +
                            "	    t.Vencimento, " +
                            "	    t.Valor, " +
                            "	    t.ckTroco, " +
                            "	    t.Valor - t.ckTroco Saldo, " +
                            "	    t.ckCPFCNPJ, " +
                            "	    t.ckTitular, " +
                            "	    t.ckAgencia, " +
                            "	    t.ckNumConta, " +
                            "	    dbo.lpad(cast(b.idBanco as varchar), 4, '0') + ' - ' + b.Descricao Descricao, " +
                            "       p.Nome" +
                            " from Titulos t " +
                            " join Pessoas p on p.idPessoa = t.idPessoa " +
                            " left join Bancos b on b.idBanco = t.ckidBanco" +
                            string.Format(" where t.idAtendimento = @idAtendimento{0}", extraFiltro) +
                            " order by t.Vencimento ";

                    SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                    da.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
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
            /// Relatorio de desdobramento de títulos para os relatórios NFe do Atendimento.
            /// </summary>
            public DataTable RelatTitulosNFeAtend(List<Atendimentos> atendimentos)
            {
                StringBuilder sql = new StringBuilder();

                sql.AppendLine("select");
                sql.AppendLine("     t.idTitulo,");
                sql.AppendLine("     t.Emissao,");
                sql.AppendLine("\t t.Documento,");
                sql.AppendLine("\t t.Vencimento,");
                sql.AppendLine("\t t.Valor,");
                sql.AppendLine("\t t.Juros,");
                sql.AppendLine("\t t.Multa,");
                sql.AppendLine("\t t.Desconto,");
                sql.AppendLine("\t t.Deducao,");
                sql.AppendLine("     t.Total,");
                sql.AppendLine("     t.Historico,");
                sql.AppendLine("     t.Nominal,");
                sql.AppendLine("     t.idPessoa,");
                sql.AppendLine("     t.Nome,");
                sql.AppendLine("     t.NumControle,");
                sql.AppendLine("     t.Portador,");
                sql.AppendLine("     t.idGFinanceiro,");
                sql.AppendLine("     t.idCentro,");
                sql.AppendLine("     t.CodCentro,");
                sql.AppendLine("     t.Centro");
                sql.AppendLine("from RelatTitulos t");
                sql.AppendLine("where t.DataBaixa is null");
                // Only open titles (DataBaixa null) of the given atendimentos are read. Their ids
                // are joined into the IN list: atendimentos 3 and 9 give "in (3,9)". An empty list
                // yields "in ()", which fails. A null list throws in Select before any query runs.
                sql.AppendLine("and t.idAtendimento in (" + string.Join(",", atendimentos.Select(x => x.idAtendimento).ToList()) + ")");
                sql.AppendLine("order by t.Emissao, t.Vencimento");

                // Efetua uma pesquisa no banco de dados.
                SqlDataAdapter da = new SqlDataAdapter(sql.ToString(), Dados.StringDeConexao);
                DataTable dt = new DataTable();
                try
                {
                    // Fill manages its own connection. The adapter is disposed in finally whether
                    // Fill succeeds or throws.
                    da.Fill(dt);
                    return dt;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    // Efetua a liberação dos recursos.
                    da.Dispose();
                }
            }
            #endregion
        }
    }
}
