/*
 * Closes and reopens a service record in the database, each as one SQL Server transaction made of
 * a fixed sequence of SQL batches, and adds three small helpers that each open their own
 * connection. Faturar and DesfazerFaturar build every batch's text first, open one connection,
 * start one transaction, and run each batch through a new SqlCommand bound to that transaction.
 * Any failing step rolls back, closes the connection and throws an ApplicationException whose
 * message names the step and whose InnerException is the original error. The in-memory record's
 * DataFatura changes only after Commit succeeds, so a call that throws leaves it as it was.
 */
using System;
using System.Linq;
using System.Text;
using GENOMA.DAL.Base.Classes;
using System.Data.SqlClient;
using System.Data;
using GENOMA.Modelos;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        /// <summary>
        /// Runs the closing steps for one record in one transaction, in this order: the record, its
        /// items, its items for delivery, and its pre-sale. Next come the financial entries, the
        /// two PIX change batches, the titles and the store-credit payments. Last come the stock,
        /// the carcass stock, the consumption-item stock and the consumption items. It returns true
        /// or throws; no path returns false. The financial group runs only when both the record's
        /// flag and the caller's flag are set.
        /// </summary>
        public bool Faturar(Atendimentos atend, long idContaCaixa, long idCaixa, bool gerirFinanceiro) 
        {

            // All SQL text is built before the connection opens, so an exception thrown while
            // building it leaves the database untouched.
            string sbAtendimento = MontarSQLAtualizarAtendimento();

            string sbAtendimentoItens = MontarSQLAtualizarItensAtendimento(); 
                        
            string sbItensParaEntrega = MontarSQLAtualizarItensParaEntrega();

            string sbAtendimentoPreVenda = MontarSQLAtualizarPreVenda();
                        

            string sbLancamentosFinanceiros = MontarSQLRegistrarLancamentosFinanceiros();

            string sbGerarTrocoPIX_D = MontarSQLRegistrarTrocoPIX_D();

            string sbGerarTrocoPIX_R = MontarSQLRegistrarTrocoPIX_R();


            string sbTitulos = MontarSQLRegistrarTitulos();

            string sbDetalhesVale = MontarSQLRegistrarPagtoComValeCompra();


            string sbEstoque = MontarSQLMovimentarEstoque();

            string sbEstoqueCarcaca = MontarSQLMovimentarEstoqueCarcaca();

            string sbMovimentarEstoqueItensConsumo = MontarSQLMovimentarEstoqueItensConsumo();

            string sbAtualizarItensConsumo = MontarSQLAtualizarItensConsumo();

            // The connection is not wrapped in a using block, so each exit path below closes it
            // explicitly.
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                // When Open fails, no transaction exists yet, so there is nothing to roll back and
                // the error is only wrapped.
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", ex);
            }
            

            // Every command below must have its Transaction set to this transaction. SqlClient
            // refuses to execute a command on a connection with a pending local transaction unless
            // the command is enlisted in it.
            SqlTransaction sqlTrans = sqlConn.BeginTransaction();
           
        
            // Each step gets a new command, so parameters from the previous step never leak into
            // the next batch, whose parameter set differs.
            SqlCommand sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbAtendimento.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            sqlComm.Parameters.AddWithValue("@idContaCaixa", idContaCaixa);
            // A caixa id of zero or less is sent as SQL NULL rather than 0, so idCaixa = 0 stores
            // NULL. The same rule is repeated for the PIX change batch.
            if (idCaixa > 0)
                sqlComm.Parameters.AddWithValue("@idCaixa", idCaixa);
            else
                sqlComm.Parameters.AddWithValue("@idCaixa", DBNull.Value);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // The transaction is rolled back before the connection is closed, so the record
                // update is undone and nothing from this call persists.
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao atualizar o atendimento.", ex);
            }

            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbAtendimentoItens.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao atualizar os itens do atendimento.", ex);
            }

            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbItensParaEntrega.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao tratar os itens para entrega.", ex);
            }



            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbAtendimentoPreVenda.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao atualizar Pré-venda.", ex);
            }




            // Both flags must be true for the five financial batches to run. With
            // atend.GerarFinanceiro = true and gerirFinanceiro = false, they are all skipped, but
            // the stock steps after this block still run.
            if (atend.GerarFinanceiro && gerirFinanceiro)
            {
                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbLancamentosFinanceiros.ToString();
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
                // The current user's idPessoa and the application name come from the global Util
                // state, so a caller without a logged-in user reaches this point with whatever
                // UsuarioAtual holds.
                sqlComm.Parameters.AddWithValue("@xidPessoaIns", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);
                sqlComm.Parameters.AddWithValue("@aplicacao", GENOMA.Modelos.Util.NomeAplicacao);

                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao registrar lançamentos financeiros.", ex);
                }

                // PIX change is split into two batches. This first one returns a single id through
                // ExecuteScalar, and the second receives it as @idVinculado, which links the rows
                // the two batches write.
                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbGerarTrocoPIX_D.ToString();
                sqlComm.Parameters.AddWithValue("@idEmitente", atend.idEmitente);
                sqlComm.Parameters.AddWithValue("@idConta", idContaCaixa);
                sqlComm.Parameters.AddWithValue("@xidPessoaIns", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);
                if (idCaixa > 0)
                    sqlComm.Parameters.AddWithValue("@idCaixa", idCaixa);
                else
                    sqlComm.Parameters.AddWithValue("@idCaixa", DBNull.Value);
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

                // ExecuteScalar returns null when the batch yields no row, and
                // Convert.ToInt64(null) gives 0, so the next batch then gets @idVinculado = 0. A
                // DBNull result throws InvalidCastException instead, which rolls the whole closing
                // back.
                long idTxAdminTEF = 0;
                try
                {
                    idTxAdminTEF = Convert.ToInt64(sqlComm.ExecuteScalar());
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao realizar troco do PIX.", ex);
                }

                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbGerarTrocoPIX_R.ToString();
                sqlComm.Parameters.AddWithValue("@idEmitente", atend.idEmitente);
                // Carries the id returned by the previous batch, so the two batches must run in
                // this order within the same transaction.
                sqlComm.Parameters.AddWithValue("@idVinculado", idTxAdminTEF);
                sqlComm.Parameters.AddWithValue("@xidPessoaIns", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao realizar troco do PIX.", ex);
                }

                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbTitulos.ToString();
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
                sqlComm.Parameters.AddWithValue("@aplicacao", GENOMA.Modelos.Util.NomeAplicacao);
                sqlComm.Parameters.AddWithValue("@idUsuario", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);

                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    // The database error text is searched for the foreign key name
                    // FK_TitulosHistorico_Usuarios. A violation of that key is reported as "no
                    // logged-in user", because @idUsuario is filled from UsuarioAtual.idPessoa.
                    // Any other failure gets the generic titles message.
                    if (ex.Message.Contains("FK_TitulosHistorico_Usuarios"))
                        throw new ApplicationException("Não há usuário logado no sistema.", ex);
                    else
                        throw new ApplicationException("Erro ao registrar titulos.", ex);
                }

                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbDetalhesVale.ToString();
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
                sqlComm.Parameters.AddWithValue("@idUsuario", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);

                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao registrar pagamentos com Vale Compra.", ex);
                }
            }



            // The four stock steps run whether or not the financial group ran. Stock therefore
            // moves even when no financial entries are written.
            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbEstoque.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao movimentar estoque.", ex);
            }

            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbEstoqueCarcaca.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao movimentar estoque das carcaças.", ex);
            }

            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbMovimentarEstoqueItensConsumo.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao movimentar estoque dos itens de consumo.", ex);
            }

            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbAtualizarItensConsumo.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao atualizar os itens de consumo.", ex);
            }

            // Commit is the only point where the batches become permanent. DataFatura is set from
            // the client's clock afterwards, so the in-memory value does not come from the
            // database.
            try
            {
                sqlTrans.Commit();
                atend.DataFatura = DateTime.Now;

                return true;

            } catch (Exception ex)
            {
                sqlTrans.Rollback();
                throw new ApplicationException("Erro ao faturar o atendimento.", ex);

            } finally
            {
                // The finally block closes the connection after both a successful commit and a
                // failed one.
                sqlConn.Close();
            }

        }

        //MONTA SB - DESFAZER FATURA
        private string MontarSQLAtualizarAtendimento_df()
        {
            // Clears the closing date, sets every payment amount column (PIX, ValeCompra,
            // Dinheiro, Cheque, Cartao, Carteira) to 0, and detaches the account, caixa and
            // object. Atualizacao takes the server's getdate().
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update Atendimentos set");
            sb.AppendLine("	Atualizacao = getdate(),");
            sb.AppendLine("	DataFatura = null,");
            sb.AppendLine("	PIX = 0,");
            sb.AppendLine("	ValeCompra = 0,");
            sb.AppendLine("	Dinheiro = 0,");
            sb.AppendLine("	Cheque = 0,");
            sb.AppendLine("	Cartao = 0,");
            sb.AppendLine("	Carteira = 0,");
            sb.AppendLine("	idContaCaixa = null,");
            sb.AppendLine("	idCaixa = null,");
            sb.AppendLine("	idObjeto = null");
            sb.AppendLine("where idAtendimento = @idAtendimento");

            return sb.ToString();
        }

        private string MontarSQLAtualizarItensAtendimento_df()
        {
            StringBuilder sb = new StringBuilder();
            // The reset applies only when at least one Configuracoes row has xRegistrarEntrega =
            // 1, and the check looks at any row, not one tied to this record's emitter. When it
            // applies, only items with TipoEntrega = 'E' get Executado set back to NULL; otherwise
            // the batch changes nothing.
            sb.AppendLine("if exists (select * from Configuracoes where xRegistrarEntrega = 1)");
            sb.AppendLine("	update AtendimentosItens set Executado = null");
            sb.AppendLine("    where TipoEntrega = 'E'");
            sb.AppendLine("    and idAtendimento = @idAtendimento");

            return sb.ToString();
        }

        private string MontarSQLAtualizarPreVenda_df()
        {
            StringBuilder sb = new StringBuilder();
            // Sets Fechamento back to NULL on every pre-sale linked to the record. A record with
            // no pre-sale matches zero rows, which is not an error.
            sb.AppendLine("update PreVendas set Fechamento = null");
            sb.AppendLine("where idAtendimento = @idAtendimento");

            return sb.ToString();
        }

        /// <summary>
        /// Flags entries as deleted rather than removing them, records who did it, and overwrites
        /// Obs with a note carrying the record number. With limpar = false, only entries whose
        /// idAtendimento matches are flagged, and they keep their idTitulo. With limpar = true,
        /// entries pointing at any title of this record are also caught and their idTitulo is
        /// cleared.
        /// </summary>
        private string MontarSQLLimparLancamentos_df(bool limpar)
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update Lancamentos set");
            sb.AppendLine("	xDel = 1,");
            if(limpar)
                sb.AppendLine("	idTitulo = null,");
            sb.AppendLine("	xidPessoaDel = @xidPessoaDel,");
            sb.AppendLine("	Obs = 'Lançamento excluido no processo de cancelamento do atendimento número: ' + cast(idAtendimento as varchar),");
            sb.AppendLine("	Atualizacao = getdate()");
            sb.AppendLine("where idAtendimento = @idAtendimento");
            // This subquery reads Titulos by idAtendimento, so it only finds titles while they
            // still exist. That is why DesfazerFaturar runs this batch before the batch that
            // deletes the titles.
            if (limpar)
                sb.AppendLine("or idTitulo in (select idTitulo from Titulos where idAtendimento = @idAtendimento)");

            return sb.ToString();
        }

        /// <summary>
        /// When any title of the record has idArquivo &gt; 0, RAISERROR with severity 11 makes
        /// SqlClient throw a SqlException. The delete is then skipped, and the caller rolls back
        /// the entire reversal. Otherwise every title of the record is deleted in one statement.
        /// </summary>
        private string MontarSQLExluirTitulos_df()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("IF EXISTS(SELECT * FROM Titulos WHERE idAtendimento = @idAtendimento AND idArquivo > 0)");
            sb.AppendLine("	RAISERROR('Boleto vinculado a arquivo remessa', 11, 0)");
            sb.AppendLine("ELSE");
            sb.AppendLine("	DELETE FROM Titulos WHERE idAtendimento = @idAtendimento");
            return sb.ToString();
        }

        /// <summary>
        /// Undoes payments whose detail rows have tPag = 12 by working on the titles those rows
        /// point to through idTituloVale. It runs five statements in order. First it soft-deletes
        /// the live entries on those titles, then deletes their settlements and payment details.
        /// Next it writes a history row, and finally it resets the title to unpaid.
        /// </summary>
        private string MontarSQLDesfazerPagtoComValeCompra_df()
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("UPDATE Lancamentos SET");
            sb.AppendLine("	xDel = 1,");
            sb.AppendLine("	xidPessoaDel = @idUsuario,");
            sb.AppendLine("	idTitulo = null,");
            sb.AppendLine("	Atualizacao = GETDATE()");
            sb.AppendLine("FROM Lancamentos l");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp ON adp.idTituloVale = l.idTitulo");
            // The l.xDel = 0 filter leaves entries that are already flagged deleted untouched, so
            // their xidPessoaDel and Atualizacao keep their earlier values.
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento AND adp.tPag = 12 AND l.xDel = 0");

            sb.AppendLine("DELETE TitulosBaixa");
            sb.AppendLine("FROM TitulosBaixa tb");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp ON adp.idTituloVale = tb.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento AND adp.tPag = 12");

            sb.AppendLine("DELETE TitulosDetalhesPagto");
            sb.AppendLine("FROM TitulosDetalhesPagto tdp");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp ON adp.idTituloVale = tdp.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento AND adp.tPag = 12");

            sb.AppendLine("INSERT INTO TitulosHistorico(");
            sb.AppendLine("	idTitulo,");
            sb.AppendLine("	idHistorico,");
            sb.AppendLine("	Tipo,");
            sb.AppendLine("	DataHora,");
            sb.AppendLine("	idPessoa,");
            sb.AppendLine("	idUsuario,");
            sb.AppendLine("	Documento,");
            sb.AppendLine("	Vencimento,");
            sb.AppendLine("	DataBaixa,");
            sb.AppendLine("	Historico,");
            sb.AppendLine("	Valor,");
            sb.AppendLine("	Juros,");
            sb.AppendLine("	Multa,");
            sb.AppendLine("	Desconto,");
            sb.AppendLine("	Total,");
            sb.AppendLine("	TotalPago,");
            sb.AppendLine("	VencimentoOriginal,");
            sb.AppendLine("	TxCartorio,");
            sb.AppendLine("	TxOutras,");
            sb.AppendLine("	JustAltVenctoBoleto,");
            sb.AppendLine("	Obs)");
            sb.AppendLine("SELECT");
            sb.AppendLine("	 t.idTitulo,");
            // Each title's next history number is its highest existing idHistorico plus one. A
            // title with history rows 1 and 2 gets 3, and a title with none gets coalesce(NULL, 0)
            // + 1 = 1.
            sb.AppendLine("	 (select coalesce(max(th.idHistorico), 0) + 1 from TitulosHistorico th where th.idTitulo = t.idTitulo),");
            sb.AppendLine("	 'ALTERAÇÃO',");
            // This insert runs before the UPDATE below, so DataHora records the title's previous
            // Atualizacao rather than the reset time. TotalPago 0 and DataBaixa NULL describe the
            // state the title is about to take.
            sb.AppendLine("	 t.Atualizacao,");
            sb.AppendLine("	 t.idPessoa,");
            sb.AppendLine("	 @idUsuario,");
            sb.AppendLine("	 t.Documento,");
            sb.AppendLine("	 t.Vencimento,");
            sb.AppendLine("	 null,");
            sb.AppendLine("	 t.Historico,");
            sb.AppendLine("	 t.Valor,");
            sb.AppendLine("	 t.Juros,");
            sb.AppendLine("	 t.Multa,");
            sb.AppendLine("	 t.Desconto,");
            sb.AppendLine("	 t.Total,");
            sb.AppendLine("	 0,");
            sb.AppendLine("	 t.VencimentoOriginal,");
            sb.AppendLine("	 t.TxCartorio,");
            sb.AppendLine("	 t.TxOutras,");
            sb.AppendLine("	 NULL JustAltVenctoBoleto,");
            sb.AppendLine("	 t.Obs");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp on adp.idTituloVale = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento");
            sb.AppendLine("AND adp.tPag = 12 AND adp.idTituloVale IS NOT NULL");

            // Marks the title as open again by clearing its settlement date and its entry link and
            // zeroing TotalPago.
            sb.AppendLine("UPDATE Titulos SET");
            sb.AppendLine("	DataBaixa = null,");
            sb.AppendLine("	idLancamento = null,");
            sb.AppendLine("	TotalPago = 0,");
            sb.AppendLine("	Atualizacao = GETDATE()");
            sb.AppendLine("FROM Titulos t");
            sb.AppendLine("JOIN AtendimentosDetalhesPagto adp ON adp.idTituloVale = t.idTitulo");
            sb.AppendLine("WHERE adp.idAtendimento = @idAtendimento AND adp.tPag = 12");
            
            return sb.ToString();
        }


        /// <summary>
        /// Adds the record's item quantities back to the emitter's stock, each multiplied by its
        /// barcode's Fator. Lines of the same item are summed first, so the item gets one update.
        /// Example: stock 10, two lines of 2 and 3 units with Fator 12 give 10 + (2×12 + 3×12) =
        /// 70.
        /// </summary>
        private string MontarSQLAtualizarEstoque_df()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE ItensEmitente set Quantidade = Ag.newQtd, Atualizacao = GETDATE()");
            sb.AppendLine("FROM");
            sb.AppendLine("	(");
            sb.AppendLine("		select ie.idItem, ie.idEmitente, ie.Quantidade + SUM(ai.Quantidade * icb.Fator) as newQtd");
            sb.AppendLine("		from AtendimentosItens ai");
            sb.AppendLine("		join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            // These are inner joins, so a line without an idItem, without a matching ItensEmitente
            // row or without a matching barcode adds nothing back.
            sb.AppendLine("		join ItensEmitente ie on ie.idItem = ai.idItem and ie.idEmitente = a.idEmitente");
            sb.AppendLine("		join Itens i on i.idItem = ai.idItem");
            sb.AppendLine("		join ItensCodBarras icb on icb.idItem = ai.idItem and icb.idCodBarras = ai.idCodBarras");
            sb.AppendLine("		join Configuracoes c on c.idEmitente = ie.idEmitente");
            sb.AppendLine("		where ai.idAtendimento = @idAtendimento");
            // Items whose Tipo is 7 or 9 are excluded. The exception is Tipo 7, which is counted
            // when the emitter's Configuracoes has EstoqueUsoConsumo = 1.
            sb.AppendLine("		and (i.Tipo not in (7, 9) or (i.Tipo = 7 and c.EstoqueUsoConsumo = 1))");
            // ie.Quantidade has to be in the GROUP BY because it appears unaggregated in the
            // select. Each item and emitter pair still yields exactly one row.
            sb.AppendLine("		group by ie.idItem, ie.idEmitente, ie.Quantidade");
            sb.AppendLine("	) Ag");
            sb.AppendLine("WHERE ItensEmitente.idItem = Ag.idItem and ItensEmitente.idEmitente = Ag.idEmitente");

            return sb.ToString();
        }

        /// <summary>
        /// Adds carcass quantities back under the item id stored in idCarcaca, with no Fator, so 4
        /// units add exactly 4. Lines whose idCarcaca is NULL drop out of the inner join.
        /// </summary>
        private string MontarSQLAtualizarEstoqueCarcaca_df()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE ItensEmitente set Quantidade = Ag.newQtd, Atualizacao = GETDATE()");
            sb.AppendLine("FROM");
            sb.AppendLine("	(");
            sb.AppendLine("		select ai.idCarcaca, ie.idEmitente, ie.Quantidade + SUM(ai.Quantidade) as newQtd");
            sb.AppendLine("		from AtendimentosItens ai");
            sb.AppendLine("		join Atendimentos a on a.idAtendimento = ai.idAtendimento");
            sb.AppendLine("		join ItensEmitente ie on ie.idItem = ai.idCarcaca and ie.idEmitente = a.idEmitente");
            sb.AppendLine("		where ai.idAtendimento = @idAtendimento");
            sb.AppendLine("		group by ai.idCarcaca, ie.idEmitente, ie.Quantidade");
            sb.AppendLine("	) Ag");
            sb.AppendLine("WHERE ItensEmitente.idItem = Ag.idCarcaca and ItensEmitente.idEmitente = Ag.idEmitente");

            return sb.ToString();
        }

        /// <summary>
        /// Same pattern as the item stock reversal, but for the record's consumption lines and with
        /// no item type filter. Stock 5 plus one line of 2 units with Fator 6 gives 5 + 12 = 17.
        /// </summary>
        private string MontarSQLMovimentarEstoqueItensConsumo_df()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE ItensEmitente set Quantidade = Ag.newQtd, Atualizacao = GETDATE()");
            sb.AppendLine("FROM");
            sb.AppendLine("	(");
            sb.AppendLine("		select ie.idItem, ie.idEmitente, ie.Quantidade + SUM(aic.Quantidade * icb.Fator) as newQtd");
            sb.AppendLine("		from AtendimentosItensConsumo aic");
            sb.AppendLine("		join Atendimentos a on a.idAtendimento = aic.idAtendimento");
            sb.AppendLine("		join ItensEmitente ie on ie.idItem = aic.idItem and ie.idEmitente = a.idEmitente");
            sb.AppendLine("		join ItensCodBarras icb on icb.idItem = aic.idItem and icb.idCodBarras = aic.idCodBarras");
            sb.AppendLine("		where aic.idAtendimento = @idAtendimento");
            sb.AppendLine("		group by ie.idItem, ie.idEmitente, ie.Quantidade");
            sb.AppendLine("	) Ag");
            sb.AppendLine("WHERE ItensEmitente.idItem = Ag.idItem and ItensEmitente.idEmitente = Ag.idEmitente");

            return sb.ToString();
        }

        /// <summary>
        /// Recomputes each consumption line's Customedio as the current CustoMedio times the
        /// barcode Fator. For example, 1.50 × 12 = 18.00. It also clears DataBaixa.
        /// </summary>
        private string MontarSQLAtualizarItensConsumo_df()
        {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("update AtendimentosItensConsumo set");
            sb.AppendLine("     Customedio = ie.CustoMedio * icb.Fator,");
            sb.AppendLine("     DataBaixa = null");
            sb.AppendLine("from AtendimentosItensConsumo aic");
            sb.AppendLine("join ItensCodBarras icb on icb.idItem = aic.idItem and icb.idCodBarras = aic.idCodBarras");
            // This join matches ItensEmitente by idItem alone, with no emitter condition.
            sb.AppendLine("join ItensEmitente ie on ie.idItem = aic.idItem");
            sb.AppendLine("where idAtendimento = @idAtendimento");

            return sb.ToString();
        }


        /// <summary>
        /// Reverses a closing in one transaction, in this order: record, items, pre-sale, entries,
        /// titles, store credit, then, only with ajustarEstoque, stock and consumption items. Each
        /// failure rolls back everything, closes the connection and throws an ApplicationException.
        /// </summary>
        public bool DesfazerFaturar(Atendimentos atend, bool limparLancamentos, bool ajustarEstoque)
        {
            SqlConnection sqlConn = new SqlConnection(Dados.StringDeConexao);

            string sbAtendimento = MontarSQLAtualizarAtendimento_df();

            string sbAtendimentoItens = MontarSQLAtualizarItensAtendimento_df();

            string sbAtendimentoPreVenda = MontarSQLAtualizarPreVenda_df();

            // The limparLancamentos choice is applied here, when the text is built. The command
            // later only binds @idAtendimento and @xidPessoaDel.
            string sbLancamentosFinanceiros = MontarSQLLimparLancamentos_df(limparLancamentos);

            string sbClearTitulos = MontarSQLExluirTitulos_df();

            string sbClearDetalhesVale = MontarSQLDesfazerPagtoComValeCompra_df();
            

            string sbClearEstoque = MontarSQLAtualizarEstoque_df();

            string sbClearEstoqueCarcaca = MontarSQLAtualizarEstoqueCarcaca_df();

            string sbClearEstoqueItensConsumo = MontarSQLMovimentarEstoqueItensConsumo_df();

            string sbAtualizarItensConsumo = MontarSQLAtualizarItensConsumo_df();

            

            try
            {
                sqlConn.Open();
            }
            catch (Exception ex)
            {
                throw new ApplicationException("Erro ao abrir conexão com banco de dados.", ex);
            }
            

            // All batches of the reversal share this transaction, so a failure at any step,
            // including the RAISERROR in the title batch, leaves no partial reversal behind.
            SqlTransaction sqlTrans = sqlConn.BeginTransaction();
        
            SqlCommand sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbAtendimento.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao atualizar o atendimento.", ex);
            }

            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbAtendimentoItens.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao atualizar os itens do atendimento.", ex);
            }

            
            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbAtendimentoPreVenda.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao atualizar Pré-venda.", ex);
            }


            // This step must come before the title deletion. With limparLancamentos, its subquery
            // finds entries through the titles that the next step deletes.
            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbLancamentosFinanceiros.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            sqlComm.Parameters.AddWithValue("@xidPessoaDel", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);
            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao limpar lançamentos financeiros.", ex);
            }
        
            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbClearTitulos.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                // The database message is appended after a line break, so the text raised for a
                // title linked to a remittance file reaches the caller in the exception's own
                // message.
                throw new ApplicationException("Erro ao excluir títulos.\n" + ex.Message, ex);
            }

            // Runs after the entries and titles of the record are handled and uses the current
            // user as the deleting user and the history author.
            sqlComm = sqlConn.CreateCommand();
            sqlComm.Transaction = sqlTrans;
            sqlComm.CommandText = sbClearDetalhesVale.ToString();
            sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
            sqlComm.Parameters.AddWithValue("@idUsuario", GENOMA.Modelos.Util.UsuarioAtual.idPessoa);

            try
            {
                sqlComm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                sqlTrans.Rollback();
                sqlConn.Close();
                throw new ApplicationException("Erro ao desfazer pagamentos com vale compra.", ex);
            }


            // The stock of the items, carcasses and consumption items goes back only when
            // ajustarEstoque asks for it; otherwise the consumption lines also keep their
            // settlement date, which marks their stock as still taken.
            if (ajustarEstoque)
            {
                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbClearEstoque.ToString();
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);
                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao atualizar estoque.", ex);
                }

                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbClearEstoqueCarcaca.ToString();
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao atualizar estoque de carcaça.", ex);
                }

                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbClearEstoqueItensConsumo.ToString();
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao movimentar estoque dos itens de consumo.", ex);
                }

                sqlComm = sqlConn.CreateCommand();
                sqlComm.Transaction = sqlTrans;
                sqlComm.CommandText = sbAtualizarItensConsumo.ToString();
                sqlComm.Parameters.AddWithValue("@idAtendimento", atend.idAtendimento);

                try
                {
                    sqlComm.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    sqlTrans.Rollback();
                    sqlConn.Close();
                    throw new ApplicationException("Erro ao atualizar os itens de consumo.", ex);
                }
            }

            try
            {
                sqlTrans.Commit();
                // DataFatura is cleared on the object only after the commit succeeds, which
                // matches the NULL written by the first batch.
                atend.DataFatura = null;

                return true;

            } catch (Exception ex)
            {
                sqlTrans.Rollback();
                throw new ApplicationException("Erro ao desfazer a fatura do atendimento.", ex);

            } finally
            {
                sqlConn.Close();
            }

        }

        /// <summary>
        /// Lists the record's items that have no idItem as one line each, formatted as
        /// "&lt;idAtendimentoItem&gt;. &lt;Descricao&gt;"; for example, item 57 described Filtro
        /// gives "57. Filtro". The a.DataFatura IS NULL filter means an already closed record
        /// always returns an empty builder. The query text is built in a StringBuilder before the
        /// connection opens.
        /// </summary>
        public StringBuilder VerificarItensNaoIdentificados(long idAtendimento)
        {
            StringBuilder sb = new StringBuilder();

            sb.AppendLine("SELECT");
            // With + concatenation, a NULL Descricao makes the whole value NULL. That row then
            // reads as DBNull, and ToString turns it into an empty line.
            sb.AppendLine("	CAST(ai.idAtendimentoItem AS VARCHAR) + '. ' + ai.Descricao DescricaoItem");
            sb.AppendLine("FROM AtendimentosItens ai");
            sb.AppendLine("JOIN Atendimentos a ON a.idAtendimento = ai.idAtendimento");
            sb.AppendLine("WHERE ai.idAtendimento = @idAtendimento");
            sb.AppendLine("AND ai.idItem IS NULL AND a.DataFatura IS NULL");

            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();      
            }
            catch (Exception ex)
            {
                // Open failed, so Close and Dispose here only release the connection object before
                // the error is wrapped.
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            SqlCommand comm = new SqlCommand(sb.ToString(), conn);
            comm.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            SqlDataReader dr;
            try
            {
                // With CommandBehavior.CloseConnection, closing the reader further down also
                // closes the connection. No separate conn.Close is needed on the success path.
                dr = comm.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                // Rethrows a plain Exception that carries only the original message, without the
                // inner exception.
                throw new Exception(ex.Message);
            }

            StringBuilder sbDescs = new StringBuilder();
            // When there are no rows, the loop is skipped and an empty builder is returned, which
            // the caller can read as "all items identified".
            if (dr.HasRows)
            {
                while(dr.Read())
                {
                    sbDescs.AppendLine(dr["DescricaoItem"].ToString());
                }
            }
            dr.Close();

            return sbDescs;
        }

        /// <summary>
        /// Sets the record's Finalizado column to the given flag, so true locks it and false
        /// unlocks it, and stamps Atualizacao with the server time. It returns true when the
        /// statement runs, even if no row has that id, because an update of zero rows is not an
        /// error.
        /// </summary>
        public bool Finalizar(long idAtendimento, bool bloquear)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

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

            StringBuilder sb = new StringBuilder();
            sb.AppendLine("UPDATE Atendimentos SET");
            sb.AppendLine("    Finalizado = @bloquear,");
            sb.AppendLine("    Atualizacao = getdate()");
            sb.AppendLine("WHERE idAtendimento = @idAtendimento");

            // A single-statement transaction, committed right after the update and rolled back if
            // the update throws.
            SqlTransaction trans = conn.BeginTransaction();

            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = trans;
            comm.CommandText = sb.ToString();
            comm.Parameters.AddWithValue("@bloquear", bloquear);
            comm.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            try
            {
                comm.ExecuteNonQuery();
                trans.Commit();

                return true;
            } catch (Exception ex)
            {
                trans.Rollback();
                throw new Exception(ex.Message);
            } finally
            {
                // Close and Dispose run on success and on failure alike, after the commit or
                // rollback.
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        /// Runs the stored procedure SepararAtendProdServ for one record inside a transaction
        /// opened here. The procedure's changes are committed only if it returns without error.
        /// </summary>
        public void Separar(long idAtendimento)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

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

            SqlTransaction trans = conn.BeginTransaction();

            SqlCommand comm = conn.CreateCommand();
            comm.Transaction = trans;
            // The procedure runs on this connection under the enlisted transaction, so a Rollback
            // after an error also undoes what it did.
            comm.CommandText = "exec SepararAtendProdServ @idAtendimento";
            comm.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                // The inner try rolls back and rethrows with only the message. The outer finally
                // then closes and disposes the connection on every path.
                try
                {
                    comm.ExecuteNonQuery();
                    trans.Commit();
                }
                catch (Exception ex)
                {
                    trans.Rollback();
                    throw new Exception(ex.Message);
                }
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }
    }
}
