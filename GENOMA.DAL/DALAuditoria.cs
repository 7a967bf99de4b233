/*
 * Writes permission-audit rows and reads the audit report. Inclusion opens its own connection and,
 * inside a transaction, has the server compute the next id, insert the row and return that id,
 * which is written back onto the passed object. The report reads from RelatAuditoriaPermissoes
 * with caller-supplied trailing SQL. The failures caught here are rethrown as a plain Exception
 * carrying only the original message.
 */
using System;
using System.Linq;
using System.Text;
using System.Data;
using System.Data.SqlClient;
using GENOMA.Modelos;
using System.Windows.Forms;

namespace GENOMA.DAL
{
    public class DALAuditoria
    {
        #region Incluir

        /// <summary>
        /// Sets ap.idAuditoriaPermissao to the id the server assigned, so callers read the new id
        /// from the object they passed in.
        /// </summary>
        public void IncluirAuditoriaPermissao(AuditoriaPermissoes ap)
        {
            SqlConnection cn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                cn.Open();
            }
            catch (Exception ex)
            {
                // The finally block further down is not reached from here, so the connection is
                // closed and released before rethrowing.
                cn.Close();
                cn.Dispose();
                throw new Exception(ex.Message);
            }

            StringBuilder strSQL = new StringBuilder();

            strSQL.AppendLine("declare @ProximoId bigint");
            // The next id is the current maximum plus one, or 1 on an empty table because coalesce
            // turns the null maximum into 0.
            strSQL.AppendLine("select @ProximoId = coalesce(max(idAuditoriaPermissao), 0) + 1 from AuditoriaPermissoes");
            strSQL.AppendLine("insert into AuditoriaPermissoes(");
            strSQL.AppendLine("\tidEmitente,");
            strSQL.AppendLine("\tidAuditoriaPermissao,");
            strSQL.AppendLine("    idPessoaUser,");
            strSQL.AppendLine("    idPessoaMaster,");
            strSQL.AppendLine("    Chave,");
            strSQL.AppendLine("    Maquina)");
            strSQL.AppendLine("values(");
            strSQL.AppendLine("\t@idEmitente,");
            strSQL.AppendLine("\t@ProximoId,");
            strSQL.AppendLine("    @idPessoaUser,");
            strSQL.AppendLine("    @idPessoaMaster,");
            strSQL.AppendLine("    @Chave,");
            strSQL.AppendLine("    @Maquina)");
            // The insert returns no rows, so this select is the result set ExecuteScalar reads the
            // new id from.
            strSQL.AppendLine("select @ProximoId");

            SqlTransaction tr = cn.BeginTransaction();
            SqlCommand cmd = cn.CreateCommand();
            cmd.Transaction = tr;

            cmd.CommandText = strSQL.ToString();

            cmd.Parameters.AddWithValue("@idEmitente", ap.idEmitente);
            cmd.Parameters.AddWithValue("@idPessoaUser", ap.idPessoaUser);
            cmd.Parameters.AddWithValue("@idPessoaMaster", ap.idPessoaMaster);
            cmd.Parameters.AddWithValue("@Chave", ap.Chave);
            cmd.Parameters.AddWithValue("@Maquina", ap.Maquina);

            try
            {
                // The id is taken only when execution succeeds; on failure the transaction is
                // rolled back, no row remains and ap keeps its old id.
                ap.idAuditoriaPermissao = Convert.ToInt64(cmd.ExecuteScalar());
                tr.Commit();
            }
            catch (Exception ex)
            {
                tr.Rollback();
                throw new Exception(ex.Message);
            }
            finally
            {
                cn.Close();
                cn.Dispose();
            }
        }

        #endregion

        #region Relatorio

        public DataTable Relatorio(string filtro)
        {
            // filtro is appended to the query text as given, so it must be empty or a complete
            // trailing clause such as a where clause.
            string sql = "SELECT * FROM RelatAuditoriaPermissoes " + filtro;

            SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao);
            DataTable dt = new DataTable();

            try
            {
                da.Fill(dt);
                return dt;
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                da.Dispose();
            }
        }

        #endregion
    }
}
