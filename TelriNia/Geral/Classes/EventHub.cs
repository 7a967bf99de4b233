/*
 * Passes log messages, returned results and errors to static events shared by the whole process
 * and, while GravarEmArquivo is true, appends logs and errors to text files. RaiseLogDFe and
 * RaiseRetDFe catch exceptions from listeners or file writes and hand them to RaiseErroDFe.
 * RaiseErroDFe notifies OnErroDFe, writes a daily error file and swallows its own failures, so the
 * chain ends there.
 */
using System;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using TelriNia.NFSe.Classes;

namespace TelriNia.Geral.Classes
{
    public static class EventHub
    {
        /// <summary>
        /// Read again on each access: the entry assembly's name, or the executing assembly's when
        /// there is no entry assembly, and the literal only if both names are null.
        /// </summary>
        public static string NomeOrigem  => 
              System.Reflection.Assembly.GetEntryAssembly()?.GetName().Name 
           ?? System.Reflection.Assembly.GetExecutingAssembly().GetName().Name 
           ?? "TelriNia";
        
        /// <summary>
        /// Evento de log
        /// </summary>
        public static   event EventHandler<string> On_Log;
        /// <summary>
        /// Listeners always hear the message before any file write. A throwing listener stops the
        /// later handlers in the list, but the write still goes ahead.
        /// </summary>
        public static void RaiseLogDFe(object sender, DadosParaLog dados, string mensagem)
        {
            if (mensagem == null) return;

            // 1) Dispara sempre para quem escutar
            try { On_Log?.Invoke(sender, mensagem); }
            catch (Exception ex) { RaiseErroDFe(sender, new Exception("Erro ao disparar evento de log: " + ex.Message, ex)); }

            // 2) Controle global: só grava se a flag estiver true
            if (!GravarEmArquivo) return;

            var chave = dados.IdDFiscal.ToString();
            // Without a positive IdDFiscal the key is the current time, e.g. 140509_LISTA at
            // 14:05:09, so calls in different seconds write separate files.
            if (!(dados.IdDFiscal > 0)) { chave = $"{DateTime.Now:HHmmss}_LISTA"; }

            // 3) Grava no arquivo de log
            try
            {

                // Caminho do log conforme chave
                string logFile = System.IO.Path.Combine(
                    dados.Pastas.LogMesAno,
                    $"{dados.Pastas.Emissao:yyyyMMdd}_{chave}.txt");

                // JSON envio (opcional)
                if (!string.IsNullOrWhiteSpace(dados.JsonEnviado))
                    System.IO.File.AppendAllText(logFile,
                        $"[{DateTime.Now:G}] [{NomeOrigem}] JSON ENVIADO:{Environment.NewLine}" +
                        $"{dados.JsonEnviadoIdentado}{Environment.NewLine}");

                // Mensagem original
                System.IO.File.AppendAllText(logFile,
                    $"[{DateTime.Now:G}] [{NomeOrigem}] {mensagem}{Environment.NewLine}");

                // JSON retorno (agora usando Identado)
                if (!string.IsNullOrWhiteSpace(dados.JsonRetornadoIdentado))
                    System.IO.File.AppendAllText(logFile,
                        $"[{DateTime.Now:G}] [{NomeOrigem}] JSON RETORNADO:{Environment.NewLine}" +
                        $"{dados.JsonRetornadoIdentado}{Environment.NewLine}");
            }
            catch (Exception ex)
            {
                // The LogMesAno folder is not created here; if it is missing, AppendAllText throws
                // and the failure ends up in the daily error file.
                RaiseErroDFe(sender, new Exception("Erro ao gravar arquivo de log: " + ex.Message, ex));
            }
        }

        /// <summary>
        /// Evento de Retorno
        /// </summary>
        public static event EventHandler<Retorno> On_Retorno;
        public static void RaiseRetDFe(object sender, Retorno retorno)
        {
            try
            {
                On_Retorno?.Invoke(sender, retorno);
            }
            catch (Exception ex)
            {
                RaiseErroDFe(sender, new Exception("Erro ao disparar evento de retorno: " + ex.Message, ex));
            }
        }
        
        /// <summary>
        /// Evento de Erros
        /// </summary>
        public static event EventHandler<Exception> OnErroDFe;
        /// <summary>
        /// Never throws. A throwing listener also skips the file write, since both share one try,
        /// and only ex.Message is written, without the inner exception or stack.
        /// </summary>
        public static void RaiseErroDFe(object sender, Exception ex)
        {
            try
            {
                OnErroDFe?.Invoke(sender, ex);
                if (GravarEmArquivo)
                {
                    string dirPath = System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDFe_Erros");
                    if (!System.IO.Directory.Exists(dirPath)) System.IO.Directory.CreateDirectory(dirPath);
                    string filePath = System.IO.Path.Combine(dirPath, $"{DateTime.Now:yyyyMMdd}.log");
                    string logContent = $"[{DateTime.Now:dd/MM/yyyy HH:mm:ss}] [{NomeOrigem}] {ex.Message}{Environment.NewLine}";
                    System.IO.File.AppendAllText(filePath, logContent);
                }
            }
            catch
            {
            }
        }
        
        /// <summary>
        /// Read at each call, so changing it affects all later logs and errors in the process.
        /// </summary>
        public static bool GravarEmArquivo { get; set; } = true;
    }
}
