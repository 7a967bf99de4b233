/*
 * Maps rows of the EnvioEmailAutomatico table to and from EnvioEmailAutomatico objects through
 * ADO.NET. The write methods open a fresh SqlConnection from Dados.StringDeConexao per call and
 * close it in finally, even when the command fails. Reads go through the private Read(where,
 * parameters), which fills a DataTable and turns rows into objects via MontarLista and
 * MontarEnumerable. Every database error is rethrown as a plain Exception carrying only the
 * original message, so callers lose the original exception type.
 */
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALEnvioEmailAutomatico
    {
        public EnvioEmailAutomatico Incluir(EnvioEmailAutomatico instance)
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));
            // The recipient value is taken from DadosDoEmail, so an insert without it is rejected
            // before any connection is opened.
            if (instance.DadosDoEmail == null)
                throw new ApplicationException("Não pode gravar Pesquisa de Satisfação sem Email");

            var conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // Runs as one batch: the INSERT, then a SELECT of the table's largest id, and that
                // maximum becomes the scalar result.
                string SQL = @" INSERT INTO EnvioEmailAutomatico(  	    Destinatario,  	    TipoEnvioAutomaticoDescadastrado  	    )  VALUES(  	    @Destinatario,  	    @TipoEnvioAutomaticoDescadastrado  	    );  SELECT MAX(idEnvioEmailAutomatico) FROM EnvioEmailAutomatico; ";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@Destinatario", (string)instance.DadosDoEmail.Destinatarios);
                cmd.Parameters.AddWithValue("@TipoEnvioAutomaticoDescadastrado", instance.TipoEnvioAutomaticoDescadastrado);
                conn.Open();
                // The same object passed in is updated with the id read back and returned.
                instance.IdEnvioEmailAutomatico = Convert.ToInt32(cmd.ExecuteScalar());
                return instance;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        public EnvioEmailAutomatico Alterar(EnvioEmailAutomatico instance)
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));

            string SQL = @" UPDATE EnvioEmailAutomatico SET 	    Destinatario = @Destinatario, 	    TipoEnvioAutomaticoDescadastrado = @TipoEnvioAutomaticoDescadastrado WHERE idEnvioEmailAutomatico = @idEnvioEmailAutomatico";
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            SqlCommand cmd = new SqlCommand(SQL, conn);
            // DadosDoEmail is not checked here, so a null value throws NullReferenceException at
            // this line, before the try and without the message wrapping.
            cmd.Parameters.AddWithValue("@Destinatario", (string)instance.DadosDoEmail.Destinatarios);
            cmd.Parameters.AddWithValue("@TipoEnvioAutomaticoDescadastrado", instance.TipoEnvioAutomaticoDescadastrado);
            cmd.Parameters.AddWithValue("@idEnvioEmailAutomatico", instance.IdEnvioEmailAutomatico);
            try
            {
                conn.Open();
                // The affected row count is ignored: an id with no matching row changes nothing,
                // and the instance is still returned.
                cmd.ExecuteNonQuery();
                return instance;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        public void Excluir(EnvioEmailAutomatico instance)
        {
            if (instance == null)
                throw new ArgumentNullException(nameof(instance));
            // Required even though the DELETE only uses IdEnvioEmailAutomatico.
            if (instance.DadosDoEmail == null)
                throw new ApplicationException("Não pode gravar Pesquisa de Satisfação sem Email");

            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                string SQL = @" DELETE EnvioEmailAutomatico WHERE idEnvioEmailAutomatico = @id";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@id", instance.IdEnvioEmailAutomatico);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Filtra os dados da consulta utilizando os destinatários de <see cref="EnvioEmailAutomatico.DadosDoEmail"/>
        /// </summary>
        public EnvioEmailAutomatico ReadByDestinatario(EnvioEmailAutomatico instance)
        {
            // The same name is put into the WHERE text and used as the dictionary key, so the two
            // must match for the value to bind.
            var instanceParameter = "@Destinatarios";
            var parameters = new Dictionary<string, object>
            {
                { instanceParameter, (string)instance.DadosDoEmail.Destinatarios }
            };

            return Read($"WHERE Destinatario = {instanceParameter}", parameters);
        }

        EnvioEmailAutomatico Read(string where, Dictionary<string, object> parameters = null)
        {
            // The where text is appended as is; callers pass values through the parameters
            // dictionary, not inside the string.
            string SQL = @"SELECT * FROM EnvioEmailAutomatico " + where;
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                if (parameters != null)
                    parameters.ToList()
                              .ForEach(x =>
                              {
                                  da.SelectCommand.Parameters.AddWithValue(x.Key, x.Value);
                              });

                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }
            // MontarEnumerable reads idEnvioEmailAutomatico, so objects read back carry the id of
            // their row, and Alterar or Excluir on them targets that row.
            var list = MontarLista(dt?.Rows);
            // Returns the first mapped row, or null when no row matches; with no ORDER BY, which
            // of several matching rows comes first is left to the server.
            return list.FirstOrDefault();
        }

        public EnvioEmailAutomatico Read()
        {
            // Passing an empty filter reads the whole table, so this returns whatever row comes
            // first, or null when the table is empty.
            return Read(string.Empty);
        }

        /// <summary>
        /// ToList runs the lazy iterator once and keeps the results.
        /// </summary>
        IList<EnvioEmailAutomatico> MontarLista(DataRowCollection rows)
            => MontarEnumerable(rows).ToList();

        IEnumerable<EnvioEmailAutomatico> MontarEnumerable(DataRowCollection rows)
        {
            // Convert.ToInt32 throws on a DBNull id or type column, while a NULL Destinatario
            // becomes an empty string through DBNull.ToString.
            foreach (DataRow row in rows)
                yield return new EnvioEmailAutomatico
                {
                    IdEnvioEmailAutomatico = Convert.ToInt32(row["idEnvioEmailAutomatico"]),
                    TipoEnvioAutomaticoDescadastrado = Convert.ToInt32(row["TipoEnvioAutomaticoDescadastrado"]),
                    DadosDoEmail = new Emails()
                    {
                        Destinatarios = (Destinatario)row["Destinatario"].ToString()
                    },
                };
        }
    }
}
