/*
 * Event data for an electronic note exchange: the sent envelope, the response, the fiscal document
 * and a message.
 */
using System;
using XmlSources.Classes.Bases;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{
    public class NotaEletronicaEventArgs : EventArgs
    {
        private const String STRING_EMPTY = "";

        public NotaEletronicaEventArgs(EnvioXmlClassBase envio, RetornoXmlClass resposta, DocumentosFiscais documentosFiscais, string mensagem = STRING_EMPTY)
        {
            Envio = envio;
            Resposta = resposta;
            // A null, empty or whitespace message falls back to the response's MensagemRetorno, or
            // to null when there is no response.
            Mensagem = string.IsNullOrWhiteSpace(mensagem) ? resposta?.MensagemRetorno : mensagem;
            this.DocumentoFiscal = documentosFiscais;
        }

        public EnvioXmlClassBase Envio { get; set; }
        public DocumentosFiscais DocumentoFiscal { get; set; }
        public RetornoXmlClass Resposta { get; set; }
        public String Mensagem { get; set; }

        /// <summary>
        /// With no document, the number part prints blank.
        /// </summary>
        public override string ToString() => $"Nº: {DocumentoFiscal?.Numero} - Mensagem: {Mensagem}";
    }
}
