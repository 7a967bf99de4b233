/*
 * Carries everything for sending one message: SMTP host, port, credentials and SSL flag, sender,
 * recipients, subject, a CorpoEmail body and attachments.
 */
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class Emails
    {
        /// <summary>
        /// Same text as the greeting placeholder that EmailAtendimento writes into its first
        /// paragraph.
        /// </summary>
        public const string TAG_NOME_DESTINATARIO = "@NomeDestinatario";
        public string Remetente { get; set; }
        public string SmtpHost { get; set; }
        public int Porta { get; set; }
        public string Usuario { get; set; }
        public string Senha { get; set; }
        public bool HabilitarSSL { get; set; }
        public string NomeDestinatario { get; set; }
        public Destinatario Destinatarios { get; set; }
        public string Assunto { get; set; }
        public CorpoEmail CorpoEmail { get; set; }
        public IEnumerable<AnexoEmail> Anexos { get; set; }
    }
}
