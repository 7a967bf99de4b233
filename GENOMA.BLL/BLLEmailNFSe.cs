/*
 * Builds and sends the email for an NFS-e fiscal document. ObterEmail chooses the sender
 * configuration from the user's profile or the default emitter, then fills in the body,
 * attachments, an upper-case subject and the document's recipient. EnviarAsync runs both building
 * and sending on a background task and shows any failure in a message box.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Forms;
using GENOMA.Modelos;
using static GENOMA.Modelos.Util;

namespace GENOMA.BLL
{
    public class BLLEmailNFSe
    {
        public Emails ObterEmail(EmailNFSe emailNFSe)
        {
            if (emailNFSe == null)
                throw new ArgumentNullException(nameof(emailNFSe));

            var email = UsuarioAtual.Perfil.MeuEmail ?? EmitentePadrao.MeuEmail;
            if (email == null)
                throw new ApplicationException(
                    "Email não configurado no perfil de usuário ou emitente do sistema.");

            email.CorpoEmail = emailNFSe.CorpoEmail;
            email.Anexos = emailNFSe.Anexos;
            email.Assunto = $"NFSe - {emailNFSe.Emitente?.NomeFantasia}".ToUpper();

            // The single recipient is the fiscal document's destinatario email, or a null entry
            // when destinatario is null.
            email.Destinatarios = new Destinatario {
                Emails = new[] { emailNFSe.DocumentoFiscal.destinatario?.Email }
            };

            return email;
        }

        /// <summary>
        /// async void, so exceptions thrown while building or sending cannot be awaited or caught
        /// by the caller; they are shown to the user here instead.
        /// </summary>
        public async void EnviarAsync(EmailNFSe email)
        {
            try
            {
                BLLEmails objemail = new BLLEmails();
                // ObterEmail runs inside the task, so a missing sender configuration also ends up
                // in the catch below. After the await, the catch resumes on the caller's
                // synchronization context, which for a UI caller is the UI thread.
                await Task.Factory.StartNew(() => objemail.EnviarEmail(ObterEmail(email)));
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Erro...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
