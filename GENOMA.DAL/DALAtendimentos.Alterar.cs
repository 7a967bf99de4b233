/*
 * Updates existing atendimento rows in SQL Server, either as a whole record or a few columns at a
 * time. The full Alterar first reloads the stored atendimento through Exibir and refuses to change
 * it when it is already cancelled, closed or invoiced. It then runs, in one transaction, the main
 * row update, the linked PreVendas update, a read-back of the server timestamp and, when the
 * customer changed, a delivery-address update on items. After the commit it rewrites transport and
 * payment forms through other members. The smaller methods each open their own connection for a
 * single UPDATE, and the private builders only return SQL text that expects @idAtendimento and,
 * for one of them, @idContaCaixa and @idCaixa.
 */
using Auxiliar;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Text;
using System.Runtime.CompilerServices;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// Returns the Atualizacao value the server wrote, read back inside the transaction. It
        /// returns DateTime.MinValue without writing anything when the stored record already has
        /// DataCancelamento, Fechamento or DataFatura. It throws when the lock check below applies,
        /// and rethrows any SQL failure after a rollback.
        /// </summary>
        public DateTime Alterar(Atendimentos atend, bool verificarAtendimentoBloqueado)
        {
            // Holds the customer stored before the edit. It is compared with atend.idPessoa after
            // the main update to decide whether item delivery addresses must follow the new
            // customer.
            long idPessoa;
            // The refusal checks use this stored copy, not the incoming atend, so a caller cannot
            // unlock a record by sending cleared dates.
            Atendimentos atendAux = Exibir(atend.idAtendimento, false);

            // Salva o Código da Pessoa caso precise alterar os novos itens
            idPessoa = atendAux.idPessoa;

            // Atendimento Faturado não pode ser alterado
            if (atendAux.DataCancelamento.HasValue || atendAux.Fechamento.HasValue || atendAux.DataFatura.HasValue)
                return DateTime.MinValue; // agora se o atendimento esta faturado por D.Vendas tb retorna minvalue

            if (verificarAtendimentoBloqueado)
            {
                // The lock applies only when all three hold on the stored record: no positive DAV,
                // Config.AtendParcial on, and Finalizado set. Example: DAV 0, AtendParcial true,
                // Finalizado true throws; DAV 5 with the same flags passes.
                if (atendAux.DAV <= 0 && Config.AtendParcial && atendAux.Finalizado)
                {
                    throw new Exception("A digitação do atendimento já foi finalizada, portando, o mesmo não pode ser alterado.");
                }
            }

            // The connection is opened before any SQL is built. An open failure is wrapped in
            // ApplicationException with the original as inner exception, so nothing else has
            // started yet.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Every @name in this text must get a matching parameter below, or SQL Server rejects
            // the command for a missing parameter.
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("    Tipo = @Tipo,");
            sb.AppendLine("    Ocorrencia = @Ocorrencia,");
            sb.AppendLine("    Fechamento = @Fechamento,");
            sb.AppendLine("    DataCancelamento = @DataCancelamento,");
            sb.AppendLine("    DataFatura = @DataFatura,");
            sb.AppendLine("    DAV = @DAV,");
            sb.AppendLine("    DAVVinculado = @DAVVinculado,");
            sb.AppendLine("    CodPreVenda = @CodPreVenda,");
            sb.AppendLine("    idPessoa = @idPessoa,");
            sb.AppendLine("    idEndereco = @idEndereco,");
            sb.AppendLine("    CPFCNPJ = @CPFCNPJ,");
            sb.AppendLine("    Observacoes = @Observacoes,");
            sb.AppendLine("    InfoInterna = @InfoInterna,");
            sb.AppendLine("    COO = @COO,");
            sb.AppendLine("    CCF = @CCF,");
            sb.AppendLine("    NumSerie = @NumSerie,");
            sb.AppendLine("    COOImpresso = @COOImpresso,");
            sb.AppendLine("    NumSerieImpresso = @NumSerieImpresso,");
            sb.AppendLine("    Identificador1 = @Identificador1,");
            sb.AppendLine("    Identificador2 = @Identificador2,");
            sb.AppendLine("    Identificador3 = @Identificador3,");
            sb.AppendLine("    Identificador4 = @Identificador4,");
            sb.AppendLine("    Identificador5 = @Identificador5,");
            sb.AppendLine("    Frota = @Frota,");
            sb.AppendLine("    Cor = @Cor,");
            sb.AppendLine("    Renavam = @Renavam,");
            sb.AppendLine("    Chassi = @Chassi,");
            sb.AppendLine("    Autorizacao = @Autorizacao,");
            sb.AppendLine("    ProblemaReclamado = @ProblemaReclamado,");
            sb.AppendLine("    DataEntregaPrev = @DataEntregaPrev,");
            sb.AppendLine("    HoraEntregaPrev = @HoraEntregaPrev,");
            sb.AppendLine("    DataEntrega = @DataEntrega,");
            sb.AppendLine("    HoraEntrega = @HoraEntrega,");
            sb.AppendLine("    DAVImpresso = @DAVImpresso,");
            sb.AppendLine("    Prisma = @Prisma,");
            sb.AppendLine("    CondicData = @CondicData,");
            sb.AppendLine("    CondicObs = @CondicObs,");
            sb.AppendLine("    Anotacoes = @Anotacoes,");
            sb.AppendLine("    idClasse = @idClasse,");
            sb.AppendLine("    idCotacao = @idCotacao,");
            sb.AppendLine("    FormaPagtoDetalhes = @FormaPagtoDetalhes,");
            sb.AppendLine("    InfCpl = @InfCpl,");
            sb.AppendLine("    InfAdFisco = @InfAdFisco,");
            // Finalizado becomes 1 as soon as any of @Fechamento, @DataFatura or @DAV is non-null,
            // and otherwise keeps its stored value, so this update can set the flag but never
            // clear it. Since a DAV of zero or less is sent as NULL, DAV 0 alone does not
            // finalize.
            sb.AppendLine("    Finalizado = (CASE WHEN @Fechamento IS NOT NULL OR @DataFatura IS NOT NULL OR @DAV IS NOT NULL THEN 1 ELSE Finalizado END),");
            // Server time, not client time, marks the change. This is the value read back and
            // returned later.
            sb.AppendLine("    Atualizacao = GETDATE()");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");

            // The transaction covers the main update, the PreVendas update, the timestamp
            // read-back and the optional item update. Transport and payment forms are written only
            // after the commit, outside it.
            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;

            // Tipo is mapped to NULL only when null; an empty string is stored as an empty string.
            if (atend.Tipo != null)
                cmd.Parameters.AddWithValue("@Tipo", atend.Tipo);
            else
                cmd.Parameters.AddWithValue("@Tipo", DBNull.Value);

            // DateTime.MinValue is treated as unset, and Abertura is stored instead. Example:
            // Ocorrencia MinValue with Abertura 08:00 stores 08:00.
            if (atend.Ocorrencia != DateTime.MinValue)
                cmd.Parameters.AddWithValue("@Ocorrencia", atend.Ocorrencia);
            else
                cmd.Parameters.AddWithValue("@Ocorrencia", atend.Abertura);

            // The single @Fechamento parameter feeds both the SET and the CASE that decides
            // Finalizado.
            if (atend.Fechamento.HasValue)
                cmd.Parameters.AddWithValue("@Fechamento", atend.Fechamento);
            else
                cmd.Parameters.AddWithValue("@Fechamento", DBNull.Value);

            // Zero or negative DAV becomes NULL. The same rule holds for DAVVinculado,
            // CodPreVenda, idEndereco and idCotacao, so 0 never reaches those columns from this
            // method.
            if (atend.DAV > 0)
                cmd.Parameters.AddWithValue("@DAV", atend.DAV);
            else
                cmd.Parameters.AddWithValue("@DAV", DBNull.Value);

            // A null DataCancelamento writes NULL, so sending an atendimento without the date
            // clears any stored value.
            if (atend.DataCancelamento.HasValue)
                cmd.Parameters.AddWithValue("@DataCancelamento", atend.DataCancelamento);
            else
                cmd.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);

            if (atend.DataFatura.HasValue)
                cmd.Parameters.AddWithValue("@DataFatura", atend.DataFatura);
            else
                cmd.Parameters.AddWithValue("@DataFatura", DBNull.Value);

            if (atend.DAVVinculado > 0)
                cmd.Parameters.AddWithValue("@DAVVinculado", atend.DAVVinculado);
            else
                cmd.Parameters.AddWithValue("@DAVVinculado", DBNull.Value);

            // The bool is sent as 1 or 0 and is never NULL.
            cmd.Parameters.AddWithValue("@DAVImpresso", atend.DAVImpresso ? 1 : 0);

            if (atend.CodPreVenda > 0)
                cmd.Parameters.AddWithValue("@CodPreVenda", atend.CodPreVenda);
            else
                cmd.Parameters.AddWithValue("@CodPreVenda", DBNull.Value);

            // idPessoa is sent unchanged, with no zero-to-NULL mapping, unlike idEndereco below.
            cmd.Parameters.AddWithValue("@idPessoa", atend.idPessoa);

            if (atend.idEndereco > 0)
                cmd.Parameters.AddWithValue("@idEndereco", atend.idEndereco);
            else
                cmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);

            // An empty or null CPFCNPJ becomes NULL. The free-text fields just below instead turn
            // null into an empty string.
            if (!String.IsNullOrEmpty(atend.CPFCNPJ))
                cmd.Parameters.AddWithValue("@CPFCNPJ", atend.CPFCNPJ);
            else
                cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);

            // Observacoes and InfoInterna are passed through ToString, and null becomes an empty
            // string rather than NULL.
            cmd.Parameters.AddWithValue("@Observacoes", atend.Observacoes?.ToString() ?? string.Empty);
            cmd.Parameters.AddWithValue("@InfoInterna", atend.InfoInterna?.ToString() ?? string.Empty);
            // COO and CCF are sent as they are, with no empty-value mapping.
            cmd.Parameters.AddWithValue("@COO", atend.COO);
            cmd.Parameters.AddWithValue("@CCF", atend.CCF);

            // Only null maps to NULL here; an empty NumSerie is stored as an empty string.
            if (atend.NumSerie != null)
                cmd.Parameters.AddWithValue("@NumSerie", atend.NumSerie);
            else
                cmd.Parameters.AddWithValue("@NumSerie", DBNull.Value);

            // COOImpresso is sent as it is, like COO.
            cmd.Parameters.AddWithValue("@COOImpresso", atend.COOImpresso);

            if (atend.NumSerieImpresso != null)
                cmd.Parameters.AddWithValue("@NumSerieImpresso", atend.NumSerieImpresso);
            else
                cmd.Parameters.AddWithValue("@NumSerieImpresso", DBNull.Value);

            // Whitespace-only values count as empty here: an Identificador of "   " is stored as
            // NULL, not as spaces.
            cmd.Parameters.AddWithValue("@Identificador1", string.IsNullOrWhiteSpace(atend.Identificador1) ? (object)DBNull.Value : atend.Identificador1);
            cmd.Parameters.AddWithValue("@Identificador2", string.IsNullOrWhiteSpace(atend.Identificador2) ? (object)DBNull.Value : atend.Identificador2);
            cmd.Parameters.AddWithValue("@Identificador3", string.IsNullOrWhiteSpace(atend.Identificador3) ? (object)DBNull.Value : atend.Identificador3);
            cmd.Parameters.AddWithValue("@Identificador4", string.IsNullOrWhiteSpace(atend.Identificador4) ? (object)DBNull.Value : atend.Identificador4);
            cmd.Parameters.AddWithValue("@Identificador5", string.IsNullOrWhiteSpace(atend.Identificador5) ? (object)DBNull.Value : atend.Identificador5);

            // The same whitespace-to-NULL rule applies to Frota, Cor, Renavam, Chassi and
            // Autorizacao.
            cmd.Parameters.AddWithValue("@Frota", string.IsNullOrWhiteSpace(atend.Frota) ? (object)DBNull.Value : atend.Frota);
            cmd.Parameters.AddWithValue("@Cor", string.IsNullOrWhiteSpace(atend.Cor) ? (object)DBNull.Value : atend.Cor);
            cmd.Parameters.AddWithValue("@Renavam", string.IsNullOrWhiteSpace(atend.Renavam) ? (object)DBNull.Value : atend.Renavam);
            cmd.Parameters.AddWithValue("@Chassi", string.IsNullOrWhiteSpace(atend.Chassi) ? (object)DBNull.Value : atend.Chassi);
            cmd.Parameters.AddWithValue("@Autorizacao", string.IsNullOrWhiteSpace(atend.Autorizacao) ? (object)DBNull.Value : atend.Autorizacao);

            // ProblemaReclamado follows the Observacoes rule: null becomes an empty string.
            cmd.Parameters.AddWithValue("@ProblemaReclamado", atend.ProblemaReclamado?.ToString() ?? string.Empty);
            // Each of the four delivery date and time fields is written as NULL when it has no
            // value, clearing anything stored.
            if (atend.DataEntregaPrev.HasValue)
                cmd.Parameters.AddWithValue("@DataEntregaPrev", atend.DataEntregaPrev);
            else
                cmd.Parameters.AddWithValue("@DataEntregaPrev", DBNull.Value);
            if (atend.HoraEntregaPrev.HasValue)
                cmd.Parameters.AddWithValue("@HoraEntregaPrev", atend.HoraEntregaPrev);
            else
                cmd.Parameters.AddWithValue("@HoraEntregaPrev", DBNull.Value);
            if (atend.DataEntrega.HasValue)
                cmd.Parameters.AddWithValue("@DataEntrega", atend.DataEntrega);
            else
                cmd.Parameters.AddWithValue("@DataEntrega", DBNull.Value);
            if (atend.HoraEntrega.HasValue)
                cmd.Parameters.AddWithValue("@HoraEntrega", atend.HoraEntrega);
            else
                cmd.Parameters.AddWithValue("@HoraEntrega", DBNull.Value);

            // Prisma is NULL only when null; an empty string is kept.
            if (atend.Prisma != null)
                cmd.Parameters.AddWithValue("@Prisma", atend.Prisma);
            else
                cmd.Parameters.AddWithValue("@Prisma", DBNull.Value);

            // Nullable date and string fields here map a missing or empty value to NULL.
            if (atend.CondicData.HasValue)
                cmd.Parameters.AddWithValue("@CondicData", atend.CondicData);
            else
                cmd.Parameters.AddWithValue("@CondicData", DBNull.Value);
            if (!String.IsNullOrEmpty(atend.CondicObs))
                cmd.Parameters.AddWithValue("@CondicObs", atend.CondicObs);
            else
                cmd.Parameters.AddWithValue("@CondicObs", DBNull.Value);

            if (!String.IsNullOrEmpty(atend.Anotacoes))
                cmd.Parameters.AddWithValue("@Anotacoes", atend.Anotacoes);
            else
                cmd.Parameters.AddWithValue("@Anotacoes", DBNull.Value);

            // idClasse is sent unchanged, including 0, while idCotacao of zero or less becomes
            // NULL.
            cmd.Parameters.AddWithValue("@idClasse", atend.idClasse);
            if (atend.idCotacao > 0)
                cmd.Parameters.AddWithValue("@idCotacao", atend.idCotacao);
            else
                cmd.Parameters.AddWithValue("@idCotacao", DBNull.Value);

            // FormaPagtoDetalhes, InfCpl and InfAdFisco each store NULL for an empty or null
            // string.
            if (!String.IsNullOrEmpty(atend.FormaPagtoDetalhes))
                cmd.Parameters.AddWithValue("@FormaPagtoDetalhes", atend.FormaPagtoDetalhes);
            else
                cmd.Parameters.AddWithValue("@FormaPagtoDetalhes", DBNull.Value);

            if (!String.IsNullOrEmpty(atend.InfCpl))
                cmd.Parameters.AddWithValue("@InfCpl", atend.InfCpl);
            else
                cmd.Parameters.AddWithValue("@InfCpl", DBNull.Value);

            if (!String.IsNullOrEmpty(atend.InfAdFisco))
                cmd.Parameters.AddWithValue("@InfAdFisco", atend.InfAdFisco);
            else
                cmd.Parameters.AddWithValue("@InfAdFisco", DBNull.Value);

            // This key is the only row filter; the statement touches at most the row with this
            // idAtendimento.
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                // On failure the transaction is rolled back and closed. The error is rethrown as a
                // plain Exception carrying only the message, so the original type, inner exception
                // and stack are not kept.
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            // Atualiza a PreVenda do Atendimento
            sb.Clear();
            // Every PreVendas row linked to this atendimento gets Fechamento from Fechamento, or
            // from DataFatura when Fechamento is null. Example: Fechamento null and DataFatura
            // 10:00 stores 10:00; both null stores NULL. Cancelamento is overwritten too,
            // including with NULL.
            sb.AppendLine("UPDATE PreVendas SET Fechamento = COALESCE(@Fechamento, @DataFatura), Cancelamento = @DataCancelamento");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");
            // A new command is needed because the parameter set differs. It is attached to the
            // same transaction so the two updates commit or roll back together.
            cmd = con.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;

            if (atend.Fechamento.HasValue)
                cmd.Parameters.AddWithValue("@Fechamento", atend.Fechamento);
            else
                cmd.Parameters.AddWithValue("@Fechamento", DBNull.Value);

            if (atend.DataFatura.HasValue)
                cmd.Parameters.AddWithValue("@DataFatura", atend.DataFatura);
            else
                cmd.Parameters.AddWithValue("@DataFatura", DBNull.Value);

            if (atend.DataCancelamento.HasValue)
                cmd.Parameters.AddWithValue("@DataCancelamento", atend.DataCancelamento);
            else
                cmd.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);

            // Every PreVendas row with this idAtendimento is affected, not just one.
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }


            sb.Clear();
            // The read runs inside the open transaction, so it sees the GETDATE value just written
            // by the main update.
            sb.AppendLine("SELECT Atualizacao FROM Atendimentos WHERE idAtendimento = @idAtendimento");
            cmd = con.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;
            cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                // The read value replaces atend.Atualizacao and becomes the return value. If no
                // row matched, ExecuteScalar gives null and Convert.ToDateTime turns it into
                // DateTime.MinValue, which is the same value as the refusal case.
                atend.Atualizacao = Convert.ToDateTime(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                throw new Exception(ex.Message);
            }

            // Atualizar somente se o código do cliente for diferente
            if (idPessoa != atend.idPessoa)
            {
                // Alterar Entregas
                sb.Clear();
                // Only items with TipoEntrega 'E' are moved to the atendimento's address. Here
                // atend.idEndereco is passed unchanged, without the zero-to-NULL mapping used in
                // the main update.
                sb.AppendLine("UPDATE AtendimentosItens SET idEnderecoEntrega = @idEndereco");
                sb.AppendLine("WHERE TipoEntrega = 'E' and idAtendimento = @idAtendimento");
                cmd = con.CreateCommand();
                // The command is attached to the same transaction, so a failure here also undoes
                // the atendimento and PreVendas changes.
                cmd.Transaction = trans;
                cmd.CommandText = sb.ToString();

                cmd.Parameters.AddWithValue("@idEndereco", atend.idEndereco);
                cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    throw new Exception(ex.Message);
                }
            }

            // The finally block closes and disposes the connection whether the commit succeeds or
            // not.
            try
            {
                try
                {
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    // A commit failure triggers a rollback attempt and is rethrown with only the
                    // message kept.
                    trans.Rollback();
                    throw new Exception(ex.Message);
                }
            }
            finally
            {
                con.Close();
                con.Dispose();
            }

            // The transport step runs after the commit, so its failure does not undo the saved
            // atendimento. A null Transporte or ModFrete 9 deletes the stored transport and also
            // clears atend.Transporte on the caller's object.
            if (atend.Transporte == null || atend.Transporte.ModFrete == 9)
            {
                atend.Transporte = null;
                // Excluir Transporte
                TranspExcluir(atend.idAtendimento);
            }
            else if (atend.Transporte.ModFrete != 9)
            {
                // Incluir atualizar o Transporte
                TranspIncluirAlterar(atend.Transporte);
            }

            // Payment forms are rewritten after the commit and outside the transaction. An error
            // here leaves the atendimento update already saved.
            GravarFormasPagto(atend.FormaPagto, atend.idAtendimento);

            return atend.Atualizacao;
        }

        /// <summary>
        /// Replaces only the customer and address in its own short transaction. Unlike the full
        /// Alterar, it does not check whether the record is invoiced, does not touch Atualizacao or
        /// item delivery addresses, and stores idEndereco 0 as 0.
        /// </summary>
        public void AlterarPessoa(long idAtendimento, long idPessoa, int idEndereco)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                // An open failure is rethrown with only the message, unlike the
                // ApplicationException wrapping used for the update itself.
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("	idPessoa = @idPessoa,");
            sb.AppendLine("	idEndereco = @idEndereco");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");

            // A transaction around a single statement; the catch rolls it back before rethrowing
            // as an ApplicationException with the inner exception.
            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();

            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            cmd.Parameters.AddWithValue("@idEndereco", idEndereco);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new ApplicationException("Erro ao vincular pessoa e endereço ao Atendimento.", ex);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// This overload sets only idCotacao. A value of 0 is written as 0, whereas the full
        /// Alterar stores NULL for zero or less.
        /// </summary>
        public void Alterar(long idAtendimento, long idCotacao)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("	idCotacao = @idCotacao");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();

            cmd.Parameters.AddWithValue("@idCotacao", idCotacao);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                // The original error is kept as the inner exception, so its details survive.
                throw new ApplicationException("Erro ao vincular Cotação ao Atendimento.", ex);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Writes CPFCNPJ with no transaction and no Atualizacao change. An empty or null value
        /// becomes NULL. Because Open is inside the try, connection failures are also rethrown with
        /// only the message.
        /// </summary>
        public void AlterarCPFCNPJ(long idAtendimento, string CPFCNPJ)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = "update Atendimentos set CPFCNPJ = @CPFCNPJ where idAtendimento = @idAtendimento";
                SqlCommand cmd = new SqlCommand(sql, con);
                if (!String.IsNullOrEmpty(CPFCNPJ))
                    cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
                else
                    cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                // Parameters are bound before Open, so the connection is held only for the
                // ExecuteNonQuery.
                con.Open();

                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                // The connection is closed here on both success and failure.
                con.Close();
            }
        }

        /// <summary>
        /// Updates the classification, notes and delivery fields and stamps Atualizacao with server
        /// time, without returning it. The InfCpf argument is written to the InfCpl column.
        /// </summary>
        public void AlterarTipoAnotacoesEntrega(long idAtendimento, string Tipo, int idClasse, string Anotacoes, string InfoInterna,
                                                                string InfCpf, string InfAdFisco, DateTime? DataEntrega, TimeSpan? HoraEntrega)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("     Tipo = @Tipo,");
            sb.AppendLine("     idClasse = @idClasse,");
            sb.AppendLine("     Anotacoes = @Anotacoes,");
            sb.AppendLine("     InfoInterna = @InfoInterna,");
            sb.AppendLine("     InfCpl = @InfCpf,");
            sb.AppendLine("     InfAdFisco = @InfAdFisco,");
            sb.AppendLine("     DataEntrega = @DataEntrega,");
            sb.AppendLine("     HoraEntrega = @HoraEntrega,");
            sb.AppendLine("     Atualizacao = GETDATE()");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");

            // Abre uma Transação
            SqlTransaction trans = con.BeginTransaction();

            SqlCommand cmd = con.CreateCommand();
            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();

            // These string arguments are bound as they are, with no empty-to-NULL mapping; only
            // the two nullable delivery values below get DBNull.
            cmd.Parameters.AddWithValue("@Tipo", Tipo);
            cmd.Parameters.AddWithValue("@idClasse", idClasse);
            cmd.Parameters.AddWithValue("@Anotacoes", Anotacoes);
            cmd.Parameters.AddWithValue("@InfoInterna", InfoInterna);
            cmd.Parameters.AddWithValue("@InfCpf", InfCpf);
            cmd.Parameters.AddWithValue("@InfAdFisco", InfAdFisco);
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            // A missing delivery date or time writes NULL, clearing any stored value.
            if (DataEntrega.HasValue)
                cmd.Parameters.AddWithValue("@DataEntrega", DataEntrega);
            else
                cmd.Parameters.AddWithValue("@DataEntrega", DBNull.Value);

            if (HoraEntrega.HasValue)
                cmd.Parameters.AddWithValue("@HoraEntrega", HoraEntrega);
            else
                cmd.Parameters.AddWithValue("@HoraEntrega", DBNull.Value);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                con.Close();
                con.Dispose();
            }
        }

        /// <summary>
        /// Replaces the payment forms rather than merging them. A null or empty list deletes
        /// everything for idAtendimento. Otherwise the rows are deleted by the first item's
        /// idAtendimento, not by the parameter, and each item is then inserted. No connection or
        /// transaction from this file is passed to these calls.
        /// </summary>
        public void GravarFormasPagto(List<AtendimentosFormaPagto> FormasPagto, long idAtendimento)
        {
            if ((FormasPagto?.Count ?? 0) <= 0)
            {
                dalAtendimentosFormaPagto.ExcluirFormaPagto(idAtendimento);
            }
            else
            {
                dalAtendimentosFormaPagto.ExcluirFormaPagto(FormasPagto[0].idAtendimento);
                foreach(var ap in FormasPagto)
                    dalAtendimentosFormaPagto.IncluirFormasPagto(ap);
            }
        }

        /// <summary>
        /// Builds a batch that totals AtendimentosDetalhesPagto by tPag code, each net of Troco,
        /// then stamps the atendimento as invoiced and finalized. tPag 3 and 4 both go to Cartao.
        /// Example: rows (1, 100, Troco 20) and (3, 50, 0) give Dinheiro 80, Cartao 50 and the rest
        /// 0. When there are no payment rows, the SUMs are NULL and coalesce stores 0.
        /// </summary>
        private string MontarSQLAtualizarAtendimento()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("declare @PIX decimal(18, 2)");
            sb.AppendLine("declare @ValeCompra decimal(18, 2)");
            sb.AppendLine("declare @Dinheiro decimal(18, 2)");
            sb.AppendLine("declare @Cheque decimal(18, 2)");
            sb.AppendLine("declare @Cartao decimal(18, 2)");
            sb.AppendLine("declare @Carteira decimal(18, 2)");
            sb.AppendLine("select");
            sb.AppendLine("\t@Dinheiro = SUM(case when adp.tPag = 1 then adp.vPag - adp.Troco else 0 end),");
            sb.AppendLine("\t@Cheque = SUM(case when adp.tPag = 2 then adp.vPag - adp.Troco else 0 end),");
            sb.AppendLine("\t@Cartao = SUM(case when adp.tPag in (3, 4) then adp.vPag - adp.Troco else 0 end),");
            sb.AppendLine("\t@Carteira = SUM(case when adp.tPag = 5 then adp.vPag - adp.Troco else 0 end),");
            sb.AppendLine("\t@ValeCompra = SUM(case when adp.tPag = 12 then adp.vPag - adp.Troco else 0 end),");
            sb.AppendLine("\t@PIX = SUM(case when adp.tPag = 17 then adp.vPag - adp.Troco else 0 end)");
            sb.AppendLine("from AtendimentosDetalhesPagto adp");
            sb.AppendLine("where adp.idAtendimento = @idAtendimento");
            sb.AppendLine("update Atendimentos set");
            sb.AppendLine("     Atualizacao = getdate(),");
            sb.AppendLine("     DataFatura = getdate(),");
            sb.AppendLine("	 PIX = coalesce(@PIX, 0),");
            sb.AppendLine("     ValeCompra = coalesce(@ValeCompra, 0),");
            sb.AppendLine("     Dinheiro = coalesce(@Dinheiro, 0),");
            sb.AppendLine("     Cheque = coalesce(@Cheque, 0),");
            sb.AppendLine("     Cartao = coalesce(@Cartao, 0),");
            sb.AppendLine("     Carteira = coalesce(@Carteira, 0),");
            sb.AppendLine("     idContaCaixa = @idContaCaixa,");
            sb.AppendLine("     idCaixa = @idCaixa,");
            sb.AppendLine("     Finalizado = 1");
            // Rows of Tipo 'DV' are left untouched. Under standard NULL comparison, a row whose
            // Tipo is NULL also fails this filter.
            sb.AppendLine("where idAtendimento = @idAtendimento and Tipo != 'DV'");
            return sb.ToString();
        }

        /// <summary>
        /// Recomputes item costs as the emitter cost times the barcode Fator. Example: Custo 2.00
        /// with Fator 12 stores 24.00. The inner joins mean items without a matching ItensCodBarras
        /// or ItensEmitente row keep their old cost.
        /// </summary>
        private string MontarSQLAtualizarItensAtendimento()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update AtendimentosItens");
            sb.AppendLine("     set Custo = ie.Custo * icb.Fator, Customedio = ie.CustoMedio * icb.Fator");
            sb.AppendLine("     from AtendimentosItens ai");
            sb.AppendLine("     join ItensCodBarras icb on icb.idItem = ai.idItem and icb.idCodBarras = ai.idCodBarras");
            sb.AppendLine("     join ItensEmitente ie on ie.idItem = ai.idItem");
            sb.AppendLine("where idAtendimento = @idAtendimento");

            return sb.ToString();
        }

        /// <summary>
        /// Runs the update only if some Configuracoes row has xRegistrarEntrega = 1. It stamps
        /// Executado only on delivery items not yet stamped, so running it again keeps the first
        /// timestamp.
        /// </summary>
        private string MontarSQLAtualizarItensParaEntrega()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("if exists (select * from Configuracoes where xRegistrarEntrega = 1)");
            sb.AppendLine("	update AtendimentosItens set Executado = getdate()");
            sb.AppendLine("    where TipoEntrega = 'E'");
            sb.AppendLine("    and Executado is null");
            sb.AppendLine("    and idAtendimento = @idAtendimento");

            return sb.ToString();
        }

        /// <summary>
        /// Stamps every PreVendas row of the atendimento as closed with server time, overwriting
        /// any earlier Fechamento.
        /// </summary>
        private string MontarSQLAtualizarPreVenda()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update PreVendas set Fechamento = getdate()");
            sb.AppendLine("where idAtendimento = @idAtendimento;");

            return sb.ToString();
        }   
    }
}
