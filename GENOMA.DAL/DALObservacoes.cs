/*
 * Adds, edits, deletes and reads titled notes in the Observacoes table, and lists them all ordered
 * by title. Each method uses its own connection or adapter, and failures are rethrown as plain
 * Exceptions carrying only the message. New ids take the form sequence * 10000 + idEmitente, based
 * on the default emitente.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data.SqlClient;
using System.Data;
using GENOMA.Modelos;

namespace GENOMA.DAL
{
    public class DALObservacoes
    {
        public void Incluir(Observacoes obs)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql =
                    " insert into Observacoes(idObs, Titulo, Observacao) " +
                    " values ((select (coalesce(max(idObs/10000), 0) + 1) * 10000 + @idEmitente from Observacoes), @Titulo, @Observacao); " +
                    " select max(idObs) from Observacoes where idObs % 10000 = @idEmitente;";

                SqlCommand cm = new SqlCommand(sql, cx);
                cm.Parameters.AddWithValue("@Titulo", obs.Titulo);
                cm.Parameters.AddWithValue("@Observacao", obs.Observacao);
                cm.Parameters.AddWithValue("@idEmitente", Modelos.Util.EmitentePadrao.idEmitente);

                cx.Open();
                obs.idObs = Convert.ToInt32(cm.ExecuteScalar());
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
            }
        }

        /// <summary>
        /// Overwrites Titulo and Observacao of the note with this id. A missing id changes nothing
        /// and raises no error.
        /// </summary>
        public void Alterar(Observacoes obs)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql =
                    " update Observacoes set Titulo = @Titulo, Observacao = @Observacao where idObs = @idObs; ";

                SqlCommand cm = new SqlCommand(sql, cx);
                cm.Parameters.AddWithValue("@idObs", obs.idObs);
                cm.Parameters.AddWithValue("@Titulo", obs.Titulo);
                cm.Parameters.AddWithValue("@Observacao", obs.Observacao);

                cx.Open();
                cm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
            }
        }

        /// <summary>
        /// Joins the ids into the SQL text, so {4, 7} becomes "in (4,7)". An empty sequence
        /// produces "in ()", which SQL Server rejects, so the call throws.
        /// </summary>
        public void Excluir(IEnumerable<int> ids)
        {
            SqlConnection cx = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string sql = "delete from Observacoes where idObs in (" + string.Join(",", ids) + ")";
                SqlCommand cm = new SqlCommand(sql, cx);
                cx.Open();
                cm.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                cx.Close();
            }
        }

        /// <summary>
        /// Returns null when no note has this id; otherwise it returns a new object filled from the
        /// first row.
        /// </summary>
        public Observacoes Exibir(int idObs)
        {
            try
            {
                string sql = "select * from Observacoes where idObs = @idObs;";
                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                ad.SelectCommand.Parameters.AddWithValue("@idObs", idObs);
                DataTable tb = new DataTable();
                ad.Fill(tb);
                ad.Dispose();

                if (tb.Rows.Count <= 0)
                    return null;

                Observacoes obs = new Observacoes();
                obs.idObs = idObs;
                obs.Titulo = tb.Rows[0]["Titulo"].ToString();
                obs.Observacao= tb.Rows[0]["Observacao"].ToString();

                return obs;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }

        public DataTable Relatorio()
        {
            try
            {
                string sql = "select * from Observacoes order by Titulo;";
                SqlDataAdapter ad = new SqlDataAdapter(sql, Dados.StringDeConexao);
                DataTable tb = new DataTable();
                ad.Fill(tb);
                ad.Dispose();
                return tb;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
