/*
 * Inserts, updates, deletes and reads rows of AtendimentosItensGrade, where each Quantidade is
 * located by idAtendimento, idAtendimentoItem, idLinha and idColuna. Each method builds its own
 * connection or SqlDataAdapter from Dados.StringDeConexao, so calls share no state and need no
 * particular order. The write methods open the connection just before executing and close it in
 * finally; the readers let the adapter open and close it. Any exception is rethrown as a plain
 * Exception that keeps only the message, so its original type and stack trace are not passed to
 * the caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Classe que faz as alterações da tabela atendimentoItensGrade
    /// </summary>
    public class DALAtendimentosItensGrade
    {
        /// <summary>
        /// Inclusão de atendimento itens grade
        /// </summary>
        /// <param name="atendimentoItensGrade">Classe que preenche a tabela ao atendimento itens grade</param>
        public void Incluir(AtendimentosItensGrade atendimentoItensGrade)
        {
            // The connection is created outside the try block so that finally can close it whether
            // or not Open succeeded; Close on a connection that never opened does nothing.
            SqlConnection conexao = new SqlConnection();

            try
            {
                conexao.ConnectionString = Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao;

                // The four id columns together identify one cell of the grid. Alterar, Excluir and
                // Exibir filter on the same four columns.
                comando.CommandText = "insert into AtendimentosItensGrade(idAtendimento, idAtendimentoItem, idLinha, idColuna, Quantidade) values " +
                    "(@idAtendimento, @idAtendimentoItem, @idLinha, @idColuna, @Quantidade); ";

                comando.Parameters.AddWithValue("@idAtendimento", atendimentoItensGrade.idAtendimento);
                comando.Parameters.AddWithValue("@idAtendimentoItem", atendimentoItensGrade.idAtendimentoItem);
                comando.Parameters.AddWithValue("@idLinha", atendimentoItensGrade.idLinha);
                comando.Parameters.AddWithValue("@idColuna", atendimentoItensGrade.idColuna);
                comando.Parameters.AddWithValue("@Quantidade", atendimentoItensGrade.Quantidade);

                conexao.Open();
                // ExecuteScalar runs the insert; the statement returns no rows, so its result is
                // not used.
                comando.ExecuteScalar();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }
        /// <summary>
        /// Alteração da tabela AtendimentosItensGrade
        /// </summary>
        /// <param name="atendimentoItensGrade">Classe que preenche a tabela de grade</param>
        public void Alterar(AtendimentosItensGrade atendimentoItensGrade)
        {
            SqlConnection conexao = new SqlConnection();

            try
            {
                conexao.ConnectionString = Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao;

                // Only Quantidade changes. The affected row count is not checked, so ids that
                // match no row update nothing and raise no error, unlike Excluir.
                comando.CommandText = "update AtendimentosItensGrade set Quantidade = @Quantidade where idAtendimento = @idAtendimento" +
                                      " and idAtendimentoItem = @idAtendimentoItem and idLinha = @idLinha and idColuna = @idColuna";

                comando.Parameters.AddWithValue("@idAtendimento", atendimentoItensGrade.idAtendimento);
                comando.Parameters.AddWithValue("@idAtendimentoItem", atendimentoItensGrade.idAtendimentoItem);
                comando.Parameters.AddWithValue("@idLinha", atendimentoItensGrade.idLinha);
                comando.Parameters.AddWithValue("@idColuna", atendimentoItensGrade.idColuna);
                comando.Parameters.AddWithValue("@Quantidade", atendimentoItensGrade.Quantidade);

                conexao.Open();
                comando.ExecuteScalar();
            }

            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }

            finally
            {
                conexao.Close();
            }
        }
        /// <summary>
        /// Exclusão da tabela de atendimentos itens grade
        /// </summary>
        /// <param name="idAtendimento">id da tabela do atendimento</param>
        /// <param name="idItem">id da tabela atendimento item</param>
        public void Excluir(long idItem, long idAtendimento, int idLinha, int idColuna)
        {
            // The item id comes before idAtendimento in this signature, the reverse of
            // DALAtendimentosItensSerie.Excluir. Callers must pass the arguments in this order, or
            // the delete targets a different row.
            SqlConnection conexao = new SqlConnection();

            try
            {
                conexao.ConnectionString = Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao;

                // This delete filters by the item column idAtendimentoItem, as the insert and update do.
                comando.CommandText = "delete from AtendimentosItensGrade where idAtendimento = @idAtendimento and idAtendimentoItem = @idItem and idLinha = @idLinha and idColuna = @idColuna";

                comando.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                comando.Parameters.AddWithValue("@idItem", idItem);
                comando.Parameters.AddWithValue("@idLinha", idLinha);
                comando.Parameters.AddWithValue("@idColuna", idColuna);


                conexao.Open();
                int linhasAfetadas = comando.ExecuteNonQuery();

                // Exactly one row must be affected; zero or several rows throw an exception whose
                // message is only the item id, e.g. "42". The catch below rewraps it with the same
                // message.
                if (linhasAfetadas != 1)
                    throw new Exception(idItem.ToString() + "");
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }
        /// <summary>
        /// Datatable de atendimento itens grade
        /// </summary>
        /// <returns>retorna um DataTable do atendimento itens grade</returns>
        public DataTable Relatorio()
        {
            try
            {
                DataTable tabela = new DataTable();

                string sql = "select * from AtendimentosItensGrade";

                // Fill opens and closes the connection itself, so this method needs no explicit
                // connection handling. It loads every row and column of the table.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.Fill(tabela);

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
        /// <summary>
        /// Exibição dos dados de acordo com o id de acordo com o idAtendimento, idAtendimentoItem, idLinha e idColuna.
        /// </summary>
        /// <param name="idAtendimento">Id de atendimento</param>
        /// <param name="idAtendimentoItem">Id de atendimento item</param>
        /// <param name="idLinha">Id da linha</param>
        /// <param name="idColuna">Id da coluna</param>
        /// <returns>Retorna os dados de acordo com os ids</returns>
        public AtendimentosItensGrade Exibir(long idAtendimento, int idAtendimentoItem, int idLinha, int idColuna)
        {
            try
            {
                DataTable tabela = new DataTable();
                AtendimentosItensGrade atendimentoItensGrade = new AtendimentosItensGrade();

                string sql = "select * from AtendimentosItensGrade where idAtendimento = @idAtendimento and idAtendimentoItem = @idAtendimentoItem" +
                             " and idLinha = @idLinha and idColuna = @idColuna";

                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.SelectCommand.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                da.SelectCommand.Parameters.AddWithValue("@idAtendimentoItem", idAtendimentoItem);
                da.SelectCommand.Parameters.AddWithValue("@idLinha", idLinha);
                da.SelectCommand.Parameters.AddWithValue("@idColuna", idColuna);
                // Passing the connection string makes the adapter create its own connection, which
                // Fill opens and closes around the query.
                da.Fill(tabela);
                da.Dispose();

                // The key fields are copied from the arguments, not read from the row; only
                // Quantidade comes from the table.
                atendimentoItensGrade.idAtendimento = idAtendimento;
                atendimentoItensGrade.idAtendimentoItem = idAtendimentoItem;
                atendimentoItensGrade.idLinha = idLinha;
                atendimentoItensGrade.idColuna = idColuna; 
                // If no row matches, Rows[0] throws, so the caller receives an Exception rather
                // than null. A NULL Quantidade also throws, because Convert.ToDecimal rejects
                // DBNull.
                atendimentoItensGrade.Quantidade = Convert.ToDecimal(tabela.Rows[0]["Quantidade"]);

                return atendimentoItensGrade;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
