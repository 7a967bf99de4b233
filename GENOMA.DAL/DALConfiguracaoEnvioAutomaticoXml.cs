/*
 * Inserts, updates, deletes and reads the automatic XML-sending configuration in the
 * ConfiguracaoEnvioAutomaticoXml table. The write methods reject a null argument before touching
 * the database and bind every field by name with AddWithValue. They open a connection only around
 * the execution and close it in finally. Read fills a DataTable, converts each row through
 * MontarEnumerable, materialises the result with MontarLista and keeps the first element, so a
 * caller sees at most one configuration. Database and conversion errors reach the caller as a
 * plain Exception holding only the original message.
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
    /// Data access for the schedule that sends invoice XML files to the accountant; readers treat
    /// the table as holding a single row.
    /// </summary>
    public class DALConfiguracaoEnvioAutomaticoXml
    {
        public ConfiguracaoEnvioAutomaticoXml Incluir(ConfiguracaoEnvioAutomaticoXml configuracaoEnvioAutomaticoXml)
        {
            // The check runs before the connection is created. A null argument therefore fails
            // with ArgumentNullException and no database work is attempted.
            if (configuracaoEnvioAutomaticoXml == null)
                throw new ArgumentNullException(nameof(configuracaoEnvioAutomaticoXml));

            var conn = new SqlConnection(Dados.StringDeConexao);

            try
            {
                // The new id comes from SCOPE_IDENTITY after the insert, so it is this row's id
                // even when another insert runs in between.
                string SQL = @" INSERT INTO ConfiguracaoEnvioAutomaticoXml(  	    DiaEscolhido,  	    CaminhoArquivoGravacao,  	    Destinatario,  	    Recorrencia,  	    StatusNotas,  	    EnvioAutomaticoAtivado,  	    NomeContabilista,  	    NomeDoComputador,  	    ModeloNotaFiscal)  VALUES(  	    @DiaEscolhido,  	    @CaminhoArquivoGravacao,  	    @Destinatario,  	    @Recorrencia,  	    @StatusNotas,  	    @EnvioAutomaticoAtivado,  	    @NomeContabilista,  	    @NomeDoComputador,  	    @ModeloNotaFiscal); SELECT SCOPE_IDENTITY(); ";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                // AddWithValue infers each SQL type from the runtime value of the property it is
                // given.
                cmd.Parameters.AddWithValue("@DiaEscolhido", configuracaoEnvioAutomaticoXml.DiaEscolhido);
                cmd.Parameters.AddWithValue("@CaminhoArquivoGravacao", configuracaoEnvioAutomaticoXml.CaminhoArquivoGravacao);
                cmd.Parameters.AddWithValue("@Destinatario", configuracaoEnvioAutomaticoXml.Destinatario);
                cmd.Parameters.AddWithValue("@Recorrencia", configuracaoEnvioAutomaticoXml.Recorrencia);
                cmd.Parameters.AddWithValue("@StatusNotas", configuracaoEnvioAutomaticoXml.StatusNotas);
                cmd.Parameters.AddWithValue("@EnvioAutomaticoAtivado", configuracaoEnvioAutomaticoXml.EnvioAutomaticoAtivado);
                // NomeContabilista is the only field sent as DBNull when null; a null in any other
                // reference field leaves its parameter without a value and the command fails.
                cmd.Parameters.AddWithValue("@NomeContabilista", configuracaoEnvioAutomaticoXml.NomeContabilista ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@NomeDoComputador", configuracaoEnvioAutomaticoXml.NomeDoComputador);
                cmd.Parameters.AddWithValue("@ModeloNotaFiscal", configuracaoEnvioAutomaticoXml.ModeloNotaFiscal);
                conn.Open();
                // SCOPE_IDENTITY comes back as a numeric value rather than an int, and
                // Convert.ToInt32 turns it into the key stored on the instance that is returned.
                configuracaoEnvioAutomaticoXml.IdConfiguracaoEnvioAutomaticoXml = Convert.ToInt32(cmd.ExecuteScalar());
                return configuracaoEnvioAutomaticoXml;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Unlike Incluir, no key is read back; the update relies on the id already present on the
        /// object.
        /// </summary>
        public ConfiguracaoEnvioAutomaticoXml Alterar(ConfiguracaoEnvioAutomaticoXml configuracaoEnvioAutomaticoXml)
        {
            if (configuracaoEnvioAutomaticoXml == null)
                throw new ArgumentNullException(nameof(configuracaoEnvioAutomaticoXml));

            // Column order differs from the insert, but every value is bound by name, so only the
            // names have to match.
            string SQL = @" UPDATE ConfiguracaoEnvioAutomaticoXml SET     DiaEscolhido = @DiaEscolhido,     CaminhoArquivoGravacao = @CaminhoArquivoGravacao,      Destinatario = @Destinatario,      Recorrencia = @Recorrencia,      StatusNotas = @StatusNotas,      NomeContabilista = @NomeContabilista,      ModeloNotaFiscal = @ModeloNotaFiscal,      EnvioAutomaticoAtivado = @EnvioAutomaticoAtivado,      NomeDoComputador = @NomeDoComputador  WHERE idConfiguracaoEnvioAutomaticoXml = @idConfiguracaoEnvioAutomaticoXml";
            // The parameters are built before the try block, so an error while adding them escapes
            // without being rewrapped. Only Open and the execution sit inside the try.
            SqlConnection conn = new SqlConnection(Dados.StringDeConexao);

            SqlCommand cmd = new SqlCommand(SQL, conn);
            cmd.Parameters.AddWithValue("@DiaEscolhido", configuracaoEnvioAutomaticoXml.DiaEscolhido);
            cmd.Parameters.AddWithValue("@CaminhoArquivoGravacao", configuracaoEnvioAutomaticoXml.CaminhoArquivoGravacao);
            cmd.Parameters.AddWithValue("@Destinatario", configuracaoEnvioAutomaticoXml.Destinatario);
            cmd.Parameters.AddWithValue("@Recorrencia", configuracaoEnvioAutomaticoXml.Recorrencia);
            cmd.Parameters.AddWithValue("@StatusNotas", configuracaoEnvioAutomaticoXml.StatusNotas);
            cmd.Parameters.AddWithValue("@NomeContabilista", configuracaoEnvioAutomaticoXml.NomeContabilista ?? (object)DBNull.Value);
            cmd.Parameters.AddWithValue("@ModeloNotaFiscal", configuracaoEnvioAutomaticoXml.ModeloNotaFiscal);
            cmd.Parameters.AddWithValue("@EnvioAutomaticoAtivado", configuracaoEnvioAutomaticoXml.EnvioAutomaticoAtivado);
            cmd.Parameters.AddWithValue("@NomeDoComputador", configuracaoEnvioAutomaticoXml.NomeDoComputador);
            // The WHERE clause matches on the id alone. When no row has this id, the UPDATE
            // changes nothing, raises no error, and the object is still returned.
            cmd.Parameters.AddWithValue("@idConfiguracaoEnvioAutomaticoXml", configuracaoEnvioAutomaticoXml.IdConfiguracaoEnvioAutomaticoXml);
            try
            {
                conn.Open();
                // The UPDATE returns no rows, so ExecuteScalar only runs the statement and its
                // result is ignored.
                cmd.ExecuteScalar();
                return configuracaoEnvioAutomaticoXml;
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Only IdConfiguracaoEnvioAutomaticoXml decides which row is removed; the other fields of
        /// the argument have no effect.
        /// </summary>
        public void Excluir(ConfiguracaoEnvioAutomaticoXml configuracaoEnvioAutomaticoXml)
        {
            if (configuracaoEnvioAutomaticoXml == null)
                throw new ArgumentNullException(nameof(configuracaoEnvioAutomaticoXml));

            var conn = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The parameter is named @id rather than after the column; it only has to match
                // the name bound below.
                string SQL = @" DELETE ConfiguracaoEnvioAutomaticoXml WHERE idConfiguracaoEnvioAutomaticoXml = @id";
                SqlCommand cmd = new SqlCommand(SQL, conn);
                cmd.Parameters.AddWithValue("@id", configuracaoEnvioAutomaticoXml.IdConfiguracaoEnvioAutomaticoXml);
                conn.Open();
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex) { throw new Exception(ex.Message); }
            finally { conn.Close(); }
        }

        /// <summary>
        /// Returns the first row of the table or null when it is empty; any extra rows are ignored.
        /// </summary>
        public ConfiguracaoEnvioAutomaticoXml Read()
        {
            // The query has no WHERE and no ORDER BY, so with several rows the one kept is
            // whichever the server returns first.
            string SQL = @"SELECT * FROM ConfiguracaoEnvioAutomaticoXml";
            DataTable dt = new DataTable();
            using (SqlDataAdapter da = new SqlDataAdapter(SQL, Dados.StringDeConexao))
            {
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }
            }

            // MontarLista converts every row here, so a bad value in any row throws even though
            // only the first object is kept.
            var list = MontarLista(dt?.Rows);
            return list.FirstOrDefault();
        }

        /// <summary>
        /// ToList forces the lazy iterator to run at once, so conversion errors appear inside the
        /// caller's Read rather than on a later enumeration.
        /// </summary>
        IList<ConfiguracaoEnvioAutomaticoXml> MontarLista(DataRowCollection rows)
            => MontarEnumerable(rows).ToList();

        /// <summary>
        /// DiaEscolhido is parsed from its text form: an integer 15 becomes "15" and parses back to
        /// 15, while a DBNull becomes empty text and fails with FormatException. The other numeric
        /// fields are converted straight from the column value.
        /// </summary>
        IEnumerable<ConfiguracaoEnvioAutomaticoXml> MontarEnumerable(DataRowCollection rows)
        {
            // Each column must be non-null: Convert on DBNull throws for the numeric and boolean
            // fields, and the string fields become empty text.
            foreach (DataRow row in rows)
                yield return new ConfiguracaoEnvioAutomaticoXml
                {
                    IdConfiguracaoEnvioAutomaticoXml = Convert.ToInt32(row["idConfiguracaoEnvioAutomaticoXml"]),
                    DiaEscolhido = Convert.ToInt32(row["DiaEscolhido"].ToString()),
                    CaminhoArquivoGravacao = row["CaminhoArquivoGravacao"].ToString(),
                    Destinatario = row["Destinatario"].ToString(),
                    Recorrencia = Convert.ToInt32(row["Recorrencia"]),
                    StatusNotas = Convert.ToInt32(row["StatusNotas"]),
                    ModeloNotaFiscal = Convert.ToInt32(row["ModeloNotaFiscal"]),
                    EnvioAutomaticoAtivado = Convert.ToBoolean(row["EnvioAutomaticoAtivado"]),
                    NomeDoComputador = row["NomeDoComputador"].ToString(),
                    NomeContabilista = row["NomeContabilista"].ToString()
                };
        }
    }
}
