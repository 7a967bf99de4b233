/*
 * Binds the ElginL42Base label logic to a different printer queue name; everything else is
 * inherited from the base class.
 */
using ImpressorasEtiqueta.Classes.Infraestructure.Helper;
using ImpressorasEtiqueta.Interfaces;

namespace ImpressorasEtiqueta.Classes.Impressoras
{
    public class ElginL42Pro<TNumColuna> : ElginL42Base<TNumColuna>, IImpressoraEtiqueta
        where TNumColuna : INumColuna, new()
    {
        public override string NomeImpressora => "ELGIN L42Pro";
    }
}
