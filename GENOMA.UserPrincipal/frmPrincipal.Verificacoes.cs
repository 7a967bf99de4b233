/*
 * Runs the main form's startup checks and its recurring status work. On Shown it fills the title
 * and footer, checks certificate expiry and the quote setting, and applies the user's profile. It
 * then starts background threads for requests, replies, quotes and usage time. The quote thread
 * hands each result back to the UI thread with BeginInvoke. The quote and usage-time threads are
 * kept in fields so they can be aborted and started again. Helpers write or delete the per-user
 * background image file and fetch a version-history page, reduced to its body without the header.
 */
using System;
using System.Net.Http;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Auxiliar;
using GENOMA.BLL;
using GENOMA.Modelos;
using GENOMA.UserGeral;
using GENOMA.UserInterface;
using GENOMA.UserPrincipal.Properties;
using Microsoft.Web.WebView2.Core;
using zFerramentas;
using Image = System.Drawing.Image;
using Thread = System.Threading.Thread;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading.Tasks;
using System.Linq;

namespace GENOMA.UserPrincipal
{
    public partial class frmPrincipal : Form
    {
        /// <summary>
        /// Stops the usage-time thread first, then shows the user's access group and ends the
        /// application once the box is dismissed.
        /// </summary>
        private void MensagemTempoUsoEsgotado()
        {
            thTempoUso.Abort();
            MessageBox.Show($"Atenção!\n\nSeu grupo de acesso está limitado para um tempo de uso específico.\nEste tempo esgotou, portanto, o sistema será finalizado agora.\n\nSeu grupo de acesso é: {Util.UsuarioAtual.DescricaoGrupoAcesso}", "Tempo esgotado...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            Application.Exit();
        }

        /// <summary>
        /// The quote configuration is read again on every pass, so turning UtilizaCotacao off ends
        /// the loop. The first pass queries at once; later passes wait 600000 ms (ten minutes)
        /// first.
        /// </summary>
        private void ThreadCotacoes()
        {
            while (BLLCotacoes.ExibirConfiguracao(Util.EmitentePadrao.idEmitente).UtilizaCotacao)
            {
                // ThreadCotacoesIniciou is a field, so once it is set, any later quote thread also
                // waits ten minutes before its first query.
                if (ThreadCotacoesIniciou)                
                    Thread.Sleep(600000);
                else
                    ThreadCotacoesIniciou = true;

                DelegateCotacoes cotacoes = new DelegateCotacoes(VerificarCotacoes);
                // The scheduled-quote list is fetched on this background thread. Only the UI
                // update is posted with BeginInvoke, which does not wait for it to finish.
                this.BeginInvoke(cotacoes, new object[] { BLLCotacoes.RelatAnotacoesAgendadas(Util.UsuarioAtual.idPessoa) });

            }

        }

        /// <summary>
        /// A null or empty list changes nothing; the panel is only ever shown here, never hidden.
        /// </summary>
        private void VerificarCotacoes(List<RetornoAgendado> dt)
        {
            if (dt != null && dt.Any())
            {
                painelCotacoes.Visible = true;
                // With BloqueiaTela set, a modal alert also opens on top of the visible panel.
                if (BLLCotacoes.ExibirConfiguracao(Util.EmitentePadrao.idEmitente).BloqueiaTela)
                    AbrirAlertaCotacoes();
            }
        }

        private void AbrirAlertaCotacoes()
        {
            try
            {
                // The running quote loop is stopped before the modal dialog opens, so it cannot
                // post more alerts meanwhile. Any exception from Abort is ignored.
                trdCotacao.Abort();
            }
            catch
            {
            }

            frmCotacaoAlerta f = new frmCotacaoAlerta();
            f.ShowDialog();
            // After the dialog closes, the panel stays visible only if the alert form still
            // reports rows.
            painelCotacoes.Visible = f.QuantidadeLinhas > 0;

            // A fresh quote loop starts, and because ThreadCotacoesIniciou is already true it
            // sleeps ten minutes before querying.
            trdCotacao = new Thread(ThreadCotacoes) { IsBackground = true };
            trdCotacao.Start();
        }

        /// <summary>
        /// Each call takes one second off tempoRestante and reacts to what is left.
        /// </summary>
        private void VerificarTempoUso()
        {
            // With no time rule, or an all-day rule, the countdown thread is stopped and the panel
            // hidden.
            if (Util.UsuarioAtual?.GrupoAcesso?.Tempo == null || Util.UsuarioAtual.GrupoAcesso.Tempo.DiaTodo)
            {
                thTempoUso.Abort();
                painelTempoUso.Visible = false;
                return;
            }

            // ImpedirAcesso blocks use outright, before any countdown happens.
            if (Util.UsuarioAtual.GrupoAcesso.Tempo.ImpedirAcesso)
            {
                MensagemTempoUsoImpedido();
                return;
            }

            // The span is rebuilt from its parts with one second less; the constructor carries the
            // -1, so 00:05:00 becomes 00:04:59.
            tempoRestante = new TimeSpan(tempoRestante.Hours, tempoRestante.Minutes, tempoRestante.Seconds - 1);
            lblTempo.Text = tempoRestante.ToString();

            if (tempoRestante.Hours == 0)
            {
                // && binds tighter than ||, so this fires at exactly zero or once the total goes
                // negative.
                if (tempoRestante.Minutes == 0 && tempoRestante.Seconds == 0 || tempoRestante.TotalSeconds < 0)
                {
                    MensagemTempoUsoEsgotado();
                }
                else if (tempoRestante.Minutes <= 1 && !informadoUltimoTempo)
                {
                    // At one minute or less, and only while informadoUltimoTempo is false, the
                    // warning is shown and a new countdown thread is stored in thTempoUso.
                    MensagemTempoUsoEsgotando();
                    thTempoUso = new Thread(ThreadTempoUso);
                    thTempoUso.IsBackground = true;
                    thTempoUso.Start();
                }
                else if (tempoRestante.Minutes <= 4)
                {
                    // Otherwise, with up to four minutes left, the panel blinks: red with white
                    // text on odd seconds, transparent with black on even ones. DoEvents repaints
                    // at once.
                    gpTempoUso.BackColor = lblTempo.BackColor = tempoRestante.Seconds % 2 != 0 ? Color.Red : Color.Transparent;
                    lblTempo.ForeColor = tempoRestante.Seconds % 2 != 0 ? Color.White : Color.Black;
                    Application.DoEvents();
                }
            }
        }

        private void VerificarUtilizaCotacao()
        {
            btPrincipalRelatCotacoes.Visible = BLLCotacoes.ExibirConfiguracao(Util.EmitentePadrao.idEmitente).UtilizaCotacao;
        }

        private void VerificarCertificadoDigital()
        {
            // Warns when the certificate ends within 240 hours (ten days); no certificate hides
            // the warning.
            DateTime? dtCert = Util.EmitentePadrao.Certificado?.NotAfter;
            if (dtCert != null)
            {
                TimeSpan timeSpan = (DateTime)dtCert - DateTime.Now;
                if (timeSpan.TotalHours <= 240)
                {
                    // Orange while time remains, red at zero or below; for example, 100 hours left
                    // gives orange and "vencerá".
                    pn2AvisoCertificado.BackColor = timeSpan.TotalHours > 0 ? Color.DarkOrange : Color.Red;
                    lblInfoCertificado.Text = $"O Certificado Digital {(timeSpan.TotalHours > 0 ? "vencerá" : "venceu")} no dia {dtCert?.ToShortDateString()} às {dtCert?.ToShortTimeString()}.";
                    pn1AvisoCertificado.Visible = true;
                }
                else
                    pn1AvisoCertificado.Visible = false;

            }
            else
                pn1AvisoCertificado.Visible = false;
        }

        private void frmPrincipal_Shown(object sender, EventArgs e)
        {
            DataHoraAtualServidor = BLLGeral.DataHoraServidor;
            VerificarCertificadoDigital();
            VerificarUtilizaCotacao();
            lblServer.Text = Util.conexao.Nome;
            Text = $"{Util.conexao.Nome} - GENOMA ERP {DateTime.Today.Year} - [{Util.conexao.DataBase}]";
            lblEmitentePadrao.Text = Util.EmitentePadrao.ToString();
            Application.DoEvents();
            // With no logged-in user the licence is checked and menu text turns white; otherwise
            // the user's profile is applied.
            if (Util.UsuarioAtual == null)
            {
                VerificarLicencaUso();
                tvMenu.ForeColor = Color.White;
            }
            else
            {
                ConfigurarPerfilUsuario(Util.UsuarioAtual.Perfil);
            }

            // Must run here: with no user it puts the support user into Util.UsuarioAtual, so the
            // checks below see that user.
            CarregarInfoToolTipUsuario();

            // Background threads start only for a user whose idPessoa is positive.
            if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0)
            {
                new Thread(ThreadSolicitacoes) { IsBackground = true }.Start();
                new Thread(ThreadRespostas) { IsBackground = true }.Start();
                trdCotacao = new Thread(ThreadCotacoes) { IsBackground = true };
                trdCotacao.Start();
            }

            // The countdown panel and thread exist only when the user's access group has a time
            // rule.
            if (Util.UsuarioAtual != null && Util.UsuarioAtual.idPessoa > 0 && Util.UsuarioAtual.GrupoAcesso != null && Util.UsuarioAtual.GrupoAcesso.Tempo != null)
            {
                painelTempoUso.Visible = true;
                thTempoUso = new Thread(ThreadTempoUso) { IsBackground = true };
                thTempoUso.Start();
            }
            else
            {
                painelTempoUso.Visible = false;
            }

            VerificarAviso();
        }

        /// <summary>
        /// Because this is async void, exceptions from the browser setup reach no caller.
        /// </summary>
        private async void Lembretes(List<Lembretes> dt)
        {
            await CriarWebBrowseLembretesAsync(dt);
        }

        private void VerificarAviso()
        {
            // A null result means there is no notice to show.
            Tuple<int, Image, DateTime> aviso = BLLAvisos.Aviso();
            if (aviso != null)
            {
                frmaviso = new frmAviso(Util.UsuarioAtual.Nome, aviso);
                // The notice window is brought to the front before it opens modally; the field is
                // cleared once it closes.
                SetForegroundWindow(frmaviso.Handle.ToInt32());
                frmaviso.ShowDialog();
                frmaviso = null;
            }
        }

        private void CarregarInfoToolTipUsuario()
        {
            if (Util.UsuarioAtual == null)
            {
                Util.UsuarioAtual = Util.UsuarioSuporte;
                pnUsuario.Visible = false;
                gpUsuario.Visible = pnDivisorDadosRodape.Visible = true;
                pnData.Visible = true;
                // The reminders thread starts only when no forms are open in pnFormularios.
                if (pnFormularios.Controls.Count <= 0)
                {
                    Thread thLembretes = new Thread(ThreadLembretes);
                    thLembretes.IsBackground = true;
                    thLembretes.Start();
                }
                lblUsuario.Text = "Nenhum usuário cadastrado.";
                Application.DoEvents();
            }
            else
            {
                lblUsuario.Text = Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.Nome);
                if (Util.UsuarioAtual.Foto != null)
                    pbFoto.BackgroundImage = Util.UsuarioAtual.Foto;
                else
                    pbFoto.BackgroundImage = Util.UsuarioAtual.Sexo != "M" ? Resources.UserNoneF : Resources.UserNone;
                lblNomeUsuario.Text = lblUsuario.Text;
                lblGrupoAcesso.Text = Converter.toPrimeiraMaiuscula(Util.UsuarioAtual.DescricaoGrupoAcesso);
                Application.DoEvents();
            }
        }

        /// <summary>
        /// The file sits in the startup folder and is named after the login, or "Fundo.png" when
        /// the login is null.
        /// </summary>
        private string ImagemPath => Application.StartupPath + "\\" + ImagemFileName;

        private string ImagemFileName => (Util.UsuarioAtual.Login ?? "Fundo") + ".png";

        private void ImagemFundo(PerfilUsuario perfil)
        {
            if (perfil.ExibirPlanoFundo)
            {
                if (perfil.ImagemFundo != null)
                {
                    // With a custom image, ImagemExibir is saved as is; no transparency is applied
                    // on this path.
                    perfil.ImagemExibir.Save(ImagemPath, System.Drawing.Imaging.ImageFormat.Png);

                    return;
                }

                Bitmap image = Resources.FundoAzul;

                // Transparencia is a percentage, so 40 becomes an opacity of 0.4 on the default
                // blue image.
                image = Auxiliar.ImageTransparency.ChangeOpacity(image, perfil.Transparencia / 100f);
                image.Save(ImagemPath, System.Drawing.Imaging.ImageFormat.Png);
            }
            else
            {
                // Turning the background off removes the file if it exists.
                if (File.Exists(ImagemPath))
                    File.Delete(ImagemPath);
            }
        }

        private async Task<string> DownloadHistoricoVersoes()
        {
            string url = "https://instalar.example/versoes/";
            string conteudo = null;

            try
            {

                using (HttpClient client = new HttpClient())
                {
                    conteudo = await client.GetStringAsync(url);
                }
            }
            catch { }

            // Any download failure leaves conteudo null, which the extractor turns into an empty
            // string.
            return ExtrairBodySemHeader(conteudo);
        }

        private string ExtrairBodySemHeader(string html)
        {
            if (html == null)
                return string.Empty;

            // With Singleline the lazy match spans lines and takes the inside of the first body
            // tag; without one, the whole text is used.
            var bodyMatch = Regex.Match(html, @"<body.*?>(.*?)</body>", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            var body = bodyMatch.Success ? bodyMatch.Groups[1].Value : html;

            // Each header block is removed and surrounding whitespace trimmed.
            var semHeader = Regex.Replace(body, @"<header.*?>.*?</header>", "", RegexOptions.Singleline | RegexOptions.IgnoreCase);
            return semHeader.Trim();
        }
    }
}
