/*
 * Implements return, merge and delete operations on Atendimentos rows, plus a read of cash-closing
 * totals. Each method opens its own SqlConnection from Dados.StringDeConexao and builds SQL with
 * StringBuilder, using idAtendimento as a parameter. Most multi-statement writes run in one
 * SqlTransaction per call, and each failure path rolls back and rethrows a plain Exception
 * carrying only the original message. AtendimentoToDevolucao inserts a copy typed DV, and
 * DevolucaoFechar only updates rows with that type. Mesclar cancels source rows by pointing their
 * idMesclado at a new row, and ExcluirAtendNFCe follows that link to restore them.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using GENOMA.Modelos.Dados;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {

        /// <summary>
        /// Reads the rows returned by the table-valued function DadosFechamentoCaixa for one cash
        /// register id and maps each row to one DadosFechamentoCaixa. The result is null, not an
        /// empty list, when the function yields no rows, so callers must test for null before
        /// iterating.
        /// </summary>
        public List<DadosFechamentoCaixa> DadosFechamentoCaixa(long idCaixa)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            // If Open fails, the connection is closed and disposed here because no later finally
            // block covers it. The caller then gets a plain Exception holding only the message.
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

            SqlCommand cmd = new SqlCommand("SELECT * FROM DadosFechamentoCaixa(@idCaixa)", con);
            cmd.Parameters.AddWithValue("@idCaixa", idCaixa);

            SqlDataReader dr;
            try
            {
                // CommandBehavior.CloseConnection ties the connection's lifetime to the reader.
                // The dr.Close() call below therefore also closes the connection, and the success
                // path needs no separate con.Close.
                dr = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }
            List<DadosFechamentoCaixa> lista = null;
            if (dr.HasRows)
            {
                lista = new List<DadosFechamentoCaixa>();
                while (dr.Read())
                {
                    // Every total passes through Convert.ToDecimal, which throws
                    // InvalidCastException on DBNull. A NULL total in any row would abort the
                    // whole read here, leaving the reader open.
                    lista.Add(new DadosFechamentoCaixa
                    {
                        Tipo = dr["Tipo"].ToString(),
                        TotalDinheiro = Convert.ToDecimal(dr["TotalDinheiro"]),
                        TotalCheque = Convert.ToDecimal(dr["TotalCheque"]),
                        TotalCartaoCredito = Convert.ToDecimal(dr["TotalCartaoCredito"]),
                        TotalCartaoDebito = Convert.ToDecimal(dr["TotalCartaoDebito"]),
                        TotalCarteira = Convert.ToDecimal(dr["TotalCarteira"]),
                        TotalValeCompra = Convert.ToDecimal(dr["TotalValeCompra"]),
                        TotalPIX = Convert.ToDecimal(dr["TotalPIX"]),
                        TotalSangria = Convert.ToDecimal(dr["TotalSangria"]),
                        TotalSuprimento = Convert.ToDecimal(dr["TotalSuprimento"])
                    });
                }
            }
            // Closing the reader also closes the connection because of CloseConnection.
            dr.Close();
            return lista;
        }
        /// <summary>
        /// Creates a return record from an existing one. It loads the source with Exibir, marks the
        /// copy as Tipo DV with idAtendimentoOrigem pointing at the source, inserts it through
        /// Incluir and returns the new id. The source row itself is not changed by this method.
        /// </summary>
        public long AtendimentoToDevolucao(long idAtendimentoOrigem)
        {
            try
            {
                var atend = Exibir(idAtendimentoOrigem, true);
                atend.Tipo = "DV";
                atend.idAtendimentoOrigem = idAtendimentoOrigem;
                // Incluir returns the stored object, so the idAtendimento read next is that of the
                // new DV row, not that of the origin.
                atend = Incluir(atend);
                return atend.idAtendimento;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

        }
        /// <summary>
        /// Records the refund payment on a DV row in a single-statement transaction. It stamps
        /// Atualizacao and Fechamento with the server time, stores dinheiro and carteira, zeroes
        /// Cheque and Cartao, and links the account and cash register. It returns true whenever no
        /// exception occurs.
        /// </summary>
        public bool DevolucaoFechar(long idAtendimento, decimal dinheiro, decimal carteira, long idContaCaixa, long idCaixa)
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
            sb.AppendLine("    Atualizacao = getdate(),");
            sb.AppendLine("    Fechamento = getdate(),");
            sb.AppendLine("    Dinheiro = @Dinheiro,");
            sb.AppendLine("    Cheque = 0,");
            sb.AppendLine("    Cartao = 0,");
            sb.AppendLine("    Carteira = @Carteira,");
            sb.AppendLine("    idContaCaixa = @idContaCaixa,");
            sb.AppendLine("    idCaixa = @idCaixa");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");
            // Because of the Tipo filter, an id belonging to a non-DV row updates nothing. The
            // method still returns true, since the affected-row count from ExecuteNonQuery is not
            // checked.
            sb.AppendLine("AND Tipo = 'DV'");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand cmd = con.CreateCommand();

            cmd.Transaction = trans;
            cmd.CommandText = sb.ToString();

            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            cmd.Parameters.AddWithValue("@Dinheiro", dinheiro);
            cmd.Parameters.AddWithValue("@Carteira", carteira);
            cmd.Parameters.AddWithValue("@idContaCaixa", idContaCaixa);

            // A non-positive idCaixa is stored as NULL. For example, idCaixa 0 leaves the row with
            // no cash register, while idCaixa 5 links register 5.
            if (idCaixa > 0)
                cmd.Parameters.AddWithValue("@idCaixa", idCaixa);
            else
                cmd.Parameters.AddWithValue("@idCaixa", DBNull.Value);

            try
            {
                cmd.ExecuteNonQuery();
                trans.Commit();
                return true;
            }
            catch (Exception ex)
            {
                // Rollback undoes the single UPDATE. The finally block closes and disposes the
                // connection on both the success and failure paths.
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
        /// Reopens a record by removing its financial data in one transaction, then optionally
        /// reverses stock outside that transaction. The order of steps matters: entries tied to the
        /// record's Titulos are handled before the Titulos themselves are deleted.
        /// </summary>
        public bool DevolucaoAbrir(long idAtendimento, bool limparLancamentos, bool ajustarEstoque)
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

            // One transaction spans up to five statements. Every failure path rolls back, closes
            // and disposes before rethrowing, so no partial cleanup is kept.
            SqlTransaction trans = con.BeginTransaction();

            // With limparLancamentos set, every Lancamentos row that references one of this
            // record's Titulos is deleted. That also leaves the following xDel update with nothing
            // to match.
            if (limparLancamentos)
            {
                sb.Clear();
                sb.AppendLine("DELETE Lancamentos WHERE idTitulo IN (SELECT idTitulo FROM Titulos WHERE idAtendimento = @idAtendimento)");

                SqlCommand cmd1 = con.CreateCommand();
                cmd1.Transaction = trans;
                cmd1.CommandText = sb.ToString();
                cmd1.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                try
                {
                    cmd1.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    con.Dispose();
                    throw new Exception(ex.Message);
                }
            }

            // Entries flagged xDel = 1 are kept but unlinked by setting idTitulo to NULL. This
            // must run before the Titulos delete below, while the subquery on Titulos can still
            // find those ids.
            sb.Clear();
            sb.AppendLine("UPDATE Lancamentos SET");
            sb.AppendLine("	idTitulo = NULL");
            sb.AppendLine("WHERE idTitulo IN (SELECT idTitulo FROM Titulos WHERE idAtendimento = @idAtendimento)");
            sb.AppendLine("AND xDel = 1");

            SqlCommand cmd2 = con.CreateCommand();
            cmd2.Transaction = trans;
            cmd2.CommandText = sb.ToString();
            cmd2.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                cmd2.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sb.Clear();
            // Titulos are deleted only after the Lancamentos referencing them have been deleted or
            // unlinked in the steps above.
            sb.AppendLine("DELETE Titulos WHERE idAtendimento = @idAtendimento");

            SqlCommand cmd3 = con.CreateCommand();
            cmd3.Transaction = trans;
            cmd3.CommandText = sb.ToString();
            cmd3.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                cmd3.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sb.Clear();
            // Removes entries linked to the record directly through idAtendimento rather than
            // through a Titulo.
            sb.AppendLine("DELETE Lancamentos WHERE idAtendimento = @idAtendimento");

            SqlCommand cmd4 = con.CreateCommand();
            cmd4.Transaction = trans;
            cmd4.CommandText = sb.ToString();
            cmd4.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                cmd4.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            sb.Clear();
            // Clears DataFatura, the four payment amounts and idContaCaixa. No Tipo filter applies
            // here, so any record id is reset, and Fechamento is not among the columns changed.
            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("	Atualizacao = GETDATE(),");
            sb.AppendLine("	DataFatura = NULL,");
            sb.AppendLine("	Dinheiro = 0,");
            sb.AppendLine("	Cheque = 0,");
            sb.AppendLine("	Cartao = 0,");
            sb.AppendLine("	Carteira = 0,");
            sb.AppendLine("	idContaCaixa = NULL");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");

            SqlCommand cmd5 = con.CreateCommand();
            cmd5.Transaction = trans;
            cmd5.CommandText = sb.ToString();
            cmd5.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                cmd5.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            try
            {
                // The transaction is committed before the stock step. The finally block closes the
                // connection whether or not the commit succeeds, so the stock step never uses con.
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

            try
            {
                // Stock is adjusted only after the commit, so an exception here is rethrown but
                // the financial reset stays committed. Each item returned by ListaAtendItens is
                // passed to DALItens.EstoqueRemove, with null for its other two arguments.
                if (ajustarEstoque)
                {
                    List<AtendimentosItens> itens = ListaAtendItens(idAtendimento);
                    DALItens dal = new DALItens();
                    foreach (AtendimentosItens atendItem in itens)
                    {
                        dal.EstoqueRemove(atendItem, null, null);
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Mescla todos os itens de uma lista de atendimentos em um novo atendimento.
        /// </summary>
        public Atendimentos Mesclar(long[] IDs, string tipo, string filtro, long idPessoa, int idEndereco, bool isDAV, string CPFCNPJ)
        {
            // The filtro argument is SQL predicate text inserted verbatim into three statements,
            // always with the alias ai. It chooses which items move to the new record, while IDs
            // lists the source records that will be cancelled.
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd;

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            cmd = con.CreateCommand();
            // Counts how many distinct source records the selected items come from. Because filtro
            // is inserted as text, it must be a complete SQL condition on its own.
            cmd.CommandText = "select count(distinct ai.idAtendimento) qtdAtends from AtendimentosItens ai where (" + filtro + ")";
            int qtdAtendimentos = 0;
            try
            {
                qtdAtendimentos = Convert.ToInt32(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new Exception(ex.Message);
            }

            /*
             * Se a quantidade de atendimentos para os quais o filtro selecionou um item for diferente da quantidade
             * de IDs passados no parâmetro, o filtro está deixando de fora algum atendimento
             * passado no parâmetro de IDs.
             */
            if (qtdAtendimentos != IDs.Length)
            {
                // For example, IDs {10, 11, 12} with a filter choosing items only from 10 and 12
                // gives a count of 2. The merge is refused before anything is written.
                con.Close();
                con.Dispose();
                throw new Exception("É necessário selecionar ao menos um item de cada " + (isDAV ? "DAV" : "atendimento") + " envolvido na mesclagem.");
            }

            /*
             * Cria o atendimento onde todos os item serão adicionados.
             */
            Atendimentos atendDestino = Incluir(idPessoa, idEndereco, tipo, isDAV, CPFCNPJ);

            // The three statements below run as one command because the table variable @auxItens
            // exists only for the duration of a single batch.
            StringBuilder sb = new StringBuilder();

            /*
             * Uma tabela auxilar para agrupar
             * todos os itens envolvidos na mesclagem
             */
            sb.AppendLine("declare @auxItens table(");
            // Underscore columns hold the values for the new item rows. The plain idAtendimento
            // and idAtendimentoItem columns keep the source keys so the third statement can find
            // each source item's AtendimentosItensAtend row.
            sb.AppendLine("    _idAtendimento bigint,");
            sb.AppendLine("    _idItem bigint,");
            sb.AppendLine("    _idCodBarras int,");
            sb.AppendLine("    _idDFiscal bigint,");
            sb.AppendLine("    _Descricao varchar(100),");
            sb.AppendLine("    _Quantidade decimal(18, 3),");
            sb.AppendLine("    _ValorUnitario decimal(18, 2),");
            sb.AppendLine("    _DescontoTotal decimal(18, 2),");
            sb.AppendLine("    _AcrescimoTotal decimal(18, 2),");
            sb.AppendLine("    _idAtendente bigint,");
            sb.AppendLine("    _idTecnico bigint,");
            sb.AppendLine("    _Cancelado bit,");
            sb.AppendLine("    _Atualizacao datetime,");
            sb.AppendLine("    _MD5 varchar(32),");
            sb.AppendLine("    _idAtendimentoItem int,");
            sb.AppendLine("    _Custo decimal(18, 4),");
            sb.AppendLine("    _CustoMedio decimal(18, 4),");
            sb.AppendLine("    _InfoAdicional varchar(500),");
            sb.AppendLine("    _Tipo smallint,");
            sb.AppendLine("    idAtendimento bigint,");
            sb.AppendLine("    idAtendimentoItem int);");
            sb.AppendLine("INSERT INTO @auxItens(");
            sb.AppendLine("    _idAtendimento,");
            sb.AppendLine("    _idItem,");
            sb.AppendLine("    _idCodBarras,");
            sb.AppendLine("    _idDFiscal,");
            sb.AppendLine("    _Descricao,");
            sb.AppendLine("    _Quantidade,");
            sb.AppendLine("    _ValorUnitario,");
            sb.AppendLine("    _DescontoTotal,");
            sb.AppendLine("    _AcrescimoTotal,");
            sb.AppendLine("    _idAtendente,");
            sb.AppendLine("    _idTecnico,");
            sb.AppendLine("    _Cancelado,");
            sb.AppendLine("    _Atualizacao,");
            sb.AppendLine("    _MD5,");
            sb.AppendLine("    _idAtendimentoItem,");
            sb.AppendLine("    _Custo,");
            sb.AppendLine("    _CustoMedio,");
            sb.AppendLine("    _InfoAdicional,");
            sb.AppendLine("    _Tipo,");
            sb.AppendLine("    idAtendimento,");
            sb.AppendLine("    idAtendimentoItem)");
            sb.AppendLine("SELECT");
            // Every copied item is assigned to the new record through @idAtendimento, the id
            // returned by Incluir.
            sb.AppendLine("    @idAtendimento,");
            sb.AppendLine("    ai.idItem,");
            sb.AppendLine("    ai.idCodBarras,");
            sb.AppendLine("    ai.idDFiscal,");
            sb.AppendLine("    ai.Descricao,");
            sb.AppendLine("    ai.Quantidade,");
            sb.AppendLine("    ai.ValorUnitario,");
            sb.AppendLine("    ai.DescontoTotal,");
            sb.AppendLine("    ai.AcrescimoTotal,");
            sb.AppendLine("    ai.idAtendente,");
            sb.AppendLine("    ai.idTecnico,");
            sb.AppendLine("    ai.Cancelado,");
            sb.AppendLine("    GETDATE(),");
            sb.AppendLine("    ai.MD5,");
            // Items are renumbered 1..n across all sources, ordered by Tipo and then Descricao, so
            // numbers from different sources cannot collide. For example, three selected items
            // each numbered 1 in their own records become 1, 2 and 3 in Tipo/Descricao order.
            sb.AppendLine("    ROW_NUMBER() OVER(ORDER BY ai.Tipo, ai.Descricao),");
            sb.AppendLine("    ai.Custo,");
            sb.AppendLine("    ai.CustoMedio,");
            sb.AppendLine("    ai.InfoAdicional,");
            sb.AppendLine("    ai.Tipo,");
            sb.AppendLine("    ai.idAtendimento,");
            sb.AppendLine("    ai.idAtendimentoItem");
            sb.AppendLine("FROM AtendimentosItens ai");
            // Only items matching filtro are staged. The original item rows remain on their source
            // records.
            sb.AppendLine("WHERE(" + filtro + ")");

            /*
             * Este script insere todos os itens presentes na tabela
             * auxiliar no atendimento destino.
             */
            sb.AppendLine("INSERT INTO AtendimentosItens(");
            // Inserts the staged rows into AtendimentosItens with the current time as Atualizacao.
            // The source keys kept in @auxItens are not inserted.
            sb.AppendLine("    idAtendimento,");
            sb.AppendLine("    idItem,");
            sb.AppendLine("    Tipo,");
            sb.AppendLine("    idCodBarras,");
            sb.AppendLine("    idDFiscal,");
            sb.AppendLine("    Descricao,");
            sb.AppendLine("    Quantidade,");
            sb.AppendLine("    ValorUnitario,");
            sb.AppendLine("    DescontoTotal,");
            sb.AppendLine("    AcrescimoTotal,");
            sb.AppendLine("    idAtendente,");
            sb.AppendLine("    idTecnico,");
            sb.AppendLine("    Cancelado,");
            sb.AppendLine("    Atualizacao,");
            sb.AppendLine("    MD5,");
            sb.AppendLine("    idAtendimentoItem,");
            sb.AppendLine("    Custo,");
            sb.AppendLine("    CustoMedio,");
            sb.AppendLine("    InfoAdicional)");
            sb.AppendLine("SELECT");
            sb.AppendLine("    ai._idAtendimento,");
            sb.AppendLine("    ai._idItem,");
            sb.AppendLine("    ai._Tipo,");
            sb.AppendLine("    ai._idCodBarras,");
            sb.AppendLine("    ai._idDFiscal,");
            sb.AppendLine("    ai._Descricao,");
            sb.AppendLine("    ai._Quantidade,");
            sb.AppendLine("    ai._ValorUnitario,");
            sb.AppendLine("    ai._DescontoTotal,");
            sb.AppendLine("    ai._AcrescimoTotal,");
            sb.AppendLine("    ai._idAtendente,");
            sb.AppendLine("    ai._idTecnico,");
            sb.AppendLine("    ai._Cancelado,");
            sb.AppendLine("    GETDATE(),");
            sb.AppendLine("    ai._MD5,");
            sb.AppendLine("    ai._idAtendimentoItem,");
            sb.AppendLine("    ai._Custo,");
            sb.AppendLine("    ai._CustoMedio,");
            sb.AppendLine("    ai._InfoAdicional");
            sb.AppendLine("FROM @auxItens ai;");

            sb.AppendLine("insert into AtendimentosItensAtend(");
            sb.AppendLine("   	idAtendimento,");
            sb.AppendLine("   	idPessoa,");
            sb.AppendLine("   	Atualizacao,");
            sb.AppendLine("   	MD5,");
            sb.AppendLine("   	idAtendimentoItem)");
            sb.AppendLine("SELECT ai._idAtendimento, aia.idPessoa, getdate(), null, ai._idAtendimentoItem");
            sb.AppendLine("FROM @auxItens ai");
            // The join uses the source keys to reach each original item's AtendimentosItensAtend
            // row. The idPessoa found there is attached to the renumbered new item.
            sb.AppendLine("LEFT JOIN AtendimentosItensAtend aia on aia.idAtendimento = ai.idAtendimento");
            sb.AppendLine("    and aia.idAtendimentoItem = ai.idAtendimentoItem");
            // The idPessoa-not-null test drops staged items with no matching row, so the LEFT JOIN
            // acts as an inner join. The same filtro text is evaluated here against the table
            // variable aliased ai, so it must reference only columns that resolve there, such as
            // idAtendimento and idAtendimentoItem.
            sb.AppendLine("WHERE(" + filtro + ") and aia.idPessoa is not null;");

            // The transaction starts only here. The count check above runs outside it, and Incluir
            // is not given this transaction.
            SqlTransaction trans = con.BeginTransaction();
            cmd = con.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;
            cmd.Parameters.AddWithValue("@idAtendimento", atendDestino.idAtendimento);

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

            // The IDs are joined with commas for the IN lists below; for example, {10, 11} becomes
            // 10,11.
            string IDsVirgula = String.Join(",", IDs);

            /*
             * Este script irá cancelar todos os atendimentos envolvidos na operação.
             * Irá mudar a pessoa e o endereço do novo atendimento criado levando em conta
             * os dados passados na chamada deste método. Os atendimentos que foram cancelados
             * passam a ter um vínculo com o atendimento para onde os dados foram transferidos,
             * através do campo Atendimentos.idMesclado
             */
            sb.Clear();
            // The idMesclado written on each cancelled source is the link that ExcluirAtendNFCe
            // later follows to clear DataCancelamento and idMesclado again.
            sb.AppendLine("update Atendimentos set idPessoa = @idPessoa, idEndereco = @idEndereco where idAtendimento = @idAtendimento");
            sb.AppendLine("update Atendimentos set DataCancelamento = getdate(), idMesclado = @idAtendimento where idAtendimento in (" + IDsVirgula + ")");
            sb.AppendLine("update PreVendas set Cancelamento = getdate() where idAtendimento in (" + IDsVirgula + ")");

            cmd = con.CreateCommand();
            cmd.CommandText = sb.ToString();
            cmd.Transaction = trans;
            cmd.Parameters.AddWithValue("@idAtendimento", atendDestino.idAtendimento);
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            cmd.Parameters.AddWithValue("@idEndereco", idEndereco);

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
            // The open connection and pending transaction are handed to AtualizarTotaisAtendimento
            // with the new record id. This method itself never calls Commit or closes con.
            AtualizarTotaisAtendimento(con, trans, atendDestino.idAtendimento, true);
            // Reloads the destination record, so the returned object reflects the merged items and
            // the idPessoa and idEndereco set above.
            Atendimentos at = Exibir(atendDestino.idAtendimento, true);

            return at;
        }

        /// <summary>
        /// Deletes one record in a transaction, optionally removing its dependent rows first.
        /// Records whose tipo is CD, GA, OR, OS, PE or LC are not deleted; instead, they have their
        /// merge link and cancellation date cleared.
        /// </summary>
        public void Excluir(long idAtendimento, bool excluirVinculos = false)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            StringBuilder sb = new StringBuilder();

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Each failure path below rolls back and closes the connection before rethrowing.
            SqlTransaction trans = con.BeginTransaction();

            // Dependent rows are deleted first, in this order: Lancamentos, then Titulos, then
            // AtendimentosDetalhesPagto, all matched by idAtendimento.
            if (excluirVinculos)
            {
                sb.Clear();
                sb.AppendLine("delete Lancamentos");
                sb.AppendLine("where idAtendimento = @idAtendimento");

                SqlCommand sqlCmd1 = con.CreateCommand();
                sqlCmd1.CommandText = sb.ToString();
                sqlCmd1.Transaction = trans;
                sqlCmd1.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                try
                {
                    sqlCmd1.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    throw new Exception(ex.Message);
                }

                sb.Clear();
                sb.AppendLine("delete Titulos");
                sb.AppendLine("where idAtendimento = @idAtendimento");

                SqlCommand sqlCmd2 = con.CreateCommand();
                sqlCmd2.CommandText = sb.ToString();
                sqlCmd2.Transaction = trans;
                sqlCmd2.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                try
                {
                    sqlCmd2.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    throw new Exception(ex.Message);
                }

                sb.Clear();
                sb.AppendLine("delete AtendimentosDetalhesPagto");
                sb.AppendLine("where idAtendimento = @idAtendimento");

                SqlCommand sqlCmd5 = con.CreateCommand();
                sqlCmd5.CommandText = sb.ToString();
                sqlCmd5.Transaction = trans;
                sqlCmd5.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                try
                {
                    sqlCmd5.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    con.Close();
                    throw new Exception(ex.Message);
                }
            }

            sb.Clear();
            sb.AppendLine("delete Atendimentos");
            sb.AppendLine("where idAtendimento = @idAtendimento");
            // For the listed types this statement matches no row, and execution continues without
            // error.
            sb.AppendLine("and tipo not in ('CD', 'GA', 'OR', 'OS', 'PE', 'LC')");

            SqlCommand sqlCmd3 = con.CreateCommand();
            sqlCmd3.CommandText = sb.ToString();
            sqlCmd3.Transaction = trans;
            sqlCmd3.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                sqlCmd3.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                throw new Exception(ex.Message);
            }

            sb.Clear();
            // This update finds a row only when the delete above skipped it, so in practice it
            // acts on the protected types. For example, an OS record stays but loses idMesclado
            // and DataCancelamento, while for any other type the row is already gone and nothing
            // changes.
            sb.AppendLine("update Atendimentos set idMesclado = null, Atualizacao = getdate(), DataCancelamento = null");
            sb.AppendLine("where idAtendimento = @idAtendimento");

            SqlCommand sqlCmd4 = con.CreateCommand();
            sqlCmd4.CommandText = sb.ToString();
            sqlCmd4.Transaction = trans;
            sqlCmd4.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                sqlCmd4.ExecuteNonQuery();
                // The commit happens only after both the delete and the update have succeeded.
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
            }
        }

        /// <summary>
        /// Deletes a record and its fiscal documents with Status NF in one transaction, then
        /// restores any records that were merged into it.
        /// </summary>
        public void ExcluirAtendNFCe(long idAtendimento)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            StringBuilder sb = new StringBuilder();

            try
            {
                con.Open();
            }
            catch (Exception ex)
            {
                con.Close();
                con.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Only DocumentosFiscais rows with Status NF are deleted. Documents with any other
            // status remain.
            sb.AppendLine("delete DocumentosFiscais");
            sb.AppendLine("where Status = 'NF'");
            sb.AppendLine("and idAtendimento = @idAtendimento");

            SqlTransaction trans = con.BeginTransaction();
            SqlCommand sqlCmd1 = con.CreateCommand();
            sqlCmd1.CommandText = sb.ToString();
            sqlCmd1.Transaction = trans;
            sqlCmd1.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                sqlCmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                throw new Exception(ex.Message);
            }

            sqlCmd1 = con.CreateCommand();
            sb.Clear();
            sb.AppendLine("delete Atendimentos");
            sb.AppendLine("where idAtendimento = @idAtendimento");
            // The record is deleted only while Fechamento, DataCancelamento, DataFatura and DAV
            // are all null. Otherwise the statement matches nothing and the method continues
            // without error.
            sb.AppendLine("and Fechamento is null");
            sb.AppendLine("and DataCancelamento is null");
            sb.AppendLine("and DataFatura is null");
            sb.AppendLine("and DAV is null");

            sqlCmd1.CommandText = sb.ToString();
            sqlCmd1.Transaction = trans;
            sqlCmd1.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                sqlCmd1.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                trans.Rollback();
                con.Close();
                throw new Exception(ex.Message);
            }


            sqlCmd1 = con.CreateCommand();
            sb.Clear();
            sb.AppendLine("update Atendimentos set");
            sb.AppendLine("idMesclado = null,");
            sb.AppendLine("Atualizacao = getdate(),");
            sb.AppendLine("DataCancelamento = null");
            // Restores every record that Mesclar cancelled into this one: rows whose idMesclado
            // equals this id lose the link and their DataCancelamento. This runs even when the
            // delete above matched no row.
            sb.AppendLine("where idMesclado = @idAtendimento");

            sqlCmd1.CommandText = sb.ToString();
            sqlCmd1.Transaction = trans;
            sqlCmd1.Parameters.AddWithValue("@idAtendimento", idAtendimento);



            try
            {

                sqlCmd1.ExecuteNonQuery();
                // Commit happens only after all three statements succeed. The finally block closes
                // and disposes the connection on every path that reaches this try.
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

        #region DAV
        /// <summary>
        /// Sets the DAVImpresso flag in the database and then on the passed object. The object
        /// changes only after the UPDATE has succeeded.
        /// </summary>
        public void DAVImpresso(Atendimentos atend, bool impresso)
        {
            SqlConnection con = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // string.Format with no arguments returns the text unchanged. The values go in as
                // parameters.
                string sqlUPDATE = string.Format(
                    "update Atendimentos set DAVImpresso = @DAVImpresso, Atualizacao = getdate() where idAtendimento = @idAtendimento");
                SqlCommand cmd = new SqlCommand(sqlUPDATE, con);
                // The bool is sent to the database as 1 or 0.
                cmd.Parameters.AddWithValue("@DAVImpresso", impresso ? 1 : 0);
                cmd.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
                // Opening inside the try means that an Open failure also reaches the finally
                // block, which closes the connection.
                con.Open();
                cmd.ExecuteNonQuery();
                atend.DAVImpresso = impresso;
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
        #endregion
    }
}
