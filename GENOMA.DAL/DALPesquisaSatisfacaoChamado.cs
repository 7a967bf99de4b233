/*
 * Stores and reads support-ticket satisfaction surveys in the PesquisaSatisfacaoChamado table.
 * Each write method opens its own SqlConnection, runs one parameterized command and closes the
 * connection in a finally block, rethrowing any failure as a plain Exception that carries only the
 * message. Every lookup goes through the private Read, which appends a WHERE fragment to a SELECT
 * *, fills a DataTable through a SqlDataAdapter, maps the rows with MontarEnumerable and returns
 * the first one or null. Optional text fields are written as SQL NULL but read back as empty
 * strings, so a saved survey does not round-trip its nulls exactly.
 */
using System;
using System.Data;
using System.Linq;
using System.Collections.Generic;
using System.Data.SqlClient;

namespace GENOMA.DAL
{
    /// <summary>
    /// Data access for support-ticket satisfaction surveys.
    /// </summary>
    public class DALPesquisaSatisfacaoChamado
    {
        /// <summary>
        /// Inserts a survey with sender and recipients taken from the e-mail data, so that data is
        /// required.
        /// </summary>
        public GENOMA.Modelos.PesquisaSatisfacaoChamado Incluir(GENOMA.Modelos.PesquisaSatisfacaoChamado instance)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            // Remetente and Destinatarios are read from DadosDoEmail below, so without this check
            // the method would fail later with a NullReferenceException instead of this message.
            if (instance.DadosDoEmail == null)
                throw new ApplicationException("Não pode gravar Pesquisa de Satisfação sem Email");

            // The connection is declared outside the try so that the finally block can reach it
            // and close it whether or not the insert succeeds.
            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The new id is read with SCOPE_IDENTITY in the same batch, so it is this insert's
                // own id.
                string sql = @" INSERT INTO PesquisaSatisfacaoChamado( 
	    idChamado, 
	    NomeUsuario, 
	    Categoria, 
	    NomeProduto, 
	    Processo, 
	    Remetente, 
	    Destinatario 
	    ) 
  VALUES( 
	    @IdChamado, 
	    @NomeUsuario, 
	    @Categoria, 
	    @NomeProduto, 
	    @Processo, 
	    @Remetente, 
	    @Destinatario 
	    ) 
  SELECT CAST(SCOPE_IDENTITY() AS INT); ";

                SqlCommand cmd = new SqlCommand(sql, conexao);
                cmd.Parameters.AddWithValue("@IdChamado", instance.IdChamado);
                // A parameter whose value is C# null counts as not supplied and SQL Server rejects
                // the command, so null text is sent as DBNull.Value and stored as NULL.
                cmd.Parameters.AddWithValue("@NomeUsuario", (object)instance.NomeUsuario ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Categoria", (object)instance.Categoria ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@NomeProduto", (object)instance.NomeProduto ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Processo", (object)instance.Processo ?? DBNull.Value);
                cmd.Parameters.AddWithValue("@Remetente", (object)instance.DadosDoEmail.Remetente ?? DBNull.Value);
                // The recipients object is cast to a string and stored in one column; reads cast
                // it back.
                cmd.Parameters.AddWithValue("@Destinatario", (string)instance.DadosDoEmail.Destinatarios);

                conexao.Open();
                // ExecuteScalar returns the first column of the first row, which is the id from
                // the SELECT after the INSERT; it is written back onto the same instance that is
                // returned.
                instance.IdPesquisaSatisfacaoChamado = Convert.ToInt32(cmd.ExecuteScalar());
                return instance;
            }
            catch (Exception ex)
            {
                // The new Exception keeps only the text, so callers cannot catch SqlException here
                // and the original stack trace is lost.
                throw new Exception(ex.Message);
            }
            finally
            {
                conexao.Close();
            }
        }

        /// <summary>
        /// Updates every column by survey id; if the id matches no row, nothing changes and no
        /// error is raised.
        /// </summary>
        public GENOMA.Modelos.PesquisaSatisfacaoChamado Alterar(GENOMA.Modelos.PesquisaSatisfacaoChamado instance)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            if (instance.DadosDoEmail == null)
                throw new ApplicationException("Não pode gravar Pesquisa de Satisfação sem Email");

            // Every column is overwritten, so fields left null on the instance become NULL in the
            // row rather than keeping their stored values.
            string sql =
                @" UPDATE PesquisaSatisfacaoChamado SET 
	    idChamado = @IdChamado, 
	    NomeUsuario = @NomeUsuario, 
	    Categoria = @Categoria, 
	    NomeProduto = @NomeProduto, 
	    Processo = @Processo, 
	    Remetente = @Remetente, 
	    Destinatario = @Destinatario 
  WHERE idPesquisaSatisfacaoChamado = @idPesquisaSatisfacaoChamado";

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            SqlCommand cmd = new SqlCommand(sql, conexao);
            cmd.Parameters.AddWithValue("@IdChamado", instance.IdChamado);
            cmd.Parameters.AddWithValue("@NomeUsuario", (object)instance.NomeUsuario ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Categoria", (object)instance.Categoria ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@NomeProduto", (object)instance.NomeProduto ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Processo", (object)instance.Processo ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Remetente", (object)instance.DadosDoEmail.Remetente ?? DBNull.Value);
            cmd.Parameters.AddWithValue("@Destinatario", (string)instance.DadosDoEmail.Destinatarios);
            // The id is used only in the WHERE clause and is never changed by this update.
            cmd.Parameters.AddWithValue("@idPesquisaSatisfacaoChamado", instance.IdPesquisaSatisfacaoChamado);
            try
            {
                conexao.Open();
                // The affected-row count is ignored, and the instance is returned as it was passed
                // in.
                cmd.ExecuteNonQuery();
                return instance;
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
        /// Only IdPesquisaSatisfacaoChamado is used, so unlike Incluir and Alterar this method does
        /// not require DadosDoEmail.
        /// </summary>
        public void Excluir(GENOMA.Modelos.PesquisaSatisfacaoChamado instance)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // A missing id deletes nothing and is not reported.
                string sql = @" DELETE PesquisaSatisfacaoChamado WHERE idPesquisaSatisfacaoChamado = @id";

                SqlCommand cmd = new SqlCommand(sql, conexao);
                cmd.Parameters.AddWithValue("@id", instance.IdPesquisaSatisfacaoChamado);

                conexao.Open();
                cmd.ExecuteNonQuery();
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
        /// Returns the first survey for the ticket; with several, which one comes back depends on
        /// the database row order.
        /// </summary>
        public GENOMA.Modelos.PesquisaSatisfacaoChamado ReadByIdChamado(GENOMA.Modelos.PesquisaSatisfacaoChamado instance)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            // The parameter name is kept in a variable so the dictionary key and the WHERE text
            // always use the same name.
            string parametroId = @"@IdChamado";
            Dictionary<string, object> parameters =
                new Dictionary<string, object>
                {
                    { parametroId, instance.IdChamado }
                };
            // Only the parameter name goes into the SQL text; the ticket id itself travels in the
            // dictionary.
            return Read($" WHERE idChamado = {parametroId}", parameters);
        }

        /// <summary>
        /// Matches the ticket and the exact recipient text as it was stored; DadosDoEmail must be
        /// set or the cast throws.
        /// </summary>
        public GENOMA.Modelos.PesquisaSatisfacaoChamado ReadByIdChamadoAndEMail(GENOMA.Modelos.PesquisaSatisfacaoChamado instance)
        {
            if (instance == null)
                throw new ArgumentNullException("instance");

            string parametroId = "@IdChamado";
            string parametroEmail = "@Destinatarios";
            Dictionary<string, object> parameters =
                new Dictionary<string, object>
                {
                    { parametroId, instance.IdChamado },
                    { parametroEmail, (string)instance.DadosDoEmail.Destinatarios}
                };
            // The recipient text must match the stored column exactly, so a list of the same
            // addresses in another order or spacing finds nothing.
            return Read($" WHERE idChamado = {parametroId}  AND Destinatario = {parametroEmail}", parameters);
        }

        /// <summary>
        /// The where text is appended to the SELECT unchanged; an empty string reads the whole
        /// table.
        /// </summary>
        private GENOMA.Modelos.PesquisaSatisfacaoChamado Read(string where, Dictionary<string, object> parameters = null)
        {
            // The space after the table name lets a fragment such as " WHERE idChamado =
            // @IdChamado" be appended directly.
            string sql = "SELECT * FROM PesquisaSatisfacaoChamado " + where;

            using (SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao))
            {
                // With null parameters no values are bound, which is how the parameterless Read
                // reaches the whole table.
                if (parameters != null)
                    parameters.ToList().ForEach(x => da.SelectCommand.Parameters.AddWithValue(x.Key, x.Value));

                DataTable dt = new DataTable();
                try
                {
                    // Fill opens and closes the adapter's own connection, so no explicit Open or
                    // Close is needed here.
                    da.Fill(dt);
                }
                catch (Exception ex)
                {
                    throw new Exception(ex.Message);
                }

                // All matching rows are mapped into a list before the first is taken, so a broad
                // filter still builds every record.
                return MontarLista(dt?.Rows).FirstOrDefault();
            }
        }

        /// <summary>
        /// Without a filter, returns an arbitrary first survey, or null when the table is empty.
        /// </summary>
        public GENOMA.Modelos.PesquisaSatisfacaoChamado Read()
        {
            return Read(string.Empty, null);
        }

        /// <summary>
        /// ToList forces the lazy iterator to run completely while the DataTable is still in scope.
        /// </summary>
        private IList<GENOMA.Modelos.PesquisaSatisfacaoChamado> MontarLista(DataRowCollection rows) => MontarEnumerable(rows).ToList();
        private IEnumerable<GENOMA.Modelos.PesquisaSatisfacaoChamado> MontarEnumerable(DataRowCollection rows)
        {
            foreach (DataRow row in rows)
            {
                // A NULL in either id column makes Convert.ToInt32 throw, while a NULL in a text
                // column becomes an empty string because DBNull.ToString returns one.
                yield return new GENOMA.Modelos.PesquisaSatisfacaoChamado
                {
                    IdPesquisaSatisfacaoChamado = Convert.ToInt32(row["idPesquisaSatisfacaoChamado"]),
                    IdChamado = Convert.ToInt32(row["idChamado"]),
                    NomeUsuario = row["NomeUsuario"].ToString(),
                    Categoria = row["Categoria"].ToString(),
                    NomeProduto = row["NomeProduto"].ToString(),
                    Processo = row["Processo"].ToString(),
                    DadosDoEmail = new Modelos.Emails
                    {
                       Remetente = row["Remetente"].ToString(),
                       Destinatarios = (Modelos.Destinatario)row["Destinatario"].ToString(),
                    }
                };
            }
        }

    }
}
