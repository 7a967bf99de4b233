/*
 * Sends log, result and error notifications to subscribed handlers and, while GravarEmArquivo is
 * true, also appends them to text files. RaiseLogDFe and RaiseRetDFe invoke their events inside
 * try blocks and route any handler exception into RaiseErroDFe. RaiseErroDFe swallows everything,
 * so none of these methods passes a handler or disk failure back to the caller.
 */
using System;
using System.IO;
using System.Reflection;
using FendaTro.NFSe.Classes;

namespace FendaTro.Geral.Classes
{
    public static class EventHub
    {
        /// <summary>
        /// Falls back from the entry assembly, which can be null in some hosts, to the executing
        /// assembly and then to a fixed name; every file line is tagged with it.
        /// </summary>
        public static string NomeOrigem => Assembly.GetEntryAssembly()?.GetName().Name
                                           ?? Assembly.GetExecutingAssembly().GetName().Name
                                           ?? "BeldeBex";
        public static event EventHandler<string> On_Log;
        public static void RaiseLogDFe(object sender, DadosParaLog dados, string mensagem)
        {
            if (mensagem == null) return;
            // Chama o evento
            try
            {
                On_Log?.Invoke(sender, mensagem);
            }
            catch (Exception ex)
            {
                RaiseErroDFe(sender, new Exception("Erro ao disparar evento de log: " + ex.Message, ex));
            }

            // Subscribers are notified even when file writing is off; only the disk part depends
            // on the flag.
            if (!GravarEmArquivo) return;

            var id_arq = dados.IdDFiscal.ToString();
            // A non-positive id means no single document, so the suffix becomes the current HHmmss
            // plus _LISTA; an id of 42 instead gives the emission date as yyyyMMdd followed by
            // _42.txt.
            if (dados.IdDFiscal <= 0)
                id_arq = string.Format("{0:HHmmss}_LISTA", DateTime.Now);

            try
            {
                string pathAux = Path.Combine(dados.Pastas.LogMesAno,
                                             string.Format("{0:yyyyMMdd}_{1}.txt",
                                                                  dados.Pastas.Emissao,
                                                                  id_arq));


                // Entries are appended in a fixed order: the sent JSON block when JsonEnviado is
                // non-blank, then the message, then the returned JSON if present.
                if (!string.IsNullOrWhiteSpace(dados.JsonEnviado))
                    File.AppendAllText(pathAux, string.Format("[{0:G}] [{2}] JSON ENVIADO:{1}{3}{1}", DateTime.Now, Environment.NewLine, NomeOrigem, dados.JsonEnviadoIdentado));

                File.AppendAllText(pathAux, string.Format("[{0:G}] [{2}] {1}{3}", DateTime.Now, mensagem, NomeOrigem, Environment.NewLine));

                if (!string.IsNullOrWhiteSpace(dados.JsonRetornadoIdentado))
                    File.AppendAllText(pathAux, string.Format("[{0:G}] [{2}] JSON RETORNADO:{1}{3}{1}", DateTime.Now, Environment.NewLine, NomeOrigem, dados.JsonRetornadoIdentado));
            }
            catch (Exception ex)
            {
                RaiseErroDFe(sender, new Exception("Erro ao gravar arquivo de log: " + ex.Message, ex));
            }
        }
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
        public static bool GravarEmArquivo { get; set; } = true;
        public static event EventHandler<Exception> OnErroDFe;
        /// <summary>
        /// Handlers run before the file write, so a throwing handler skips the file entry; the
        /// empty catch keeps this method from throwing or recursing into itself.
        /// </summary>
        public static void RaiseErroDFe(object sender, Exception ex)
        {
            try
            {
                OnErroDFe?.Invoke(sender, ex);

                if (GravarEmArquivo)
                {
                    string pasta = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "LogDFe_Erros");
                    if (!Directory.Exists(pasta))
                        Directory.CreateDirectory(pasta);

                    string arquivo = Path.Combine(pasta, $"{DateTime.Now:yyyyMMdd}.log");
                    // Only the exception message is written, not the stack trace or inner
                    // exception.
                    string conteudo = $"[{DateTime.Now:dd/MM/yyyy HH:mm:ss}] [{NomeOrigem}] {ex.Message}{Environment.NewLine}";

                    File.AppendAllText(arquivo, conteudo);
                }
            }
            catch
            {
                // evita erro em cascata no log
            }
        }
    }
}
