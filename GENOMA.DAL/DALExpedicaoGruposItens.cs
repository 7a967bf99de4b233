/*
 * Manages the link table ExpedicaoGruposItens, which pairs an idGrupo with an idItem under
 * EmitentePadrao.idEmitente. Incluir adds one pair, Excluir removes one pair and ExcluirTodos
 * removes every pair of a group. Relatorio lists the items linked to one group or to all groups,
 * and RelatorioItensGeral lists the emitente's items that have no link yet. Both queries return
 * null instead of an empty DataTable.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.DAL
{
    public class DALExpedicaoGruposItens
    {
        // INSERT //
        public void Incluir(ExpedicaoGruposItens grupoItem)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // No key is generated here: the row is just the emitente, group and item, so the
                // caller supplies idGrupo and idItem. Whether inserting the same pair twice
                // succeeds depends on the table's own constraints.
                string sql = @" insert into ExpedicaoGruposItens
                                         (idEmitente,
                                          idGrupo,
                                          idItem)
                                          
                                  values (@idEmitente,
                                          @idGrupo,
                                          @idItem); ";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@idGrupo", grupoItem.idGrupo);
                sqlComando.Parameters.AddWithValue("@idItem", grupoItem.idItem);


                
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
        }// fim do metodo Incluir

        /// <summary>
        /// Removes one item from one group of the current emitente. A pair that does not exist
        /// deletes nothing and raises no error.
        /// </summary>
        public void Excluir(long idGrupo, long idItem)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" delete from ExpedicaoGruposItens where idEmitente = @idEmitente and idGrupo = @idGrupo and idItem = @idItem ";

                SqlCommand sqlComando = new SqlCommand(sql, sqlCon);

                sqlComando.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                sqlComando.Parameters.AddWithValue("@idGrupo", idGrupo);
                sqlComando.Parameters.AddWithValue("@idItem", idItem);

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
        /// Clears every item of the group in one statement; the group row in ExpedicaoGrupos stays.
        /// </summary>
        public void ExcluirTodos(long idGrupo)
        {
            SqlConnection sqlCon = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = @" delete from ExpedicaoGruposItens where idEmitente = @idEmitente and idGrupo = @idGrupo ";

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
        } // fim do metodo ExcluirTodos


        public DataTable Relatorio(long idGrupo)
        {
            try
            {
                DataTable tabela = new DataTable();

                string sql = @" select gi.idItem, i.Descricao from ExpedicaoGruposItens gi " +
                             @" left join itens i on i.idEmitente = gi.idEmitente and i.idItem = gi.idItem " + 
                             @" where gi.idEmitente = @idEmitente " +
                             ((idGrupo > 0)? " and gi.idGrupo = @idGrupo":string.Empty);

                SqlDataAdapter sqlAdap = new SqlDataAdapter(sql, Dados.StringDeConexao);

                sqlAdap.SelectCommand.Parameters.AddWithValue("@idEmitente", EmitentePadrao.idEmitente);
                if (idGrupo > 0) sqlAdap.SelectCommand.Parameters.AddWithValue("@idGrupo", idGrupo);

                sqlAdap.Fill(tabela);
                sqlAdap.Dispose();

                if (tabela.Rows.Count > 0)
                    return tabela;
                else return null;
            }
            catch (Exception ex)
            {
                // As in every catch here, only the message text survives the rethrow.
                throw new Exception(ex.Message);
            }
        } // fim do metodo Relatorio



        /// <summary>
        /// Lists the emitente's items that have Tipo = 0, are marked active in ItensEmitente
        /// (Inativo = 0) and are not linked to any of the emitente's groups. An item already in one
        /// group is therefore left out for every group. Returns null when no item qualifies.
        /// </summary>
        public DataTable RelatorioItensGeral()
        {
            try
            {
                DataTable tabela = new DataTable();

                string sql = @" select idItem, Descricao from Itens " +
                             @" where idEmitente = @idEmitente " +
                             @" AND idItem IN (SELECT idItem FROM ItensEmitente WHERE Inativo = 0 AND idEmitente = @idEmitente) " +
                             @" AND idItem NOT IN (SELECT idItem FROM ExpedicaoGruposItens where idEmitente = @idEmitente) and Tipo = 0 ";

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
        } // fim do metodo RelatorioItensGeral
    } // fim do DAL        
} // fim do namespace
