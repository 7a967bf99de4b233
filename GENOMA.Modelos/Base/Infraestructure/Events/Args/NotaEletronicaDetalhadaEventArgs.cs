/*
 * Adds a response of type RetornoComNotaXmlClass to the base note event args.
 */
using XmlSources.Classes.Bases;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{
    public class NotaEletronicaDetalhadaEventArgs : NotaEletronicaEventArgs
    {
        public NotaEletronicaDetalhadaEventArgs(EnvioXmlClassBase envio, RetornoComNotaXmlClass resposta, DocumentosFiscais documentosFiscais, string mensagem = null)
            : base(envio, resposta, documentosFiscais, mensagem)
        {
            // This Resposta hides the base property; both get the same response here, but later
            // assignments to one leave the other unchanged.
            this.Resposta = resposta;
        }

        public RetornoComNotaXmlClass Resposta { get; set; }
    }
}
