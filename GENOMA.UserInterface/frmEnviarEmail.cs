using System;
using System.Linq;
using System.Windows.Forms;
using GENOMA.BLL;
using GENOMA.Modelos;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Envio de um e-mail já montado (remetente, assunto, corpo e anexos de quem o abre, como
    /// BLLEmailAtendimento.ObterEmail): o usuário confirma ou muda os destinatários e o assunto e
    /// envia pelo BLLEmails. O resultado chega a quem abriu por AoEnviarEmail ou
    /// AoFalharEnvioDeEmail (com o erro).
    /// </summary>
    public partial class frmEnviarEmail : Form
    {
        private readonly Emails Email;

        public event EventHandler<EmailEventArgs> AoEnviarEmail;
        public event EventHandler<EmailEventArgs> AoFalharEnvioDeEmail;

        public frmEnviarEmail(Emails email, string nomeDestinatario)
        {
            InitializeComponent();
            Email = email;
            Email.NomeDestinatario = nomeDestinatario;
            ctrEmails.AddEmail(email.Destinatarios?.Emails);
            txtAssunto.Text = email.Assunto;
            lstAnexos.Items.AddRange(email.Anexos?.Select(x => (object)x.NomeArquivo).ToArray() ?? new object[0]);
        }

        private void btEnviar_Click(object sender, EventArgs e)
        {
            var destinatarios = ctrEmails.ObterDestinatarios();
            if (!destinatarios.ContemEmail)
            {
                MessageBox.Show("Informe ao menos um e-mail.", "Faltam dados...", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            Email.Destinatarios = destinatarios;
            Email.Assunto = txtAssunto.Text.Trim();
            try
            {
                Cursor = Cursors.WaitCursor;
                new BLLEmails().EnviarEmail(Email);
                AoEnviarEmail?.Invoke(this, new EmailEventArgs());
                Close();
            }
            catch (Exception ex)
            {
                AoFalharEnvioDeEmail?.Invoke(this, new EmailEventArgs(ex));
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        private void btCancelar_Click(object sender, EventArgs e) => Close();
    }
}
