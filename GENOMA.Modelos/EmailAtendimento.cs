/*
 * Turns a set of Atendimentos and the issuing Emitente into a CorpoEmail for sending them as PDF
 * attachments. S and M add Portuguese plural endings when more than one record is present, and the
 * phone shown falls back from Fone to Celular to Fax. Each read of CorpoEmail builds a new body.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos
{
    public class EmailAtendimento
    {
        public IEnumerable<Atendimentos> Atendimentos { get; set; }
        public IEnumerable<AnexoEmail> Anexos { get; set; }
        public Emitentes Emitente { get; set; }
        /// <summary>
        /// Fone wins when non-blank, otherwise Celular when non-blank, otherwise Fax, which may
        /// itself be blank. A null Emitente yields null.
        /// </summary>
        private string TelefoneEmitente => string.IsNullOrWhiteSpace(Emitente?.Fone) ?
                    (string.IsNullOrWhiteSpace(Emitente?.Celular) ? Emitente?.Fax : Emitente?.Celular) :
                    Emitente.Fone;
        /// <summary>
        /// Count enumerates Atendimentos on every read. Zero, one or null records keep the singular
        /// form, while two give "Atendimentos Solicitados".
        /// </summary>
        private string S => Atendimentos?.Count() > 1 ? "s" : string.Empty;
        private string M => Atendimentos?.Count() > 1 ? "m" : string.Empty;

        public CorpoEmail CorpoEmail => new CorpoEmail()
        {
            Template = CorpoEmail.TemplateEmail.VerdeCentralizado,
            Titulo = Emitente.RazaoSocial,
            TituloComplemento = CorpoEmail.Negrito("Atendimento" + S + " Solicitado" + S),
            Emitente = Util.EmitentePadrao,
            Paragrafos =
                new[]
                {
                    CorpoEmail.Negrito("Prezado(a) @NomeDestinatario,"),
                    "Conforme combinado, segue" + M + " anexo" + S + " arquivo" + S + " no formato PDF com o" + S + " atendimento" + S + " solicitado" + S + ".",
                    "Havendo alguma dúvida, por favor, entre em contato pelo telefone: " + CorpoEmail.Negrito(TelefoneEmitente) + ".",
                    CorpoEmail.Negrito(Emitente?.RazaoSocial) + " Telefone: " + CorpoEmail.Negrito(TelefoneEmitente) + ".",
                    "Mensagem gerada automaticamente. Favor não responder."
                }
        };
    }
}
