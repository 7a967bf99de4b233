/*
 * Applies a record-wide discount or surcharge to the AtendimentosItens rows of one Atendimentos
 * record, checks whether that record can be deactivated, reprices its rows, stores an nItemPed
 * value and inserts payment detail rows. The discount and surcharge methods each open their own
 * connection and transaction and run one or two UPDATEs chosen by TipoItem and the
 * Config.AtendDescServ flag. They then stamp Atendimentos.Atualizacao and pass the still-open
 * connection and transaction to AtualizarTotaisAtendimento. When one of their own statements fails
 * they roll back, close and dispose the connection and throw a new Exception holding only the
 * original message. IncluirDetalhePagto numbers, checks and inserts a payment row in one locked
 * SQL batch and commits it itself.
 */
using System;
using System.Linq;
using System.Text;
using System.Data.SqlClient;
using System.Data;
using System.Windows.Forms;
using ICSharpCode.SharpZipLib.Zip;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos;
using static GENOMA.Modelos.Enums;
using static GENOMA.Modelos.Util;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;

namespace GENOMA.DAL
{
    public partial class DALAtendimentos : DataAccessBaseDB<Atendimentos>
    {
        #region Métodos Públicos

        /// <summary>
        /// Método responsável por aplicar desconto geral no atendimento.
        /// </summary>
        /// <param name="idAtendimento">id do atendimento.</param>
        /// <param name="PorcentagemDesconto">Porcentagem do desconto geral.</param>
        /// <param name="tipoItem">se irá zerar os acréscimos ou deixar.</param>
        /// <param name="valDesconto">Valor do desconto já calculado para saber quanto é a sobra do acréscimo para incluir na primeira tabela.</param>
        public DateTime AplicarDescontoGeral(long idAtendimento, decimal PorcentagemDesconto, Modelos.Enums.TipoItem tipoItem, decimal valDesconto)
        {
            // A new SqlConnection is built from Dados.StringDeConexao on every call, so nothing
            // opened here outlives the call unless it is handed on to AtualizarTotaisAtendimento
            // at the end.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                // A failed Open closes and disposes the connection and wraps the original
                // exception in an ApplicationException, so the driver's details stay available as
                // InnerException.
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // Every UPDATE below enlists in this single transaction, so the percentage pass, the
            // remainder pass and the timestamp are rolled back together when any of them fails.
            SqlTransaction Transacao = conn.BeginTransaction();
            StringBuilder strSQL = new StringBuilder();

            // Produto touches only rows whose Tipo is not 9 and leaves Tipo 9 rows, including
            // their totals, unchanged.
            if (tipoItem == Modelos.Enums.TipoItem.Produto)
            {
                strSQL.Clear();
                strSQL.AppendLine("update AtendimentosItens set");
                strSQL.AppendLine("     AcrescimoTotal = 0,");
                // @Porcentagem is a fraction, not a whole percent: ValorUnitario 10.00, Quantidade
                // 3 and Porcentagem 0.10 give DescontoTotal 3.00. AcrescimoTotal is cleared on the
                // same rows, so the discount replaces any surcharge there.
                strSQL.AppendLine("     DescontoTotal = ValorUnitario * @Porcentagem * Quantidade");
                strSQL.AppendLine("where idAtendimento = @idAtendimento");
                strSQL.AppendLine("and Cancelado = 0");
                // Cancelled rows keep whatever totals they had, and they are also left out of the
                // remainder sums below.
                strSQL.AppendLine("and Tipo != 9");

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = strSQL.ToString();
                cmd.Transaction = Transacao;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemDesconto);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // Each failure path repeats the same steps: roll back, close, dispose, and
                    // throw a plain Exception built from the message text alone, so callers get
                    // neither the SqlException type nor its inner details.
                    Transacao.Rollback();
                    conn.Close();
                    conn.Dispose();
                    throw new Exception(ex.Message);
                }

                // Per-row products need not add up to the amount the caller already computed. This
                // pass puts the difference on one row: with valDesconto 10.00 and a row sum of
                // 9.98 after the first pass, the chosen row gains 0.02. If the sum is above
                // valDesconto, the added amount is negative.
                if (valDesconto > 0)
                {
                    strSQL.Clear();
                    strSQL.AppendLine("update AtendimentosItens");
                    strSQL.AppendLine("set DescontoTotal = DescontoTotal + (select @valDesconto - sum(ai.DescontoTotal)");
                    strSQL.AppendLine("                                       from AtendimentosItens ai");
                    strSQL.AppendLine("                                       where ai.idAtendimento = @idAtendimento and ai.Tipo != 9 and ai.Cancelado = 0)");
                    strSQL.AppendLine("where idAtendimento = @idAtendimento");
                    // The row that absorbs the difference is the smallest idAtendimentoItem among
                    // non-cancelled rows whose Tipo is not 9. This is the same set the sum covers,
                    // so after the update that set adds up to valDesconto exactly. If no such row
                    // exists, nothing is updated.
                    strSQL.AppendLine("and idAtendimentoItem = (select min(ai.idAtendimentoItem)");
                    strSQL.AppendLine("                            from AtendimentosItens ai");
                    strSQL.AppendLine("                            where ai.idAtendimento = @idAtendimento and ai.Tipo != 9 and ai.Cancelado = 0)");

                    cmd = conn.CreateCommand();
                    cmd.CommandText = strSQL.ToString();
                    cmd.Transaction = Transacao;
                    cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                    cmd.Parameters.AddWithValue("@valDesconto", valDesconto);

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Transacao.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(ex.Message);
                    }
                }
            }
            else if (tipoItem == Modelos.Enums.TipoItem.Servico)
            {
                // With AtendDescServ false, Tipo 9 rows carry the discount inside ValorUnitario
                // itself instead of in DescontoTotal. With it true, they follow the same
                // DescontoTotal rules as products.
                if (!GENOMA.Modelos.Util.Config.AtendDescServ)
                {
                    //Caso esta variável seja falsa o serviço fica com o valor unitário calculado em cima da porcentagem de desconto, caso contrario trata normalmente como nos outros
                    if(PorcentagemDesconto > 0)
                    {
                        strSQL.Clear();
                        strSQL.AppendLine("update AtendimentosItens set");
                        // The price is reduced in place: 50.00 at 0.20 becomes 40.00. A second
                        // call at 0.20 starts from 40.00 and gives 32.00, so only the
                        // zero-percentage path below brings the catalogue price back.
                        strSQL.AppendLine("    ValorUnitario = ValorUnitario - ValorUnitario * @Porcentagem");
                        strSQL.AppendLine("where idAtendimento = @idAtendimento and Cancelado = 0");
                        strSQL.AppendLine("and Tipo = 9");

                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = strSQL.ToString();
                        cmd.Transaction = Transacao;
                        cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                        cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemDesconto);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Transacao.Rollback();
                            conn.Close();
                            conn.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                    else
                    {
                        // Reached when PorcentagemDesconto is zero or negative. DescontoTotal is
                        // cleared and ValorUnitario is reloaded from ItensEmitente.Preco, with 1
                        // used whenever Preco is zero or negative. AcrescimoTotal is not touched
                        // here.
                        strSQL.Clear();
                        strSQL.AppendLine("update AtendimentosItens set");
                        strSQL.AppendLine("     DescontoTotal = 0,");
                        strSQL.AppendLine("     ValorUnitario = (select case when ie.Preco <= 0 then 1 else ie.Preco end from ItensEmitente ie where ie.idItem = AtendimentosItens.idItem)");
                        strSQL.AppendLine("where idAtendimento = @idAtendimento and Cancelado = 0");
                        strSQL.AppendLine("and Tipo = 9");

                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = strSQL.ToString();
                        cmd.Transaction = Transacao;
                        cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Transacao.Rollback();
                            conn.Close();
                            conn.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                }
                else
                {
                    // Same formula as the product branch, restricted to non-cancelled Tipo 9 rows,
                    // so the surcharge on those rows is also cleared.
                    strSQL.Clear();
                    strSQL.AppendLine("update AtendimentosItens set");
                    strSQL.AppendLine("     AcrescimoTotal = 0,");
                    strSQL.AppendLine("     DescontoTotal = ValorUnitario * @Porcentagem * Quantidade");
                    strSQL.AppendLine("where idAtendimento = @idAtendimento and Cancelado = 0");
                    strSQL.AppendLine("and Tipo = 9");

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strSQL.ToString();
                    cmd.Transaction = Transacao;
                    cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                    cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemDesconto);

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Transacao.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(ex.Message);
                    }

                    // Unlike the product branch, this requires both the percentage and the
                    // precomputed amount to be positive before the difference is added.
                    if (PorcentagemDesconto > 0 && valDesconto > 0)
                    {
                        strSQL.Clear();
                        strSQL.AppendLine("update AtendimentosItens");
                        strSQL.AppendLine("set DescontoTotal = DescontoTotal + (select @valDesconto - sum(ai.DescontoTotal)");
                        strSQL.AppendLine("\t\t\t\t\t\t\t\t\tfrom AtendimentosItens ai where ai.idAtendimento = @idAtendimento");
                        // The sum here is limited through the IN subquery to non-cancelled Tipo 9
                        // rows of the record. That set matches the one the target row is picked
                        // from, so the Tipo 9 discounts then add up to valDesconto.
                        strSQL.AppendLine("\t\t\t\t\t\t\t\t\tand idAtendimentoItem in (select ai.idAtendimentoItem from AtendimentosItens ai");
                        strSQL.AppendLine("\t\t\t\t\t\t\t\t\twhere ai.idAtendimento = @idAtendimento and ai.Tipo = 9 and ai.Cancelado = 0))");
                        strSQL.AppendLine("where idAtendimento = @idAtendimento");
                        strSQL.AppendLine("and idAtendimentoItem = (select min(ai.idAtendimentoItem)");
                        strSQL.AppendLine("\t\t\t\t\t\tfrom AtendimentosItens ai");
                        strSQL.AppendLine("\t\t\t\t\t\twhere ai.idAtendimento = @idAtendimento and ai.Tipo = 9 and ai.Cancelado = 0)");

                        cmd = conn.CreateCommand();
                        cmd.CommandText = strSQL.ToString();
                        cmd.Transaction = Transacao;
                        cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                        cmd.Parameters.AddWithValue("@valDesconto", valDesconto);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Transacao.Rollback();
                            conn.Close();
                            conn.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }

                }
            }
            else
            {
                // Any TipoItem other than Produto or Servico applies the discount to every
                // non-cancelled row whatever its Tipo, and clears AcrescimoTotal on all of them.
                strSQL.Clear();
                strSQL.AppendLine("update AtendimentosItens set");
                strSQL.AppendLine("     AcrescimoTotal = 0,");
                strSQL.AppendLine("     DescontoTotal = ValorUnitario * @Porcentagem * Quantidade");
                strSQL.AppendLine("where idAtendimento = @idAtendimento");
                strSQL.AppendLine("and Cancelado = 0");

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = strSQL.ToString();
                cmd.Transaction = Transacao;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemDesconto);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Transacao.Rollback();
                    conn.Close();
                    conn.Dispose();
                    throw new Exception(ex.Message);
                }

                // In this branch the sum and the minimum id cover all rows of the record that are
                // not cancelled, so the rounding remainder lands on the first such row of any Tipo.
                if (valDesconto > 0)
                {
                    strSQL.Clear();
                    strSQL.AppendLine("update AtendimentosItens");
                    strSQL.AppendLine("set DescontoTotal = DescontoTotal + (select @valDesconto - sum(ai.DescontoTotal)");
                    strSQL.AppendLine("                                       from AtendimentosItens ai");
                    strSQL.AppendLine("                                       where ai.idAtendimento = @idAtendimento and ai.Cancelado = 0)");
                    strSQL.AppendLine("where idAtendimento = @idAtendimento");
                    strSQL.AppendLine("and idAtendimentoItem = (select min(ai.idAtendimentoItem)");
                    strSQL.AppendLine("                            from AtendimentosItens ai");
                    strSQL.AppendLine("                            where ai.idAtendimento = @idAtendimento and ai.Cancelado = 0)");

                    cmd = conn.CreateCommand();
                    cmd.CommandText = strSQL.ToString();
                    cmd.Transaction = Transacao;
                    cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                    cmd.Parameters.AddWithValue("@valDesconto", valDesconto);

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Transacao.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(ex.Message);
                    }
                }
            }

            // Atualizacao is set from the database server clock by getdate(), inside the same
            // transaction as the item updates.
            strSQL.Clear();
            strSQL.AppendLine("update Atendimentos set Atualizacao = getdate() where idAtendimento = @idAtendimento");
            SqlCommand command = conn.CreateCommand();
            command.CommandText = strSQL.ToString();
            command.Transaction = Transacao;
            command.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Transacao.Rollback();
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Atualiza os valores totais do pedido
            AtualizarTotaisAtendimento(conn, Transacao, idAtendimento, true);

            // The value returned is the application machine's clock at this moment, not the
            // getdate() value stored above, so the two can differ by any clock skew between the
            // machines.
            return DateTime.Now;
        }

        /// <summary>
        /// Método responsável por aplicar acréscimo geral no atendimento.
        /// </summary>
        /// <param name="idAtendimento">id do atendimento.</param>
        /// <param name="PorcentagemAcrescimo">Porcentagem do acréscimo geral.</param>
        /// <param name="tipoItem">se irá zerar os acréscimos ou deixar.</param>
        /// <param name="valAcrescimo">Valor do acréscimo já calculado para saber quanto é a sobra do acréscimo para incluir na primeira tabela.</param>
        public DateTime AplicarAcrescimoGeral(long idAtendimento, decimal PorcentagemAcrescimo, Modelos.Enums.TipoItem tipoItem, decimal valAcrescimo)
        {
            // Follows the same connection, transaction and error-handling pattern as
            // AplicarDescontoGeral, but has only two paths: Produto, and everything else, which
            // always works on Tipo 9 rows.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            StringBuilder strSQL = new StringBuilder();

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            // The item updates and the timestamp update share this transaction and are rolled back
            // together on failure.
            SqlTransaction Transacao = conn.BeginTransaction();



            if (tipoItem == Modelos.Enums.TipoItem.Produto)
            {
                //SEMPRE SEM SERVIÇOS
                strSQL.Clear();
                strSQL.AppendLine("update AtendimentosItens set");
                // Fraction-based like the discount: ValorUnitario 20.00, Quantidade 2 and
                // Porcentagem 0.05 give AcrescimoTotal 2.00. DescontoTotal is cleared on the same
                // rows, so the surcharge replaces any discount.
                strSQL.AppendLine("     AcrescimoTotal = ValorUnitario * @Porcentagem * Quantidade,");
                strSQL.AppendLine("     DescontoTotal = 0");
                strSQL.AppendLine("where idAtendimento = @idAtendimento and Cancelado = 0");
                strSQL.AppendLine("and Tipo != 9");

                SqlCommand cmd = conn.CreateCommand();
                cmd.CommandText = strSQL.ToString();
                cmd.Transaction = Transacao;
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemAcrescimo);

                try
                {
                    cmd.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    Transacao.Rollback();
                    conn.Close();
                    conn.Dispose();
                    throw new Exception(ex.Message);
                }

                // Puts the difference between valAcrescimo and the row sum on the lowest
                // idAtendimentoItem among non-cancelled rows whose Tipo is not 9. For example,
                // 5.00 requested against a sum of 4.99 adds 0.01 to that row. If no such row
                // exists, nothing changes.
                if (valAcrescimo > 0)
                {
                    strSQL.Clear();
                    strSQL.AppendLine("update AtendimentosItens");
                    strSQL.AppendLine("set AcrescimoTotal = AcrescimoTotal + (select @valAcrescimo - sum(ai.AcrescimoTotal)");
                    strSQL.AppendLine("\t\t\t\t\t\t\t\t\tfrom AtendimentosItens ai where ai.idAtendimento = @idAtendimento");
                    strSQL.AppendLine("\t\t\t\t\t\t\t\t\tand idAtendimentoItem in (select ai.idAtendimentoItem from AtendimentosItens ai");
                    // The IN subquery limits the sum to the same non-cancelled, non-9 rows the
                    // target row comes from, so those rows then total valAcrescimo.
                    strSQL.AppendLine("\t\t\t\t\t\t\t\t\twhere ai.idAtendimento = @idAtendimento and ai.Tipo != 9 and ai.Cancelado = 0))");
                    strSQL.AppendLine("where idAtendimento = @idAtendimento");
                    strSQL.AppendLine("and idAtendimentoItem = (select min(ai.idAtendimentoItem)");
                    strSQL.AppendLine("\t\t\t\t\t\tfrom AtendimentosItens ai");
                    strSQL.AppendLine("\t\t\t\t\t\twhere ai.idAtendimento = @idAtendimento and ai.Tipo != 9 and ai.Cancelado = 0)");

                    cmd = conn.CreateCommand();
                    cmd.CommandText = strSQL.ToString();
                    cmd.Transaction = Transacao;
                    cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                    cmd.Parameters.AddWithValue("@valAcrescimo", valAcrescimo);

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Transacao.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(ex.Message);
                    }
                }
            }
            else
            {
                //CASO A VARIÁVEL SEJA FALSA O SERVIÇO É RECALCULADO EM CIMA DE SUA PORCENTAGEM
                if (!GENOMA.Modelos.Util.Config.AtendDescServ)
                {
                    // Every TipoItem other than Produto, Servico included, reaches this point. A
                    // positive percentage raises ValorUnitario in place: 40.00 at 0.10 becomes
                    // 44.00, and a second call at 0.10 gives 48.40.
                    if(PorcentagemAcrescimo > 0)
                    {
                        strSQL.Clear();
                        strSQL.AppendLine("update AtendimentosItens set");
                        strSQL.AppendLine("     ValorUnitario = ValorUnitario + ValorUnitario * @Porcentagem");
                        strSQL.AppendLine("where idAtendimento = @idAtendimento and Cancelado = 0");
                        strSQL.AppendLine("and Tipo = 9");

                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = strSQL.ToString();
                        cmd.Transaction = Transacao;
                        cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                        cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemAcrescimo);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Transacao.Rollback();
                            conn.Close();
                            conn.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                    else
                    {
                        // A zero or negative percentage clears AcrescimoTotal and reloads
                        // ValorUnitario from ItensEmitente.Preco, with 1 replacing a non-positive
                        // Preco. DescontoTotal on these rows is left as it is.
                        strSQL.Clear();
                        strSQL.AppendLine("update AtendimentosItens set");
                        strSQL.AppendLine("     AcrescimoTotal = 0,");
                        strSQL.AppendLine("     ValorUnitario = (select case when ie.Preco <= 0 then 1 else ie.Preco end from ItensEmitente ie where ie.idItem = AtendimentosItens.idItem)");
                        strSQL.AppendLine("where idAtendimento = @idAtendimento and Cancelado = 0");
                        strSQL.AppendLine("and Tipo = 9");

                        SqlCommand cmd = conn.CreateCommand();
                        cmd.CommandText = strSQL.ToString();
                        cmd.Transaction = Transacao;
                        cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Transacao.Rollback();
                            conn.Close();
                            conn.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                }
                else
                {
                    // With AtendDescServ true, Tipo 9 rows get the surcharge as a separate total
                    // and lose any DescontoTotal.
                    strSQL.Clear();
                    strSQL.AppendLine("update AtendimentosItens set");
                    strSQL.AppendLine("     AcrescimoTotal = ValorUnitario * @Porcentagem * Quantidade,");
                    strSQL.AppendLine("     DescontoTotal = 0");
                    strSQL.AppendLine("where idAtendimento = @idAtendimento and Cancelado = 0");
                    strSQL.AppendLine("and Tipo = 9");

                    SqlCommand cmd = conn.CreateCommand();
                    cmd.CommandText = strSQL.ToString();
                    cmd.Transaction = Transacao;
                    cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                    cmd.Parameters.AddWithValue("@Porcentagem", PorcentagemAcrescimo);

                    try
                    {
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception ex)
                    {
                        Transacao.Rollback();
                        conn.Close();
                        conn.Dispose();
                        throw new Exception(ex.Message);
                    }

                    // Only valAcrescimo is checked here. A zero percentage with a positive amount
                    // still runs this pass and puts the whole amount, minus the current sum, on
                    // the first Tipo 9 row.
                    if (valAcrescimo > 0)
                    {
                        strSQL.Clear();
                        strSQL.AppendLine("update AtendimentosItens");
                        strSQL.AppendLine("set AcrescimoTotal = AcrescimoTotal + (select @valAcrescimo - sum(ai.AcrescimoTotal)");
                        strSQL.AppendLine("\t\t\t\t\t\t\t\t\tfrom AtendimentosItens ai where ai.idAtendimento = @idAtendimento");
                        strSQL.AppendLine("\t\t\t\t\t\t\t\t\tand idAtendimentoItem in (select ai.idAtendimentoItem from AtendimentosItens ai");
                        strSQL.AppendLine("\t\t\t\t\t\t\t\t\twhere ai.idAtendimento = @idAtendimento and ai.Tipo = 9 and ai.Cancelado = 0))");
                        strSQL.AppendLine("where idAtendimento = @idAtendimento");
                        strSQL.AppendLine("and idAtendimentoItem = (select min(ai.idAtendimentoItem)");
                        strSQL.AppendLine("\t\t\t\t\t\tfrom AtendimentosItens ai");
                        strSQL.AppendLine("\t\t\t\t\t\twhere ai.idAtendimento = @idAtendimento and ai.Tipo = 9 and ai.Cancelado = 0)");

                        cmd = conn.CreateCommand();
                        cmd.CommandText = strSQL.ToString();
                        cmd.Transaction = Transacao;
                        cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                        cmd.Parameters.AddWithValue("@valAcrescimo", valAcrescimo);

                        try
                        {
                            cmd.ExecuteNonQuery();
                        }
                        catch (Exception ex)
                        {
                            Transacao.Rollback();
                            conn.Close();
                            conn.Dispose();
                            throw new Exception(ex.Message);
                        }
                    }
                }
            }

            // The timestamp comes from the server clock inside the transaction, as in the discount
            // method.
            strSQL.Clear();
            strSQL.AppendLine("update Atendimentos set Atualizacao = getdate() where idAtendimento = @idAtendimento");
            SqlCommand command = conn.CreateCommand();
            command.CommandText = strSQL.ToString();
            command.Transaction = Transacao;
            command.Parameters.AddWithValue("@idAtendimento", idAtendimento);
            try
            {
                command.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                Transacao.Rollback();
                conn.Close();
                conn.Dispose();
                throw new Exception(ex.Message);
            }

            // Atualiza os valores totais do pedido
            AtualizarTotaisAtendimento(conn, Transacao, idAtendimento, true);

            // The returned time is the local clock, separate from the getdate() value written
            // above.
            return DateTime.Now;
        }

        /// <summary>
        /// Método responsável por verificar se o atendimento pode ser inativado.
        /// </summary>
        /// <param name="idAtendimento"></param>
        /// <returns>True or False</returns>
        public bool PodeInativar(long idAtendimento)
        {
            //create connect
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            // This check runs without a transaction. The finally block below closes and disposes
            // the connection on both success and failure.
            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                //close connect
                conn.Close();
                //dispose the objetct
                conn.Dispose();
                //throw an erro
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            StringBuilder strSQL = new StringBuilder();
            // The record is counted only while it has no DataCancelamento, Fechamento, DataFatura
            // or DAV value. Any one of them being set makes the count 0.
            strSQL.AppendLine("select count(1) from Atendimentos where idAtendimento = @idAtendimento");
            strSQL.AppendLine("and DataCancelamento is null and Fechamento is null and DataFatura is null and DAV is null");
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = strSQL.ToString();
            cmd.Parameters.AddWithValue("idAtendimento", idAtendimento);

            try
            {
                // Convert.ToBoolean turns the int count into a flag: 0 gives false and any nonzero
                // count gives true. An idAtendimento that does not exist also gives false.
                return Convert.ToBoolean(cmd.ExecuteScalar());
            }
            catch (Exception ex)
            {
                // Only the message text is kept in the rethrown exception; the connection is still
                // released by the finally block.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
                conn.Dispose();
            }
        }

        /// <summary>
        ///  Executando a rotina AtualizarPrecoVenda do próprio atendimento.
        /// </summary>
        /// <param name="idAtendimento"></param>
        public Atendimentos AtualizarPrecoVenda(long idAtendimento)
        {
            // Reprices the record's rows from the catalogue, recomputes its totals in the same
            // transaction and returns the reloaded record.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conn.Open();
            }
            catch (Exception ex)
            {
                conn.Close();
                conn.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", ex);
            }

            var strSQL = new StringBuilder();

            // The new price is the item's Preco times the barcode's Fator: Preco 4.50 with Fator
            // 12 gives 54.00. The inner joins mean a row with no matching ItensCodBarras pair or
            // ItensEmitente row keeps its old ValorUnitario. There is no Cancelado filter, so
            // cancelled rows are repriced too, and DescontoTotal and AcrescimoTotal stay as they
            // were.
            strSQL.AppendLine("UPDATE AtendimentosItens SET ValorUnitario = ie.Preco * icb.Fator");
            strSQL.AppendLine("FROM AtendimentosItens ai");
            strSQL.AppendLine("JOIN ItensCodBarras icb ON icb.idCodBarras = ai.idCodBarras and icb.idItem = ai.idItem");
            strSQL.AppendLine("JOIN ItensEmitente ie ON ie.idItem = icb.idItem");
            strSQL.AppendLine("WHERE idAtendimento = @idAtendimento");

            // The transaction starts only after the SQL text is built, and the same transaction is
            // passed on to AtualizarTotaisAtendimento below.
            var Transacao = conn.BeginTransaction();

            var cmd = conn.CreateCommand();
            cmd.CommandText = strSQL.ToString();
            cmd.Transaction = Transacao;
            cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);

            try
            {
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // On failure the UPDATE is rolled back and the connection is closed before the
                // message-only exception is thrown.
                Transacao.Rollback();
                conn.Close();
                throw new Exception(ex.Message);
            }

            // Totals are recomputed on the same connection and transaction, so they reflect the
            // new prices from the UPDATE above.
            AtualizarTotaisAtendimento(conn, Transacao, idAtendimento, true);

            // The returned object comes from Exibir for the same id, read after the totals step.
            return Exibir(idAtendimento, true);
        }

        /// <summary>
        /// Sets nItemPed on the one row matching both idAtendimento and idAtendimentoItem. When
        /// limpar is true it writes NULL and ignores nItemPed. The update runs without a
        /// transaction, and a pair that matches no row updates nothing without raising an error.
        /// </summary>
        public void Gravar_nItemPed(long idAtendimento, int idAtendimentoItem, string nItemPed, bool limpar)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string strSQL = "update AtendimentosItens set nItemPed = @nItemPed where idAtendimento = @idAtendimento and idAtendimentoItem = @idAtendimentoItem";
                SqlCommand cmd = new SqlCommand(strSQL, conn);
                if (limpar)
                    cmd.Parameters.AddWithValue("@nItemPed", DBNull.Value);
                else
                    cmd.Parameters.AddWithValue("@nItemPed", nItemPed);
                cmd.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                cmd.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);
                // The connection opens only after all parameters are attached. The finally block
                // closes it even when Open itself throws.
                conn.Open();
                cmd.ExecuteNonQuery();

            }
            catch (Exception ex)
            {
                // The caller receives a plain Exception with the original message text only.
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        /// <summary>
        /// Inserts one AtendimentosDetalhesPagto row for adp.id, numbering it per record, and
        /// writes the new number into adp.idDetalhePagto before committing.
        /// </summary>
        public void IncluirDetalhePagto(GENOMA.Modelos.DetalhesPagto adp)
        {
            // Both guards run before any connection is opened, because
            // adp.GFinanceiro.idGFinanceiro is read unconditionally below.
            if (adp == null) throw new ArgumentNullException("adp");
            if (adp.GFinanceiro == null) throw new ArgumentNullException("GFinanceiro");

            // The using blocks dispose the command, the transaction and the connection in that
            // order on every exit path, including the rethrows in the catch blocks.
            using (var con = new SqlConnection(Dados.StringDeConexao))
            {
                con.Open();

                // ReadCommitted alone would let two sessions read the same MAX. The batch
                // therefore relies on its UPDLOCK, HOLDLOCK hints, whose locks last until this
                // transaction ends.
                using (var trans = con.BeginTransaction(IsolationLevel.ReadCommitted))
                using (var cmd = new SqlCommand(@"
SET NOCOUNT ON;
SET XACT_ABORT ON;

DECLARE @ProximoIdDetalhePagto INT;

-- Bloqueia os registros do atendimento para evitar corrida no MAX()+1
SELECT @ProximoIdDetalhePagto = ISNULL(MAX(idAtendimentoDetalhePagto), 0) + 1
FROM AtendimentosDetalhesPagto WITH (UPDLOCK, HOLDLOCK)
WHERE idAtendimento = @idAtendimento;

IF (@idTituloVale IS NOT NULL AND EXISTS (
    SELECT 1 FROM AtendimentosDetalhesPagto WITH (UPDLOCK, HOLDLOCK)
    WHERE idTituloVale = @idTituloVale
))
BEGIN
    THROW 50001, 'Vale já lançado.', 1;
END

INSERT INTO AtendimentosDetalhesPagto(
    idAtendimento,
    idAtendimentoDetalhePagto,
    idGFinanceiro,
    idContaPrevista,
    Documento,
    Portador,
    Vencimento,
    ckNumero,
    ckTitular,
    ckCPFCNPJ,
    ckidBanco,
    ckCMC7,
    ckNumConta,
    ckAgencia,
    tPag,
    vPag,
    idCartao,
    CNPJ_Opc,
    tBand_Opc,
    cAut_Opc,
    NSU,
    dhTransacao,
    rede,
    Troco,
    idTituloVale,
    idContaBoleto,
    ChavePIX,
    TipoChavePIX
)
VALUES(
    @idAtendimento,
    @ProximoIdDetalhePagto,
    @idGFinanceiro,
    @idContaPrevista,
    @Documento,
    @Portador,
    @Vencimento,
    @ckNumero,
    @ckTitular,
    @ckCPFCNPJ,
    @ckidBanco,
    @ckCMC7,
    @ckNumConta,
    @ckAgencia,
    @tPag,
    @vPag,
    @idCartao,
    @CNPJ_Opc,
    @tBand_Opc,
    @cAut_Opc,
    @NSU,
    @dhTransacao,
    @rede,
    @Troco,
    @idTituloVale,
    @idContaBoleto,
    @ChavePIX,
    @TipoChavePIX
);

SELECT @ProximoIdDetalhePagto;
", con, trans))
                {
                    // The batch numbers rows as MAX(idAtendimentoDetalhePagto)+1 within the
                    // record, starting at 1 when none exist. The held range lock makes a
                    // concurrent insert for the same record wait and then read the new maximum.
                    // The idTituloVale check spans all records and raises error 50001 when the
                    // vale is already in any row. With XACT_ABORT ON, a runtime error ends the
                    // batch and rolls back the transaction.
                    cmd.CommandType = CommandType.Text;

                    try
                    {
                        // The record key comes from adp.id. The batch uses this one value both for
                        // the MAX lookup and for the inserted row.
                        AddParameterWithValue(cmd.Parameters, "@idAtendimento", SqlDbType.BigInt, adp.id);
                        AddParameterWithValue(cmd.Parameters, "@idGFinanceiro", SqlDbType.BigInt, adp.GFinanceiro.idGFinanceiro);
                        AddParameterWithValue(cmd.Parameters, "@Documento", SqlDbType.VarChar, adp.Documento ?? (object)DBNull.Value, 60);
                        AddParameterWithValue(cmd.Parameters, "@Vencimento", SqlDbType.Date, adp.Vencimento);
                        AddParameterWithValue(cmd.Parameters, "@tPag", SqlDbType.SmallInt, adp.tPag);
                        // Precision 18 and Scale 2 fix @vPag as decimal(18,2) instead of letting
                        // the type be inferred from the value.
                        AddParameterWithValue(cmd.Parameters, "@vPag", SqlDbType.Decimal, adp.vPag);
                        cmd.Parameters["@vPag"].Precision = 18;
                        cmd.Parameters["@vPag"].Scale = 2;
                        // @Troco gets the same decimal(18,2) typing as @vPag.
                        AddParameterWithValue(cmd.Parameters, "@Troco", SqlDbType.Decimal, adp.Troco);
                        cmd.Parameters["@Troco"].Precision = 18;
                        cmd.Parameters["@Troco"].Scale = 2;
                        AddParameterWithValue_int_zero_to_null(cmd.Parameters, "@idContaPrevista", adp.idCCP);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@Portador", adp.Portador, 80);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@ckNumero", adp.ckNumero, 30);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@ckTitular", adp.ckTitular, 80);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@ckCPFCNPJ", adp.ckCPFCNPJ, 20);
                        AddParameterWithValue_int_zero_to_db_default(cmd.Parameters, "@ckidBanco", adp.ckidBanco);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@ckCMC7", adp.ckCMC7, 60);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@ckNumConta", adp.ckNumConta, 30);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@ckAgencia", adp.ckAgencia, 20);
                        // A null Cartao is passed as 0 so the helper receives a plain int in both
                        // cases.
                        AddParameterWithValue_int_zero_to_db_default(cmd.Parameters, "@idCartao", adp.Cartao != null ? adp.Cartao.idCartao : 0);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@CNPJ_Opc", adp.CNPJ_Opc, 20);
                        AddParameterWithValue_int_zero_to_db_default(cmd.Parameters, "@tBand_Opc", adp.tBand_Opc);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@cAut_Opc", adp.cAut_Opc, 40);
                        AddParameterWithValue_int_zero_to_db_default(cmd.Parameters, "@NSU", adp.NSU);
                        AddParameterWithValue_newDateTime_to_db_null(cmd.Parameters, "@dhTransacao", adp.dhTransacao);
                        AddParameterWithValue_cut_text(cmd.Parameters, "@rede", adp.rede, 40);
                        AddParameterWithValue_int_zero_to_null(cmd.Parameters, "@idTituloVale", adp.idTituloVale);
                        AddParameterWithValue_int_zero_to_null(cmd.Parameters, "@idContaBoleto", adp.idContaBoleto);

                        // A blank or whitespace key stores NULL for both PIX columns, and any
                        // TipoChavePIX set on adp is discarded.
                        if (string.IsNullOrWhiteSpace(adp.ChavePIX))
                        {
                            AddParameterWithValue(cmd.Parameters, "@ChavePIX", SqlDbType.VarChar, DBNull.Value, 120);
                            AddParameterWithValue(cmd.Parameters, "@TipoChavePIX", SqlDbType.VarChar, DBNull.Value);
                        }
                        else
                        {
                            AddParameterWithValue_cut_text(cmd.Parameters, "@ChavePIX", adp.ChavePIX, 120);
                            AddParameterWithValue(cmd.Parameters, "@TipoChavePIX", SqlDbType.VarChar, adp.TipoChavePIX);
                        }

                        // new id detalhe pagto
                        adp.idDetalhePagto = Convert.ToInt32(cmd.ExecuteScalar());

                        // Commit runs only after the new number has been read back successfully.
                        trans.Commit();
                    }
                    catch (SqlException ex)
                    {
                        // Under XACT_ABORT the server may already have rolled back the
                        // transaction. A failing Rollback here is swallowed so it cannot replace
                        // the SqlException being handled.
                        try { trans.Rollback(); } catch { }

                        var msg = ex.Message ?? "";
                        // Constraint names are found by case-insensitive substring search in the
                        // server message and turned into user-facing messages. The first match
                        // wins.
                        if (msg.IndexOf("CK_CNPJ_Opc", StringComparison.OrdinalIgnoreCase) >= 0)
                            throw new Exception("CNPJ da operadora de cartões é inválido.");

                        if (msg.IndexOf("CK_tPag", StringComparison.OrdinalIgnoreCase) >= 0)
                            throw new Exception("Forma de pagamento inválida.");

                        if (msg.IndexOf("CK_tBand_Opc", StringComparison.OrdinalIgnoreCase) >= 0)
                            throw new Exception("Bandeira da operadora de cartões é inválida.");

                        // Matches the text raised by THROW 50001 in the batch, so a duplicate vale
                        // reaches the caller as this short message.
                        if (msg.IndexOf("Vale já lançado", StringComparison.OrdinalIgnoreCase) >= 0)
                            throw new Exception("Vale já lançado.");

                        // Any other SQL error is rethrown unchanged, keeping its type and stack
                        // trace.
                        throw; // re-lança qualquer outro erro SQL
                    }
                    catch
                    {
                        // Non-SQL failures, such as Convert.ToInt32 on the returned value, also
                        // roll back and are rethrown as they are.
                        try { trans.Rollback(); } catch { }
                        throw;
                    }
                }
            }
        }


        #endregion
    }
}
