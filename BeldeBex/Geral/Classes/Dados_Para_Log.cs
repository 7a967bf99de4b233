/*
 * Logging support for fiscal document calls. DadosParaLog carries the folder tree, the integration
 * id and the raw JSON sent and received. EventHub turns these into events and, while
 * GravarEmArquivo is true, appends text lines to per-document log files. RaiseLogDFe and
 * RaiseRetDFe route their own failures into RaiseErroDFe, which swallows everything, so logging
 * does not throw back into the caller.
 */
using System;

using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using Newtonsoft.Json.Linq;


namespace BeldeBex.Geral.Classes
{
    public class DadosParaLog
    {
        /// <summary>
        /// Supplies the LogMesAno and Emissao values used to build the log file path; RaiseLogDFe
        /// needs it set whenever file logging is on.
        /// </summary>
        public PathDFe Pastas { get; set; }  

        public string IdIntegracao { get; set; }

        public string JsonEnviado { get; set; }
        public string JsonEnviadoIdentado
        {
            get
            {
                if (string.IsNullOrWhiteSpace(JsonEnviado))
                    return string.Empty;

                try
                {
                    // Parses and re-serializes the JSON to re-indent it, e.g. {"a":1} becomes a
                    // block indented by two spaces.
                    return JsonConvert.SerializeObject(JsonConvert.DeserializeObject(JsonEnviado), Newtonsoft.Json.Formatting.Indented);
                }
                catch
                {
                    // Text that is not valid JSON comes back unchanged instead of throwing, so the
                    // log entry is still written.
                    return JsonEnviado; // fallback
                }
            }
        }

        public string JsonRetornado { get; set; }
        public string JsonRetornadoIdentado
        {
            get
            {
                if (string.IsNullOrWhiteSpace(JsonRetornado))
                    return string.Empty;

                try
                {
                    // Same reformatting as JsonEnviadoIdentado, applied to the reply text.
                    return JsonConvert.SerializeObject(JsonConvert.DeserializeObject(JsonRetornado), Newtonsoft.Json.Formatting.Indented);
                }
                catch
                {
                    return JsonRetornado; // fallback
                }
            }
        }
    }
    /// <summary>
    /// Process-wide static hub: every subscriber and the GravarEmArquivo switch are shared by all
    /// callers. NomeOrigem falls back to the executing assembly when GetEntryAssembly returns null,
    /// and to the literal BeldeBex last.
    /// </summary>
    public static class EventHub
    {
        // Nome do assembly de entrada, sem extensão
        public static string NomeOrigem => System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name
                   ?? System.Reflection.Assembly.GetExecutingAssembly().GetName().Name
                   ?? "BeldeBex";
        // Evento para envio de mensagens de log
        public static event EventHandler<string> On_Log;

        public static void RaiseLogDFe(object sender, DadosParaLog dados, string mensagem)
        {
            // A null message ends the call before the event fires or anything is written; an empty
            // string still goes through.
            if (mensagem == null) return;

            // A subscriber exception is reported through RaiseErroDFe and does not stop the file
            // write below.
            try { On_Log?.Invoke(sender, mensagem); } catch (Exception ex) { RaiseErroDFe(sender, new Exception($"Erro ao disparar evento de log: {ex.Message}", ex)); }

            if (GravarEmArquivo)
            {
                try
                {
                    // Caminho do arquivo .txt de log
                    var caminhoLog = System.IO.Path.Combine(dados.Pastas.LogMesAno, $"{dados.Pastas.Emissao:yyyyMMdd}_{dados.IdIntegracao}.txt");

                    // Written before the message and the reply, so each file reads request,
                    // message, then reply.
                    if (!string.IsNullOrWhiteSpace(dados.JsonEnviado))
                    {
                        System.IO.File.AppendAllText(caminhoLog, $"[{DateTime.Now:G}] [{NomeOrigem}] JSON ENVIADO:{Environment.NewLine}{dados.JsonEnviadoIdentado}{Environment.NewLine}");
                    }

                    System.IO.File.AppendAllText(caminhoLog, $"[{DateTime.Now:G}] [{NomeOrigem}] {mensagem}{Environment.NewLine}");

                    // Tests the indented form, which is empty for a blank reply, so no empty
                    // RETORNADO header is written.
                    if (!string.IsNullOrWhiteSpace(dados.JsonRetornadoIdentado))
                    {
                        System.IO.File.AppendAllText(caminhoLog, $"[{DateTime.Now:G}] [{NomeOrigem}] JSON RETORNADO:{Environment.NewLine}{dados.JsonRetornadoIdentado}{Environment.NewLine}");
                    }
                }
                catch (Exception ex)
                {
                    // Any failure here, including a null dados or Pastas, is reported as an error
                    // rather than thrown.
                    RaiseErroDFe(sender, new Exception($"Erro ao gravar arquivo de log: {ex.Message}", ex));
                }
            }
        }

        // Evento para retorno de envio de documentos fiscais
        public static event EventHandler<NFSe.Classes.Retorno> On_Retorno;

        public static void RaiseRetDFe(object sender, NFSe.Classes.Retorno retorno)
        {
            try
            {                
                // Subscribers receive the NFSe Retorno type, not the Empresa one.
                On_Retorno?.Invoke(sender, retorno);

            }
            catch (Exception ex)
            {
                RaiseErroDFe(sender, new Exception($"Erro ao disparar evento de retorno: {ex.Message}", ex));
            }
        }

        // Evento para capturar erros com exceptions
        public static event EventHandler<Exception> OnErroDFe;

        public static void RaiseErroDFe(object sender, Exception ex)
        {
            try
            {              
                // If a subscriber throws, control jumps straight to the empty catch, and the error
                // file is not written.
                OnErroDFe?.Invoke(sender, ex);

                if (GravarEmArquivo)
                {
                    var basePath = AppDomain.CurrentDomain.BaseDirectory;
                    // Errors go to a fixed LogDFe_Erros folder under the application base
                    // directory, one file per day named yyyyMMdd.log, independent of any PathDFe.
                    var folder = System.IO.Path.Combine(basePath, "LogDFe_Erros");
                    if (!System.IO.Directory.Exists(folder))
                        System.IO.Directory.CreateDirectory(folder);

                    var fileName = System.IO.Path.Combine(folder, $"{DateTime.Now:yyyyMMdd}.log");
                    var message = $"[{DateTime.Now:dd/MM/yyyy HH:mm:ss}] [{NomeOrigem}] {ex.Message}{Environment.NewLine}";
                    System.IO.File.AppendAllText(fileName, message);
                }
            }
            catch
            {
                // segurança extra: se nem o log de erro funcionar, nada para aqui
            }
        }

        // Propriedade estática para controlar a gravação
        public static bool GravarEmArquivo { get; set; } = true;
    }
}
