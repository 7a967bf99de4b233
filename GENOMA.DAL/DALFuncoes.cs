/*
 * Maintains job-function records (Funcoes) and their Atendente, Tecnico and Operador flags, and
 * each method opens its own connection from Dados.StringDeConexao. The emitente for a new key
 * comes from the passed object, while updates, deletes and lookups go by key alone. Alterar also
 * clears vendor and operator data from Pessoas rows tied to the function whenever the matching
 * flag is off, so turning a flag off changes data outside this table. Deletion is physical, and
 * Exibir expects the key to exist.
 */
using System;
using System.Data.SqlClient;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALFuncoes
    {

        public void Incluir(Funcoes funcao)
        {
            var conn = new SqlConnection();

            try
            {
                conn.ConnectionString = Dados.StringDeConexao;

                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;

                // Key scheme: the next ten-thousand block over the whole table plus the emitente
                // in the low four digits. For example, a top key of 20003 with emitente 7 gives
                // (2+1)*10000+7 = 30007. The second statement reads that key back as the largest
                // one ending in the emitente's digits.
                comm.CommandText = " insert into Funcoes(idFuncao, idEmitente, Descricao, xAtendente, xTecnico, xOperador) " +
                                   " values ((select (coalesce(max(idFuncao/10000),0) + 1) * 10000 + @idEmitente from Funcoes), @idEmitente, @Descricao, @xAtendente, @xTecnico, @xOperador); " +
                                   " select max(idFuncao) from Funcoes where idFuncao % 10000 = @idEmitente;";

                comm.Parameters.AddWithValue("@Descricao", funcao.Descricao);
                // Here the emitente is taken from funcao.idEmitente, not from EmitentePadrao, so
                // the caller must fill it in before calling.
                comm.Parameters.AddWithValue("@idEmitente", funcao.idEmitente);
                comm.Parameters.AddWithValue("@xAtendente", funcao.xAtendente);
                comm.Parameters.AddWithValue("@xTecnico", funcao.xTecnico);
                comm.Parameters.AddWithValue("@xOperador", funcao.xOperador);

                conn.Open();
                funcao.idFuncao = Convert.ToInt32(comm.ExecuteScalar());

            }
            catch (SqlException exc)
            {
                // For SQL Server errors, the error number is appended on a new line so the numeric
                // code survives the rewrap.
                throw new Exception(exc.Message + "\n" + exc.Number);
            }
            catch (Exception exc)
            {
                throw new Exception(exc.Message ?? "");
            }
            finally
            {
                conn.Close();
            }
        }

        public void Alterar(Funcoes funcao)
        {
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                string SQL = " update Funcoes set " +
                             "      Descricao = @Descricao, " +
                             "      xAtendente = @xAtendente, " +
                             "      xTecnico = @xTecnico, " +
                             "      xOperador = @xOperador " +
                             " where idFuncao = @idFuncao; ";

                SqlCommand comm = new SqlCommand(SQL, conn);
                comm.Parameters.AddWithValue("@idFuncao", funcao.idFuncao);
                comm.Parameters.AddWithValue("@Descricao", funcao.Descricao);
                comm.Parameters.AddWithValue("@xAtendente", funcao.xAtendente);
                comm.Parameters.AddWithValue("@xTecnico", funcao.xTecnico);
                comm.Parameters.AddWithValue("@xOperador", funcao.xOperador);
                conn.Open();
                comm.ExecuteNonQuery();

                // The connection is closed after each command and reopened for the next one; the
                // extra Close in the finally block has no effect on a closed connection.
                conn.Close();

                // Limpa o campo idVendedor de todos os vendedores que estao com a funcao desmarcada 
                if (!funcao.xAtendente)
                {
                    // These Pessoas updates run as separate commands with no transaction, so if
                    // one of them fails, the Funcoes row has already been changed.
                    SQL = " update Pessoas set idVendedor = 0 where idFuncao = @idFuncao; ";
                    comm = new SqlCommand(SQL, conn);
                    comm.Parameters.AddWithValue("@idFuncao", funcao.idFuncao);
                    conn.Open();
                    comm.ExecuteNonQuery();
                    conn.Close();
                }
                // Limpa o campo idOperador de todos os vendedores que estao com a funcao desmarcada 
                if (!funcao.xOperador)
                {
                    // Besides the operator id, NomeOperador and SenhaOperador are reset as well,
                    // so no operator data stays on these people.
                    SQL = " update Pessoas set idOperador = 0, NomeOperador = '', SenhaOperador = 0 where idFuncao = @idFuncao; ";
                    comm = new SqlCommand(SQL, conn);
                    comm.Parameters.AddWithValue("@idFuncao", funcao.idFuncao);
                    conn.Open();
                    comm.ExecuteNonQuery();
                    conn.Close();
                }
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

        public void Excluir(int idFuncao)
        {
            SqlConnection conn = new SqlConnection();

            try
            {
                conn.ConnectionString = Dados.StringDeConexao;

                SqlCommand comm = new SqlCommand();
                comm.Connection = conn;

                // Physical delete with no emitente filter; Pessoas rows that still point at this
                // key are not touched here.
                comm.CommandText = "delete from Funcoes where idFuncao = @idFuncao";

                comm.Parameters.AddWithValue("@idFuncao", idFuncao);

                conn.Open();
                comm.ExecuteNonQuery();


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

        public System.Data.DataTable Relatorio()
        {
            try
            {
                System.Data.DataTable tabela = new System.Data.DataTable();

                // Lists the functions of every emitente; RelatorioPorIdEmitente is the filtered
                // version.
                string SQL = "select * from Funcoes";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.Fill(tabela);

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable RelatorioPorIdEmitente(int idEmitente)
        {
            try
            {
                System.Data.DataTable tabela = new System.Data.DataTable();

                // Returns all columns, but only for functions of the given emitente.
                string SQL = "select * from Funcoes where idEmitente = @idEmitente ";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idemitente", idEmitente);

                da.Fill(tabela);

                return tabela;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public System.Data.DataTable ListarFuncoes()
        {
            try
            {
                System.Data.DataTable tabela = new System.Data.DataTable();

                // A placeholder row with a null key heads the list for selection controls. UNION
                // also removes duplicate id/description pairs, no ORDER BY is given, and the list
                // covers every emitente.
                string SQL = "select null idFuncao, '(SELECIONE)' descricao " +
                             "union " +
                             "select idFuncao, Descricao from Funcoes";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.Fill(tabela);

                return tabela;
            }
            catch (Exception ex)
            {

                throw new Exception(" " + ex.Message);
            }
        }

        public Funcoes Exibir(long idFuncao)
        {
            try
            {
                System.Data.DataTable tabela = new System.Data.DataTable();

                Funcoes obj = new Funcoes();

                string SQL = "select * from Funcoes where idFuncao = @idFuncao";

                SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao);

                da.SelectCommand.Parameters.AddWithValue("@idFuncao", idFuncao);

                da.Fill(tabela);
                da.Dispose();

                // The key is copied from the argument, not read from the row. If no row matches,
                // Rows[0] throws and the caller gets the wrapped exception instead of null, unlike
                // the romaneio-type lookup.
                obj.idFuncao = idFuncao;
                obj.Descricao = tabela.Rows[0]["Descricao"].ToString();
                obj.xAtendente = Convert.ToBoolean(tabela.Rows[0]["xAtendente"]);
                obj.xTecnico = Convert.ToBoolean(tabela.Rows[0]["xTecnico"]);
                obj.xOperador = Convert.ToBoolean(tabela.Rows[0]["xOperador"]);

                return obj;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
