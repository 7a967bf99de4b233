/*
 * Reads and writes purchase orders and their item lines in SQL Server through ADO.NET. Each method
 * opens its own connection from Dados.StringDeConexao and closes it before it returns. Writes
 * share one pattern: open, begin a transaction, bind parameters (turning null strings, unset
 * nullable dates and non-positive ids into DBNull), execute, then commit, or roll back and rethrow
 * a plain Exception carrying only the message. Order numbers are computed inside the INSERT batch
 * as the highest idPedidoCompra plus 10000. Item numbers are the order's highest line number plus
 * one.
 */
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    /// <summary>
    /// Holds no fields, so each call stands alone. The context it uses comes from
    /// Dados.StringDeConexao, EmitentePadrao and UsuarioAtual.
    /// </summary>
    public class DALPedidosCompras
    {
        /// <summary>
        /// Inserts a fully filled order and writes the generated number back into
        /// pedido.idPedidoCompra. pedido.idEmitente is also overwritten with
        /// EmitentePadrao.idEmitente, so any value the caller put there is not used.
        /// </summary>
        public void Incluir(PedidosCompras pedido)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch(Exception e)
            {
                // If Open fails, the connection is still closed and disposed before the error is
                // rethrown, because no later step runs that would release it.
                conexao.Close();
                conexao.Dispose();

                throw new Exception(e.Message);
            }

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("DECLARE @idPedidoCompra BIGINT");
            // Order numbers step by 10000. With an empty table the new number is idEmitente +
            // 10000 (emitente 3 gives 10003); otherwise it is the current maximum + 10000 (20003
            // leads to 30003). The number is computed in the same batch as the INSERT, under the
            // transaction begun below.
            instrucaoSQL.AppendLine("SELECT @idPedidoCompra = COALESCE(MAX(idPedidoCompra), @idEmitente) + 10000 FROM PedidosCompras");
            instrucaoSQL.AppendLine("INSERT INTO PedidosCompras(");
            instrucaoSQL.AppendLine("	idEmitente,");
            instrucaoSQL.AppendLine("	idPedidoCompra,");
            instrucaoSQL.AppendLine("    DataAbertura,");
            instrucaoSQL.AppendLine("    DataFechamento,");
            instrucaoSQL.AppendLine("    DataCancelamento,");
            instrucaoSQL.AppendLine("    DataEntrega,");
            instrucaoSQL.AppendLine("    Contato,");
            instrucaoSQL.AppendLine("    FormaPagto,");
            instrucaoSQL.AppendLine("    Observacoes,");
            instrucaoSQL.AppendLine("    idPessoa,");
            instrucaoSQL.AppendLine("    idUsuario,");
            instrucaoSQL.AppendLine("    idDFiscal,");
            instrucaoSQL.AppendLine("    CEP_C,");
            instrucaoSQL.AppendLine("    Logradouro_C,");
            instrucaoSQL.AppendLine("    Numero_C,");
            instrucaoSQL.AppendLine("    Complemento_C,");
            instrucaoSQL.AppendLine("    idCidade_C,");
            instrucaoSQL.AppendLine("    Bairro_C,");
            instrucaoSQL.AppendLine("    idUF_C,");
            instrucaoSQL.AppendLine("    CopiarEndereco,");
            instrucaoSQL.AppendLine("    CEP_E,");
            instrucaoSQL.AppendLine("    Logradouro_E,");
            instrucaoSQL.AppendLine("    Numero_E,");
            instrucaoSQL.AppendLine("    Complemento_E,");
            instrucaoSQL.AppendLine("    idCidade_E,");
            instrucaoSQL.AppendLine("    Bairro_E,");
            instrucaoSQL.AppendLine("    idUF_E)");
            instrucaoSQL.AppendLine("VALUES (");
            instrucaoSQL.AppendLine("	@idEmitente,");
            instrucaoSQL.AppendLine("	@idPedidoCompra,");
            instrucaoSQL.AppendLine("    @DataAbertura,");
            instrucaoSQL.AppendLine("    @DataFechamento,");
            instrucaoSQL.AppendLine("    @DataCancelamento,");
            instrucaoSQL.AppendLine("    @DataEntrega,");
            instrucaoSQL.AppendLine("    @Contato,");
            instrucaoSQL.AppendLine("    @FormaPagto,");
            instrucaoSQL.AppendLine("    @Observacoes,");
            instrucaoSQL.AppendLine("    @idPessoa,");
            instrucaoSQL.AppendLine("    @idUsuario,");
            instrucaoSQL.AppendLine("    @idDFiscal,");
            instrucaoSQL.AppendLine("    @CEP_C,");
            instrucaoSQL.AppendLine("    @Logradouro_C,");
            instrucaoSQL.AppendLine("    @Numero_C,");
            instrucaoSQL.AppendLine("    @Complemento_C,");
            instrucaoSQL.AppendLine("    @idCidade_C,");
            instrucaoSQL.AppendLine("    @Bairro_C,");
            instrucaoSQL.AppendLine("    @idUF_C,");
            instrucaoSQL.AppendLine("    @CopiarEndereco,");
            instrucaoSQL.AppendLine("    @CEP_E,");
            instrucaoSQL.AppendLine("    @Logradouro_E,");
            instrucaoSQL.AppendLine("    @Numero_E,");
            instrucaoSQL.AppendLine("    @Complemento_E,");
            instrucaoSQL.AppendLine("    @idCidade_E,");
            instrucaoSQL.AppendLine("    @Bairro_E,");
            instrucaoSQL.AppendLine("    @idUF_E)");
            // The variable assignment and the INSERT return no result set, so this final SELECT is
            // what ExecuteScalar below receives as the new order number.
            instrucaoSQL.AppendLine("SELECT @idPedidoCompra");

            // SqlClient refuses to run a command on a connection with a pending local transaction
            // unless Command.Transaction is set, which is why the command is tied to it right
            // after creation.
            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = instrucaoSQL.ToString();

            // Written onto the caller's object before binding, so after the call pedido shows the
            // emitente actually stored.
            pedido.idEmitente = EmitentePadrao.idEmitente;
            comando.Parameters.AddWithValue("@idEmitente", pedido.idEmitente);
            comando.Parameters.AddWithValue("@DataAbertura", pedido.DataAbertura);
            // An unset nullable date is sent as DBNull.Value. A parameter whose Value is a C# null
            // counts as not supplied and makes the command fail, so null is never passed directly.
            if(pedido.DataFechamento.HasValue)
                comando.Parameters.AddWithValue("@DataFechamento", pedido.DataFechamento);
            else
                comando.Parameters.AddWithValue("@DataFechamento", DBNull.Value);

            if(pedido.DataCancelamento.HasValue)
                comando.Parameters.AddWithValue("@DataCancelamento", pedido.DataCancelamento);
            else
                comando.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);

            if(pedido.DataEntrega.HasValue)
                comando.Parameters.AddWithValue("@DataEntrega", pedido.DataEntrega);
            else
                comando.Parameters.AddWithValue("@DataEntrega", DBNull.Value);

            if(pedido.Contato != null)
                comando.Parameters.AddWithValue("@Contato", pedido.Contato);
            else
                comando.Parameters.AddWithValue("@Contato", DBNull.Value);

            if(pedido.FormaPagto != null)
                comando.Parameters.AddWithValue("@FormaPagto", pedido.FormaPagto);
            else
                comando.Parameters.AddWithValue("@FormaPagto", DBNull.Value);
            
            if(pedido.Observacoes != null)
                comando.Parameters.AddWithValue("@Observacoes", pedido.Observacoes);
            else
                comando.Parameters.AddWithValue("@Observacoes", DBNull.Value);

            // Ids of zero or less count as not set and are stored as NULL, so 0 is never written
            // into idPessoa, idUsuario or idDFiscal.
            if(pedido.idPessoa > 0)
                comando.Parameters.AddWithValue("@idPessoa", pedido.idPessoa);
            else
                comando.Parameters.AddWithValue("@idPessoa", DBNull.Value);

            if(pedido.idUsuario > 0)
                comando.Parameters.AddWithValue("@idUsuario", pedido.idUsuario);
            else
                comando.Parameters.AddWithValue("@idUsuario", DBNull.Value);

            if(pedido.idDFiscal > 0)
                comando.Parameters.AddWithValue("@idDFiscal", pedido.idDFiscal);
            else
                comando.Parameters.AddWithValue("@idDFiscal", DBNull.Value);

            if(pedido.CEP_C != null)
                comando.Parameters.AddWithValue("@CEP_C", pedido.CEP_C);
            else
                comando.Parameters.AddWithValue("@CEP_C", DBNull.Value);

            if(pedido.Logradouro_C != null)
                comando.Parameters.AddWithValue("@Logradouro_C", pedido.Logradouro_C);
            else
                comando.Parameters.AddWithValue("@Logradouro_C", DBNull.Value);

            if(pedido.Numero_C != null)
                comando.Parameters.AddWithValue("@Numero_C", pedido.Numero_C);
            else
                comando.Parameters.AddWithValue("@Numero_C", DBNull.Value);

            if(pedido.Complemento_C != null)
                comando.Parameters.AddWithValue("@Complemento_C", pedido.Complemento_C);
            else
                comando.Parameters.AddWithValue("@Complemento_C", DBNull.Value);

            // idCidade_C is bound as is, without the NULL mapping used for the other address
            // fields.
            comando.Parameters.AddWithValue("@idCidade_C", pedido.idCidade_C);

            if(pedido.Bairro_C != null)
                comando.Parameters.AddWithValue("@Bairro_C", pedido.Bairro_C);
            else
                comando.Parameters.AddWithValue("@Bairro_C", DBNull.Value);

            if(pedido.idUF_C != null)
                comando.Parameters.AddWithValue("@idUF_C", pedido.idUF_C);
            else
                comando.Parameters.AddWithValue("@idUF_C", DBNull.Value);

            // The bool is sent as 1 or 0; Exibir reads it back with Convert.ToBoolean.
            comando.Parameters.AddWithValue("@CopiarEndereco", pedido.CopiarEndereco ? 1 : 0);

            if(pedido.CEP_E != null)
                comando.Parameters.AddWithValue("@CEP_E", pedido.CEP_E);
            else
                comando.Parameters.AddWithValue("@CEP_E", DBNull.Value);

            if(pedido.Logradouro_E != null)
                comando.Parameters.AddWithValue("@Logradouro_E", pedido.Logradouro_E);
            else
                comando.Parameters.AddWithValue("@Logradouro_E", DBNull.Value);

            if(pedido.Numero_E != null)
                comando.Parameters.AddWithValue("@Numero_E", pedido.Numero_E);
            else
                comando.Parameters.AddWithValue("@Numero_E", DBNull.Value);

            if(pedido.Complemento_E != null)
                comando.Parameters.AddWithValue("@Complemento_E", pedido.Complemento_E);
            else
                comando.Parameters.AddWithValue("@Complemento_E", DBNull.Value);

            comando.Parameters.AddWithValue("@idCidade_E", pedido.idCidade_E);

            if(pedido.Bairro_E != null)
                comando.Parameters.AddWithValue("@Bairro_E", pedido.Bairro_E);
            else
                comando.Parameters.AddWithValue("@Bairro_E", DBNull.Value);

            if(pedido.idUF_E != null)
                comando.Parameters.AddWithValue("@idUF_E", pedido.idUF_E);
            else
                comando.Parameters.AddWithValue("@idUF_E", DBNull.Value);

            try
            {
                // Convert.ToInt64 turns the scalar from the batch's final SELECT into the order
                // number. It is stored on pedido before Commit runs.
                pedido.idPedidoCompra = Convert.ToInt64(comando.ExecuteScalar());
                transacao.Commit();
            }
            catch(Exception e)
            {
                // Rollback undoes the insert. The new Exception keeps only the message text, so
                // callers cannot tell a SQL error from any other kind by its type.
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                // Runs on success and on failure alike, releasing the connection opened at the
                // top.
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Creates a draft order holding only emitente, number and current user. It then reloads
        /// that order with Exibir, so the returned object carries every column as the table stored
        /// it, including values the database filled in for columns this INSERT leaves out.
        /// </summary>
        public PedidosCompras Incluir()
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("DECLARE @idPedidoCompra BIGINT");
            // Same numbering rule as Incluir(pedido): highest order number plus 10000, or the
            // emitente id plus 10000 when the table is empty.
            instrucaoSQL.AppendLine("SELECT @idPedidoCompra = COALESCE(MAX(idPedidoCompra), @idEmitente) + 10000 FROM PedidosCompras");
            instrucaoSQL.AppendLine("INSERT INTO PedidosCompras(");
            instrucaoSQL.AppendLine("	idEmitente,");
            instrucaoSQL.AppendLine("	idPedidoCompra,");
            instrucaoSQL.AppendLine("    idUsuario)");
            instrucaoSQL.AppendLine("VALUES (");
            instrucaoSQL.AppendLine("	@idEmitente,");
            instrucaoSQL.AppendLine("	@idPedidoCompra,");
            instrucaoSQL.AppendLine("    @idUsuario)");
            instrucaoSQL.AppendLine("SELECT @idPedidoCompra");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = instrucaoSQL.ToString();

            comando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
            // UsuarioAtual.idPessoa is the value that lands in the idUsuario column.
            comando.Parameters.AddWithValue("@idUsuario", UsuarioAtual.idPessoa);

            // Only idPedidoCompra is set on this object, and only so the number can be handed to
            // the reload below.
            PedidosCompras pedido = new PedidosCompras();

            try
            {
                pedido.idPedidoCompra = Convert.ToInt64(comando.ExecuteScalar());
                transacao.Commit();

            }
            catch (Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }

            // Runs after the finally block has closed this connection. Exibir opens its own and
            // sees the committed row. If the insert failed, the exception has already left the
            // method and this line is not reached.
            pedido = Exibir(pedido.idPedidoCompra);
            return pedido;

        }

        /// <summary>
        /// Overwrites every editable column of the order whose number is pedido.idPedidoCompra.
        /// idEmitente, idPedidoCompra and DataAbertura are not in the SET list, so they keep their
        /// inserted values. A number that matches no row updates nothing and raises no error.
        /// </summary>
        public void Alterar (PedidosCompras pedido)
        {
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                conexao.Open();
            }
            catch(Exception e)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(e.Message);
            }

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("UPDATE PedidosCompras SET");
            instrucaoSQL.AppendLine("    DataFechamento = @DataFechamento,");
            instrucaoSQL.AppendLine("    DataCancelamento = @DataCancelamento,");
            instrucaoSQL.AppendLine("    DataEntrega = @DataEntrega,");
            instrucaoSQL.AppendLine("    Contato = @Contato,");
            instrucaoSQL.AppendLine("    FormaPagto = @FormaPagto,");
            instrucaoSQL.AppendLine("    Observacoes = @Observacoes,");
            instrucaoSQL.AppendLine("    CEP_C = @CEP_C,");
            instrucaoSQL.AppendLine("    Logradouro_C = @Logradouro_C,");
            instrucaoSQL.AppendLine("    Numero_C = @Numero_C,");
            instrucaoSQL.AppendLine("    Complemento_C = @Complemento_C,");
            instrucaoSQL.AppendLine("    idCidade_C = @idCidade_C,");
            instrucaoSQL.AppendLine("    Bairro_C = @Bairro_C,");
            instrucaoSQL.AppendLine("    idUF_C = @idUF_C,");
            instrucaoSQL.AppendLine("    CopiarEndereco = @CopiarEndereco,");
            instrucaoSQL.AppendLine("    CEP_E = @CEP_E,");
            instrucaoSQL.AppendLine("    Logradouro_E = @Logradouro_E,");
            instrucaoSQL.AppendLine("    Numero_E = @Numero_E,");
            instrucaoSQL.AppendLine("    Complemento_E = @Complemento_E,");
            instrucaoSQL.AppendLine("    idCidade_E = @idCidade_E,");
            instrucaoSQL.AppendLine("    Bairro_E = @Bairro_E,");
            instrucaoSQL.AppendLine("    idUF_E = @idUF_E,");
            instrucaoSQL.AppendLine("    idPessoa = @idPessoa,");
            instrucaoSQL.AppendLine("    idUsuario = @idUsuario,");
            instrucaoSQL.AppendLine("    idDFiscal = @idDFiscal,");
            // The update time comes from the database server clock, not from the client machine.
            instrucaoSQL.AppendLine("    Atualizacao = GETDATE()");
            instrucaoSQL.AppendLine("WHERE idPedidoCompra = @idPedidoCompra");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = instrucaoSQL.ToString();
            
            if (pedido.DataFechamento.HasValue)
                comando.Parameters.AddWithValue("@DataFechamento", pedido.DataFechamento);
            else
                comando.Parameters.AddWithValue("@DataFechamento", DBNull.Value);

            if (pedido.DataCancelamento.HasValue)
                comando.Parameters.AddWithValue("@DataCancelamento", pedido.DataCancelamento);
            else
                comando.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);

            if (pedido.DataEntrega.HasValue)
                comando.Parameters.AddWithValue("@DataEntrega", pedido.DataEntrega);
            else
                comando.Parameters.AddWithValue("@DataEntrega", DBNull.Value);

            if (pedido.Contato != null)
                comando.Parameters.AddWithValue("@Contato", pedido.Contato);
            else
                comando.Parameters.AddWithValue("@Contato", DBNull.Value);

            if (pedido.FormaPagto != null)
                comando.Parameters.AddWithValue("@FormaPagto", pedido.FormaPagto);
            else
                comando.Parameters.AddWithValue("@FormaPagto", DBNull.Value);
            
            if (pedido.Observacoes != null)
                comando.Parameters.AddWithValue("@Observacoes", pedido.Observacoes);
            else
                comando.Parameters.AddWithValue("@Observacoes", DBNull.Value);

            if (pedido.idPessoa > 0)
                comando.Parameters.AddWithValue("@idPessoa", pedido.idPessoa);
            else
                comando.Parameters.AddWithValue("@idPessoa", DBNull.Value);

            if (pedido.idUsuario > 0)
                comando.Parameters.AddWithValue("@idUsuario", pedido.idUsuario);
            else
                comando.Parameters.AddWithValue("@idUsuario", DBNull.Value);

            if (pedido.idDFiscal > 0)
                comando.Parameters.AddWithValue("@idDFiscal", pedido.idDFiscal);
            else
                comando.Parameters.AddWithValue("@idDFiscal", DBNull.Value);

            if (pedido.CEP_C != null)
                comando.Parameters.AddWithValue("@CEP_C", pedido.CEP_C);
            else
                comando.Parameters.AddWithValue("@CEP_C", DBNull.Value);

            if (pedido.Logradouro_C != null)
                comando.Parameters.AddWithValue("@Logradouro_C", pedido.Logradouro_C);
            else
                comando.Parameters.AddWithValue("@Logradouro_C", DBNull.Value);

            if (pedido.Numero_C != null)
                comando.Parameters.AddWithValue("@Numero_C", pedido.Numero_C);
            else
                comando.Parameters.AddWithValue("@Numero_C", DBNull.Value);

            if (pedido.Complemento_C != null)
                comando.Parameters.AddWithValue("@Complemento_C", pedido.Complemento_C);
            else
                comando.Parameters.AddWithValue("@Complemento_C", DBNull.Value);

            comando.Parameters.AddWithValue("@idCidade_C", pedido.idCidade_C);

            if (pedido.Bairro_C != null)
                comando.Parameters.AddWithValue("@Bairro_C", pedido.Bairro_C);
            else
                comando.Parameters.AddWithValue("@Bairro_C", DBNull.Value);

            if (pedido.idUF_C != null)
                comando.Parameters.AddWithValue("@idUF_C", pedido.idUF_C);
            else
                comando.Parameters.AddWithValue("@idUF_C", DBNull.Value);

            comando.Parameters.AddWithValue("@CopiarEndereco", pedido.CopiarEndereco ? 1 : 0);

            if (pedido.CEP_E != null)
                comando.Parameters.AddWithValue("@CEP_E", pedido.CEP_E);
            else
                comando.Parameters.AddWithValue("@CEP_E", DBNull.Value);

            if (pedido.Logradouro_E != null)
                comando.Parameters.AddWithValue("@Logradouro_E", pedido.Logradouro_E);
            else
                comando.Parameters.AddWithValue("@Logradouro_E", DBNull.Value);

            if (pedido.Numero_E != null)
                comando.Parameters.AddWithValue("@Numero_E", pedido.Numero_E);
            else
                comando.Parameters.AddWithValue("@Numero_E", DBNull.Value);

            if (pedido.Complemento_E != null)
                comando.Parameters.AddWithValue("@Complemento_E", pedido.Complemento_E);
            else
                comando.Parameters.AddWithValue("@Complemento_E", DBNull.Value);

            comando.Parameters.AddWithValue("@idCidade_E", pedido.idCidade_E);

            if (pedido.Bairro_E != null)
                comando.Parameters.AddWithValue("@Bairro_E", pedido.Bairro_E);
            else
                comando.Parameters.AddWithValue("@Bairro_E", DBNull.Value);

            if (pedido.idUF_E != null)
                comando.Parameters.AddWithValue("@idUF_E", pedido.idUF_E);
            else
                comando.Parameters.AddWithValue("@idUF_E", DBNull.Value);

            // The WHERE key is bound last. SqlClient matches parameters by name, so the order of
            // the AddWithValue calls does not matter.
            comando.Parameters.AddWithValue("@idPedidoCompra", pedido.idPedidoCompra);

            try
            {
                // The affected-row count is discarded, so the caller is not told whether the order
                // existed.
                comando.ExecuteNonQuery();
                transacao.Commit();

            }
            catch(Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Deletes the order header row. This statement names only PedidosCompras; ExcluirItem with
        /// a line number of 0 or less is the method here that clears an order's lines.
        /// </summary>
        public void Excluir(long idPedidoCompra)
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

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            // DELETE without FROM is valid T-SQL and removes the rows matching the WHERE clause.
            comando.CommandText = @"DELETE PedidosCompras WHERE idPedidoCompra = @idPedidoCompra";
            comando.Parameters.AddWithValue("@idPedidoCompra", idPedidoCompra);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Sets or clears DataCancelamento. When cancelar is true it stores the current time; when
        /// false it stores NULL, which undoes a cancellation. No other column changes, and
        /// Atualizacao is not refreshed here, unlike in Alterar.
        /// </summary>
        public void Cancelamento(long idPedidoCompra, bool cancelar)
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

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = @"UPDATE PedidosCompras SET DataCancelamento = @DataCancelamento WHERE idPedidoCompra = @idPedidoCompra";
            comando.Parameters.AddWithValue("@idPedidoCompra", idPedidoCompra);

            // DateTime.Now is the client machine's local clock, whereas Alterar stamps Atualizacao
            // with the server's GETDATE().
            if (cancelar)
                comando.Parameters.AddWithValue("@DataCancelamento", DateTime.Now);
            else
                comando.Parameters.AddWithValue("@DataCancelamento", DBNull.Value);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }

        }

        /// <summary>
        /// Closes or reopens an order by writing DataFechamento and idDFiscal together. Every
        /// tipoOperacao other than Reabrir closes the order: DataFechamento gets the current time
        /// and idDFiscal the given value. Reabrir sets both to NULL. The method returns true on
        /// success; every failure throws, so false is never returned.
        /// </summary>
        public bool FecharReabrir(long idPedidoCompra, long idDFiscal, TipoOperacaoPedidoCompra tipoOperacao)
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("UPDATE PedidosCompras SET");
            instrucaoSQL.AppendLine("    DataFechamento = @DataFechamento,");
            instrucaoSQL.AppendLine("    idDFiscal = @idDFiscal");
            instrucaoSQL.AppendLine("WHERE idPedidoCompra = @idPedidoCompra");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = instrucaoSQL.ToString();
            comando.Parameters.AddWithValue("@idPedidoCompra", idPedidoCompra);

            // The test is "not Reabrir", so any other enum member takes the closing path. For
            // example, FecharReabrir(30003, 77, Reabrir) clears both columns and the 77 is not
            // used.
            if(tipoOperacao != TipoOperacaoPedidoCompra.Reabrir)
            {
                comando.Parameters.AddWithValue("@DataFechamento", DateTime.Now);
                comando.Parameters.AddWithValue("@idDFiscal", idDFiscal);
            }
            else
            {
                comando.Parameters.AddWithValue("@DataFechamento", DBNull.Value);
                comando.Parameters.AddWithValue("@idDFiscal", DBNull.Value);
            }

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();

                // The return sits inside try, so the finally below still closes the connection
                // before the value reaches the caller.
                return true;

            }
            catch (Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Reads RelatPedidosCompras with an optional trailing clause. filtro is appended after a
        /// space as SQL text, so it must be a complete clause such as one starting with WHERE or
        /// ORDER BY. An empty or null filtro leaves the bare SELECT and returns every row.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            string IntrucaoSQL = @"SELECT * FROM RelatPedidosCompras " + filtro;

            // The adapter gets a connection string rather than a connection, so Fill opens and
            // closes its own connection; only the adapter needs disposing afterwards.
            SqlDataAdapter adapter = new SqlDataAdapter(IntrucaoSQL, Dados.StringDeConexao);
            DataTable dt = new DataTable();

            try
            {
                adapter.Fill(dt);
                return dt;
            }
            catch(Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Loads one order by number into a new PedidosCompras. When no row matches, an object with
        /// default field values comes back rather than null, so a miss shows as an idPedidoCompra
        /// that differs from the one requested.
        /// </summary>
        public PedidosCompras Exibir(long idPedidoCompra)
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("SELECT pc.*");
            instrucaoSQL.AppendLine("FROM PedidosCompras pc");
            instrucaoSQL.AppendLine("WHERE pc.idPedidoCompra = @idPedidoCompra");

            SqlCommand comando = conexao.CreateCommand();
            comando.CommandText = instrucaoSQL.ToString();
            comando.Parameters.AddWithValue("@idPedidoCompra", idPedidoCompra);

            SqlDataReader registro;
            try
            {
                // CommandBehavior.CloseConnection ties the connection to the reader: closing the
                // reader at the end also closes the connection.
                registro = comando.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch(Exception e)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(e.Message);
            }

            PedidosCompras pedido = new PedidosCompras();

            if (registro.HasRows)
            {
                // Each row read writes into the same object, so if several rows came back the last
                // one would decide the result.
                while (registro.Read())
                {
                    pedido.idEmitente = Convert.ToInt32(registro["idEmitente"]);
                    pedido.idPedidoCompra = Convert.ToInt64(registro["idPedidoCompra"]);
                    pedido.DataAbertura = Convert.ToDateTime(registro["DataAbertura"]);

                    // Nullable dates are assigned only when the column is not NULL and otherwise
                    // stay without a value. This mirrors how Incluir and Alterar write them.
                    if (registro["DataFechamento"] != DBNull.Value)
                        pedido.DataFechamento = Convert.ToDateTime(registro["DataFechamento"]);

                    if (registro["DataCancelamento"] != DBNull.Value)
                        pedido.DataCancelamento = Convert.ToDateTime(registro["DataCancelamento"]);

                    if (registro["DataEntrega"] != DBNull.Value)
                        pedido.DataEntrega = Convert.ToDateTime(registro["DataEntrega"]);

                    // Contato, FormaPagto and Observacoes are read with ToString, so a NULL column
                    // becomes an empty string here. Saving the object back through Alterar then
                    // stores an empty string instead of NULL.
                    pedido.Contato = registro["Contato"].ToString();
                    pedido.Atualizacao = Convert.ToDateTime(registro["Atualizacao"]);
                    pedido.FormaPagto = registro["FormaPagto"].ToString();
                    pedido.Observacoes = registro["Observacoes"].ToString();

                    // An id column that is NULL leaves the field at whatever the new
                    // PedidosCompras holds for it.
                    if(registro["idPessoa"] != DBNull.Value)
                        pedido.idPessoa = Convert.ToInt64(registro["idPessoa"]);

                    if(registro["idUsuario"] != DBNull.Value)
                        pedido.idUsuario = Convert.ToInt64(registro["idUsuario"]);

                    if(registro["idDFiscal"] != DBNull.Value)
                        pedido.idDFiscal = Convert.ToInt64(registro["idDFiscal"]);

                    // Address strings, unlike Contato above, are assigned only when not NULL, so
                    // they keep the model's initial value rather than becoming empty strings.
                    if(registro["CEP_C"] != DBNull.Value)
                        pedido.CEP_C = registro["CEP_C"].ToString();

                    if(registro["Logradouro_C"] != DBNull.Value)
                        pedido.Logradouro_C = registro["Logradouro_C"].ToString();

                    if(registro["Numero_C"] != DBNull.Value)
                        pedido.Numero_C = registro["Numero_C"].ToString();

                    if(registro["Complemento_C"] != DBNull.Value)
                        pedido.Complemento_C = registro["Complemento_C"].ToString();

                    if(registro["idCidade_C"] != DBNull.Value)
                        pedido.idCidade_C = Convert.ToInt32(registro["idCidade_C"]);

                    if(registro["Bairro_C"] != DBNull.Value)
                        pedido.Bairro_C = registro["Bairro_C"].ToString();

                    if(registro["idUF_C"] != DBNull.Value)
                        pedido.idUF_C = registro["idUF_C"].ToString();

                    // Reads back the 1 or 0 written by Incluir and Alterar.
                    pedido.CopiarEndereco = Convert.ToBoolean(registro["CopiarEndereco"]);

                    if(registro["CEP_E"] != DBNull.Value)
                        pedido.CEP_E = registro["CEP_E"].ToString();

                    if(registro["Logradouro_E"] != DBNull.Value)
                        pedido.Logradouro_E = registro["Logradouro_E"].ToString();

                    if(registro["Numero_E"] != DBNull.Value)
                        pedido.Numero_E = registro["Numero_E"].ToString();

                    if(registro["Complemento_E"] != DBNull.Value)
                        pedido.Complemento_E = registro["Complemento_E"].ToString();

                    if(registro["idCidade_E"] != DBNull.Value)
                        pedido.idCidade_E = Convert.ToInt32(registro["idCidade_E"]);

                    if(registro["Bairro_E"] != DBNull.Value)
                        pedido.Bairro_E = registro["Bairro_E"].ToString();

                    if(registro["idUF_E"] != DBNull.Value)
                        pedido.idUF_E = registro["idUF_E"].ToString();
                }
            }

            // Closing the reader also closes the connection because of CloseConnection; Dispose
            // then releases it.
            registro.Close();
            conexao.Dispose();

            return pedido;
        }

        public void IncluirItem(PedidosComprasItens pedidoItem)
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("DECLARE @idPedidoCompraItem INT");
            // COALESCE supplies 0 when the order has no lines yet, so MAX over an empty set still
            // yields 1.
            instrucaoSQL.AppendLine("SELECT @idPedidoCompraItem = COALESCE(MAX(idPedidoCompraItem), 0) + 1 FROM PedidosComprasItens WHERE idPedidoCompra = @idPedidoCompra");
            instrucaoSQL.AppendLine("INSERT INTO PedidosComprasItens(");
            instrucaoSQL.AppendLine("    idPedidoCompra,");
            instrucaoSQL.AppendLine("    idPedidoCompraItem,");
            instrucaoSQL.AppendLine("    idItem,");
            instrucaoSQL.AppendLine("    Descricao,");
            instrucaoSQL.AppendLine("    Quantidade,");
            instrucaoSQL.AppendLine("    CustoUnitario,");
            instrucaoSQL.AppendLine("    CustoTotal)");
            instrucaoSQL.AppendLine("VALUES(");
            instrucaoSQL.AppendLine("    @idPedidoCompra,");
            instrucaoSQL.AppendLine("    @idPedidoCompraItem,");
            instrucaoSQL.AppendLine("    @idItem,");
            instrucaoSQL.AppendLine("    @Descricao,");
            instrucaoSQL.AppendLine("    @Quantidade,");
            instrucaoSQL.AppendLine("    @CustoUnitario,");
            instrucaoSQL.AppendLine("    @CustoTotal)");
            instrucaoSQL.AppendLine("SELECT @idPedidoCompraItem");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = instrucaoSQL.ToString();

            // pedidoItem.idPedidoCompra must already be set. It scopes the numbering query and
            // also fills the new row.
            comando.Parameters.AddWithValue("@idPedidoCompra", pedidoItem.idPedidoCompra);

            // An idItem of zero or less stores NULL, giving a line described only by Descricao.
            // RelacaoItensPedidoCompra maps that NULL back to 0.
            if (pedidoItem.idItem > 0)
                comando.Parameters.AddWithValue("@idItem", pedidoItem.idItem);
            else
                comando.Parameters.AddWithValue("@idItem", DBNull.Value);
            
            comando.Parameters.AddWithValue("@Descricao", pedidoItem.Descricao);
            comando.Parameters.AddWithValue("@Quantidade", pedidoItem.Quantidade);
            comando.Parameters.AddWithValue("@CustoUnitario", pedidoItem.CustoUnitario);
            // CustoTotal is stored exactly as supplied. Nothing here compares it with Quantidade
            // times CustoUnitario.
            comando.Parameters.AddWithValue("@CustoTotal", pedidoItem.CustoTotal);

            try
            {
                // The line number is an INT in the batch, hence Convert.ToInt32 here instead of
                // the ToInt64 used for order numbers.
                pedidoItem.idPedidoCompraItem = Convert.ToInt32(comando.ExecuteScalar());
                transacao.Commit();
            }
            catch (Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Rewrites the item, description, quantity and costs of one line, found by the pair of
        /// order number and line number. Both must be set on pedidoItem. A pair that matches
        /// nothing changes no row and raises no error.
        /// </summary>
        public void AlterarItem(PedidosComprasItens pedidoItem)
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("UPDATE PedidosComprasItens SET");
            instrucaoSQL.AppendLine("    idItem = @idItem,");
            instrucaoSQL.AppendLine("    Descricao = @Descricao,");
            instrucaoSQL.AppendLine("    Quantidade = @Quantidade,");
            instrucaoSQL.AppendLine("    CustoUnitario = @CustoUnitario,");
            instrucaoSQL.AppendLine("    CustoTotal = @CustoTotal");
            instrucaoSQL.AppendLine("WHERE idPedidoCompra = @idPedidoCompra");
            instrucaoSQL.AppendLine("AND idPedidoCompraItem = @idPedidoCompraItem");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            // CommandText is set before Transaction here, the reverse of the other methods. Either
            // order works as long as both are set before execution.
            comando.CommandText = instrucaoSQL.ToString();
            comando.Transaction = transacao;

            // Same rule as IncluirItem: an idItem of zero or less is stored as NULL.
            if (pedidoItem.idItem > 0)
                comando.Parameters.AddWithValue("@idItem", pedidoItem.idItem);
            else
                comando.Parameters.AddWithValue("@idItem", DBNull.Value);

            comando.Parameters.AddWithValue("@Descricao", pedidoItem.Descricao);
            comando.Parameters.AddWithValue("@Quantidade", pedidoItem.Quantidade);
            comando.Parameters.AddWithValue("@CustoUnitario", pedidoItem.CustoUnitario);
            comando.Parameters.AddWithValue("@CustoTotal", pedidoItem.CustoTotal);
            comando.Parameters.AddWithValue("@idPedidoCompra", pedidoItem.idPedidoCompra);
            comando.Parameters.AddWithValue("@idPedidoCompraItem", pedidoItem.idPedidoCompraItem);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        public void ExcluirItem(long idPedidoCompra, int idPedidoCompraItem)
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("DELETE PedidosComprasItens");
            instrucaoSQL.AppendLine("WHERE idPedidoCompra = @idPedidoCompra");
            // For a non-positive number the OR branch is true for every row, so the line filter
            // drops out and one statement serves both cases.
            instrucaoSQL.AppendLine("AND (idPedidoCompraItem = @idPedidoCompraItem OR @idPedidoCompraItem <= 0)");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = instrucaoSQL.ToString();
            comando.Parameters.AddWithValue("@idPedidoCompra", idPedidoCompra);
            comando.Parameters.AddWithValue("@idPedidoCompraItem", idPedidoCompraItem);

            try
            {
                comando.ExecuteNonQuery();
                transacao.Commit();
            }
            catch (Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }

        /// <summary>
        /// Returns an order's lines in line-number order, with barcode, location and reference
        /// taken from the item tables. It returns null, not an empty list, when the order has no
        /// lines, so callers must check for null before iterating.
        /// </summary>
        public System.Collections.Generic.List<PedidosComprasItens> RelacaoItensPedidoCompra(long idPedidoCompra)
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("SELECT");
            instrucaoSQL.AppendLine("    pci.idPedidoCompra,");
            instrucaoSQL.AppendLine("    pci.idPedidoCompraItem,");
            instrucaoSQL.AppendLine("    pci.idItem,");
            instrucaoSQL.AppendLine("    icb.Codigo,");
            instrucaoSQL.AppendLine("    pci.Descricao,");
            instrucaoSQL.AppendLine("    ie.LocalItem,");
            instrucaoSQL.AppendLine("    i.Referencia,");
            instrucaoSQL.AppendLine("    pci.Quantidade,");
            instrucaoSQL.AppendLine("    pci.CustoUnitario");
            instrucaoSQL.AppendLine("FROM PedidosComprasItens pci");
            // LEFT JOINs keep lines whose idItem is NULL or has no match. For those lines, Codigo,
            // LocalItem and Referencia come back as empty strings through DBNull.ToString.
            instrucaoSQL.AppendLine("LEFT JOIN Itens i ON i.idItem = pci.idItem");
            instrucaoSQL.AppendLine("LEFT JOIN ItensEmitente ie ON ie.idItem = i.idItem");
            // Only the barcode whose Fator is 1 is joined, the one whose quantity needs no
            // multiplying in GerarPedido's Quantidade * Fator.
            instrucaoSQL.AppendLine("LEFT JOIN ItensCodBarras icb ON icb.idItem = i.idItem AND icb.Fator = 1");
            instrucaoSQL.AppendLine("WHERE pci.idPedidoCompra = @idPedidoCompra");
            instrucaoSQL.AppendLine("ORDER BY pci.idPedidoCompraItem");

            SqlCommand comando = conexao.CreateCommand();
            comando.CommandText = instrucaoSQL.ToString();
            comando.Parameters.AddWithValue("@idPedidoCompra", idPedidoCompra);

            SqlDataReader registro;
            try
            {
                registro = comando.ExecuteReader(CommandBehavior.CloseConnection);

            }
            catch (Exception e)
            {
                conexao.Close();
                conexao.Dispose();

                throw new Exception(e.Message);
            }

            // Stays null when the reader has no rows, because the list is only created inside the
            // HasRows branch.
            System.Collections.Generic.List<PedidosComprasItens> lstPedidosItens = null;

            if (registro.HasRows)
            {
                lstPedidosItens = new System.Collections.Generic.List<PedidosComprasItens>();

                while (registro.Read())
                {
                    // A NULL idItem becomes 0, the value IncluirItem and AlterarItem turn back
                    // into NULL. CustoTotal is not selected, so it keeps the model's default on
                    // these objects.
                    lstPedidosItens.Add(new PedidosComprasItens
                    {
                        idPedidoCompra = Convert.ToInt64(registro["idPedidoCompra"]),
                        idPedidoCompraItem = Convert.ToInt32(registro["idPedidoCompraItem"]),
                        idItem = registro["idItem"] != DBNull.Value ? Convert.ToInt64(registro["idItem"]) : 0,
                        Codigo = registro["Codigo"].ToString(),
                        Descricao = registro["Descricao"].ToString(),
                        LocalItem = registro["LocalItem"].ToString(),
                        Referencia = registro["Referencia"].ToString(),
                        Quantidade = Convert.ToDecimal(registro["Quantidade"]),
                        CustoUnitario = Convert.ToDecimal(registro["CustoUnitario"]),
                    });
                }
            }

            // Also closes the connection, through CloseConnection.
            registro.Close();
            conexao.Dispose();

            return lstPedidosItens;
        }


        /// <summary>
        /// Returns an order's lines as a DataTable, with CustoTotal but without barcode and
        /// location. An order with no lines gives an empty table rather than null, and NULL columns
        /// stay DBNull in the table.
        /// </summary>
        public DataTable ListaPedidosComprasItens(long idPedidoCompra)
        {
            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("SELECT");
            instrucaoSQL.AppendLine("    pci.idPedidoCompra,");
            instrucaoSQL.AppendLine("    pci.idPedidoCompraItem,");
            instrucaoSQL.AppendLine("    pci.idItem,");
            instrucaoSQL.AppendLine("    pci.Descricao,");
            instrucaoSQL.AppendLine("    i.Referencia,");
            instrucaoSQL.AppendLine("    pci.Quantidade,");
            instrucaoSQL.AppendLine("    pci.CustoUnitario,");
            instrucaoSQL.AppendLine("    pci.CustoTotal");
            instrucaoSQL.AppendLine("FROM PedidosComprasItens pci");
            instrucaoSQL.AppendLine("LEFT JOIN Itens i ON i.idItem = pci.idItem");
            instrucaoSQL.AppendLine("WHERE pci.idPedidoCompra = @idPedidoCompra");
            instrucaoSQL.AppendLine("ORDER BY pci.idPedidoCompraItem");

            SqlDataAdapter adapter = new SqlDataAdapter(instrucaoSQL.ToString(), Dados.StringDeConexao);
            // A SqlDataAdapter built from a query string already has a SelectCommand, so the
            // parameter can be added before Fill.
            adapter.SelectCommand.Parameters.AddWithValue("@idPedidoCompra", idPedidoCompra);

            DataTable dt = new DataTable();
            try
            {
                adapter.Fill(dt);
                return dt;
            }
            catch (Exception e)
            {
                throw new Exception(e.Message);
            }
            finally
            {
                adapter.Dispose();
            }
        }

        /// <summary>
        /// Creates a new order from one or more attendances in a single transaction and returns its
        /// number. The batch inserts the header, then one line per distinct item, description and
        /// average cost found among the attendances' item rows.
        /// </summary>
        public long GerarPedido(System.Collections.Generic.List<long> idsAtend)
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

            StringBuilder instrucaoSQL = new StringBuilder();
            instrucaoSQL.AppendLine("DECLARE @IdPedido BIGINT");
            // Re-reads the emitente from the EmitentePadrao table, replacing the bound
            // @IdEmitente. If that table has no rows the variable keeps the bound value; with
            // several rows it ends holding one of them.
            instrucaoSQL.AppendLine("SELECT @IdEmitente = idEmitente FROM EmitentePadrao");
            // Same numbering rule as Incluir: highest order number plus 10000, or the emitente id
            // plus 10000 when the table is empty.
            instrucaoSQL.AppendLine("SELECT @IdPedido = COALESCE(MAX(idPedidoCompra), @IdEmitente) + 10000 FROM PedidosCompras");
            instrucaoSQL.AppendLine("INSERT INTO PedidosCompras(idEmitente, idPedidoCompra, idUsuario)");
            instrucaoSQL.AppendLine("VALUES (@IdEmitente, @IdPedido, @IdUsuario)");
            instrucaoSQL.AppendLine("INSERT INTO PedidosComprasItens(idPedidoCompra, idPedidoCompraItem, idItem, Descricao, Quantidade, CustoUnitario, CustoTotal)");
            instrucaoSQL.AppendLine("SELECT");
            instrucaoSQL.AppendLine("	@IdPedido,");
            instrucaoSQL.AppendLine("	ROW_NUMBER() OVER (ORDER BY Descricao ASC),");
            instrucaoSQL.AppendLine("	ai.idItem,");
            instrucaoSQL.AppendLine("	ai.Descricao,");
            // Quantities pass through the barcode factor and are summed per group. An attendance
            // line of 2 under Fator 12 plus one of 3 under Fator 1 gives 2*12 + 3*1 = 27. With
            // CustoMedio 1.50, CustoTotal is 36 + 4.50 = 40.50.
            instrucaoSQL.AppendLine("	SUM(ai.Quantidade * icb.Fator) Quantidade,");
            instrucaoSQL.AppendLine("	ie.CustoMedio CustoUnitario,");
            instrucaoSQL.AppendLine("	SUM(ai.Quantidade * icb.Fator * ie.CustoMedio) CustoTotal");
            instrucaoSQL.AppendLine("FROM AtendimentosItens ai");
            // These are inner JOINs, so attendance lines with no matching barcode row, or no
            // ItensEmitente row for the item, are not copied into the order.
            instrucaoSQL.AppendLine("JOIN ItensCodBarras icb ON icb.idItem = ai.idItem AND icb.idCodBarras = ai.idCodBarras");
            instrucaoSQL.AppendLine("JOIN ItensEmitente ie ON ie.idItem = ai.idItem");
            // The ids are joined into a comma list inside the SQL text, so ids 10 and 12 give IN
            // (10,12). An empty list gives IN (), which SQL Server rejects, so the call throws and
            // rolls back.
            instrucaoSQL.AppendLine("WHERE ai.idAtendimento IN (" + string.Join(",", idsAtend) + ")");
            instrucaoSQL.AppendLine("GROUP BY");
            instrucaoSQL.AppendLine("	ai.idItem,");
            instrucaoSQL.AppendLine("	ai.Descricao,");
            // CustoMedio and Descricao are grouping keys, so one item can produce several lines
            // when those values differ among its rows.
            instrucaoSQL.AppendLine("	ie.CustoMedio");
            // The item INSERT returns no result set, so this SELECT is the scalar read below.
            instrucaoSQL.AppendLine("SELECT @IdPedido");

            SqlTransaction transacao = conexao.BeginTransaction();
            SqlCommand comando = conexao.CreateCommand();
            comando.Transaction = transacao;
            comando.CommandText = instrucaoSQL.ToString();
            // The batch assigns @IdEmitente as a variable. Binding it as a parameter also declares
            // it, which is why the batch has no DECLARE for it.
            comando.Parameters.AddWithValue("@IdEmitente", EmitentePadrao.idEmitente);
            comando.Parameters.AddWithValue("@IdUsuario", UsuarioAtual.idPessoa);

            try
            {
                // Commit runs only after both INSERTs succeed. A failure in either rolls back the
                // header too, so this call never leaves an order without its lines.
                long IdPedido = Convert.ToInt64(comando.ExecuteScalar());
                transacao.Commit();
                return IdPedido;
            }
            catch(Exception e)
            {
                transacao.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                conexao.Close();
                conexao.Dispose();
            }
        }
    }
}
