/*
 * Dialog around controleCertificadoDigital that keeps the certificate it was given and pairs it
 * with the chosen one in every event it raises. Changes and connection tests in the control are
 * forwarded as they happen. Gravar raises OnSave, marks gravou and closes; FormClosed raises
 * OnCancel only when gravou is false, so Cancelar, Esc or the title-bar close all count as giving
 * up. If an OnSave handler throws, the message is shown and the form stays open.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using GENOMA.Modelos.Base.Infraestructure.Events.Args;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Troca do certificado digital do emitente (controleCertificadoDigital): começa com o atual e
    /// avisa quem a abriu a cada troca (OnChange), teste de conexão (OnTestConnection), gravação
    /// (OnSave) ou desistência (OnCancel), sempre com o certificado anterior e o escolhido.
    /// </summary>
    public partial class frmCertificadoDigital : Form
    {
        /// <summary>
        /// May be null; then the control starts with nothing selected.
        /// </summary>
        private readonly X509Certificate2 CertificadoAnterior;
        private bool gravou;

        /// <summary>
        /// Each event starts with an empty delegate, so raising it with no subscriber does not
        /// throw.
        /// </summary>
        public event EventHandler<CertificadoDigitalEventArgs> OnCancel = delegate { };
        public event EventHandler<CertificadoDigitalEventArgs> OnChange = delegate { };
        public event EventHandler<CertificadoDigitalEventArgs> OnSave = delegate { };
        public event EventHandler<CertificadoDigitalEventArgs> OnTestConnection = delegate { };

        public frmCertificadoDigital(X509Certificate2 certificado)
        {
            InitializeComponent();
            CertificadoAnterior = certificado;
            if (certificado != null) ctrCertificado.InformarCertificado(certificado);
            ctrCertificado.OnChange += (s, e) => OnChange(this, new CertificadoDigitalEventArgs(CertificadoAnterior, e.DataItem));
            ctrCertificado.OnTestConnection += (s, e) => OnTestConnection(this, new CertificadoDigitalEventArgs(CertificadoAnterior, e.DataItem));
        }

        private void btGravar_Click(object sender, EventArgs e)
        {
            try
            {
                OnSave(this, new CertificadoDigitalEventArgs(CertificadoAnterior, ctrCertificado.ObterCertificado()));
                // Set only after OnSave returns, so a handler that throws leaves gravou false and
                // a later close still raises OnCancel.
                gravou = true;
                Close();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();

        private void frmCertificadoDigital_FormClosed(object sender, FormClosedEventArgs e)
        {
            // OnCancel carries only the previous certificate, without a chosen one.
            if (!gravou) OnCancel(this, new CertificadoDigitalEventArgs(CertificadoAnterior));
        }
    }
}
