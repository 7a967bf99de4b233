/*
 * Reads and writes rows of the Requisicao table through ADO.NET. Each method runs one
 * parameterized SQL batch on a connection built from Dados.StringDeConexao. Incluir computes the
 * new key inside the SQL and writes it back to the object passed in, and Alterar does the same
 * with the server timestamp. Exibir loads one row and then its items through DALRequisicaoItens,
 * while Relatorio returns a joined DataTable narrowed by caller-supplied SQL text. Every method
 * rethrows any failure as a plain Exception that carries only the original message.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALRequisicao
    {
        public void Incluir(Requisicao requisicao)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    StringBuilder strSql = new StringBuilder();
                    // The key is built in SQL: strip the low four digits from the largest existing
                    // id, add one, multiply back, and add the emitter id. Example: max id 30007
                    // gives 30007 / 10000 = 3 (integer division), so the next id is (3 + 1) *
                    // 10000 + 7 = 40007 for emitter 7. An empty table gives 10000 + idEmitente.
                    // The counter and emitter parts stay apart only while idEmitente is below
                    // 10000.
                    strSql.AppendLine("DECLARE @IdRequisicao BIGINT");
                    strSql.AppendLine("SELECT @IdRequisicao = (COALESCE(MAX(idRequisicao / 10000), 0) + 1) * 10000 + @idEmitente FROM Requisicao r");
                    strSql.AppendLine("INSERT INTO Requisicao(idRequisicao, idResponsavel, Observacoes, idAtendimento, idCentro, idFornecedor)");
                    strSql.AppendLine("VALUES(@IdRequisicao, @idResponsavel, @Observacoes, @idAtendimento, @idCentro, @idFornecedor)");
                    // Returns the computed key as the batch's last result set, which ExecuteScalar
                    // reads below.
                    strSql.AppendLine("SELECT @IdRequisicao");

                    SqlCommand comando = new SqlCommand(strSql.ToString(), con);
                    comando.Parameters.AddWithValue("@idEmitente", Util.EmitentePadrao.idEmitente);
                    comando.Parameters.AddWithValue("@idResponsavel", requisicao.idResponsavel);
                    // Empty Observacoes is stored as NULL. Alterar uses IsNullOrWhiteSpace, so
                    // whitespace-only text is kept here but cleared on update.
                    comando.Parameters.AddWithValue("@Observacoes", string.IsNullOrEmpty(requisicao.Observacoes) ? (object)DBNull.Value : requisicao.Observacoes);
                    // Ids of zero or less are written as NULL. A null nullable id also fails the
                    // comparison and becomes NULL.
                    comando.Parameters.AddWithValue("@idAtendimento", requisicao.idAtendimento > 0 ? (object)requisicao.idAtendimento : DBNull.Value);
                    // Only centre ids above 100 are stored: 100 becomes NULL, 101 is kept.
                    comando.Parameters.AddWithValue("@idCentro", requisicao.idCentro > 100 ? (object)requisicao.idCentro : DBNull.Value);
                    comando.Parameters.AddWithValue("@idFornecedor", requisicao.idFornecedor > 0 ? (object)requisicao.idFornecedor : DBNull.Value);

                    con.Open();
                    // Overwrites the caller's object with the new key.
                    requisicao.idRequisicao = Convert.ToInt64(comando.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    // The new exception keeps only the message, so callers lose the original type,
                    // the inner exception and the stack trace.
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        public void Alterar(Requisicao requisicao)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    StringBuilder strSql = new StringBuilder();
                    // The timestamp is declared once, so the stored Atualizacao and the value
                    // returned to the object are identical.
                    strSql.AppendLine("DECLARE @atualizacao DATETIME = GETDATE()");
                    // Every column is overwritten, including Cancelamento and Fechamento. An
                    // object loaded before a cancel or close will undo that change when it is
                    // saved.
                    strSql.AppendLine("UPDATE Requisicao SET");
                    strSql.AppendLine("    Cancelamento = @Cancelamento,");
                    strSql.AppendLine("    Fechamento = @Fechamento,");
                    strSql.AppendLine("    idResponsavel = @idResponsavel,");
                    strSql.AppendLine("    Observacoes = @Observacoes,");
                    strSql.AppendLine("    idAtendimento = @idAtendimento,");
                    strSql.AppendLine("    idCentro = @idCentro,");
                    strSql.AppendLine("    idFornecedor = @idFornecedor,");
                    strSql.AppendLine("    PrevEntrega = @PrevEntrega,");
                    strSql.AppendLine("    Atualizacao = @atualizacao");
                    // If no row matches, the update affects nothing, but the SELECT still returns
                    // the timestamp, so no error is raised.
                    strSql.AppendLine("WHERE idRequisicao = @idRequisicao");
                    strSql.AppendLine("SELECT @atualizacao");

                    SqlCommand comando = new SqlCommand(strSql.ToString(), con);
                    // A non-null DateTime? is boxed as its DateTime value. A null one becomes
                    // NULL.
                    comando.Parameters.AddWithValue("@Cancelamento", requisicao.Cancelamento != null ? (object)requisicao.Cancelamento : DBNull.Value);
                    comando.Parameters.AddWithValue("@Fechamento", requisicao.Fechamento != null ? (object)requisicao.Fechamento : DBNull.Value);
                    comando.Parameters.AddWithValue("@idResponsavel", requisicao.idResponsavel);
                    comando.Parameters.AddWithValue("@Observacoes", string.IsNullOrWhiteSpace(requisicao.Observacoes) ? DBNull.Value : (object)requisicao.Observacoes);

                    comando.Parameters.AddWithValue("@idAtendimento", requisicao.idAtendimento > 0 ? (object)requisicao.idAtendimento : DBNull.Value);
                    comando.Parameters.AddWithValue("@idCentro", requisicao.idCentro > 100 ? (object)requisicao.idCentro : DBNull.Value);
                    comando.Parameters.AddWithValue("@idFornecedor", requisicao.idFornecedor > 0 ? (object)requisicao.idFornecedor : DBNull.Value);
                    comando.Parameters.AddWithValue("@PrevEntrega", requisicao.PrevEntrega != null ? (object)requisicao.PrevEntrega.Value : DBNull.Value);
                    comando.Parameters.AddWithValue("@idRequisicao", requisicao.idRequisicao);

                    con.Open();
                    // Copies the server time back so the object matches the stored row.
                    requisicao.Atualizacao = Convert.ToDateTime(comando.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        public void Excluir(long idRequisicao)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    // The affected row count is ignored, so a missing id passes silently.
                    SqlCommand comando = new SqlCommand("DELETE Requisicao WHERE idRequisicao = @idRequisicao", con);
                    comando.Parameters.AddWithValue("@idRequisicao", idRequisicao);
                    con.Open();
                    comando.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        public void Cancelar(long idRequisicao, bool cancelar)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    // When cancelar is true, the server's current time is stamped as the
                    // cancellation. When false, the mark is cleared, which reverses a
                    // cancellation.
                    string sql = "UPDATE Requisicao SET Cancelamento = CASE WHEN @cancelar = 1 THEN GETDATE() ELSE NULL END WHERE idRequisicao = @idRequisicao";
                    SqlCommand comando = new SqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@idRequisicao", idRequisicao);
                    comando.Parameters.AddWithValue("@cancelar", cancelar ? 1 : 0);
                    con.Open();
                    comando.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }
        }

        public bool FecharReabrir(long idRequisicao, TipoOperacaoRequisicao tipoOperacao)
        {
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                try
                {
                    // Fechar stamps the closing time. Any other operation reopens the requisition
                    // and detaches all of its items from purchase orders. Both statements run in
                    // one batch with no explicit transaction.
                    string sql = tipoOperacao == TipoOperacaoRequisicao.Fechar ?
                        " UPDATE Requisicao SET Fechamento = GETDATE() WHERE idRequisicao = @idRequisicao" :
                        " UPDATE Requisicao SET Fechamento = NULL WHERE idRequisicao = @idRequisicao " +
                        " UPDATE RequisicaoItens SET idPedidoCompra = NULL, idPedidoCompraItem = NULL WHERE idRequisicao = @idRequisicao";
                    SqlCommand comando = new SqlCommand(sql, con);
                    comando.Parameters.AddWithValue("@idRequisicao", idRequisicao);

                    con.Open();
                    comando.ExecuteNonQuery();

                    // The method returns true on success and throws on failure, so false is never
                    // returned.
                    return true;
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }
                finally
                {
                    con.Close();
                }
            }

        }

        public Requisicao Exibir(long idRequisicao)
        {
            try
            {
                // SELECT * maps columns by name below, so the table must expose each column read
                // there.
                string sql = "SELECT * FROM Requisicao WHERE idRequisicao = @idRequisicao;";
                // The adapter opens and closes its own connection during Fill.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idRequisicao", idRequisicao);

                DataTable dt = new DataTable();
                da.Fill(dt);
                da.Dispose();

                // Anything other than exactly one row, whether zero or several, returns null.
                if (dt.Rows.Count == 1)
                {
                    // Abertura and Atualizacao are converted without a DBNull check, so a NULL in
                    // either throws and is rethrown. A NULL Observacoes becomes an empty string
                    // through ToString.
                    Requisicao requisicao = new Requisicao
                    {
                        idRequisicao = idRequisicao,
                        Abertura = Convert.ToDateTime(dt.Rows[0]["Abertura"]),
                        Cancelamento = dt.Rows[0]["Cancelamento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dt.Rows[0]["Cancelamento"]),
                        Fechamento = dt.Rows[0]["Fechamento"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dt.Rows[0]["Fechamento"]),
                        idResponsavel = Convert.ToInt64(dt.Rows[0]["idResponsavel"]),
                        Observacoes = dt.Rows[0]["Observacoes"].ToString(),
                        Atualizacao = Convert.ToDateTime(dt.Rows[0]["Atualizacao"]),
                        idAtendimento = dt.Rows[0]["idAtendimento"] == DBNull.Value ? (long?)null : Convert.ToInt64(dt.Rows[0]["idAtendimento"]),
                        idCentro = dt.Rows[0]["idCentro"] == DBNull.Value ? (long?)null : Convert.ToInt64(dt.Rows[0]["idCentro"]),
                        idFornecedor = dt.Rows[0]["idFornecedor"] == DBNull.Value ? (long?)null : Convert.ToInt64(dt.Rows[0]["idFornecedor"]),
                        PrevEntrega = dt.Rows[0]["PrevEntrega"] == DBNull.Value ? (DateTime?)null : Convert.ToDateTime(dt.Rows[0]["PrevEntrega"]),
                    };

                    // Items are fetched with a separate query after the header has been mapped.
                    requisicao.ListaItens = new DALRequisicaoItens().ListarItens(idRequisicao);

                    return requisicao;
                }
                else
                    return null;

            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        /// <summary>
        /// Returns one row per requisition with resolved names for the centre, supplier,
        /// responsible person, client and attendant.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            try
            {
                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine("SELECT");
                strSql.AppendLine("     r.idRequisicao,");
                strSql.AppendLine("     r.Abertura,");
                strSql.AppendLine("     r.Cancelamento,");
                strSql.AppendLine("     r.Fechamento,");
                strSql.AppendLine("     c.Descricao CentroCusto,");
                strSql.AppendLine("     frc.Nome Fornecedor,");
                strSql.AppendLine("     r.idResponsavel,");
                strSql.AppendLine("     p.Nome Responsavel,");
                strSql.AppendLine("     r.Observacoes,");
                strSql.AppendLine("     r.Atualizacao,");
                strSql.AppendLine("     r.idAtendimento AtendId,");
                strSql.AppendLine("     a.Abertura AtendAbertura,");
                strSql.AppendLine("     cli.Nome AtendNome,");
                strSql.AppendLine("     ate.Nome AtendAtendente,");
                strSql.AppendLine("     r.PrevEntrega");
                strSql.AppendLine("FROM Requisicao r");
                // An inner join, so requisitions whose idResponsavel has no Pessoas row are left
                // out of the report.
                strSql.AppendLine("JOIN Pessoas p ON p.idPessoa = r.idResponsavel");
                strSql.AppendLine("LEFT JOIN Centros c ON c.idCentro = r.idCentro");
                strSql.AppendLine("LEFT JOIN Atendimentos a ON a.idAtendimento = r.idAtendimento");
                // Only item number 1 of the linked service record is joined, and the attendant is
                // taken from that item.
                strSql.AppendLine("LEFT JOIN AtendimentosItens ai ON ai.idAtendimento = a.idAtendimento AND ai.idAtendimentoItem = 1");
                strSql.AppendLine("LEFT JOIN Pessoas cli ON cli.idPessoa = a.idPessoa");
                strSql.AppendLine("LEFT JOIN Pessoas ate ON ate.idPessoa = ai.idAtendente");
                strSql.AppendLine("LEFT JOIN Pessoas frc ON frc.idPessoa = r.idFornecedor");
                // filtro is appended verbatim between the joins and ORDER BY. It must be empty or
                // a complete clause such as a WHERE over the aliases above, and null only adds a
                // blank line.
                strSql.AppendLine(filtro);
                // Oldest update first.
                strSql.AppendLine("ORDER BY r.Atualizacao");



                SqlDataAdapter da = new SqlDataAdapter(strSql.ToString(), Dados.StringDeConexao);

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
    }
}
