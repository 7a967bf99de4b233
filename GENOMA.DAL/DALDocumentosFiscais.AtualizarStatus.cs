/*
 * Records status changes for fiscal documents and their related data in SQL Server.
 * AtualizarStatus builds all of its SQL from the MontarSQL helpers, then runs one sequence of
 * commands on a single connection and transaction. Which commands run depends on whether the
 * document has linked atendimentos (TemAtendimentoRelacionado) and on its StatusWrapper. After the
 * commit it checks each linked atendimento for Tipo 9 items, outside the transaction. Each of the
 * other public methods opens its own connection, runs one UPDATE or upsert against
 * DocumentosFiscais, DocumentosFiscaisArquivos or CCe, and rethrows any failure as a plain
 * Exception that carries only the original message.
 */
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.IO;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.DAL
{
    public partial class DALDocumentosFiscais : DataAccessBaseDB<DocumentosFiscais>
    {
        /// <summary>
        /// Applies the document's current status to the database in one transaction. An authorized
        /// status propagates the document's values to the linked atendimentos, items, payments,
        /// titles and pre-sale. A cancelled, denied or rejected status reverses those links and
        /// reopens the atendimentos. A document without linked atendimentos gets a single update of
        /// its own row. Stock registration, the totals recalculation and the commit follow, and the
        /// Tipo 9 item check runs last.
        /// </summary>
        public void AtualizarStatus(DocumentosFiscais documentosFiscais)
        {
            // Turns the linked atendimento ids into a parenthesised, comma-separated text that is
            // embedded into several of the SQL builders. For example, ids 12 and 15 give
            // "(12,15)". A null or empty list gives "(0)", so the builders never receive an empty
            // "()".
            var strArrayIdAtendimentos = documentosFiscais.IdAtendDocFiscal != null && documentosFiscais.IdAtendDocFiscal.Any() ? "(" + string.Join(",",
                documentosFiscais.IdAtendDocFiscal) + ")" : "(0)";

            // Every query text is built here, before the connection opens, even though each branch
            // below executes only some of them.
            var queryUpdateStatus = MontarSQLAtualizarDadosDocumentosFiscais();
            var queryAtualizarIdAtendimantosItens = MontarSQLRegistrarIdDFiscalAtendimentosItens(strArrayIdAtendimentos);
            var queryZerarItensEntrega = MontarSQLRegistrarItensEntrega();
            var queryRegistrarResumoAtendimentoVinculado = MontarSQLAtualizarDadosAtendimentosVinculados(strArrayIdAtendimentos);
            var queryAtualizarFormaPagamentos = MontarSQLAtualizarFormasPagamentosAtendimentos(strArrayIdAtendimentos);
            var queryParaFinalizarValores = MontarSQLAtualizarDadosDocFiscalTitulos();
            var queryFecharPreVenda = MontarSQLFecharPreVenda(strArrayIdAtendimentos);
            var queryCancelarNF = MontarSQLRegistrarCancelamentoOuDenegacao();
            var queryRemoverIdAtendimantosItens = MontarSQLRemoverIdDFiscalAtendimentosItens();
            var queryAlterarIdentificadoVenda = MontarSQLAbrirAtendimentoVinculado();
            var queryZerarPagamentos = MontarSQLZerarDadosFormasPagamentosAtendimentos(strArrayIdAtendimentos);
            var queryExcluirTitulos = MontarSQLRemoverTitulosVinculados();
            var queryDesvincularTitulos = MontarSQLDesvincularTitulos();
            var queryExcluirLancamentosTrigger = MontarSQLDeletarLancamentos();
            var queryAtualizarValoresDFNV = MontarSQLAtualizarDocumentoFiscalNaoVinculadoComAtendimentos();
            var queryRegistrarItensXEstoque = MontarSQLRegistrarXEstoque();
            var queryRegistrarNumerDAV_NFCe = MontarSQLRegistrarDAVNFCe(strArrayIdAtendimentos);
            var connection = new SqlConnection(Dados.StringDeConexao);
            SqlTransaction transaction;
            SqlCommand command;
            try
            {
                // If opening the connection fails, it is closed and disposed, and the error is
                // wrapped in an ApplicationException that keeps the original as its inner
                // exception. That is unlike the later steps, which keep only the message.
                connection.Open();
            }
            catch (Exception exception1)
            {
                connection.Close();
                connection.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", exception1);
            }
            // From here on, every command must have its Transaction set to this transaction.
            // SqlClient refuses to execute a command without it while a local transaction is
            // pending on the connection.
            transaction = connection.BeginTransaction();
            DateTime dhLogExecutado;
            // The linked branch touches atendimentos, items, payments and titles. The else branch
            // only updates the document row itself.
            if (documentosFiscais.TemAtendimentoRelacionado)
            {
                // Both authorized states run the same propagation steps, except the title update
                // further down, which runs for Autorizada only.
                if (documentosFiscais.StatusWrapper == StatusNotasFiscais.Autorizada || documentosFiscais.StatusWrapper == StatusNotasFiscais.AutorizadoDownloadXML)
                {
                    //Atualiza Status
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    command.CommandText = queryUpdateStatus;
                    // The stored value comes from Status, while all the branching in this method
                    // uses StatusWrapper.
                    command.Parameters.AddWithValue("@status", documentosFiscais.Status);
                    command.Parameters.AddWithValue("@dataAutorizacao", documentosFiscais.DataAutorizacao?? (object)DBNull.Value);
                    // A Numero of zero or less is stored as NULL instead of the number.
                    command.Parameters.AddWithValue("@NumeroNFSe", documentosFiscais.Numero > 0 ? (object)documentosFiscais.Numero : DBNull.Value);
                    command.Parameters.AddWithValue("@chaveNFSe", documentosFiscais.ChaveNFe ?? (object)DBNull.Value);
                    command.Parameters.AddWithValue("@idNFSe", documentosFiscais.idNFSe ?? (object)DBNull.Value);
                    command.Parameters.AddWithValue("@FaturaNumero", documentosFiscais.FaturaNumero);
                    command.Parameters.AddWithValue("@CodVerificacao", documentosFiscais.CodVerificacao ?? (object)DBNull.Value);
                    command.Parameters.AddWithValue("@Lote", String.IsNullOrWhiteSpace(documentosFiscais.Lote) ? (object)DBNull.Value : documentosFiscais.Lote);
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    // This default is overwritten by the first column returned by the status
                    // update. If that statement returns no row, ExecuteScalar gives null, and
                    // Convert.ToDateTime turns null into DateTime.MinValue. That value is what
                    // @Emissao receives further down.
                    dhLogExecutado = DateTime.Now;
                    try
                    {
                        dhLogExecutado = Convert.ToDateTime(command.ExecuteScalar());
                    }
                    catch (Exception ex)
                    {
                        // Each step repeats this pattern: undo everything done so far in the
                        // transaction, close and dispose the connection, and rethrow with only the
                        // original message. Later steps never run once one fails.
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Atualiza os Itens para marcar quais foram pra fiscal para que não seja duplicado
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // Stamps the document id on the atendimento items selected through the
                    // embedded id list, so the same items are not sent to another fiscal document.
                    command.CommandText = queryAtualizarIdAtendimantosItens;
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Limpa os status dos itens do atendimento para que possam ser postados para o fiscal
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // This step takes only @idDFiscal and no id list, so the rows it resets are
                    // chosen inside the query by the document id.
                    command.CommandText = queryZerarItensEntrega;
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Atualiza o Resumo do inicio, descto e total
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    command.CommandText = queryRegistrarResumoAtendimentoVinculado;
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    // Uses the timestamp returned by the status update, so the atendimento summary
                    // and the document share the same moment.
                    command.Parameters.AddWithValue("@Emissao", dhLogExecutado);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Atualiza formas de pagamento do atendimento para ficar equivalente com o fiscal
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // There are no parameters here. The atendimentos are chosen only through the
                    // id list embedded when the query text was built.
                    command.CommandText = queryAtualizarFormaPagamentos;
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Atualiza dados do titulo para equivalente com fiscal
                    if (documentosFiscais.StatusWrapper == StatusNotasFiscais.Autorizada)
                    {
                        command = connection.CreateCommand();
                        command.Transaction = transaction;
                        command.CommandText = queryParaFinalizarValores;
                        command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            connection.Close();
                            connection.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                    //Fecha e atualiza prevenda para ficar igual fiscal
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // This step also has no parameters and depends only on the embedded id list.
                    command.CommandText = queryFecharPreVenda;
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                }
                else if (documentosFiscais.StatusWrapper == StatusNotasFiscais.Cancelada ||
                         documentosFiscais.StatusWrapper == StatusNotasFiscais.Denegada ||
                         documentosFiscais.StatusWrapper == StatusNotasFiscais.Rejeitado)
                {
                    // Cancela a DFiscal
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    command.CommandText = queryCancelarNF;
                    command.Parameters.AddWithValue("@status", documentosFiscais.Status);
                    // The model's DataCancelamento is set to now before the parameter is read, so
                    // the ?? fallback below never applies in this branch. The assignment stays on
                    // the object even for Denegada or Rejeitado, and even if the transaction later
                    // rolls back.
                    documentosFiscais.DataCancelamento = DateTime.Now;
                    command.Parameters.AddWithValue("@dataCancelamento",
                        documentosFiscais.StatusWrapper == StatusNotasFiscais.Cancelada
                            ? (object)(documentosFiscais.DataCancelamento ?? DateTime.Now)
                            : DBNull.Value);
                    // For Denegada and Rejeitado, both cancellation columns receive NULL.
                    command.Parameters.AddWithValue("@justCancelamento",
                        documentosFiscais.StatusWrapper == StatusNotasFiscais.Cancelada
                            ? (object)documentosFiscais.JustCancelamento
                            : DBNull.Value);
                    command.Parameters.AddWithValue("@chaveNFSe", documentosFiscais.ChaveNFe ?? (object)DBNull.Value);
                    command.Parameters.AddWithValue("@idNFSe", documentosFiscais.idNFSe ?? (object)DBNull.Value);
                    command.Parameters.AddWithValue("@FaturaNumero", documentosFiscais.FaturaNumero);
                    command.Parameters.AddWithValue("@CodVerificacao", documentosFiscais.CodVerificacao ?? (object)DBNull.Value);
                    command.Parameters.AddWithValue("@Lote", String.IsNullOrWhiteSpace(documentosFiscais.Lote) ? (object)DBNull.Value : documentosFiscais.Lote);
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Resetar campo IdAtendimento_DocFiscal da tabela AtendimentosItens
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // Clears the document id from the atendimento items marked at authorization,
                    // so those items can be attached to another fiscal document.
                    command.CommandText = queryRemoverIdAtendimantosItens;
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Abre o Atendimento
                    foreach (var atendimento in documentosFiscais.IdAtendDocFiscal)
                    {
                        command = connection.CreateCommand();
                        command.Transaction = transaction;
                        command.CommandText = queryAlterarIdentificadoVenda;
                        command.Parameters.AddWithValue("@idAtendimento", atendimento);
                        // The same document id goes to every iteration, and only @idAtendimento
                        // changes.
                        command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                        try
                        {
                            command.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            transaction.Rollback();
                            connection.Close();
                            connection.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                    //Zerar Valores Formas de Pagamento em Atendimentos
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // Zeroes the payment values of the atendimentos in the embedded id list,
                    // reversing the authorization step that matched them to the fiscal values.
                    command.CommandText = queryZerarPagamentos;
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Remover titulos que foram gerados na emissão
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // Titles created at emission are deleted first. The next step then unlinks
                    // whatever titles still point at this document, so they can be attached to
                    // another one.
                    command.CommandText = queryExcluirTitulos;
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Desvincular todos os titulos para vincular em outra nota fiscal
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    command.CommandText = queryDesvincularTitulos;
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                    //Deletar Lancamentos de Entrada no Caixa
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // The deleting person is the current user's idPessoa when one is set and
                    // positive. Otherwise NULL is sent.
                    command.CommandText = queryExcluirLancamentosTrigger;
                    if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
                        command.Parameters.AddWithValue("@xidPessoaDel", Util.UsuarioAtual.idPessoa);
                    else command.Parameters.AddWithValue("@xidPessoaDel", DBNull.Value);
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                }
            }
            else
            {
                // For a document without linked atendimentos, a single statement updates the
                // document's own values, whatever its status.
                command = connection.CreateCommand();
                command.Transaction = transaction;
                // A note put back in editing (NF, as Alterar does) leaves AU first (SqlVoltarEdicao).
                command.CommandText = (documentosFiscais.StatusWrapper == StatusNotasFiscais.NF ? SqlVoltarEdicao : string.Empty) + queryAtualizarValoresDFNV;
                command.Parameters.AddWithValue("@status", documentosFiscais.Status);
                command.Parameters.AddWithValue("@dataCancelamento",
                    documentosFiscais.StatusWrapper == StatusNotasFiscais.Cancelada
                        ? (object)(documentosFiscais.DataCancelamento ?? DateTime.Now)
                        : DBNull.Value);
                command.Parameters.AddWithValue("@justCancelamento",
                    documentosFiscais.StatusWrapper == StatusNotasFiscais.Cancelada
                        ? (object)documentosFiscais.JustCancelamento
                        : DBNull.Value);
                // Both null and DateTime.MinValue count as "no authorization date" and are stored
                // as NULL. The linked branch treats only null as missing.
                command.Parameters.AddWithValue("@dataAutorizacao",
                    documentosFiscais.DataAutorizacao == null || documentosFiscais.DataAutorizacao == DateTime.MinValue
                        ? (object)DBNull.Value
                        : documentosFiscais.DataAutorizacao.Value);
                command.Parameters.AddWithValue("@chaveNFSe", documentosFiscais.ChaveNFe ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@idNFSe", documentosFiscais.idNFSe ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@FaturaNumero", documentosFiscais.FaturaNumero);
                // As in the linked branch, a Numero of zero or less is stored as NULL.
                if (documentosFiscais.Numero > 0)
                    command.Parameters.AddWithValue("@NumeroNFSe", documentosFiscais.Numero);
                else command.Parameters.AddWithValue("@NumeroNFSe", DBNull.Value);
                command.Parameters.AddWithValue("@CodVerificacao", documentosFiscais.CodVerificacao ?? (object)DBNull.Value);
                command.Parameters.AddWithValue("@Lote", String.IsNullOrWhiteSpace(documentosFiscais.Lote) ? (object)DBNull.Value : documentosFiscais.Lote);

                command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    connection.Close();
                    connection.Dispose();
                    throw new Exception(ex.Message);
                }
            }

            //Registrar Itens x Estoque Vendidos Caso a Nota Tenha Sido Autorizada
            if (documentosFiscais.StatusWrapper == StatusNotasFiscais.Autorizada)
            {
                command = connection.CreateCommand();
                command.Transaction = transaction;
                command.CommandText = queryRegistrarItensXEstoque;
                command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                try
                {
                    command.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    transaction.Rollback();
                    connection.Close();
                    connection.Dispose();
                    throw new Exception(ex.Message);
                }

                if (documentosFiscais.TemAtendimentoRelacionado)
                {
                    command = connection.CreateCommand();
                    command.Transaction = transaction;
                    // Only authorized documents with linked atendimentos get this step, which uses
                    // the embedded id list.
                    command.CommandText = queryRegistrarNumerDAV_NFCe;
                    command.Parameters.AddWithValue("@idDFiscal", documentosFiscais.idDFiscal);
                    try
                    {
                        command.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        transaction.Rollback();
                        connection.Close();
                        connection.Dispose();
                        throw new Exception(ex.Message);
                    }
                }
            }

            // This runs for every status, but only when atendimentos are linked.
            if (documentosFiscais.TemAtendimentoRelacionado)
            {
                // Only the first linked atendimento has its totals recalculated. For example, with
                // ids 12 and 15, only 12 is recalculated here. An id of zero or less skips the
                // recalculation.
                var idAtendimento = documentosFiscais.IdAtendDocFiscal[0];
                if (idAtendimento > 0)
                {
                    var dalAtendimentos = new DALAtendimentos();
                    // The open connection and transaction are handed over, so the recalculation
                    // joins this transaction and is committed or rolled back with the steps above.
                    dalAtendimentos.AtualizarTotaisAtendimento(connection, transaction, idAtendimento, false);
                }
            }

            try
            {
                // If the commit fails, the rollback is attempted and only the message is rethrown.
                // In every case, the finally block closes and disposes the connection.
                transaction.Commit();
            }
            catch (Exception ex)
            {
                transaction.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
                connection.Dispose();
            }
            // This runs after the commit and on separate work, so a failure here does not undo the
            // saved status. It visits each linked id in turn, and it deducts stock only when the
            // status is Autorizada. A null id list skips this step.
            documentosFiscais.IdAtendDocFiscal?.ToList().ForEach(x =>
            {
                VerificarItensUtilServicos(x, documentosFiscais.idDFiscal, documentosFiscais.StatusWrapper == StatusNotasFiscais.Autorizada);
            });
        }

        /// <summary>
        /// Stores the NFSe key and id on one document, using its own connection.
        /// </summary>
        public void AtualizarDadosNFSe(long idFiscal, string chaveNFSe, string idNFSe)
        {
            SqlCommand command;
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sqlCode = " update DocumentosFiscais set " +
                                 "       ChaveNfe = @chaveNFSe," +
                                 "       idNFSe = @idNFSe " +
                                 " where idDFiscal = @idDFiscal ";
                command = new SqlCommand(sqlCode, connection);
                // A null key is stored as NULL.
                command.Parameters.AddWithValue("@chaveNFSe", chaveNFSe ?? (object)DBNull.Value);
                // A boxed long is never null, so the id itself is always sent and the DBNull
                // fallback is never reached.
                command.Parameters.AddWithValue("@idDFiscal", (object)idFiscal ?? DBNull.Value);
                command.Parameters.AddWithValue("@idNFSe", idNFSe);

                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Saves the code and text of the SEFAZ message for one document.
        /// </summary>
        public void GravarMensagemSEFAZ(DocumentosFiscais df)
        {
            SqlCommand command;
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sqlCode = " update DocumentosFiscais set " +
                            "       cMsg = @cMsg," +
                            "       xMsg = @xMsg " +
                            " where idDFiscal = @idDFiscal ";
                command = new SqlCommand(sqlCode, connection);
                command.Parameters.AddWithValue("@idDFiscal", df.idDFiscal);
                // cMsg goes through Convert.ToInt16, so a value that cannot be converted, or that
                // lies outside -32768 to 32767, throws. The catch below then rethrows it with only
                // its message.
                command.Parameters.AddWithValue("@cMsg", Convert.ToInt16(df.cMsg));
                // Both an empty xMsg and a null xMsg are stored as NULL.
                command.Parameters.AddWithValue("@xMsg", string.IsNullOrEmpty(df.xMsg) ? (object)DBNull.Value : df.xMsg);

                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Reads the document's items through ExibirItens and looks for any item whose Tipo is 9.
        /// If one is found, it calls ItensConsumo on the given atendimento, and baixar is passed
        /// along unchanged.
        /// </summary>
        private void VerificarItensUtilServicos(long idAtendimento, long idDFiscal, bool baixar)
        {
            // An atendimento id of zero or less skips the check, and the items are not read.
            if (idAtendimento > 0)
            {
                var itemConsumo = false;
                var docFisItens = ExibirItens(idDFiscal);
                // The loop stops at the first match. For example, for items with Tipo 1, 9 and 3,
                // the loop stops at the second item and ItensConsumo is called once.
                foreach (var docFiscItem in docFisItens)
                {
                    if (docFiscItem.Tipo == 9)
                    {
                        itemConsumo = true;
                        break;
                    }
                }
                if (itemConsumo)
                {
                    var dal = new DALAtendimentos();
                    dal.ItensConsumo(idAtendimento, baixar);
                }
            }
        }

        /// <summary>
        /// Overwrites the recibo column of one document.
        /// </summary>
        public void AtualizarRecibo(long idDFiscal, string recibo)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand command = new SqlCommand("update DocumentosFiscais set recibo = @recibo where idDFiscal = @idDFiscal", connection);
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@recibo", recibo);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Stores the SEFAZ protocol and event date for one document. A tipo of exactly "A" writes
        /// the authorization columns. Any other value, including null, writes the cancellation
        /// columns together with the justification.
        /// </summary>
        public void AtualizarProtocolo(long idDFiscal, string protocolo, string tipo, string JustCancelamento, DateTime? dhEvento)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sqlCode = string.Empty;
                if (tipo == "A")
                    sqlCode = " update DocumentosFiscais set " +
                              "      ProtAutorizacao = @protocolo," +
                              "      DataAutorizacao = @Data" +
                              "  where idDFiscal = @idDFiscal ";
                else
                    sqlCode = " update DocumentosFiscais set " +
                              "     ProtCancelamento = @protocolo," +
                              "     DataCancelamento = @Data," +
                              "     JustCancelamento = @JustCancelamento" +
                              "  where idDFiscal = @idDFiscal ";

                SqlCommand command = new SqlCommand(sqlCode, connection);
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@protocolo", protocolo);
                // dhEvento must have a value. A null dhEvento makes .Value throw before the
                // command runs, and the catch rethrows that error as a plain Exception.
                command.Parameters.AddWithValue("@Data", dhEvento.Value);
                // The justification parameter is added in both cases, but only the cancellation
                // statement refers to it. An empty or null justification is stored as NULL.
                if (string.IsNullOrEmpty(JustCancelamento))
                    command.Parameters.AddWithValue("@JustCancelamento", DBNull.Value);
                else command.Parameters.AddWithValue("@JustCancelamento", JustCancelamento);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Overwrites the lote column of one document. The value is sent as given, with no
        /// blank-to-NULL conversion, unlike AtualizarStatus.
        /// </summary>
        public void AtualizarLote(long idDFiscal, string lote)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand command = new SqlCommand("update DocumentosFiscais set lote = @lote where idDFiscal = @idDFiscal", connection);
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@lote", lote);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Stores the digest value and the status together in one statement. A null digest becomes
        /// NULL.
        /// </summary>
        public void AtualizarDigestValue(long idDFiscal, string digestValue, StatusNotasFiscais status)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand command = new SqlCommand("update DocumentosFiscais set DigestValue = @DigestValue, Status = @status where idDFiscal = @idDFiscal", connection);
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@DigestValue", digestValue ?? (object)DBNull.Value);
                // The status is stored as the text that GetDisplayShortName returns for the enum
                // value, not as its number.
                command.Parameters.AddWithValue("@status", status.GetDisplayShortName());
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Overwrites the cancellation justification of one document with the given text.
        /// </summary>
        public void AtualizarJustCancelamento(long idDFiscal, string justificativa)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                SqlCommand command = new SqlCommand("update DocumentosFiscais set JustCancelamento = @JustCancelamento where idDFiscal = @idDFiscal", connection);
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@JustCancelamento", justificativa);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Reads the whole file into memory and hands the bytes to GravarXML, so the file's
        /// contents are stored rather than its path.
        /// </summary>
        public void GravarArquivoXML(long idDFiscal, string pathArquivo)
        {
            byte[] XML = File.ReadAllBytes(pathArquivo);
            GravarXML(idDFiscal, XML);
        }

        /// <summary>
        /// Reads the whole file into memory and delegates to the byte[] overload below.
        /// </summary>
        public void GravarArquivoXMLCanc(long idDFiscal, string pathArquivo)
        {
            byte[] XML = File.ReadAllBytes(pathArquivo);
            GravarArquivoXMLCanc(idDFiscal, XML);
        }

        /// <summary>
        /// Upserts the cancellation XML into DocumentosFiscaisArquivos. If a row with this
        /// idDFiscal exists, only ArquivoXMLCanc is replaced. Otherwise a row is inserted holding
        /// just the id and this XML.
        /// </summary>
        public void GravarArquivoXMLCanc(long idDFiscal, byte[] XMLCanc)
        {
            var campos = new System.Text.StringBuilder();
            campos.AppendLine("IF EXISTS(SELECT idDFiscal FROM DocumentosFiscaisArquivos WHERE idDFiscal = @idDFiscal)");
            campos.AppendLine("BEGIN");
            campos.AppendLine("\tUPDATE DocumentosFiscaisArquivos SET ArquivoXMLCanc = @ArquivoXMLCanc");
            campos.AppendLine("\tWHERE idDFiscal = @idDFiscal");
            campos.AppendLine("END ELSE BEGIN");
            campos.AppendLine("\tINSERT INTO DocumentosFiscaisArquivos(idDFiscal, ArquivoXMLCanc)");
            campos.AppendLine("\tVALUES(@idDFiscal, @ArquivoXMLCanc)");
            campos.AppendLine("END");
            // The connection and command are created before the try. Only opening and executing
            // are covered by the catch and the Close in the finally block.
            var connection = new SqlConnection(Dados.StringDeConexao);
            var command = new SqlCommand(campos.ToString(), connection);
            command.Parameters.AddWithValue("@ArquivoXMLCanc", XMLCanc);
            command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            try
            {
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }

        /// <summary>
        /// Upserts a correction letter keyed by the pair of idDFiscal and Sequencia. For example,
        /// sequence 2 for a document that already has sequence 1 inserts a new row. Emissao is set
        /// with GETDATE() only on insert, so an update keeps the first recorded time. dhRegEvento
        /// is sent as a string.
        /// </summary>
        public void GravarArquivoXMLCCe(long idDFiscal, short Sequencia, string pathArquivo, string protocolo, string dhRegEvento, string correcao)
        {
            SqlConnection connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                var campos = new System.Text.StringBuilder();
                campos.AppendLine("IF EXISTS(SELECT * FROM CCe WHERE idDFiscal = @idDFiscal AND Sequencia = @Sequencia)"); 
                campos.AppendLine("BEGIN"); 
                campos.AppendLine("\tUPDATE CCe SET"); 
                campos.AppendLine("\t\tProtocolo = @Protocolo,");
                campos.AppendLine("\t\tdhRegEvento = @dhRegEvento,");
                campos.AppendLine("\t\tCorrecao = @Correcao,");
                campos.AppendLine("\t\tArquivoXML = @ArquivoXML");
                campos.AppendLine("\tWHERE idDFiscal = @idDFiscal");
                campos.AppendLine("\tAND Sequencia = @Sequencia");
                campos.AppendLine("END");
                campos.AppendLine("ELSE BEGIN");
                campos.AppendLine("\tINSERT INTO CCe(idDFiscal, Sequencia, Protocolo, dhRegEvento, Emissao, Correcao, ArquivoXML)");
                campos.AppendLine("\tVALUES(@idDFiscal, @Sequencia, @Protocolo, @dhRegEvento, GETDATE(), @Correcao, @ArquivoXML)");
                campos.AppendLine("END");
                var command = new SqlCommand(campos.ToString(), connection);
                // The file is read inside the try, so a missing or unreadable file reaches the
                // caller as a plain Exception carrying only the IO error's message.
                command.Parameters.AddWithValue("@ArquivoXML", File.ReadAllBytes(pathArquivo));
                command.Parameters.AddWithValue("@idDFiscal", idDFiscal);
                command.Parameters.AddWithValue("@Sequencia", Sequencia);
                command.Parameters.AddWithValue("@Protocolo", protocolo);
                command.Parameters.AddWithValue("@dhRegEvento", dhRegEvento);
                command.Parameters.AddWithValue("@Correcao", correcao);
                connection.Open();
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                connection.Close();
            }
        }
    }
}
