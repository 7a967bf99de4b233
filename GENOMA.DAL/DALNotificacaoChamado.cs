/*
 * Persists and queries ticket reminders in the NotificacaoChamado table, each linked to a ticket
 * and an attendant. Writes open a connection for one statement and close it in finally, and the
 * three deletes share Exclusao, which binds one value to @id. Every query fills a DataTable with
 * parameterised SQL and turns the rows into objects through MontarEnumerable. MontarLista
 * materialises them, so each list is complete when the method returns. Two listings keep only
 * reminders with JaFoiNotificado = 0, one around a moment and one up to it. Errors reach callers
 * as a plain Exception holding only the original message.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    /// <summary>
    /// Data access for ticket reminders, each tied to a ticket (idChamado) and an attendant
    /// (idAtendente).
    /// </summary>
    public class DALNotificacaoChamado
    {
        /// <summary>
        /// The argument is not checked for null. A null fails at the first property read inside the
        /// try and surfaces as a plain Exception carrying the NullReferenceException message.
        /// </summary>
        public NotificacaoChamado Incluir(NotificacaoChamado notificacaoChamado)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The id is read back with SCOPE_IDENTITY after the insert, so it is this row's id
                // even when other inserts happen at the same time.
                string SQL = @" INSERT INTO NotificacaoChamado(  	    Descricao,  	    DataNotificar,  	    Observacoes,  	    JaFoiNotificado,  	    idAtendente,  	    idChamado)  VALUES(  	    @Descricao,  	    @DataNotificar,  	    @Observacoes,  	    @JaFoiNotificado,  	    @idAtendente,  	    @idChamado);  SELECT SCOPE_IDENTITY(); ";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@Descricao", notificacaoChamado.Descricao);
                cmd.Parameters.AddWithValue("@DataNotificar", notificacaoChamado.DataNotificar);
                // Descricao and Observacoes are bound as they are. A null string leaves its
                // parameter without a value and the insert fails, so empty text must be sent
                // instead.
                cmd.Parameters.AddWithValue("@Observacoes", notificacaoChamado.Observacoes);
                cmd.Parameters.AddWithValue("@JaFoiNotificado", notificacaoChamado.JaFoiNotificado);
                cmd.Parameters.AddWithValue("@idAtendente", notificacaoChamado.IdAtendente);
                cmd.Parameters.AddWithValue("@idChamado", notificacaoChamado.IdChamado);
                conn.Open();
                // SCOPE_IDENTITY returns a numeric value, which Convert.ToInt32 turns into the key
                // stored on the same instance that is returned.
                notificacaoChamado.IdNotificacaoChamado = Convert.ToInt32(cmd.ExecuteScalar());
                return notificacaoChamado;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        public NotificacaoChamado Alterar(NotificacaoChamado notificacaoChamado)
        {
            // idChamado is left out of the SET list, so an update never moves a reminder to
            // another ticket.
            string SQL = @" UPDATE NotificacaoChamado SET 	    Descricao       = @Descricao       ,  	    DataNotificar   = @DataNotificar   ,  	    Observacoes     = @Observacoes     ,  	    JaFoiNotificado = @JaFoiNotificado ,  	    idAtendente     = @idAtendente WHERE idNotificacaoChamado = @idNotificacaoChamado";
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            SqlCommand cmd = new SqlCommand(SQL, conn);
            cmd.Parameters.AddWithValue("@Descricao", notificacaoChamado.Descricao);
            cmd.Parameters.AddWithValue("@DataNotificar", notificacaoChamado.DataNotificar);
            cmd.Parameters.AddWithValue("@Observacoes", notificacaoChamado.Observacoes);
            cmd.Parameters.AddWithValue("@JaFoiNotificado", notificacaoChamado.JaFoiNotificado);
            cmd.Parameters.AddWithValue("@idAtendente", notificacaoChamado.IdAtendente);
            // When no row has this id, the UPDATE affects nothing and raises no error; the object
            // is returned either way.
            cmd.Parameters.AddWithValue("@idNotificacaoChamado", notificacaoChamado.IdNotificacaoChamado);
            try
            {
                conn.Open();
                cmd.ExecuteNonQuery();
                return notificacaoChamado;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        public void Excluir(int id)
            => Exclusao(@" DELETE NotificacaoChamado WHERE idNotificacaoChamado = @id", id);

        /// <summary>
        /// Removes every reminder of the ticket in one statement; a ticket with no reminders is not
        /// an error.
        /// </summary>
        public void ExcluirPorChamamdo(int idChamado)
            => Exclusao(@" DELETE NotificacaoChamado WHERE idChamado = @id", idChamado);

        public void ExcluirPorAtendente(int idAtendente)
            => Exclusao(@" DELETE NotificacaoChamado WHERE idAtendente = @id", idAtendente);

        void Exclusao(string sql, int parametro)
        {
            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string SQL = sql;
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@id", parametro);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Returns null when no row has the id, because FirstOrDefault then runs on an empty list.
        /// </summary>
        public NotificacaoChamado ReadById(int idNotificacaoChamado)
        {
            string SQL = @"SELECT * FROM NotificacaoChamado WHERE idNotificacaoChamado = @idNotificacaoChamado";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                da.SelectCommand.Parameters.AddWithValue("@idNotificacaoChamado", idNotificacaoChamado);
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }
            var list = MontarLista(dt?.Rows);
            return list.FirstOrDefault();
        }

        public IEnumerable<NotificacaoChamado> ListarPorCodigoChamamdo(int idChamado)
        {
            string SQL = @"SELECT * FROM NotificacaoChamado WHERE idChamado = @idChamado";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                da.SelectCommand.Parameters.AddWithValue("@idChamado", idChamado);
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }
            // The list is built before returning, so unlike the attachment listing, this query
            // runs once, at the call.
            return MontarLista(dt?.Rows);
        }

        /// <summary>
        /// Lists pending reminders for the attendant whose time is within margemMilissegundos
        /// either side of dataNotificar; e.g. a margin of 30000 at 10:00:00 covers 09:59:30 to
        /// 10:00:30.
        /// </summary>
        public IEnumerable<NotificacaoChamado> ListarNotificacoesPorMargemDeData(long idAtendente, DateTime dataNotificar, int margemMilissegundos)
        {
            // The margin is written into the SQL text, while only the date and the attendant
            // travel as parameters. With a margin of 30000, the text reads DATEADD(MILLISECOND,
            // -30000, @data) and DATEADD(MILLISECOND, 30000, @data), and BETWEEN includes both
            // ends. Rows already marked as notified are left out.
            string SQL = @"SELECT * FROM NotificacaoChamado WHERE idAtendente = @idAtendente AND
                                       JaFoiNotificado = 0 AND" +
$@"                                       DataNotificar BETWEEN DATEADD(MILLISECOND, -{ margemMilissegundos}, @data) AND DATEADD(MILLISECOND, {margemMilissegundos}, @data)";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                da.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente);
                // The window is computed by the server from this bound DateTime, not from the
                // server clock.
                da.SelectCommand.Parameters.AddWithValue("@data", dataNotificar);
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }
            return MontarLista(dt?.Rows);
        }

        /// <summary>
        /// Lists pending reminders for the attendant that are due at or before dataNotificar,
        /// including overdue ones.
        /// </summary>
        public IEnumerable<NotificacaoChamado> ListarNaoNotificadoPorCodigoAtendente(long idAtendente, DateTime dataNotificar)
        {
            // DataNotificar has no lower bound, so a reminder due long before the given time keeps
            // being returned until JaFoiNotificado holds something other than 0.
            string SQL = @"SELECT * FROM NotificacaoChamado WHERE idAtendente = @idAtendente AND JaFoiNotificado = 0 AND DataNotificar <= @DataNotificar";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                da.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente);
                da.SelectCommand.Parameters.AddWithValue("@DataNotificar", dataNotificar);
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }
            return MontarLista(dt?.Rows);
        }

        /// <summary>
        /// Returns every reminder of the attendant, notified or not, in no order set by the query.
        /// The id is an int here, while the pending-reminder listings take a long.
        /// </summary>
        public IEnumerable<NotificacaoChamado> ListarPorCodigoAtendente(int idAtendente)
        {
            string SQL = @"SELECT * FROM NotificacaoChamado WHERE idAtendente = @idAtendente";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                da.SelectCommand.Parameters.AddWithValue("@idAtendente", idAtendente);
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }
            return MontarLista(dt?.Rows);
        }

        IList<NotificacaoChamado> MontarLista(DataRowCollection rows)
            => MontarEnumerable(rows).ToList();

        /// <summary>
        /// Columns are mapped by name. JaFoiNotificado passes through Convert.ToInt16 before
        /// becoming an int, so a stored value outside the Int16 range throws OverflowException.
        /// idAtendente is read as Int64, and a DBNull in DataNotificar makes Convert.ToDateTime
        /// throw.
        /// </summary>
        IEnumerable<NotificacaoChamado> MontarEnumerable(DataRowCollection rows)
        {
            foreach (DataRow row in rows)
                yield return new NotificacaoChamado
                {
                    IdNotificacaoChamado = Convert.ToInt32(row["idNotificacaoChamado"]),
                    Descricao = row["Descricao"].ToString(),
                    DataNotificar = Convert.ToDateTime(row["DataNotificar"]),
                    Observacoes = row["Observacoes"].ToString(),
                    JaFoiNotificado = (int)Convert.ToInt16(row["JaFoiNotificado"]),
                    IdAtendente = Convert.ToInt64(row["idAtendente"]),
                    IdChamado = Convert.ToInt32(row["idChamado"])
                };
        }
    }
}
