/*
 * Builds a satisfaction-survey email for one support ticket. Assigning DadosDoEmail combines the
 * body built from the ticket fields with a fixed subject, null attachments and the recipients and
 * SMTP data of the assigned value. The body is captured at assignment, so NomeUsuario, Categoria,
 * NomeProduto and Processo must be set first.
 */
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class PesquisaSatisfacaoChamado
    {
        public int IdPesquisaSatisfacaoChamado { get; set;} 
        public int IdChamado { get; set; }
        public string NomeUsuario { get; set; }
        public string Categoria { get; set; }
        public string NomeProduto { get; set; }
        public string Processo { get; set; }
        private Emails dadosDoEmail;
        public Emails DadosDoEmail
        {
            get
            {
                return dadosDoEmail;
            }
            set
            {
                // The passed object is not stored; only its recipients and connection settings are
                // copied, and a null value still yields an Emails with SSL false, port 0 and null
                // host and credentials.
                dadosDoEmail = new Emails
                {
                    Anexos = Anexos,
                    Assunto = Assunto,
                    CorpoEmail = this.CorpoEmail,
                    Destinatarios = value?.Destinatarios,
                    HabilitarSSL = value?.HabilitarSSL ?? false,
                    Porta = value?.Porta ?? 0,
                    Remetente = value?.Remetente,
                    Senha = value?.Senha,
                    SmtpHost = value?.SmtpHost,
                    Usuario = value?.Usuario
                };
            }
        }        

        /// <summary>
        /// Recreated on each read from the current ticket fields; a null field concatenates as
        /// empty text.
        /// </summary>
        private CorpoEmail CorpoEmail => new CorpoEmail
        {
            Template = CorpoEmail.TemplateEmail.VerdeCentralizado,
            Emitente = Util.EmitentePadrao,
            Titulo = "PESQUISA DE SATISFAÇÃO",
            Paragrafos = new string[] {
                    "Prezado(a), " + NomeUsuario,
                    "Recebemos dezenas de contatos diariamente e enxergamos cada um deles como uma oportunidade de estabelecer o melhor serviço e experiência de atendimento para nosso cliente.",
                    "Avalie o último atendimento recebido: " + Categoria + " - " + NomeProduto + " - " + Processo,
                    CorpoEmail.Botao("CLIQUE PARA RESPONDER A PESQUISA", "https://pesquisa.example/satisfacao"),
                    "Gostaríamos de continuar melhorando este serviço e para tanto, contamos com sua sincera colaboração."
                },
            Rodape = "Se deseja não receber mais mensagens como esta, responda " + CorpoEmail.Sublinhado("DESCADASTRAR")
        };

        /// <summary>
        /// Both stay at these initial values, as their private setters are never used in this
        /// class.
        /// </summary>
        private IEnumerable<AnexoEmail> Anexos { get; set; } = null;
        private string Assunto { get; set; } = "Pesquisa de satisfação | BRIVILIA AUTOMAÇÃO COMERCIAL";
    }
}
