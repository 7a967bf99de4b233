using System;
using System.Net;
using System.Net.Mail;
using System.Net.Security;

namespace Auxiliar
{
    public class EnviarEmail
    {
        #region Propriedades Públicas
        /// <summary>
        /// Endereço de É-mail do remetente.
        /// </summary>
        public String Remetente { get; set; }
        /// <summary>
        /// Endereço de É-mail do destinatário.
        /// </summary>
        public String Destinatario { get; set; }
        /// <summary>
        /// Assunto da mensagem.
        /// </summary>
        public String Assunto { get; set; }
        /// <summary>
        /// Corpo da mensagem
        /// </summary>
        public String Mensagem { get; set; }
        /// <summary>
        /// Indica se a mensagem deve ser enviada como HTML ou texto puro.
        /// </summary>
        public bool HTML { get; set; }
        /// <summary>
        /// Indica se deve usar o Protocolo de Comunicação Segura SSL.
        /// </summary>
        public bool SSL { get; set; }
        /// <summary>
        /// Endereço do Servidor SMTP
        /// </summary>
        public String HostSMTP { get; set; }
        /// <summary>
        /// Porta de Comunicação
        /// </summary>
        public int Porta { get; set; }
        /// <summary>
        /// Usuário de Acesso ao Servidor de E-mail
        /// </summary>
        public String Usuario { get; set; }
        /// <summary>
        /// Senha de Acesso ao Servidor
        /// </summary>
        public String Senha { get; set; }
        #endregion

        #region Métodos Públicos
        /// <summary>
        /// Cria uma instância da Classe
        /// </summary>
        public EnviarEmail()
        {
        }

        /// <summary>
        /// Metodo que efetua o envio do E-mail
        /// </summary>
        /// <returns>Retorna true caso o e-mail tenha sido enviado; em caso de erro SMTP lança uma exceção.</returns>
        public bool Enviar()
        {
            try
            {
                MailMessage message = new MailMessage(this.Remetente, this.Destinatario, this.Assunto, this.Mensagem);
                message.IsBodyHtml = this.HTML;
                SmtpClient client = new SmtpClient(this.HostSMTP, this.Porta);
                client.DeliveryMethod = SmtpDeliveryMethod.Network;
                client.UseDefaultCredentials = false;
                client.Credentials = new NetworkCredential(this.Usuario, this.Senha);
                client.EnableSsl = this.SSL;
                client.Send(message);
                return true;
            }
            catch (SmtpException erro)
            {
                throw new Exception(erro.Message);
            }
        }
        #endregion
    }
}
