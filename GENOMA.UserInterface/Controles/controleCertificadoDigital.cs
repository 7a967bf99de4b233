/*
 * Lets the user pick an X.509 certificate, either from a PFX file plus password or from the
 * current user's personal store, and then save it as a new PFX, install it in that store or ask
 * the host screen to test a connection with it. The shared state is the certificado field:
 * InformarCertificado stores it, switches between the selection panel and the already-selected
 * panel, styles the description and raises OnChange. LimparCampos resets the fields and labels but
 * leaves panel switching and events to its callers. The PFX route takes two steps: the browse
 * button only records the path, and leaving the password box does the actual load. The expiry
 * properties derive from NotAfter compared with the current time.
 */
using GENOMA.Modelos.Base.Infraestructure.Events.Args;
using GENOMA.Modelos.Base.Infraestructure.Events.Handler;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using zFerramentas;
using zFerramentas.Interfaces;

namespace GENOMA.UserInterface.Controles
{
    public partial class controleCertificadoDigital : UserControl, IControl_zFerramentas
    {
        #region EVENTOS "ON CHANGE" ( Usados em Outras Telas...)

        /// <summary>
        /// Raised with the current certificate by InformarCertificado and by removal, so
        /// subscribers may receive null; the empty delegate means there is always at least one
        /// handler.
        /// </summary>
        public event DataItemEventHandler<X509Certificate2> OnChange = delegate { };
        /// <summary>
        /// Raised by the test button with whatever certificate is held, possibly null; the control
        /// performs no connection itself.
        /// </summary>
        public event DataItemEventHandler<X509Certificate2> OnTestConnection = delegate { };

        #endregion

        #region Variáveis Colunas

        /// <summary>
        /// Null means nothing is selected; it is set only through InformarCertificado and cleared
        /// by LimparCampos and at the start of a file browse.
        /// </summary>
        private X509Certificate2 certificado;
        /// <summary>
        /// Path chosen in the file dialog that is still waiting for a password; LimparCampos
        /// empties it.
        /// </summary>
        private string caminhoArquivoPFX;
        /// <summary>
        /// Kept as a field so its tip can be cleared and set again each time the description text
        /// changes.
        /// </summary>
        private ToolTip ttLblCertificado = new ToolTip();

        #endregion

        /// <summary>
        /// The six leading spaces push the name past the certificate icon that InformarCertificado
        /// puts at the label's middle-left; with no certificate only the spaces remain.
        /// </summary>
        private string CertificateName
        {
            get => "      " + certificado?.GetNameInfo(X509NameType.SimpleName, false);
        }

        public string NumeroSerieCertificado
        {
            get => certificado?.SerialNumber ?? string.Empty;
        }

        public string NomeCertificado
        {
            get => certificado?.FriendlyName ?? string.Empty;
        }

        /// <summary>
        /// Flags are tested from most to least specific because StatusVencimento pairs
        /// CertificadoValido with VenceHoje or ProximoDoVencimento; e.g. 10 days left gives Valido
        /// plus Proximo, so DarkGoldenrod. Returns Color.Empty if no tested flag matches.
        /// </summary>
        public Color Color
        {
            get
            {
                var status = this.StatusVencimento;
                if (status.HasFlag(StatusVencimentoCertificadoDigital.CertificadoProximoDoVencimento)) return Color.DarkGoldenrod;
                if (status.HasFlag(StatusVencimentoCertificadoDigital.CertificadoVenceHoje)) return Color.OrangeRed;
                if (status.HasFlag(StatusVencimentoCertificadoDigital.CertificadoVencido)) return Color.Crimson;
                if (status.HasFlag(StatusVencimentoCertificadoDigital.CertificadoValido)) return Color.ForestGreen;
                if (status.HasFlag(StatusVencimentoCertificadoDigital.CertificadoNaoInformado)) return Color.Black;

                return default;
            }
        }

        public StatusVencimentoCertificadoDigital StatusVencimento
        {
            get
            {
                if (certificado == null) return StatusVencimentoCertificadoDigital.CertificadoNaoInformado;


                // TimeSpan.Days truncates toward zero: 20.5 days left gives 20 (valid and near
                // expiry), and 12 hours past NotAfter gives 0, which counts as expiring today;
                // Vencido is set only from a full day past.
                var diasParaVencer = (certificado.NotAfter - DateTime.Now).Days;

                // The result starts from the CertificadoNaoInformado flag, and the other flags are
                // ORed onto it.
                var status = StatusVencimentoCertificadoDigital.CertificadoNaoInformado;

                if (diasParaVencer < 0) status |= StatusVencimentoCertificadoDigital.CertificadoVencido;
                if (diasParaVencer >= 0) status |= StatusVencimentoCertificadoDigital.CertificadoValido;
                if (diasParaVencer == 0) status |= StatusVencimentoCertificadoDigital.CertificadoVenceHoje;
                if (diasParaVencer > 0 && diasParaVencer <= 20) status |= StatusVencimentoCertificadoDigital.CertificadoProximoDoVencimento; 

                return status;
            }
        }

        /// <summary>
        /// Returns "..." with no certificate, otherwise the culture-formatted expiry date plus a
        /// text. The default text is "Expira daqui N dias", and 1 day becomes "Vence amanhã". The
        /// expires-today and expired flags then override it, e.g. 5 days gives "… - Expira daqui 5
        /// dias".
        /// </summary>
        public string PeriodoCertificado
        {
            get
            {
                if (certificado == null) return "...";

                var diasParaVencer = (certificado.NotAfter - DateTime.Now).Days;
                var dvenc = $"Expira daqui {diasParaVencer} dias";

                if (diasParaVencer == 1) dvenc = "Vence amanhã";

                var status = this.StatusVencimento;

                if (status.HasFlag(StatusVencimentoCertificadoDigital.CertificadoVenceHoje))
                    dvenc = "Vencendo Hoje";
                if (status.HasFlag(StatusVencimentoCertificadoDigital.CertificadoVencido))
                    dvenc = "Certificado está vencido";

                return $"{certificado.NotAfter.ToShortDateString()} - {dvenc}";
            }
        }
        public controleCertificadoDigital()
        {
            this.InitializeComponent();

            // Uses the icon stored under "erroMensagem.Icon" in zCaixaTexto's resources, so this
            // control's error marker matches that text box type.
            erroMensagem.Icon = ((System.Drawing.Icon)((new System.ComponentModel.ComponentResourceManager(typeof(zCaixaTexto))).GetObject("erroMensagem.Icon")));

            var tt = new ToolTip();
            tt.SetToolTip(btAbrirCertificadoInstalado, "Buscar Certificado Já Instalado no Computador");
            tt.SetToolTip(btBrowseCertificadoDigital, "Buscar Arquivo Certificado Digital na Pasta");
            tt.SetToolTip(btRemoverCertificado, "Remover Certificado Digital");
            tt.SetToolTip(btGravarCertificado, "Gravar Arquivo de Certificado Digital");
            tt.SetToolTip(btTesteConexao, "Testar Conexão");
            tt.SetToolTip(btnInstalarCertificado, "Instalar Certificado no Computador");
        }

        /// <summary>
        /// The certificate is cleared before the dialog opens, so a cancel returns with no
        /// certificate and with the earlier path kept; the password box's Leave handler does the
        /// loading afterwards.
        /// </summary>
        private void btBrowseCertificadoDigital_Click(object sender, EventArgs e)
        {
            certificado = null;
            var picker = new OpenFileDialog()
            {
                Filter = "Certificado Digital (PFX)|*.PFX;"
            };

            var dialogResult = picker.ShowDialog();

            if (dialogResult != DialogResult.OK) return;

            caminhoArquivoPFX = picker.FileName;

            txtSenhaAbrirCertificado.Focus();

            lblDescricaoCertificadoDigital.Text = $"{caminhoArquivoPFX} (Falta Inserir Senha)";

            txtSenhaAbrirCertificado.Focus();
        }

        /// <summary>
        /// The "Senha" label sits over the password box as a placeholder, so a click on it passes
        /// focus to the box.
        /// </summary>
        private void lblSenhaAbrirCertificado_MouseDown(object sender, MouseEventArgs e)
        {
            txtSenhaAbrirCertificado.Focus();
        }

        private void lblSenhaGravarCertificado_MouseDown(object sender, MouseEventArgs e)
        {
            txtSenhaGravarCertificado.Focus();
        }

        private void txtSenhaAbrirCertificado_TextChanged(object sender, EventArgs e)
        {
            // The placeholder shows only while the box is empty or whitespace.
            lblSenhaAbrirCertificado.Visible = string.IsNullOrWhiteSpace(txtSenhaAbrirCertificado.Text);
        }

        private void txtSenhaGravarCertificado_TextChanged(object sender, EventArgs e)
        {
            lblSenhaGravarCertificado.Visible = string.IsNullOrWhiteSpace(txtSenhaGravarCertificado.Text);
        }

        private void lblCertificadoDigital_TextChanged(object sender, EventArgs e)
        {
            // The tip is reset to the trimmed description, so the full path or name can be read on
            // hover.
            ttLblCertificado.RemoveAll();
            ttLblCertificado.SetToolTip(lblDescricaoCertificadoDigital, lblDescricaoCertificadoDigital.Text.Trim());
        }

        /// <summary>
        /// The only place a PFX file is loaded, and it does nothing once a certificate is held. It
        /// chooses among four cases: neither path nor password clears the description, and a
        /// missing password or a missing path each show what is lacking. When both are present it
        /// loads the file.
        /// </summary>
        private void txtSenhaAbrirCertificado_Leave(object sender, EventArgs e)
        {
            if (certificado != null) return;

            if (string.IsNullOrEmpty(caminhoArquivoPFX) && string.IsNullOrEmpty(txtSenhaAbrirCertificado.Text))
            {
                lblDescricaoCertificadoDigital.Text = string.Empty;
                return;
            }
            else if (string.IsNullOrEmpty(txtSenhaAbrirCertificado.Text))
            {
                lblDescricaoCertificadoDigital.Text = $"{caminhoArquivoPFX} (Falta Inserir Senha)";
                return;
            }
            else if (string.IsNullOrEmpty(caminhoArquivoPFX))
            {
                lblDescricaoCertificadoDigital.Text = "(Falta Selecionar Arquivo PFX)";
                return;
            }
            else
            {
                var pfx = default(X509Certificate2);
                try
                {
                    // Exportable lets the save button later export the private key again.
                    pfx = new X509Certificate2(caminhoArquivoPFX, txtSenhaAbrirCertificado.Text, X509KeyStorageFlags.Exportable);
                }
                catch (System.Security.Cryptography.CryptographicException ce)
                {
                    // Matching depends on the system's message language; any other message,
                    // including a wrong password reported in another language, is shown as-is.
                    if (ce.Message.Trim() == "A senha de rede especificada não está correta.")
                    {
                        lblDescricaoCertificadoDigital.Text = $"{caminhoArquivoPFX} (Senha Incorreta)";
                        return;
                    }
                    lblDescricaoCertificadoDigital.Text = ce.Message;
                    return;
                }

                // Discards the path and typed password; InformarCertificado clears again and then
                // stores the certificate.
                LimparCampos();

                this.InformarCertificado(pfx);
            }
        }

        /// <summary>
        /// Saving requires a certificate, an exportable key and a non-empty password, which
        /// protects the written PFX; each failing check shows a message and stops. The file name
        /// defaults to FriendlyName.
        /// </summary>
        private void btGravarCertificado_Click(object sender, EventArgs e)
        {
            if (certificado == null)
            {
                MessageBox.Show("Certificado não selecionado", "Selecione um certificado...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtSenhaGravarCertificado.Text = string.Empty;
                return;
            }

            else if (!certificado.Exportavel())
            {
                MessageBox.Show("O certificado selecionado não possui uma chave para exportar",
                   "Certificado não exportável...", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtSenhaGravarCertificado.Text = string.Empty;
                return;
            }

            if (string.IsNullOrEmpty(txtSenhaGravarCertificado.Text))
            {
                MessageBox.Show("Para gravar o arquivo PFX no computador é necessário informar senha", "Falta Senha...",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                txtSenhaGravarCertificado.Focus();
                return;
            }

            var saveFile = new SaveFileDialog()
            {
                Filter = "Certificado Digital (PFX)|*.PFX;",
                FileName = certificado.FriendlyName,
            };

            if (saveFile.ShowDialog() != DialogResult.OK)
                return;

            var bytesArquivoPfx = certificado.Export(X509ContentType.Pfx, txtSenhaGravarCertificado.Text);

            File.WriteAllBytes(saveFile.FileName, bytesArquivoPfx);

            var resposta = MessageBox.Show($"Arquivo PFX Gravado na Pasta\n\nAbrir Pasta?",
                "Abrir Caminho do Arquivo...",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (resposta != DialogResult.Yes) return;

            // The file is checked again before Explorer opens, in case it was moved or deleted
            // after writing.
            if (!File.Exists(saveFile.FileName))
            {
                MessageBox.Show("Não foi possível abrir pasta. Arquivo não existe mais.", "Arquivo Perdido...",
                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return;
            }

            // /select opens the folder with the file highlighted, and the quotes keep paths with
            // spaces intact.
            string argument = "/select, \"" + saveFile.FileName + "\"";
            Process.Start("explorer.exe", argument);
        }

        private void btRemoverCertificado_Click(object sender, EventArgs e)
        {
            var resposta = MessageBox.Show($"Deseja remover certificado digital?",
                "Remoção",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (resposta != DialogResult.Yes) return;

            // After clearing, certificado is null, so OnChange receives null and the selection
            // panel is shown again.
            this.LimparCampos();

            this.OnChange?.Invoke(this, new DataItemEventArgs<X509Certificate2>(certificado));

            pnlCertificadoJaSelecionado.Visible = certificado != null;
            pnlSelecionarCertificado.Visible = certificado == null;
        }

        private void btAbrirCertificadoInstalado_Click(object sender, EventArgs e)
        {
            // Lists certificates with the DigitalSignature key usage from the current user's
            // personal store, including expired ones because validOnly is false. A cancelled
            // single-select dialog returns an empty collection, and nothing changes.
            var lista = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            lista.Open(OpenFlags.OpenExistingOnly);

            var certs = lista.Certificates;
            var col = certs.Find(X509FindType.FindByKeyUsage, X509KeyUsageFlags.DigitalSignature, false);
            var colSel = X509Certificate2UI.SelectFromCollection(col, "Certificados Digitais...",
                "Selecione o Certificado Digital para uso no aplicativo.",
                X509SelectionFlag.SingleSelection);

            if (colSel.Count == 0) return;

            this.LimparCampos();

            this.InformarCertificado(colSel[0]);
        }

        private void btTesteConexao_Click(object sender, EventArgs e)
        {
            this.OnTestConnection?.Invoke(this, new DataItemEventArgs<X509Certificate2>(certificado));
        }

        /// <summary>
        /// Shows the message on the error marker beside the whole control; an empty string clears
        /// it, as LimparCampos does.
        /// </summary>
        public void Validacao(string message)
        {
            erroMensagem.SetError(this, message);
        }

        /// <summary>
        /// Adds the held certificate to the current user's personal store; any exception just shows
        /// a failure message.
        /// </summary>
        private void btnInstalarCertificado_Click(object sender, EventArgs e)
        {
            if (certificado == null) return;

            var response = MessageBox.Show("Deseja instalar o certificado digital no computador?",
                "Instalação...",
                MessageBoxButtons.YesNo,
                MessageBoxIcon.Question);

            if (response != DialogResult.Yes) return;

            try
            {
                var x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
                // Add needs write access.
                x509Store.Open(OpenFlags.ReadWrite);
                x509Store.Add(certificado);
                x509Store.Close();

                // Left 145 places the description panel, first in the Controls collection and
                // therefore drawn on top, over the install button and hides it once the
                // certificate is installed.
                this.pnlDescricaoCertificado.Left = 145;
            }
            catch
            {
                MessageBox.Show("Não foi possível instalar certificado digital no computador.",
                    "Falha...",
                    MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns the held certificate, or null if none.
        /// </summary>
        public X509Certificate2 ObterCertificado() => this.certificado;

        /// <summary>
        /// Resets values, labels, colours and the error marker, and moves the description back to
        /// 145 over the install button. Callers handle the panel visibility and OnChange.
        /// </summary>
        private void LimparCampos()
        {
            certificado = null;
            caminhoArquivoPFX = string.Empty;
            lblDescricaoCertificadoDigital.Image = null;
            pnlDescricaoCertificado.BackColor = Color.WhiteSmoke;
            lblDescricaoCertificadoDigital.Text = string.Empty;
            txtSenhaAbrirCertificado.Text = string.Empty;
            txtSenhaGravarCertificado.Text = string.Empty;
            erroMensagem.SetError(this, string.Empty);
            this.pnlDescricaoCertificado.Left = 145;
        }

        /// <summary>
        /// Public entry point, also for host screens. Null shows the selection panel and raises
        /// OnChange with null. Otherwise it looks up the serial number in the personal store and
        /// reveals the install button only when no match is found. The description background is
        /// light green for an exportable key and LemonChiffon otherwise.
        /// </summary>
        public void InformarCertificado(X509Certificate2 cert)
        {
            this.LimparCampos();

            pnlCertificadoJaSelecionado.Visible = cert != null;
            pnlSelecionarCertificado.Visible = cert == null;

            certificado = cert;

            this.OnChange?.Invoke(this, new DataItemEventArgs<X509Certificate2>(certificado));

            if (certificado == null) return;


            var x509Store = new X509Store(StoreName.My, StoreLocation.CurrentUser);
            x509Store.Open(OpenFlags.MaxAllowed);
            var certsFound = x509Store.Certificates.Find(X509FindType.FindBySerialNumber, certificado.SerialNumber, false);
            var jaInstalado = certsFound.Count > 0;

            // 171 moves the description past the install button, which sits at 146 with width 22,
            // leaving the button visible.
            if (!jaInstalado) this.pnlDescricaoCertificado.Left = 171;

            lblDescricaoCertificadoDigital.Image = Properties.Resources.certificate_1356;
            pnlDescricaoCertificado.BackColor = cert.Exportavel() ? Color.FromArgb(225, 255, 225) : Color.LemonChiffon;
            lblDescricaoCertificadoDigital.Text = this.CertificateName;  
            // Moves focus forward from the password box to the next tab stop, searching nested
            // controls and wrapping.
            this.SelectNextControl(this.txtSenhaAbrirCertificado, true, true, true, true);

        }
    }
}
