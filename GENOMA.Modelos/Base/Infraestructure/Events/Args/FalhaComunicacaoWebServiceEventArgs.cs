/*
 * Detailed note event args for a failed web service call; no response is passed, so Mensagem is
 * null unless a non-blank message is given.
 */
using XmlSources.Classes.Bases;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{
    public class FalhaComunicacaoWebServiceEventArgs : NotaEletronicaDetalhadaEventArgs
    {
        public FalhaComunicacaoWebServiceEventArgs(EnvioXmlClassBase envio, DocumentosFiscais documentosFiscais, string message = null)
             : base(envio, null, documentosFiscais, message)
        {
        }
    }
}
