/*
 * Stores each person's column layout for a named grid in the DataGridColumns table, keyed by
 * idPessoa, Grid and Coluna. GravarConfiguracao inserts or updates a whole column setting, and
 * GravarLargura updates only the width of one that already exists. ListarConfiguracao reads a
 * grid's columns back in display order, and Limpar removes them all. Every method opens its own
 * connection, and each write runs in a transaction that is committed on success and rolled back on
 * error, with the connection closed and disposed in all cases.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Text;

namespace GENOMA.DAL
{
    public class DALDataGridColumns
    {
        /// <summary>
        /// Changes only Largura of a column that already has a saved row. If GravarConfiguracao
        /// never stored that column, the update matches nothing and the call still succeeds.
        /// </summary>
        public void GravarLargura(long idPessoa, string Grid, string Coluna, int Largura)
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                _connection.Open();
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                // A failed open is raised as ApplicationException with the original kept as
                // InnerException. Errors after the open are rewrapped as a plain Exception with
                // the message only.
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            var strSQL = new StringBuilder();
            strSQL.AppendLine("update DataGridColumns set Largura = @Largura");
            strSQL.AppendLine("where Grid = @Grid and idPessoa = @idPessoa and Coluna = @Coluna");

            SqlTransaction transaction = _connection.BeginTransaction();

            SqlCommand cmd = _connection.CreateCommand();

            cmd.Transaction = transaction;
            cmd.CommandText = strSQL.ToString();
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            cmd.Parameters.AddWithValue("@Grid", Grid);
            cmd.Parameters.AddWithValue("@Coluna", Coluna);
            cmd.Parameters.AddWithValue("@Largura", Largura);

            try
            {
                cmd.ExecuteNonQuery();
                // The commit runs only after the update succeeds; on error the catch rolls back
                // and finally releases the connection.
                transaction.Commit();
            }
            catch (Exception e)
            {
                transaction.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                _connection.Close();
                _connection.Dispose();
            }
        }

        public void GravarConfiguracao(DataGridColumns coluna)
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                _connection.Open();
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            var strSQL = new StringBuilder();

            // The IF EXISTS tests the same three key columns as the update's WHERE. A repeated
            // call for the same person, grid and column therefore rewrites that row instead of
            // adding a second one.
            strSQL.AppendLine("if exists (select * from DataGridColumns where idPessoa = @idPessoa and Grid = @Grid and Coluna = @Coluna)");
            strSQL.AppendLine("begin");
            strSQL.AppendLine("     update DataGridColumns set");
            strSQL.AppendLine("\t\t        Visivel = @Visivel,");
            strSQL.AppendLine("\t\t        Titulo = @Titulo,");
            strSQL.AppendLine("\t\t        Posicao = @Posicao,");
            strSQL.AppendLine("\t\t        Dados = @Dados,");
            strSQL.AppendLine("\t\t        Largura = @Largura,");
            strSQL.AppendLine("\t\t        FontSize = @FontSize");
            strSQL.AppendLine("\t    where Grid = @Grid and idPessoa = @idPessoa and Coluna = @Coluna");
            strSQL.AppendLine("end else begin");
            strSQL.AppendLine("\t    insert into DataGridColumns( idPessoa,  Grid,  Coluna,  Visivel,  Titulo,  Posicao,  Dados,  Largura,  FontSize)");
            strSQL.AppendLine("\t                         values(@idPessoa, @Grid, @Coluna, @Visivel, @Titulo, @Posicao, @Dados, @Largura, @FontSize)");
            strSQL.AppendLine("end");

            // The existence check and the write share one transaction, so an error in either is
            // rolled back together.
            SqlTransaction transaction = _connection.BeginTransaction();

            SqlCommand cmd = _connection.CreateCommand();
            cmd.Transaction = transaction;
            cmd.CommandText = strSQL.ToString();
            cmd.Parameters.AddWithValue("@idPessoa", coluna.idPessoa);
            cmd.Parameters.AddWithValue("@Grid", coluna.Grid);
            cmd.Parameters.AddWithValue("@Coluna", coluna.Coluna);
            cmd.Parameters.AddWithValue("@Visivel", coluna.Visivel);
            cmd.Parameters.AddWithValue("@Titulo", coluna.Titulo);
            cmd.Parameters.AddWithValue("@Posicao", coluna.Posicao);
            cmd.Parameters.AddWithValue("@Dados", coluna.Dados);
            cmd.Parameters.AddWithValue("@Largura", coluna.Largura);
            cmd.Parameters.AddWithValue("@FontSize", coluna.FontSize);

            try
            {
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception e)
            {
                transaction.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                _connection.Close();
                _connection.Dispose();
            }
        }

        public List<DataGridColumns> ListarConfiguracao(long idPessoa, string grid)
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);
            try
            {
                _connection.Open();
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            // Columns come back sorted by Posicao. A grid with no saved configuration gives an
            // empty list, not null.
            string strSQL = "select * from DataGridColumns where idPessoa = @idPessoa and Grid = @Grid order by Posicao";

            SqlCommand cmd = new SqlCommand(strSQL, _connection);
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            cmd.Parameters.AddWithValue("@Grid", grid);

            SqlDataReader readerControl;
            try
            {
                // CloseConnection makes readerControl.Close() below also close the connection.
                readerControl = cmd.ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new Exception(erro.Message);
            }

            List<DataGridColumns> colunas = new List<DataGridColumns>();

            if (readerControl.HasRows)
            {
                while (readerControl.Read())
                {
                    // Convert.ToInt64, ToInt32 and ToBoolean throw on NULL, so idPessoa, Visivel,
                    // Posicao, Largura and FontSize must hold values. NULL text columns come back
                    // as empty strings.
                    colunas.Add(new DataGridColumns
                    {
                        idPessoa = Convert.ToInt64(readerControl["idPessoa"]),
                        Grid = readerControl["Grid"].ToString(),
                        Coluna = readerControl["Coluna"].ToString(),
                        Visivel = Convert.ToBoolean(readerControl["Visivel"]),
                        Titulo = readerControl["Titulo"].ToString(),
                        Posicao = Convert.ToInt32(readerControl["Posicao"]),
                        Dados = readerControl["Dados"].ToString(),
                        Largura = Convert.ToInt32(readerControl["Largura"]),
                        FontSize = Convert.ToInt32(readerControl["FontSize"])
                    });
                }
            }

            readerControl.Close();

            return colunas;
        }

        public void Limpar(long idPessoa, string Grid)
        {
            SqlConnection _connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                _connection.Open();
            }
            catch (Exception erro)
            {
                _connection.Close();
                _connection.Dispose();
                throw new ApplicationException("Erro ao abrir conexão com o banco de dados.", erro);
            }

            SqlTransaction transaction = _connection.BeginTransaction();

            SqlCommand cmd = _connection.CreateCommand();

            cmd.Transaction = transaction;
            // Removes every saved column of one grid for one person. When none exist, the delete
            // affects zero rows and still commits without error.
            cmd.CommandText = "delete from DataGridColumns where Grid = @Grid and idPessoa = @idPessoa";
            cmd.Parameters.AddWithValue("@idPessoa", idPessoa);
            cmd.Parameters.AddWithValue("@Grid", Grid);

            try
            {
                cmd.ExecuteNonQuery();
                transaction.Commit();
            }
            catch (Exception e)
            {
                transaction.Rollback();
                throw new Exception(e.Message);
            }
            finally
            {
                _connection.Close();
                _connection.Dispose();
            }
        }
    }
}
