/*
 * Contract shared by the label printers: a readiness check, data validation with a message, and
 * printing.
 */
namespace ImpressorasEtiqueta.Interfaces
{
    public interface IImpressoraEtiqueta
    {
        void Imprimir(IDadosImpressao dadosImpressao);
        bool Configurada();
        bool IsValid(out string message, IDadosImpressao dadosImpressao);
    }
}
