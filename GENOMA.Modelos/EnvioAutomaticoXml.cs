using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    /// <summary>
    /// Monthly XML mail to the accountant. ConfiguracaoDeEnvio must be set before EmailParaEnvio,
    /// because that setter reads it.
    /// </summary>
    public class EnvioAutomaticoXml
    {
        private Emails emailParaEnvio;

        /// <summary>
        /// Chave primária da table definida com identidade.
        /// idEnvioAutomaticoXml
        /// </summary>
		public int IdEnvioAutomaticoXml { get; set; }

        /// <summary>
        /// Data incial envio dos xml
        /// </summary>
		public DateTime DataInicialDosArquivos { get; set; }

        /// <summary>
        /// Data final envio dos xml
        /// </summary>
		public DateTime DataFinalDosArquivos { get; set; }

        private string MesBase
        {
            // Only the initial date is used. For example, 15 March 2024 gives "03/2024", even when
            // the final date falls in another month.
            get => $"{DataInicialDosArquivos.Month:D2}/{DataInicialDosArquivos.Year:D4}";
        }

        /// <summary>
        /// Quantidade de XMLs enviados
        /// </summary>
		public int QuantidadeDeXMLsEnviados
        {
            // Counts the attachments of the mail, and gives 0 when the mail or its attachment list
            // is null.
            get => EmailParaEnvio?.Anexos?.Count() ?? 0;
        }

        /// <summary>
        /// Emitente que enviou os arquivos
        /// </summary>
        public Emitentes Emitente { get; set; }

        /// <summary>
        /// Assunto do email que foi enviado
        /// </summary>
        public string Assunto
        {
            // With a null Emitente the subject still forms, for example " - ARQUIVOS XML DE
            // 03/2024".
            get => $@"{Emitente?.RazaoSocial} - ARQUIVOS XML DE {MesBase}";
        }

        /// <summary>
        /// Conteudo do email que foi enviado
        /// </summary>
        public CorpoEmail CorpoEmail
        {
            // A new body is built on every read. Emitente and ConfiguracaoDeEnvio must be non-null
            // here or this throws.
            get
            {
                var email = new CorpoEmail();

                email.Template = CorpoEmail.TemplateEmail.VerdeCentralizado;
                email.Emitente = Util.EmitentePadrao;
                email.Titulo = Emitente.RazaoSocial;
                email.SubTitulo = Emitente.CNPJ;
                email.TituloComplemento = "ENVIO DE ARQUIVOS XML DE " + CorpoEmail.Negrito(MesBase);
                email.Paragrafos = new string[] {
                    CorpoEmail.Negrito("Prezado(a), " + ConfiguracaoDeEnvio.NomeContabilista),
                    "Estamos enviando, anexo, arquivos XML das notas e/ou cupons emitidos no per&iacute;odo informado pela empresa " + CorpoEmail.Negrito(Emitente.RazaoSocial) + ".",
                    "O nome do anexo que contém os arquivos é; " + CorpoEmail.Negrito("ARQUIVOS XML (data do envio) [CNPJ]") +" e está compactado no formato " + CorpoEmail.Negrito(".zip") +", que pode ser aberto pelo aplicativo padrão do Windows ou através de um descompactador, como WinRar e similares." ,
                    "Se necessário, entre em contato pelo telefone: " + CorpoEmail.Negrito("(00) 0000-0000") + " ou por e-mail: " + CorpoEmail.Negrito("informatica@suporte.example") };

                return email;
            }
        }

        /// <summary>
        /// Email de envio
        /// </summary>
		public Emails EmailParaEnvio
        {
            get => emailParaEnvio;
            set
            {
                // A null mail is rejected before any field changes.
                if (value == null) throw new ApplicationException("Email de envio não informado");
                // Emitente is replaced before Assunto and CorpoEmail are read, since both derive
                // from it. Any Emitente set earlier is lost.
                Emitente = Util.EmitentePadrao;
                emailParaEnvio = value;
                // Recipients, subject and body are overwritten from this object, so values already
                // on the mail do not survive.
                emailParaEnvio.Destinatarios = (Destinatario)ConfiguracaoDeEnvio.Destinatario;
                emailParaEnvio.Assunto = Assunto;
                emailParaEnvio.CorpoEmail = this.CorpoEmail;
            }
        }

        /// <summary>
        /// Configuração de envio dos xml
        /// </summary>
		public ConfiguracaoEnvioAutomaticoXml ConfiguracaoDeEnvio { get; set; }

        /// <summary>
        /// Lista dos Documentos fiscais que foram enviados
        /// </summary>
		public IEnumerable<DocumentosFiscaisArquivosXml> ListaDocumentosFiscaisArquivosXml { get; set; }

		public EnvioAutomaticoXml()
        {
			
		}
    }
}
