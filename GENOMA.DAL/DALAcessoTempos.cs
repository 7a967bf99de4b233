/*
 * Reads and writes time-window rows in the AcessoTempos table, one row for each combination of
 * idEmitente, idAcessoGrupo and idSemana. Each method creates its own connection from
 * Dados.StringDeConexao, runs one parameterized statement and releases the connection, so no state
 * is shared between calls and no call order is required. Boolean flags go to the database as 1 or
 * 0, and empty nullable times go as DBNull. Exibir turns the rows back into AcessoTempos objects.
 * Any failure reaches the caller as a plain Exception that holds only the original message.
 */
using GENOMA.Modelos;
using System;
using System.Data;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    public class DALAcessoTempos
    {
        public void Incluir(AcessoTempos tempo)
        {
            // The connection is created for each call and closed in the finally block, so it is
            // released whether the insert succeeds or throws.
            SqlConnection Connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The key columns idEmitente, idAcessoGrupo and idSemana are written together with
                // the flags and time windows. Alterar and the three-argument Excluir find the row
                // again by the same three values.
                string sql = " insert into AcessoTempos(       idEmitente,       idAcessoGrupo,       idSemana,       DiaTodo,       ImpedirAcesso,       InicioGeral,       FimGeral,       Intervalo,       InicioIntervalo,       FimIntervalo)  values(       @idEmitente,       @idAcessoGrupo,       @idSemana,       @DiaTodo,       @ImpedirAcesso,       @InicioGeral,       @FimGeral,       @Intervalo,       @InicioIntervalo,       @FimIntervalo) ";

                SqlCommand comm = new SqlCommand(sql, Connection);
                comm.Parameters.AddWithValue("@idEmitente", tempo.idEmitente);
                comm.Parameters.AddWithValue("@idAcessoGrupo", tempo.idAcessoGrupo);
                comm.Parameters.AddWithValue("@idSemana", tempo.idSemana);
                // Booleans are sent as the integers 1 and 0, so DiaTodo true is stored as 1 and
                // false as 0. Exibir reads them back with Convert.ToBoolean.
                comm.Parameters.AddWithValue("@DiaTodo", (tempo.DiaTodo ? 1 : 0));
                comm.Parameters.AddWithValue("@ImpedirAcesso", (tempo.ImpedirAcesso ? 1 : 0));
                // An empty nullable time has to be sent as DBNull.Value, because a parameter whose
                // Value is null is not sent to the server at all. For example, an InicioGeral of
                // 08:00 is stored as that time, and no value stores NULL. The same pattern is
                // repeated for FimGeral, InicioIntervalo and FimIntervalo.
                if (tempo.InicioGeral.HasValue) comm.Parameters.AddWithValue("@InicioGeral", tempo.InicioGeral); else comm.Parameters.AddWithValue("@InicioGeral", DBNull.Value);
                if (tempo.FimGeral.HasValue) comm.Parameters.AddWithValue("@FimGeral", tempo.FimGeral); else comm.Parameters.AddWithValue("@FimGeral", DBNull.Value);
                comm.Parameters.AddWithValue("@Intervalo", (tempo.Intervalo ? 1 : 0));
                if (tempo.InicioIntervalo.HasValue) comm.Parameters.AddWithValue("@InicioIntervalo", tempo.InicioIntervalo); else comm.Parameters.AddWithValue("@InicioIntervalo", DBNull.Value);
                if (tempo.FimIntervalo.HasValue) comm.Parameters.AddWithValue("@FimIntervalo", tempo.FimIntervalo); else comm.Parameters.AddWithValue("@FimIntervalo", DBNull.Value);

                Connection.Open();
                comm.ExecuteNonQuery();
            }
            catch (SqlException ex)
            {
                // Both catch branches throw a new Exception that carries only the message, so
                // callers see neither the SqlException type, its error number nor the original
                // stack trace.
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
            finally
            {
                Connection.Close();
            }
        }

        public void Alterar(AcessoTempos tempo)
        {
            SqlConnection Connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The key columns appear only in the where clause, so this statement cannot move a
                // row to another emitente, group or day. If no row matches, nothing is updated and
                // no error is raised, because the affected-row count is not checked.
                string sql = " update AcessoTempos set       DiaTodo = @DiaTodo,       ImpedirAcesso = @ImpedirAcesso,       InicioGeral = @InicioGeral,       FimGeral = @FimGeral,       Intervalo = @Intervalo,       InicioIntervalo = @InicioIntervalo,       FimIntervalo = @FimIntervalo  where idEmitente = @idEmitente and idAcessoGrupo = @idAcessoGrupo and idSemana = @idSemana; ";

                SqlCommand comm = new SqlCommand(sql, Connection);
                comm.Parameters.AddWithValue("@DiaTodo", (tempo.DiaTodo ? 1 : 0));
                comm.Parameters.AddWithValue("@ImpedirAcesso", (tempo.ImpedirAcesso ? 1 : 0));
                if (tempo.InicioGeral.HasValue) comm.Parameters.AddWithValue("@InicioGeral", tempo.InicioGeral); else comm.Parameters.AddWithValue("@InicioGeral", DBNull.Value);
                if (tempo.FimGeral.HasValue) comm.Parameters.AddWithValue("@FimGeral", tempo.FimGeral); else comm.Parameters.AddWithValue("@FimGeral", DBNull.Value);
                comm.Parameters.AddWithValue("@Intervalo", (tempo.Intervalo ? 1 : 0));
                if (tempo.InicioIntervalo.HasValue) comm.Parameters.AddWithValue("@InicioIntervalo", tempo.InicioIntervalo); else comm.Parameters.AddWithValue("@InicioIntervalo", DBNull.Value);
                if (tempo.FimIntervalo.HasValue) comm.Parameters.AddWithValue("@FimIntervalo", tempo.FimIntervalo); else comm.Parameters.AddWithValue("@FimIntervalo", DBNull.Value);
                comm.Parameters.AddWithValue("@idEmitente", tempo.idEmitente);
                comm.Parameters.AddWithValue("@idAcessoGrupo", tempo.idAcessoGrupo);
                comm.Parameters.AddWithValue("@idSemana", tempo.idSemana);

                Connection.Open();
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
                Connection.Close();
            }
        }

        public void Excluir(int idEmitente, int idAcessoGrupo)
        {
            SqlConnection Connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Without idSemana, this removes every day's row of that access group for the
                // emitente.
                string sql = " delete from AcessoTempos where idEmitente = @idEmitente and idAcessoGrupo = @idAcessoGrupo; ";

                SqlCommand comm = new SqlCommand(sql, Connection);
                comm.Parameters.AddWithValue("@idEmitente", idEmitente);
                comm.Parameters.AddWithValue("@idAcessoGrupo", idAcessoGrupo);

                Connection.Open();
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
                Connection.Close();
            }
        }
        public void Excluir(int idEmitente, int idAcessoGrupo, short idSemana)
        {
            SqlConnection Connection = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // This narrows the delete to the single row for one idSemana. The short parameter
                // matches the Int16 that Exibir reads back.
                string sql = " delete from AcessoTempos where idEmitente = @idEmitente and idAcessoGrupo = @idAcessoGrupo and idSemana = @idSemana; ";

                SqlCommand comm = new SqlCommand(sql, Connection);
                comm.Parameters.AddWithValue("@idEmitente", idEmitente);
                comm.Parameters.AddWithValue("@idAcessoGrupo", idAcessoGrupo);
                comm.Parameters.AddWithValue("@idSemana", idSemana);

                Connection.Open();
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
                Connection.Close();
            }
        }

        public AcessoTempos[] Exibir(int idEmitente, int idAcessoGrupo)
        {
            try
            {
                // There is no ORDER BY, so the rows, and therefore the array, come back in
                // whatever order the server returns them.
                string sql = "select * from AcessoTempos where idEmitente = @idEmitente and idAcessoGrupo = @idAcessoGrupo";
                // The adapter is given the connection string rather than an open connection, so
                // Fill opens and closes its own connection and no finally block is needed here.
                SqlDataAdapter adap = new SqlDataAdapter(sql, Dados.StringDeConexao);
                adap.SelectCommand.Parameters.AddWithValue("@idEmitente", idEmitente);
                adap.SelectCommand.Parameters.AddWithValue("@idAcessoGrupo", idAcessoGrupo);
                DataTable dt = new DataTable();
                adap.Fill(dt);
                adap.Dispose();

                // An empty result returns null rather than an empty array, so callers must check
                // for null before iterating.
                if (dt.Rows.Count <= 0)
                    return null;

                AcessoTempos[] retorno = new AcessoTempos[dt.Rows.Count];

                for (int i = 0; i < dt.Rows.Count; i++)
                {
                    AcessoTempos item = new AcessoTempos();
                    // The key values are copied from the arguments, which equal the filtered
                    // columns, instead of being read from the row.
                    item.idEmitente = idEmitente;
                    item.idAcessoGrupo = idAcessoGrupo;
                    item.idSemana = Convert.ToInt16(dt.Rows[i]["idSemana"]);
                    item.DiaTodo = Convert.ToBoolean(dt.Rows[i]["DiaTodo"]);
                    item.ImpedirAcesso = Convert.ToBoolean(dt.Rows[i]["ImpedirAcesso"]);
                    // The direct cast unboxes the column value, so the value must arrive as a
                    // TimeSpan, as a SQL time column does. A DBNull becomes a null time, and the
                    // same applies to the three other time columns.
                    if (dt.Rows[i]["InicioGeral"] != DBNull.Value) item.InicioGeral = (TimeSpan)dt.Rows[i]["InicioGeral"]; else item.InicioGeral = null;
                    if (dt.Rows[i]["FimGeral"] != DBNull.Value) item.FimGeral = (TimeSpan)dt.Rows[i]["FimGeral"]; else item.FimGeral = null;
                    item.Intervalo = Convert.ToBoolean(dt.Rows[i]["Intervalo"]);
                    if (dt.Rows[i]["InicioIntervalo"] != DBNull.Value) item.InicioIntervalo = (TimeSpan)dt.Rows[i]["InicioIntervalo"]; else item.InicioIntervalo = null;
                    if (dt.Rows[i]["FimIntervalo"] != DBNull.Value) item.FimIntervalo = (TimeSpan)dt.Rows[i]["FimIntervalo"]; else item.FimIntervalo = null;
                    retorno[i] = item;
                }
                return retorno;
            }
            catch (SqlException ex)
            {
                throw new Exception(ex.Message);
            }
            catch (Exception ex)
            {
                throw new Exception(ex.Message);
            }
        }
    }
}
