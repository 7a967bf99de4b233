/*
 * Binds the ElginL42Base label logic to the raw printer queue named by NomeImpressora; all
 * printing behavior is inherited.
 */
using ImpressorasEtiqueta.Classes.Infraestructure.Helper;
using ImpressorasEtiqueta.Interfaces;

namespace ImpressorasEtiqueta.Classes.Impressoras
{
    public class ElginL42<TNumColuna> : ElginL42Base<TNumColuna>, IImpressoraEtiqueta
        where TNumColuna : INumColuna, new()
    {
        public override string NomeImpressora => "BTP-L42(U)";
    }
}
