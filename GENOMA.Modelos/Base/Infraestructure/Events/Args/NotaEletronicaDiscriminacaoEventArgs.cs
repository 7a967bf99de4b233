/*
 * Event data pairing a fiscal document with a LimiteDiscriminacaoServicoException, so handlers can
 * read its Discriminacao text next to the document.
 */
using System;
using GENOMA.Modelos.Base.Infraestructure.Exception;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{
    public class NotaEletronicaDiscriminacaoEventArgs : EventArgs
    {
        public NotaEletronicaDiscriminacaoEventArgs(DocumentosFiscais documentosFiscais, LimiteDiscriminacaoServicoException exception)
        {
            this.Exception = exception;
            this.DocumentosFiscais = documentosFiscais;
        }

        public LimiteDiscriminacaoServicoException Exception { get; set; }
        public DocumentosFiscais DocumentosFiscais { get; set; }
    }
}
