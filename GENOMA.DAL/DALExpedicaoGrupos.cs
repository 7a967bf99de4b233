/*
 * Maintains groups in ExpedicaoGrupos, each with a Descricao and a CompoeTotal flag, and every
 * statement is restricted to EmitentePadrao.idEmitente. Incluir generates idGrupo in SQL and
 * stores it back on the object. Alterar and Excluir address a group by emitente plus idGrupo,
 * Exibir returns one group or null, and Relatorio returns the matching rows or null.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public class DALExpedicaoGrupos
    {
        // INSERT //
        public void Incluir(ExpedicaoGrupos grupo)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The new idGrupo follows the block scheme: the highest idGrupo in the table
                // divided by 10000, plus one, times 10000, plus idEmitente. With max 10002 and
                // emitente 5 that gives 20005, and an empty table gives 10005. The trailing select
                // returns the largest id ending in this emitente's code, which ExecuteScalar reads
                // below and which is stored on grupo.idGrupo.
                string sql = @" insert into ExpedicaoGrupos
                                         (idEmitente,
                                          idGrupo,
                                          Descricao,
                                          CompoeTotal)
                                          
                                  values (@idEmitente,
                                          (select (coalesce(max(idGrupo/10000),0) + 1) * 10000 + @idEmitente from ExpedicaoGrupos),
                                          @Descricao,
                                          @CompoeTotal);
                                  select max(idGrupo) from ExpedicaoGrupos where idGrupo % 10000 = @idEmitente; ";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@Descricao", grupo.Descricao);
                sqlComando.Parameters.AddWithValue("@compoeTotal", grupo.compoeTotal);


                sqlCon.Open();

                int codigo = Convert.ToInt32(sqlComando.ExecuteScalar());
                grupo.idGrupo = codigo;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        }// fim do metodo Incluir

        /// <summary>
        /// Rewrites Descricao and CompoeTotal of one group. An unknown id, or one belonging to
        /// another emitente, updates nothing and raises no error.
        /// </summary>
        public void Alterar(ExpedicaoGrupos grupo)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" update ExpedicaoGrupos set
                                       Descricao = @Descricao,
                                       CompoeTotal = @CompoeTotal 
                                  where idEmitente = @idEmitente and idGrupo = @idGrupo ";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@idGrupo", grupo.idGrupo);
                sqlComando.Parameters.AddWithValue("@Descricao", grupo.Descricao);
                sqlComando.Parameters.AddWithValue("@compoeTotal", grupo.compoeTotal);

                sqlCon.Open();

                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        } // fim do metodo Alterar

        /// <summary>
        /// Deletes only the group row; its links in ExpedicaoGruposItens stay unless
        /// DALExpedicaoGruposItens.ExcluirTodos is called for the same idGrupo.
        /// </summary>
        public void Excluir(long  idGrupo)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" delete from ExpedicaoGrupos where idEmitente = @idEmitente and idGrupo = @idGrupo ";
                
                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@idGrupo", idGrupo);

                sqlCon.Open();

                sqlComando.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                sqlCon.Close();
            }
        } // fim do metodo Excluir


        /// <summary>
        /// Returns null when the group is not found. Otherwise it returns a new ExpedicaoGrupos
        /// filled from the first row, with idEmitente and idGrupo taken from the inputs.
        /// </summary>
        public ExpedicaoGrupos Exibir(long idGrupo)
        {
            try
            {
                DataTable tabela = new DataTable();
                ExpedicaoGrupos Grupo = new ExpedicaoGrupos();

                string sql = "select * from ExpedicaoGrupos " +
                "where idGrupo = @idGrupo and idEmitente = @idEmitente";

                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, Dados.StringDeConexao);

                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlAdap.SelectCommand.Parameters.AddWithValue("@idGrupo", idGrupo);

                sqlAdap.Fill(tabela);
                sqlAdap.Dispose();

                if (tabela.Rows.Count > 0)
                {
                    Grupo.idEmitente = EmitentePadrao.idEmitente;
                    Grupo.idGrupo = idGrupo;
                    Grupo.Descricao = tabela.Rows[0]["Descricao"].ToString();
                    // Convert.ToBoolean throws on a NULL compoeTotal, which reaches the caller as
                    // an Exception carrying only the message.
                    Grupo.compoeTotal = Convert.ToBoolean(tabela.Rows[0]["compoeTotal"]);
                    return Grupo;
                }
                else return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // fim do metodo Exibir

        /// <summary>
        /// A null or empty filtro adds nothing to the query; otherwise it is appended after " and "
        /// as raw SQL, so "Descricao like 'A%'" narrows the emitente's groups to those
        /// descriptions. An empty result returns null rather than an empty DataTable, so callers
        /// must check for null.
        /// </summary>
        public DataTable Relatorio(string filtro)
        {
            try
            {
                DataTable tabela = new DataTable();

                string sql = "select * from ExpedicaoGrupos where idEmitente = @idEmitente " +
                    ((string.IsNullOrEmpty(filtro) == true)? string.Empty:" and ") + filtro; 

                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, Dados.StringDeConexao);

                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
        
                sqlAdap.Fill(tabela);
                sqlAdap.Dispose();

                if (tabela.Rows.Count > 0)                                        
                    return tabela;                
                else return null;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        } // fim do metodo Relatorio
    } // fim do DAL        
} // fim do namespace
