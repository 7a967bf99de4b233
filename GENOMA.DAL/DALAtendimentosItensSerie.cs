/*
 * Inserts, updates, deletes and lists the Serie values stored in AtendimentosItensSerie, each tied
 * to an idAtendimento and an idAtendimentoItem. Each call creates a fresh connection from
 * Dados.StringDeConexao, opens it just before executing and closes it in finally, so no state
 * carries over between calls. Any failure is rethrown as a plain Exception holding only the
 * message.
 */
using System;
using System.Data;
using System.Linq;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    /// <summary>
    /// Classe que preenche a tabela Atendimentos Itens Series.
    /// </summary>
    public class DALAtendimentosItensSerie
    {
        /// <summary>
        /// Faz a inclusão na tabela atendimento itens series.
        /// </summary>
        /// <param name="atendimentoItensSerie">Classe de atendimento itens serie</param>
        public void Incluir(AtendimentosItensSerie atendimentoItensSerie)
        {
            SqlConnection conexao = new SqlConnection();

            try
            {
                conexao.ConnectionString = Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao;

                comando.CommandText = "insert into AtendimentosItensSerie(idAtendimento, idAtendimentoItem, Serie) values " +
                    "(@idAtendimento, @idAtendimentoItem, @Serie); ";

                comando.Parameters.AddWithValue("@idAtendimento", atendimentoItensSerie.idAtendimento);
                comando.Parameters.AddWithValue("@idAtendimentoItem", atendimentoItensSerie.idAtendimentoItem);
                comando.Parameters.AddWithValue("@Serie", atendimentoItensSerie.Serie);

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
        /// Alteração do atendimento itens series
        /// </summary>
        /// <param name="atendimentoItensSerie">Classe que preenche o atendimentoitensseries</param>
        public void Alterar(AtendimentosItensSerie atendimentoItensSerie)
        {
            SqlConnection conexao = new SqlConnection();

            try
            {
                conexao.ConnectionString = Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao;

                // Rows are filtered by service call and item, so only that item's serial is updated.
                comando.CommandText = "update AtendimentosItensSerie set idAtendimentoItem = @idAtendimentoItem, Serie = @Serie where idAtendimento = @idAtendimento " +
                                       "and idAtendimentoItem = @idAtendimentoItem";

                comando.Parameters.AddWithValue("@idAtendimento", atendimentoItensSerie.idAtendimento);
                comando.Parameters.AddWithValue("@idAtendimentoItem", atendimentoItensSerie.idAtendimentoItem);
                comando.Parameters.AddWithValue("@Serie", atendimentoItensSerie.Serie);

                conexao.Open();
                // The affected row count is not checked, so an item without a serial row is left
                // as it is and no error is raised.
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
        /// Função de fazer a exclusão do atendimento itens series de acordo com o atendimento e o item
        /// </summary>
        /// <param name="idAtendimento">Id do atendimento</param>
        /// <param name="idItem">Id do item</param>
        public void Excluir(long idAtendimento, long idItem, string Serie)
        {
            // idAtendimento comes before the item id in this signature, the reverse of
            // DALAtendimentosItensGrade.Excluir, so callers of the two classes pass their
            // arguments in different orders.
            SqlConnection conexao = new SqlConnection();

            try
            {
                conexao.ConnectionString = Dados.StringDeConexao;

                SqlCommand comando = new SqlCommand();
                comando.Connection = conexao;

                // Serie is part of the filter, so an item can hold several serials and only the
                // matching one is removed.
                comando.CommandText = "delete from AtendimentosItensSerie where idAtendimento = @idAtendimento and idAtendimentoItem = @idItem and Serie = @Serie";

                comando.Parameters.AddWithValue("@idAtendimento", idAtendimento);
                comando.Parameters.AddWithValue("@idItem", idItem);
                comando.Parameters.AddWithValue("@Serie", Serie);


                conexao.Open();
                int linhasAfetadas = comando.ExecuteNonQuery();

                // Exactly one row must be deleted; otherwise an exception is thrown whose message
                // is only the idAtendimento value, and the catch below rewraps it with the same
                // message.
                if (linhasAfetadas != 1)
                    throw new Exception(idAtendimento.ToString() + "");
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
        /// Relatório do atendimento itens series
        /// </summary>
        /// <returns>retorna um datatable</returns>
        public DataTable Relatorio()
        {
            try
            {
                DataTable tabela = new DataTable();

                string sql = "select * from AtendimentosItensSerie";

                // Fill opens and closes the connection itself and loads every row and column of
                // the table into the DataTable.
                SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
                da.Fill(tabela);

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

    }
}
