/*
 * Contract for a printer of DocumentosFiscais that also exposes an IndexImagem value.
 */
using GENOMA.Modelos;
using System.Windows.Forms;

namespace GENOMA.UserInterface
{
    public interface IImpressaoNotaFiscal
    {
        int IndexImagem { get; }
        void Imprimir(DocumentosFiscais documentosFiscais);
    }
}
