/*
 * Reads and writes rows of the Atendimentos table in SQL Server. Several methods insert a new
 * atendimento under a generated key, and two recalculate stored totals from the rows of
 * AtendimentosItens. The total methods run on a connection and transaction supplied by the caller,
 * and their comitar flag decides whether they commit and close the connection or leave both for
 * the caller to finish after further work. The insert methods open their own connection from
 * Dados.StringDeConexao, and most of them run inside a transaction they commit before returning.
 * Most insert paths hand the new key to Exibir so the caller gets the record as stored, while
 * IncluirVendaRapida returns the object it built in memory.
 */
using GENOMA.DAL.API;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Text;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        private DALAtendimentosFormaPagto dalAtendimentosFormaPagto = new DALAtendimentosFormaPagto();

        public DALAtendimentos()
        {
        }

        /// <summary>
        /// Passes the connection settings on to DataAccessBaseDB.
        /// </summary>
        public DALAtendimentos(GENOMA.Modelos.Conexoes conexao) : base(conexao)
        {
        }

        private string SQLAtualizarTotaisAtendimento()
        {
            var sb = new StringBuilder();
            sb.AppendLine("declare @parcial bit");
            sb.AppendLine("declare @totalP decimal(18, 2)");
            sb.AppendLine("declare @totalS decimal(18, 2)");
            sb.AppendLine("declare @fechamento datetime");
            // Parcial becomes 1 only when the non-cancelled items mix items with and without a
            // fiscal document, because COUNT(ai.idDFiscal) skips nulls while COUNT(1) counts every
            // row. With 3 items of which 1 has idDFiscal, 1 ≠ 3 and 1 ≠ 0, so Parcial = 1; with no
            // items both counts are 0 and Parcial = 0.
            sb.AppendLine("select @parcial = case when count(ai.idDFiscal) = Count(1) or count(ai.idDFiscal) = 0 then 0 else 1 end");
            sb.AppendLine("from AtendimentosItens ai where ai.Cancelado = 0 and ai.idAtendimento = @idAtend");
            // TotalP adds, per non-cancelled item, quantity times unit price minus its discount
            // plus its surcharge, each term cast to decimal(18,2) before summing; 2 units at 15.00
            // with discount 5.00 and surcharge 1.00 add 26.00. COALESCE turns an empty set into 0
            // instead of NULL.
            sb.AppendLine("select @totalP = coalesce(SUM(CAST(ai.ValorUnitario * ai.Quantidade as decimal(18, 2)) - CAST(ai.DescontoTotal as decimal(18, 2)) + CAST(ai.AcrescimoTotal as decimal(18, 2))), 0)");
            sb.AppendLine("from AtendimentosItens ai left join Itens i on i.idItem = ai.idItem");
            // Items of Tipo 9 are left out here and summed into TotalS below; items whose Tipo is
            // null, or whose idItem matches no Itens row (kept by the left join), count in TotalP.
            sb.AppendLine("where (i.Tipo != 9 or i.Tipo is null) and ai.Cancelado = 0 and ai.idAtendimento = @idAtend");
            // TotalS uses the same per-item formula but an inner join, so only items whose Itens
            // row has Tipo 9 count.
            sb.AppendLine("select @totalS = coalesce(SUM(CAST(ai.ValorUnitario * ai.Quantidade as decimal(18, 2)) - CAST(ai.DescontoTotal as decimal(18, 2)) + CAST(ai.AcrescimoTotal as decimal(18, 2))), 0)");
            sb.AppendLine("from AtendimentosItens ai join Itens i on i.idItem = ai.idItem");
            // Fechamento takes the latest Emissao of documents with Status 'AU' linked to any item
            // of the atendimento, cancelled items included since this subquery has no Cancelado
            // test; with no such document MAX yields NULL and the column is set to NULL.
            sb.AppendLine("where i.Tipo = 9 and ai.Cancelado = 0 and ai.idAtendimento = @idAtend");            sb.AppendLine("select @fechamento = MAX(Emissao) from DocumentosFiscais where Status = 'AU'");
            sb.AppendLine("and idDFiscal in (select distinct idDFiscal from AtendimentosItens where idAtendimento = @idAtend)");

            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("	TotalP = @totalP,");
            sb.AppendLine("	TotalS = @totalS,");
            sb.AppendLine("	Parcial = @parcial,");
            sb.AppendLine("	Fechamento = @fechamento,");
            sb.AppendLine("	Atualizacao = GETDATE()");
            sb.AppendLine("WHERE idAtendimento = @idAtend");

            return sb.ToString();
        }

        /// <summary>
        /// Runs the recalculation batch on the caller's connection and transaction. With comitar
        /// true it commits, closes and disposes cn in the finally block, then calls
        /// DALApi.IntegrarItensAPI for the atendimento and ignores any error from it. With comitar
        /// false the transaction stays open for the caller, unless a failure rolls it back and
        /// closes cn before the exception propagates.
        /// </summary>
        public bool AtualizarTotaisAtendimento(SqlConnection cn, SqlTransaction trans, long idAtendimento, bool comitar = true)
        {
            var cmd = cn.CreateCommand();
            cmd.CommandText = SQLAtualizarTotaisAtendimento();
            // The command has to be enlisted in trans, since SqlClient refuses to run a command on
            // a connection with a pending local transaction unless it is assigned.
            cmd.Transaction = trans;

            cmd.Parameters.AddWithValue("@idAtend", idAtendimento);

            try
            {
                cmd.ExecuteNonQuery();
                if (comitar)
                    trans.Commit();
            }
            catch (Exception ex)
            {
                // Rollback ends the caller's transaction as well, so with comitar false the
                // connection is also closed here; the finally block handles only the comitar true
                // case. Callers receive a new Exception that carries just the original message.
                trans.Rollback();
                if (!comitar)
                {
                    cn.Close();
                    cn.Dispose();
                }
                throw new Exception(ex.Message);
            }
            finally
            {
                if (comitar)
                {
                    cn.Close();
                    cn.Dispose();
                }
            }
            // Integration runs only after this method committed, outside the transaction and using
            // Util.conexao rather than cn, which is already disposed; its failures are swallowed
            // so they cannot undo the saved totals.
            if (comitar)
            {
                try
                {
                    DALApi.IntegrarItensAPI(GENOMA.Modelos.Util.conexao, idAtendimento);
                }
                catch { }
            }
            return true;
        }

        /// <summary>
        /// Recomputes TotalD of an origin atendimento from the items of every atendimento whose
        /// idAtendimentoOrigem points to it, following the same commit, close and integration rules
        /// as AtualizarTotaisAtendimento.
        /// </summary>
        public bool AtualizarTotalDNaOrigem(SqlConnection cn, SqlTransaction trans, long idOrigem, bool comitar = true)
        {
            var sb = new StringBuilder();
            sb.AppendLine("declare @totalD decimal(18, 2)");
            // This sum has no per-item cast and no Cancelado test, so every item row of every
            // child counts; children with items worth 30.00 and 12.50 give TotalD = 42.50, and no
            // children give 0 through COALESCE.
            sb.AppendLine("select @totalD = coalesce(SUM(ai.Quantidade * ai.ValorUnitario - ai.DescontoTotal + ai.AcrescimoTotal), 0)");
            sb.AppendLine("from AtendimentosItens ai join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            sb.AppendLine("where a.idAtendimentoOrigem = @idOrigem");
            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("	TotalD = @totalD,");
            sb.AppendLine("	Atualizacao = GETDATE()");
            sb.AppendLine("WHERE idAtendimento = @idOrigem");

            var cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;

            cmd.Parameters.AddWithValue("@idOrigem", idOrigem);

            try
            {
                cmd.ExecuteNonQuery();
                if (comitar)
                    trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                if (!comitar)
                {
                    cn.Close();
                    cn.Dispose();
                }
                throw new Exception(ex.Message);
            }
            finally
            {
                if (comitar)
                {
                    cn.Close();
                    cn.Dispose();
                }
            }

            // As above, integration for the origin key happens only when this method committed,
            // and its errors are ignored.
            if (comitar)
            {
                try
                {
                    DALApi.IntegrarItensAPI(GENOMA.Modelos.Util.conexao, idOrigem);
                }
                catch { }
            }
            return true;
        }

        /// <summary>
        /// Inserts a new atendimento from the given model in its own connection and transaction,
        /// stamps the person's UltimoAtendimento in the same transaction, and returns the row
        /// obtained through Exibir rather than the object passed in.
        /// </summary>
        public Atendimentos Incluir(Atendimentos atendimento)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                cn.Close();
                cn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            //inclui atendimento na base
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @idAtendimento BIGINT");
            // The key is the highest idAtendimento in the whole table plus 10000, or @idEmitente +
            // 10000 on an empty table: with emitente 3 the first row gets 10003 and the next
            // 20003. Key and insert share one batch, and the final SELECT hands the key to
            // ExecuteScalar.
            sb.AppendLine("SELECT @idAtendimento = COALESCE(MAX(idAtendimento), @idEmitente) + 10000 FROM Atendimentos");


            sb.AppendLine("INSERT INTO Atendimentos(");
            sb.AppendLine("     idAtendimento,");
            sb.AppendLine("     idAtendimentoOrigem,");
            sb.AppendLine("     idPessoa,");
            sb.AppendLine("     CPFCNPJ,");
            sb.AppendLine("     idEndereco,");
            sb.AppendLine("     idEmitente,");
            sb.AppendLine("     Tipo,");
            sb.AppendLine("     idCotacao,");
            sb.AppendLine("     idClasse)");
            sb.AppendLine("VALUES(");
            sb.AppendLine("     @idAtendimento,");
            sb.AppendLine("     @idAtendimentoOrigem,");
            sb.AppendLine("     @idPessoa,");
            sb.AppendLine("     @CPFCNPJ,");
            sb.AppendLine("     @idEndereco,");
            sb.AppendLine("     @idEmitente,");
            sb.AppendLine("     @tipo,");
            sb.AppendLine("     @idCotacao,");
            sb.AppendLine("     @idClasse)");
            sb.AppendLine("SELECT @idAtendimento");

            var trans = cn.BeginTransaction();

            var cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;

            // Keys, address and document number that are not positive or are empty are written as
            // NULL rather than 0 or an empty string; Tipo and idClasse are bound as given.
            if (atendimento.idAtendimentoOrigem > 0)
                cmd.Parameters.AddWithValue("@idAtendimentoOrigem", atendimento.idAtendimentoOrigem);
            else
                cmd.Parameters.AddWithValue("@idAtendimentoOrigem", DBNull.Value);
            // The emitente comes from Util.EmitentePadrao, not from the model, and it also seeds
            // the key when the table is empty.
            cmd.Parameters.AddWithValue("@idEmitente", GENOMA.Modelos.Util.EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@tipo", atendimento.Tipo);

            if (atendimento.idPessoa > 0)
                cmd.Parameters.AddWithValue("@idPessoa", atendimento.idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);

            if (!string.IsNullOrEmpty(atendimento.CPFCNPJ))
                cmd.Parameters.AddWithValue("@CPFCNPJ", atendimento.CPFCNPJ);
            else
                cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);

            if (atendimento.idEndereco > 0)
                cmd.Parameters.AddWithValue("@idEndereco", atendimento.idEndereco);
            else
                cmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);

            cmd.Parameters.AddWithValue("@idClasse", atendimento.idClasse);

            if (atendimento.idCotacao > 0)
                cmd.Parameters.AddWithValue("@idCotacao", atendimento.idCotacao);
            else
                cmd.Parameters.AddWithValue("@idCotacao", DBNull.Value);

            long id;
            try
            {
                // On failure the transaction is rolled back and the connection released here,
                // because the later finally block covers only the commit.
                id = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                trans.Rollback();
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            // Atualiza o registro da última compra do consumidor
            if (atendimento.idPessoa > 0)
            {
                // Runs inside the same transaction, so a failure here also discards the inserted
                // atendimento.
                cmd = cn.CreateCommand();
                cmd.Transaction = trans;
                cmd.CommandText = "UPDATE Pessoas SET UltimoAtendimento = GETDATE() WHERE idPessoa = @idPessoa";

                cmd.Parameters.AddWithValue("@idPessoa", atendimento.idPessoa);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(e.Message);
                }
            }

            try
            {
                // Only the commit is guarded by finally, which closes and disposes the connection
                // whatever the outcome.
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }

            // The variable is replaced by what Exibir returns for the new key, so fields of the
            // passed model that were not inserted are not carried back.
            atendimento = Exibir(id, false);
            return atendimento;
        }

        /// <summary>
        /// Shorter insert from loose values: it fills only key, person, document, address, emitente
        /// and Tipo, plus a DAV number when isDAV is true, and otherwise follows the same
        /// transaction and UltimoAtendimento steps as the model-based Incluir.
        /// </summary>
        public Atendimentos Incluir(long idPessoa, int idEndereco, String tipo, bool isDAV, string CPFCNPJ)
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
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", e);
            }

            //inclui atendimento na base
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("DECLARE @idAtendimento BIGINT");
            sb.AppendLine("SELECT @idAtendimento = COALESCE(MAX(idAtendimento), @idEmitente) + 10000 FROM Atendimentos");

            sb.AppendLine("INSERT INTO Atendimentos(");
            sb.AppendLine("    idAtendimento,");
            sb.AppendLine("    idPessoa,");
            sb.AppendLine("    CPFCNPJ,");
            sb.AppendLine("    idEndereco,");
            // The DAV column and its value are appended under the same condition so the column
            // list and the VALUES list stay aligned.
            if (isDAV)
                sb.AppendLine("    DAV,");
            sb.AppendLine("    idEmitente,");
            sb.AppendLine("    Tipo)");
            sb.AppendLine("VALUES(");
            sb.AppendLine("    @idAtendimento,");
            sb.AppendLine("    @idPessoa,");
            sb.AppendLine("    @CPFCNPJ,");
            sb.AppendLine("    @idEndereco,");
            if (isDAV)
                sb.AppendLine("    (SELECT COALESCE(MAX(DAV), 0) + 1 FROM Atendimentos WITH (UPDLOCK, HOLDLOCK)),");
            sb.AppendLine("    @idEmitente,");
            sb.AppendLine("    @tipo)");
            sb.AppendLine("SELECT @idAtendimento");

            SqlTransaction trans = cn.BeginTransaction();

            SqlCommand cmd = cn.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;

            cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
            cmd.Parameters.AddWithValue("@tipo", tipo);

            if (idPessoa > 0)
                cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            else
                cmd.Parameters.AddWithValue("@idPessoa", DBNull.Value);

            if (!string.IsNullOrEmpty(CPFCNPJ))
                cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
            else
                cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);

            if (idEndereco > 0)
                cmd.Parameters.AddWithValue("@idEndereco", idEndereco);
            else
                cmd.Parameters.AddWithValue("@idEndereco", DBNull.Value);

            long id;
            try
            {
                id = Convert.ToInt64(cmd.ExecuteScalar());
            }
            catch (Exception e)
            {
                trans.Rollback();
                cn.Close();
                cn.Dispose();
                throw new Exception(e.Message);
            }

            // Atualiza o registro da última compra do consumidor
            if (idPessoa > 0)
            {
                cmd = cn.CreateCommand();
                cmd.Transaction = trans;
                cmd.CommandText = "UPDATE Pessoas SET UltimoAtendimento = GETDATE() WHERE idPessoa = @idPessoa";

                cmd.Parameters.AddWithValue("@idPessoa", idPessoa);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception e)
                {
                    trans.Rollback();
                    cn.Close();
                    cn.Dispose();
                    throw new Exception(e.Message);
                }
            }

            try
            {
                trans.Commit();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }

            return Exibir(id, false);
        }

        /// <summary>
        /// Creates a quick-sale atendimento for the configured default consumer. The returned
        /// object is the one built here with only idAtendimento taken from the database, so values
        /// such as Abertura are local clock readings and not read back.
        /// </summary>
        public Atendimentos IncluirVendaRapida(String tipo, string CPFCNPJ)
        {
            // A null or empty tipo falls back to Util.Config.TipoDAVPadrao, idClasse is fixed at
            // 1, and a consumer without a billing address gives idEndereco 0, which is bound as
            // NULL below.
            var at = new Atendimentos()
            {
                Abertura = DateTime.Now,
                Atualizacao = DateTime.Now,
                Ocorrencia = DateTime.Now,
                idClasse = 1,
                Tipo = string.IsNullOrEmpty(tipo) ? Util.Config.TipoDAVPadrao : tipo,
                CPFCNPJ = CPFCNPJ,
                Pessoa = Util.Config.Consumidor,
                idPessoa = Util.Config.Consumidor.idPessoa,
                idEndereco = Util.Config.Consumidor.EnderecoCobranca?.idEndereco ?? 0,
                Endereco = Util.Config.Consumidor.EnderecoCobranca,
                idEmitente = Util.EmitentePadrao.idEmitente
            };

            var cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                cn.Open();
            }
            catch (Exception e)
            {
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", e);
            }

            SqlTransaction trans = cn.BeginTransaction();

            SqlCommand cmd = cn.CreateCommand();
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("declare @id bigint");
            // Same key rule as Incluir: table-wide maximum plus 10000, or idEmitente + 10000 on an
            // empty table.
            sb.AppendLine("select @id = coalesce(max(idAtendimento), @idEmitente) + 10000 from Atendimentos");
            sb.AppendLine("insert into Atendimentos(idAtendimento, idEmitente, Tipo, NC, idPessoa, idEndereco, CPFCNPJ)");
            // NC is inserted as the literal 1 rather than taken from a parameter.
            sb.AppendLine("values(@id, @idEmitente, @Tipo, 1, @idConsumidor, @idEndereco, @CPFCNPJ)");
            sb.AppendLine("select @id");

            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();

            cmd.Parameters.AddWithValue("@idEmitente", at.idEmitente);
            cmd.Parameters.AddWithValue("@Tipo", at.Tipo);
            cmd.Parameters.AddWithValue("@idConsumidor", at.idPessoa);
            cmd.Parameters.AddWithValue("@idEndereco", at.idEndereco > 0 ? (object)at.idEndereco : DBNull.Value);
            if (!string.IsNullOrEmpty(CPFCNPJ))
                cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
            else
                cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);
           
            try
            {
                // The commit follows right after the key is read; a failure in either step rolls
                // back and is rethrown as ApplicationException with the original kept as inner
                // exception.
                at.idAtendimento = Convert.ToInt64(cmd.ExecuteScalar());
                trans.Commit();
                cn.Close();
                return at;
            }
            catch (Exception e)
            {
                trans.Rollback();
                cn.Close();
                throw new ApplicationException("Erro ao incluir o atendimento.", e);
            }
        }

        /// <summary>
        /// Inserts an NFCe atendimento with the caller's control number as NC and returns it
        /// through Exibir. The batch runs without an explicit transaction, and the connection is
        /// opened only after all parameters are bound and closed in finally once Exibir has
        /// returned.
        /// </summary>
        public Atendimentos IncluirNFCe(String tipo, int controle, long idContaCaixa, long idCaixa, string CPFCNPJ)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // This key rule is per emitente: integer-divide each of the emitente's keys by
                // 10000, add 1 to the highest quotient, multiply by 10000 and add idEmitente. With
                // emitente 3 and highest key 20003, 20003/10000 = 2, so the new key is 30003; with
                // no rows for that emitente it is 10003.
                string sql = " declare @id bigint "
                           + " select @id = (coalesce(max(idAtendimento/10000),0) + 1) * 10000 + @idEmitente from Atendimentos where idEmitente = @idEmitente; "
                           + " insert into Atendimentos(idAtendimento, idEmitente, Tipo, NC, idContaCaixa, idCaixa, CPFCNPJ) "
                           + " values(@id, @idEmitente, @tipo, @NC, @idContaCaixa, @idCaixa, @CPFCNPJ); "
                           + " select @id; ";

                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@tipo", tipo);
                cmd.Parameters.AddWithValue("@NC", controle);
                // Cash account and cash register ids that are not positive are stored as NULL, as
                // is an empty CPFCNPJ.
                if (idContaCaixa > 0)
                    cmd.Parameters.AddWithValue("@idContaCaixa", idContaCaixa);
                else
                    cmd.Parameters.AddWithValue("@idContaCaixa", DBNull.Value);

                if (idCaixa > 0)
                    cmd.Parameters.AddWithValue("@idCaixa", idCaixa);
                else
                    cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);

                if (!string.IsNullOrEmpty(CPFCNPJ))
                    cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
                else
                    cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);
                cn.Open();
                Atendimentos at = Exibir(Convert.ToInt64(cmd.ExecuteScalar()), true);
                
                return at;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
            }
        }

        /// <summary>
        /// Variant that computes NC itself and fills idPessoa from the emitente's configured
        /// consumer; key rule, connection handling and return through Exibir match the overload
        /// above.
        /// </summary>
        public Atendimentos IncluirNFCe(String tipo, long idContaCaixa, long idCaixa, string CPFCNPJ)
        {
            var cn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // NC is the highest NC among atendimentos with no cancellation, closing or invoice
                // date, plus 1, over all emitentes since this query has no idEmitente test: open
                // rows with NC 1 and 4 give 5, none give 1. The idPessoa subquery on Configuracoes
                // yields NULL when the emitente has no row and makes the batch fail when it has
                // several.
                string sql = " declare @encontrado int "
                           + " select @encontrado = coalesce(MAX(NC), 0) + 1 from Atendimentos where DataCancelamento is null and Fechamento is null and DataFatura is null "
                           + " declare @id bigint "
                           + " select @id = (coalesce(max(idAtendimento/10000),0) + 1) * 10000 + @idEmitente from Atendimentos where idEmitente = @idEmitente; "
                           + " insert into Atendimentos(idAtendimento, idEmitente, Tipo, NC, idPessoa, idContaCaixa, idCaixa, CPFCNPJ) "
                           + " values(@id, @idEmitente, @Tipo, @encontrado, (select idConsumidor from Configuracoes where idEmitente = @idEmitente), @idContaCaixa, @idCaixa, @CPFCNPJ); "
                           + " select @id; ";

                SqlCommand cmd = new SqlCommand(sql, cn);
                cmd.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);
                cmd.Parameters.AddWithValue("@Tipo", tipo);
                if (idContaCaixa > 0)
                    cmd.Parameters.AddWithValue("@idContaCaixa", idContaCaixa);
                else
                    cmd.Parameters.AddWithValue("@idContaCaixa", DBNull.Value);

                if (idCaixa > 0)
                    cmd.Parameters.AddWithValue("@idCaixa", idCaixa);
                else
                    cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);

                if (!string.IsNullOrEmpty(CPFCNPJ))
                    cmd.Parameters.AddWithValue("@CPFCNPJ", CPFCNPJ);
                else
                    cmd.Parameters.AddWithValue("@CPFCNPJ", DBNull.Value);

                // Opening after binding means a connection failure reaches the same catch as a
                // failed insert and surfaces as a plain Exception with its message.
                cn.Open();
                return Exibir(Convert.ToInt64(cmd.ExecuteScalar()), true);
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                cn.Close();
            }
        }        
    }
}
