/*
 * Drives a file-based exchange with an external TEF client program. Each public operation clears
 * the exchange folders with LimpaPastas, writes a key-value request into pathReq, polls pathResp
 * for a reply, and clears the folders again in finally, so a reply left over from one call is not
 * read by the next. Administrativo, Venda and Cancelamento wait for IntPos.001 and parse it into a
 * TEF_Resposta, while VerificaAtividade and Transacao only wait for the IntPos.Sts status file.
 * Long waits go through the modal frmAguarde dialog. When no reply arrives, GaranteTEFAberto may
 * start the client process or kill and restart it. Exceptions inside each exchange come back as a
 * false flag plus a message.
 */
using static GENOMA.Modelos.Enums;
using System;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace ArquivosTEF
{
    /// <summary>
    /// One instance is tied to a fixed pair of exchange folders and a TEF variant. Its methods
    /// block the calling thread with Thread.Sleep polls and modal dialogs until a reply arrives or
    /// a limit is reached.
    /// </summary>
    public class TEF_Requisicao
    {
        /// <summary>
        /// Folder that request files are written to and cleared from.
        /// </summary>
        private readonly string pathReq;
        /// <summary>
        /// Folder polled for the IntPos.Sts and IntPos.001 replies; LimpaPastas also clears it.
        /// </summary>
        private readonly string pathResp;
        /// <summary>
        /// When true, requests gain extra fields (716-000 and others), and Transacao leaves out
        /// 012-000.
        /// </summary>
        private readonly bool getcard;

        /// <summary>
        /// Chooses the executable, the process name and the request layout. TipoTEF.Sitef also gets
        /// the write-to-temp-then-rename step in EscreveArquivoRequisicao.
        /// </summary>
        private readonly TipoTEF tipoTef;

        public TEF_Requisicao(string _pathReq, string _pathResp, bool _getcard, TipoTEF _tipoTef)
        {
            pathReq = _pathReq;
            pathResp = _pathResp;
            getcard = _getcard;
            tipoTef = _tipoTef;
        }

        /// <summary>
        /// Shared by every instance. Random is not thread-safe, which is why Identificacao locks
        /// it.
        /// </summary>
        private static readonly Random gerador = new Random();

        /// <summary>
        /// Adds a random non-negative int to the current millisecond (0–999); for example, 1000 +
        /// 250 gives "1250". Uniqueness is not guaranteed. Venda compares this text with the
        /// reply's 001 field.
        /// </summary>
        private string Identificacao() { lock (gerador) return Convert.ToString(gerador.Next() + DateTime.Now.Millisecond); }
        /// <summary>
        /// Sends an ATV request up to 14 times and returns (true, "") as soon as IntPos.Sts
        /// appears. Each try polls 14 times at 500 ms (about 7 s), then restarts the client and
        /// waits 500 ms more. A client that never answers therefore costs about 14 × 9.5 s when the
        /// executable exists.
        /// </summary>
        public Tuple<bool, string> VerificaAtividade()
        {
            try
            {
                for (int i = 0; i < 14; i++)
                {
                    // Cleared on every try, so each new request replaces the last one and the poll
                    // starts from an empty response folder.
                    LimpaPastas();
                    StringBuilder sb = new StringBuilder();

                    sb.AppendLine("000-000 = ATV");
                    sb.AppendLine("001-000 = " + Identificacao());
                    sb.AppendLine("999-999 = 0");

                    // Written directly rather than through EscreveArquivoRequisicao, so neither
                    // the temp-file rename nor ASCII encoding applies here.
                    File.WriteAllText(Path.Combine(pathReq, "intpos.001"), sb.ToString());

                    int countResposta = 0;
                    while (!File.Exists(Path.Combine(pathResp, "IntPos.Sts")))
                    {
                        Thread.Sleep(500);
                        countResposta += 1;
                        if (countResposta >= 14)
                            break;
                    }

                    // Still no status after 7 s, so the client is killed and started again before
                    // the next try.
                    if (!File.Exists(Path.Combine(pathResp, "IntPos.Sts")))
                    {
                        GaranteTEFAberto(true);

                        Thread.Sleep(500);
                        continue;
                    }
                    else
                        return new Tuple<bool, string>(true, string.Empty);
                }

                // Reached only when all 14 tries timed out.
                return new Tuple<bool, string>(false, "TEF inativo! Não foi possível inicia-lo corretamente.");
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, ex.Message);
            }
            finally
            {
                LimpaPastas();
            }
        }
        /// <summary>
        /// If no process with the client's name is running, starts the client; with reiniciaServico
        /// true, a running client is killed and started again. Whenever the executable exists, the
        /// method then sleeps 2 s, even if nothing was started. If the executable file is missing,
        /// it returns at once and does nothing.
        /// </summary>
        private void GaranteTEFAberto(bool reiniciaServico)
        {
            string exe = GetExeTEF();
            string nome = GetNomeProcessoTEF();

            if (!File.Exists(exe))
                return;

            bool processoRodando = Process.GetProcessesByName(nome).Length > 0;

            if (!processoRodando)
            {
                Process.Start(exe);
            }
            else if (reiniciaServico)
            {
                var proc = Process.GetProcessesByName(nome);

                // Kills every process with that name, not just the first one found.
                foreach (var p in proc)
                    p.Kill();

                Process.Start(exe);
            }

            Thread.Sleep(2000);
        }

        /// <summary>
        /// Deletes the temp and final request and reply files in both folders, including the status
        /// file. Files that do not exist are skipped.
        /// </summary>
        private void LimpaPastas()
        {
            LimpaArquivo(Path.Combine(pathReq, "IntPos.tmp"));
            LimpaArquivo(Path.Combine(pathReq, "IntPos.001"));
            LimpaArquivo(Path.Combine(pathResp, "IntPos.tmp"));
            LimpaArquivo(Path.Combine(pathResp, "IntPos.001"));
            LimpaArquivo(Path.Combine(pathResp, "IntPos.Sts"));
        }
        private void LimpaArquivo(string arquivo)
        {
            if (File.Exists(arquivo))
                File.Delete(arquivo);
        }
        /// <summary>
        /// Shows frmAguarde modally while minimized and blocks until it closes. Returns true only
        /// when the dialog saw the file, and false when the operator gave up before that.
        /// </summary>
        private bool AguardaTEF(string arquivo)
        {
            frmAguarde frm = new frmAguarde(arquivo);
            frm.WindowState = FormWindowState.Minimized;
            frm.ShowDialog();

            return frm.Retorno;
        }

        /// <summary>
        /// Sends an ADM request and returns the reply's 030 field as the message. Success here only
        /// means a reply file was read; the reply's 001 is not compared with the request id.
        /// </summary>
        public Tuple<bool, string, TEF_Resposta> Administrativo(string versao, string automacao)
        {
            try
            {
                LimpaPastas();
                // Starts the client if it is not running, without restarting one that already is.
                GaranteTEFAberto(false);

                string fileReq = Path.Combine(pathReq, "intpos.001");
                string fileResp = Path.Combine(pathResp, "IntPos.001");

                //Criar novo arquivo de requisicão
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("000-000 = ADM");
                sb.AppendLine("001-000 = " + Identificacao());

                // Sitef with getcard sends only 716-000. The other variant with getcard also sends
                // the version in 701-000. Without getcard, neither field is added.
                if (this.tipoTef == TipoTEF.Sitef)
                {
                    if (getcard)
                    {
                        sb.AppendLine("716-000 = " + automacao);
                    }
                }
                else
                {
                    if (getcard)
                    {
                        sb.AppendLine("701-000 = " + versao);
                        sb.AppendLine("716-000 = " + automacao);
                    }
                }

                sb.AppendLine("999-999 = 0");

                EscreveArquivoRequisicao(sb.ToString());

                // Blocks the calling thread until the reply exists: after 500 ms on the waiting dialog,
                // as Venda and Cancelamento do, where the operator may give up waiting; the check
                // below then reports the failure.
                while (!File.Exists(fileResp))
                {
                    Thread.Sleep(500);
                    if (!AguardaTEF(fileResp))
                        break;
                }

                if (File.Exists(fileResp))
                {
                    TEF_Resposta resp = new TEF_Resposta(pathResp);
                    return new Tuple<bool, string, TEF_Resposta>(true, resp._030, resp);
                }
                else
                    return new Tuple<bool, string, TEF_Resposta>(false, "Erro desconhecido!", null);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string, TEF_Resposta>(false, ex.Message, null);
            }
            finally
            {
                LimpaPastas();
            }
        }
        /// <summary>
        /// Sends CNF when acao is Confirma and NCN otherwise, using the caller's identificacao
        /// rather than a new id. It then waits up to 7 s for IntPos.Sts. It never starts or
        /// restarts the client and reads no reply content.
        /// </summary>
        public Tuple<bool, string> Transacao(AcaoTransacao acao, string rede, string codControle, long identificacao, string registro)
        {
            try
            {
                LimpaPastas();

                string fileReq = Path.Combine(pathReq, "intpos.001");
                string fileResp = Path.Combine(pathResp, "IntPos.Sts");

                //Criar novo arquivo de requisicão
                StringBuilder sb = new StringBuilder();


                sb.AppendLine("000-000 = " + (acao == AcaoTransacao.Confirma ? "CNF" : "NCN"));
                sb.AppendLine("001-000 = " + identificacao.ToString());
                sb.AppendLine("010-000 = " + rede);
                if (!getcard)
                    sb.AppendLine("012-000 = 000000");
                sb.AppendLine("027-000 = " + codControle);

                // Only TipoTEF.Scope with getcard adds 733-000 and the caller's registro.
                if (tipoTef == TipoTEF.Scope && getcard)
                {
                    sb.AppendLine("733-000 = 212");
                    sb.AppendLine("738-000 = " + registro);
                }

                sb.AppendLine("999-999 = 0");

                EscreveArquivoRequisicao(sb.ToString());

                int countResposta = 0;
                while (!File.Exists(fileResp))
                {
                    Thread.Sleep(500);
                    countResposta += 1;
                    if (countResposta >= 14)
                        break;
                }

                if (!File.Exists(fileResp))
                    return new Tuple<bool, string>(false, "TEF inativo!");

                return new Tuple<bool, string>(true, string.Empty);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string>(false, ex.Message);
            }
            finally
            {
                LimpaPastas();
            }
        }
        /// <summary>
        /// Sends a CRT request for valor. Returns success only when the reply's 001 matches the id
        /// sent and its 009 is "0"; the message is the reply's 030.
        /// </summary>
        public Tuple<bool, string, TEF_Resposta> Venda(decimal valor, string versao, string aplicativo, string razaosocial, string registro)
        {
            // Generated before the try block so the reply's 001 can be checked against it.
            string doc = Identificacao();
            try
            {
                LimpaPastas();
                GaranteTEFAberto(false);

                string fileReq = Path.Combine(pathReq, "intpos.001");
                string fileResp = Path.Combine(pathResp, "IntPos.001");

                //Criar novo arquivo de requisicão
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("000-000 = CRT");
                sb.AppendLine("001-000 = " + doc);
                // The amount is sent in hundredths, so 12.34 becomes 1234. Convert.ToInt64 rounds
                // halves to even, so 12.345 gives 1234.
                sb.AppendLine("003-000 = " + Convert.ToInt64((valor * 100)).ToString());
                // Sitef always sends 004-000 and, with getcard, adds fields with 706-000 = 2. The
                // other variant sends 004-000 only with getcard, together with 706-000 = 12 and
                // 733-000.
                if (this.tipoTef == TipoTEF.Sitef)
                {
                    sb.AppendLine("004-000 = 0");
                    if (getcard)
                    {
                        sb.AppendLine("706-000 = 2");
                        sb.AppendLine("716-000 = " + razaosocial);
                        sb.AppendLine("735-000 = " + aplicativo);
                        sb.AppendLine("736-000 = " + versao);
                        sb.AppendLine("738-000 = " + registro);
                    }
                }
                else
                {
                    if (getcard)
                    {
                        sb.AppendLine("004-000 = 0");
                        sb.AppendLine("706-000 = 12");
                        sb.AppendLine("716-000 = " + razaosocial);
                        sb.AppendLine("733-000 = 212");
                        sb.AppendLine("735-000 = " + aplicativo);
                        sb.AppendLine("736-000 = " + versao);
                        sb.AppendLine("738-000 = " + registro);
                    }
                }
                sb.AppendLine("999-999 = 0");

                EscreveArquivoRequisicao(sb.ToString());

                int countResposta = 0;
                // AguardaTEF returns true only after seeing the file, so the poll below runs only
                // if the file has vanished since then. After 14 more polls (7 s), the dialog is
                // shown again. If that dialog returns with still no file, the client is restarted
                // and the sale fails.
                if (AguardaTEF(fileResp))
                {
                    while (!File.Exists(fileResp))
                    {
                        Thread.Sleep(500);
                        countResposta += 1;
                        if (countResposta >= 14)
                        {
                            if (!AguardaTEF(fileResp))
                                break;
                            else if (!File.Exists(fileResp))//Significa que o modulo TEF_DIAL não está aberto!
                            {
                                GaranteTEFAberto(true);
                                return new Tuple<bool, string, TEF_Resposta>(false, "Erro desconhecido!", null);
                            }
                        }
                    }
                }

                if (File.Exists(fileResp))
                {
                    TEF_Resposta resp = new TEF_Resposta(pathResp);

                    // Rejects a reply written for another request; for example, the request sent
                    // 1250 but the reply reads 001-000 = 1249.
                    if (resp._001.ToString() == doc)
                        return new Tuple<bool, string, TEF_Resposta>(resp._009 == "0", resp._030, resp);
                    else
                        return new Tuple<bool, string, TEF_Resposta>(false, "Arquivo de retorno incorreto!", null);
                }
                else
                {
                    // Reached when the operator gave up waiting and no reply exists. The client is
                    // killed and restarted before the failure is returned.
                    GaranteTEFAberto(true);
                    return new Tuple<bool, string, TEF_Resposta>(false, "Erro desconhecido!", null);
                }
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string, TEF_Resposta>(false, ex.Message, null);
            }
            finally
            {
                LimpaPastas();
            }
        }
        /// <summary>
        /// Sends a CNC request with the original amount, network, NSU and date and time, then waits
        /// the same way Venda does. Unlike Venda, it does not start the client first, does not
        /// restart it when the operator gives up, and reports success whenever a reply is read,
        /// without checking 001 or 009.
        /// </summary>
        public Tuple<bool, string, TEF_Resposta> Cancelamento(decimal valor, string rede, int NSU, DateTime dataHoraTransacao)
        {
            try
            {
                LimpaPastas();

                string fileReq = Path.Combine(pathReq, "intpos.001");
                string fileResp = Path.Combine(pathResp, "IntPos.001");

                //Criar novo arquivo de requisicão
                StringBuilder sb = new StringBuilder();

                sb.AppendLine("000-000 = CNC");
                sb.AppendLine("001-000 = " + Identificacao());
                sb.AppendLine("003-000 = " + Convert.ToInt64((valor * 100)).ToString());
                sb.AppendLine("010-000 = " + rede);
                sb.AppendLine("012-000 = " + NSU.ToString());
                // The date is sent as ddMMyyyy and the time as 24-hour HHmmss.
                sb.AppendLine("022-000 = " + dataHoraTransacao.ToString("ddMMyyyy"));
                sb.AppendLine("023-000 = " + dataHoraTransacao.ToString("HHmmss"));
                sb.AppendLine("999-999 = 0");

                EscreveArquivoRequisicao(sb.ToString());

                int countResposta = 0;
                if (AguardaTEF(fileResp))
                {
                    while (!File.Exists(fileResp))
                    {
                        Thread.Sleep(500);
                        countResposta += 1;
                        if (countResposta >= 14)
                        {
                            if (!AguardaTEF(fileResp))
                                break;
                            else if (!File.Exists(fileResp))
                            {
                                GaranteTEFAberto(true);

                                return new Tuple<bool, string, TEF_Resposta>(false, "Erro desconhecido!", null);
                            }
                        }
                    }
                }

                if (File.Exists(fileResp))
                {
                    TEF_Resposta resp = new TEF_Resposta(pathResp);
                    return new Tuple<bool, string, TEF_Resposta>(true, resp._030, resp);
                }
                else
                    return new Tuple<bool, string, TEF_Resposta>(false, "Erro desconhecido!", null);
            }
            catch (Exception ex)
            {
                return new Tuple<bool, string, TEF_Resposta>(false, ex.Message, null);
            }
            finally
            {
                LimpaPastas();
            }
        }

        private string GetExeTEF()
        {
            if (tipoTef == TipoTEF.Sitef)
                return @"C:\Cliente\ClientSitef.exe";
            else
                return @"C:\Tef_Dial\Tef_Dial.exe";
        }
        /// <summary>
        /// Must agree with GetExeTEF: GaranteTEFAberto checks that the path exists, then looks up
        /// processes by this name, which has no extension.
        /// </summary>
        private string GetNomeProcessoTEF()
        {
            if (tipoTef == TipoTEF.Sitef)
                return "ClientSitef";
            else
                return "Tef_Dial";
        }
        /// <summary>
        /// Deletes any earlier temp and final request files first, which also keeps File.Move from
        /// failing on an existing target. For Sitef, the content goes to IntPos.tmp and is renamed,
        /// so IntPos.001 appears only when complete; the other variant writes IntPos.001 directly.
        /// Encoding.ASCII turns any non-ASCII character, such as an accented letter in razaosocial,
        /// into '?'.
        /// </summary>
        private void EscreveArquivoRequisicao(string conteudo)
        {
            string tmp = Path.Combine(pathReq, "IntPos.tmp");
            string file = Path.Combine(pathReq, "IntPos.001");

            if (File.Exists(tmp))
                File.Delete(tmp);

            if (File.Exists(file))
                File.Delete(file);

            if (tipoTef == TipoTEF.Sitef)
            {
                File.WriteAllText(tmp, conteudo, Encoding.ASCII);
                File.Move(tmp, file);
            }
            else
            {
                File.WriteAllText(file, conteudo, Encoding.ASCII);
            }
        }
    }

    /// <summary>
    /// In Transacao, Confirma sends CNF and any other value sends NCN.
    /// </summary>
    public enum AcaoTransacao { Confirma, Cancela }
}
