/*
 * Builds the email body for sending an NFS-e from the fiscal document, the attachments and the
 * emitter. Each read of CorpoEmail creates a new CorpoEmail with a fixed template, the emitter's
 * name as title, and paragraphs filled from the document and the emitter.
 */
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class EmailNFSe
    {
        public DocumentosFiscais DocumentoFiscal { get; set; }
        public IEnumerable<AnexoEmail> Anexos { get; set; }
        public Emitentes Emitente { get; set; }

        /// <summary>
        /// Returns Fone when it is not blank, otherwise Celular when that is not blank, otherwise
        /// Fax as it is, which may be blank or null.
        /// </summary>
        private string TelefoneEmitente
        {
            get
            {
                return string.IsNullOrWhiteSpace(Emitente?.Fone) ?
                    (string.IsNullOrWhiteSpace(Emitente?.Celular) ? Emitente?.Fax : Emitente?.Celular)
                    : Emitente.Fone;
            }
        }

        public CorpoEmail CorpoEmail
        {
            get
            {
                // Emitente, DocumentoFiscal and its destinatario must all be set, because
                // RazaoSocial, Numero and Nome are read without null checks.
                CorpoEmail corpoEmail = new CorpoEmail();
                corpoEmail.Template = CorpoEmail.TemplateEmail.VerdeCentralizado;
                corpoEmail.Titulo = Emitente.RazaoSocial;
                corpoEmail.TituloComplemento = CorpoEmail.Negrito("Envio de Nota Fiscal de Serviços");
                corpoEmail.Emitente = Emitente;
                // The total is formatted with the current culture's currency format and two
                // decimals, and the phone shown in both paragraphs comes from TelefoneEmitente.
                corpoEmail.Paragrafos = new[] {
                    CorpoEmail.Negrito($"Prezado(a) {DocumentoFiscal.destinatario.Nome},"),
                    $"Você está recebendo a Nota Fiscal de Serviços Eletrônica número {DocumentoFiscal.Numero} de " +
                    $"{Emitente?.RazaoSocial}, no valor de {CorpoEmail.Negrito(DocumentoFiscal.TotalNota.ToString("C2"))}.",
                    $"Para se certificar que esta NFS-e é válida, queira por favor consultar sua autenticidade no site da prefeitura de {Emitente?.Cidade}/{Emitente?.idEstado}, utilizando os dados contidos no PDF.",
                    $"Havendo alguma dúvida, por favor, entre em contato pelo telefone: {CorpoEmail.Negrito(TelefoneEmitente)}.",
                    CorpoEmail.Negrito(Emitente?.RazaoSocial) + $" Telefone: {CorpoEmail.Negrito(TelefoneEmitente)}.",
                    "Mensagem gerada automaticamente. Favor não responder."};
                return corpoEmail;
            }
        }
    }
}
