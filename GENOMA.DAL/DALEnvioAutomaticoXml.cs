/*
 * Stores and reads automatic XML send records in the EnvioAutomaticoXml SQL Server table, and
 * writes a send's XML documents to disk. Incluir inserts a record built from a send and its
 * ConfiguracaoDeEnvio, then sets the new id on it. BuscarEnvioJaRealizadoComEstaConfiguracao
 * passes a parameterized WHERE clause to Read. Read fills a DataTable, maps the rows through
 * MontarEnumerable and returns the first match. GravarArquivos writes each XML document into a
 * month folder under the configured path.
 */
using static Auxiliar.Infraestructure.ExtensionClass;
using GENOMA.Modelos;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;

namespace GENOMA.DAL
{
    public class DALEnvioAutomaticoXml
    {

        /// <summary>
        /// ConfiguracaoDeEnvio must be set, since most columns come from it. The date range and the
        /// XML count come from the send itself. The same instance is returned with
        /// IdEnvioAutomaticoXml filled in.
        /// </summary>
        public Modelos.EnvioAutomaticoXml Incluir(EnvioAutomaticoXml envioAutomaticoXml)
        {
            if (envioAutomaticoXml == null)
                throw new ArgumentNullException("envioAutomaticoXml");

            SqlConnection conexao = new SqlConnection(Dados.StringDeConexao);
            try
            {
                // The id comes back from SCOPE_IDENTITY in the same batch, so it is this row's id
                // even when another connection inserts at the same time.
                string sql = @" INSERT INTO EnvioAutomaticoXml(
      idConfiguracaoEnvioAutomaticoXml,
	    DiaEscolhido,
	    CaminhoArquivoGravacao,
	    Destinatario,
	    Recorrencia,
	    StatusNotas,
	    EnvioAutomaticoAtivado,
      NomeContabilista,
      DataInicialDosArquivos,
      DataFinalDosArquivos,
      QuantidadeDeXMLsEnviados,
      NomeDoComputador,
	    ModeloNotaFiscal)
  VALUES(
      @idConfiguracaoEnvioAutomaticoXml,
	    @DiaEscolhido,
	    @CaminhoArquivoGravacao,
	    @Destinatario,
	    @Recorrencia,
	    @StatusNotas,
	    @EnvioAutomaticoAtivado,
      @NomeContabilista,
      @DataInicialDosArquivos,
      @DataFinalDosArquivos,
      @QuantidadeDeXMLsEnviados,
      @NomeDoComputador,
	    @ModeloNotaFiscal); SELECT SCOPE_IDENTITY(); ";

                SqlCommand cmd = new SqlCommand(sql, conexao);
                cmd.Parameters.AddWithValue("@idConfiguracaoEnvioAutomaticoXml", envioAutomaticoXml.ConfiguracaoDeEnvio.IdConfiguracaoEnvioAutomaticoXml);
                cmd.Parameters.AddWithValue("@DiaEscolhido", envioAutomaticoXml.ConfiguracaoDeEnvio.DiaEscolhido);
                // A null path or computer name is stored as an empty string, whereas a null
                // NomeContabilista below is stored as NULL.
                cmd.Parameters.AddWithValue("@CaminhoArquivoGravacao", envioAutomaticoXml.ConfiguracaoDeEnvio.CaminhoArquivoGravacao ?? string.Empty);
                cmd.Parameters.AddWithValue("@Destinatario", envioAutomaticoXml.ConfiguracaoDeEnvio.Destinatario);
                cmd.Parameters.AddWithValue("@Recorrencia", envioAutomaticoXml.ConfiguracaoDeEnvio.Recorrencia);
                cmd.Parameters.AddWithValue("@StatusNotas", envioAutomaticoXml.ConfiguracaoDeEnvio.StatusNotas);
                cmd.Parameters.AddWithValue("@EnvioAutomaticoAtivado", envioAutomaticoXml.ConfiguracaoDeEnvio.EnvioAutomaticoAtivado);
                cmd.Parameters.AddWithValue("@NomeContabilista", envioAutomaticoXml.ConfiguracaoDeEnvio.NomeContabilista ?? (object)DBNull.Value);
                cmd.Parameters.AddWithValue("@DataInicialDosArquivos", envioAutomaticoXml.DataInicialDosArquivos);
                cmd.Parameters.AddWithValue("@DataFinalDosArquivos", envioAutomaticoXml.DataFinalDosArquivos);
                cmd.Parameters.AddWithValue("@QuantidadeDeXMLsEnviados", envioAutomaticoXml.QuantidadeDeXMLsEnviados);
                cmd.Parameters.AddWithValue("@NomeDoComputador", envioAutomaticoXml.ConfiguracaoDeEnvio.NomeDoComputador ?? string.Empty);
                cmd.Parameters.AddWithValue("@ModeloNotaFiscal", envioAutomaticoXml.ConfiguracaoDeEnvio.ModeloNotaFiscal);

                conexao.Open();
                // ExecuteScalar returns the id SCOPE_IDENTITY gives for this insert.
                envioAutomaticoXml.IdEnvioAutomaticoXml = Convert.ToInt32(cmd.ExecuteScalar());
                return envioAutomaticoXml;
            }
            catch (Exception ex)
            {
                // Callers receive a plain Exception that carries only the message of the SQL or
                // conversion error.
                throw new Exception(ex.Message);
            }
            finally
            {
                // Runs on both success and failure, so the connection is closed even when Open or
                // the insert throws.
                conexao.Close();
            }
        }

        /// <summary>
        /// The where text is appended to the SELECT exactly as given, so values must go in
        /// parameters keyed by their @ names. Returns the first mapped row, or null when none
        /// match. Any fill error is rethrown as a plain Exception holding only its message.
        /// </summary>
        private EnvioAutomaticoXml Read(string where, Dictionary<string, object> parameters = null)
        {
            string sql = "SELECT * FROM EnvioAutomaticoXml " + where;

            using (SqlDataAdapter da = new SqlDataAdapter(sql, Dados.StringDeConexao))
            {
                if (parameters != null)
                    parameters.ToList().ForEach(x => da.SelectCommand.Parameters.AddWithValue(x.Key, x.Value));

                DataTable dt = new DataTable();
                try { da.Fill(dt); }
                catch (Exception ex) { throw new Exception(ex.Message); }

                return MontarLista(dt?.Rows).FirstOrDefault();
            }
        }

        /// <summary>
        /// Finds an earlier send with the same date range, recipient, invoice model and status, or
        /// returns null. The instance's dates are cut to midnight first, so they only equal stored
        /// dates that also have no time of day. Neither the configuration id nor the computer name
        /// is compared, so a send from another configuration with these five values also matches.
        /// ConfiguracaoDeEnvio must be set.
        /// </summary>
        public EnvioAutomaticoXml BuscarEnvioJaRealizadoComEstaConfiguracao(EnvioAutomaticoXml instance)
        {
            Dictionary<string, object> parameters = new Dictionary<string, object>
                    {
                        { "@dataInicio", instance.DataInicialDosArquivos.Date },
                        { "@dataFim", instance.DataFinalDosArquivos.Date },
                        { "@destinatario", instance.ConfiguracaoDeEnvio.Destinatario },
                        { "@modelo", instance.ConfiguracaoDeEnvio.ModeloNotaFiscal },
                        { "@status", instance.ConfiguracaoDeEnvio.StatusNotas }
                    };
            string where =
                    " WHERE DataInicialDosArquivos = @dataInicio" +
                    " AND DataFinalDosArquivos = @dataFim" +
                    " AND Destinatario = @destinatario" +
                    " AND ModeloNotaFiscal = @modelo" +
                    " AND StatusNotas = @status ";
            return Read(where, parameters);
        }

        /// <summary>
        /// MontarEnumerable yields rows lazily; ToList maps all of them at once.
        /// </summary>
        private IList<EnvioAutomaticoXml> MontarLista(DataRowCollection rows) => MontarEnumerable(rows).ToList();
        private IEnumerable<EnvioAutomaticoXml> MontarEnumerable(DataRowCollection rows)
        {
            foreach (DataRow row in rows)
            {
                // Each row becomes a send holding a new nested configuration, both filled from the
                // same row.
                yield return new EnvioAutomaticoXml
                {
                    IdEnvioAutomaticoXml = row.ConvertDataType<int>("idEnvioAutomaticoXml"),
                    ConfiguracaoDeEnvio = new ConfiguracaoEnvioAutomaticoXml
                    {
                        IdConfiguracaoEnvioAutomaticoXml = row.ConvertDataType<int>("idConfiguracaoEnvioAutomaticoXml"),
                        CaminhoArquivoGravacao = row.ConvertDataType<string>("CaminhoArquivoGravacao"),
                        Destinatario = row.ConvertDataType<string>("Destinatario"),
                        DiaEscolhido = row.ConvertDataType<int>("DiaEscolhido"),
                        EnvioAutomaticoAtivado = row.ConvertDataType<bool>("EnvioAutomaticoAtivado"),
                        Recorrencia = row.ConvertDataType<int>("Recorrencia"),
                        ModeloNotaFiscal = row.ConvertDataType<int>("ModeloNotaFiscal"),
                        NomeContabilista = row.ConvertDataType<string>("NomeContabilista"),
                        StatusNotas = row.ConvertDataType<int>("StatusNotas"),
                        NomeDoComputador = row.ConvertDataType<string>("NomeDoComputador")
                    },
                    DataFinalDosArquivos = row.ConvertDataType<DateTime>("DataFinalDosArquivos"),
                    DataInicialDosArquivos = row.ConvertDataType<DateTime>("DataInicialDosArquivos"),
                };
            }
        }

        /// <summary>
        /// A null send throws ArgumentNullException, and a missing configuration throws
        /// ApplicationException. Both checks run before any folder is touched.
        /// </summary>
        public void GravarArquivos(EnvioAutomaticoXml envioAutomaticoXml)
        {
            if (envioAutomaticoXml == null)
                throw new ArgumentNullException("envioAutomaticoXml");

            if (envioAutomaticoXml.ConfiguracaoDeEnvio == null)
                throw new ApplicationException("Sem configuração para gravar arquivos xml.");

            string path = envioAutomaticoXml.ConfiguracaoDeEnvio.CaminhoArquivoGravacao;

            // The folder name is appended without a separator, so CaminhoArquivoGravacao needs a
            // trailing backslash. C:\Dados\ gives C:\Dados\ArquivosXml, while C:\Dados gives
            // C:\DadosArquivosXml. A null path leaves just ArquivosXml, relative to the current
            // directory.
            path += @"ArquivosXml";

            envioAutomaticoXml.ListaDocumentosFiscaisArquivosXml.ToList()
                                       .ForEach(documentoFiscalXml =>
                                       {
                                           // Documents go into subfolders named by the year and
                                           // two-digit month of DataArquivo (format yyyyMM).
                                           // CreateDirectory also creates any missing parent
                                           // folders.
                                           string pastaCompleta = String.Format("{0}\\{1:yyyyMM}", path, documentoFiscalXml.DataArquivo);
                                           if (!Directory.Exists(pastaCompleta))
                                               Directory.CreateDirectory(pastaCompleta);

                                           string nomeArquivoCompleto = pastaCompleta + @"\" + documentoFiscalXml.NomeArquivo;
                                           // An existing file with the same name is deleted first,
                                           // so a repeated run replaces earlier output.
                                           if (File.Exists(nomeArquivoCompleto))
                                               File.Delete(nomeArquivoCompleto);

                                           // The content is written as text in StreamWriter's
                                           // default UTF-8 encoding, and both streams are disposed
                                           // after each file.
                                           using (FileStream fs = new FileStream(nomeArquivoCompleto, FileMode.Create))
                                           using (StreamWriter writer = new StreamWriter(fs))
                                               writer.Write(documentoFiscalXml.Conteudo);
                                       });
        }

    }
}
