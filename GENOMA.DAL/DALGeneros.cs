/*
 * Stores the genre list (Generos), a table with only a key and a description, using a new
 * connection for each call. The key still carries the default emitente in its low four digits even
 * though no emitente column is written. Alterar, Excluir and Exibir find rows by key alone.
 * Relatorio can leave out the low-numbered rows, and failures come back as plain Exceptions with
 * the original message.
 */
using System;
using System.Data.SqlClient;
using GENOMA.Modelos;
using System.Data;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public class DALGeneros
    {
        public void Incluir(Generos genero)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The next key is computed inside the insert: the block number max(idgenero)/10000
                // plus one, times 10000, plus the id from EmitentePadrao. A top key of 10002 with
                // emitente 2 gives 20002, and an empty table gives 10000 plus the emitente. The
                // closing select returns that key to ExecuteScalar.
                string SQL = " insert into Generos(idGenero, Descricao) " +
                             " values ((select (coalesce(max(idgenero/10000),0) + 1) * 10000 + @idEmitente from Generos), @Descricao); " +
                             " select max(idGenero) from Generos where idGenero % 10000 = @idEmitente;";

                SqlCommand comm = new SqlCommand(SQL, conn);
                comm.Parameters.AddWithValue("@Descricao", genero.Descricao);
                comm.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);

                conn.Open();
                // Writes the new key back into the caller's object.
                genero.idGenero = Convert.ToInt64(comm.ExecuteScalar());

            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        public void Alterar(Generos genero)
        {
            SqlConnection conn = new SqlConnection();

            try
            {
                conn.ConnectionString = Dados.StringDeConexao;

                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;
                comm.CommandType = CommandType.Text;
                // Only the description changes; with no emitente condition, any existing key is
                // updated.
                comm.CommandText = "update Generos set Descricao = @Descricao where idGenero = @idGenero;";

                comm.Parameters.AddWithValue("@idGenero", genero.idGenero);
                comm.Parameters.AddWithValue("@Descricao", genero.Descricao);

                conn.Open();
                comm.ExecuteNonQuery();

            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        public void Excluir(long idGenero)
        {
            SqlConnection conn = new SqlConnection();
            try
            {
                conn.ConnectionString = Dados.StringDeConexao;

                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;
                // Physical delete by key only; rows in other tables that refer to this genre are
                // not changed here.
                comm.CommandText = "delete from Generos where idGenero = @idGenero";
                comm.Parameters.AddWithValue("@idGenero", idGenero);

                conn.Open();
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                conn.Close();
            }
        }

        public System.Data.DataTable Relatorio(bool exibir_linha_genero_nao_informado)
        {
            try
            {
                System.Data.DataTable tabela = new System.Data.DataTable();
                string SQL;
                // When the flag is false, rows with idgenero 1 or below are dropped, which the
                // parameter name links to the not-informed entry. In both cases the list is sorted
                // by description and covers every emitente.
                if (exibir_linha_genero_nao_informado)
                    SQL = "select g1.idgenero, g1.descricao from generos g1 order by g1.descricao";
                else
                    SQL = "select g1.idgenero, g1.descricao from generos g1 where g1.idgenero > 1 order by g1.descricao";
                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.Fill(tabela);

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public Generos Exibir(long idGenero)
        {
            try
            {
                System.Data.DataTable tabela = new System.Data.DataTable();

                Generos obj = new Generos();

                string SQL = "select * from Generos where idGenero = @idGenero";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idGenero", idGenero);

                da.Fill(tabela);
                da.Dispose();

                // The key comes from the argument. A missing row makes Rows[0] throw, so this
                // lookup never returns null.
                obj.idGenero = idGenero;
                obj.Descricao = tabela.Rows[0]["Descricao"].ToString();

                return obj;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
