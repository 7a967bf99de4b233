using ImpressorasEtiqueta.Interfaces;

namespace ImpressorasEtiqueta.Classes.Impressoras
{
    /// <summary>
    /// An Argox printer (PPLA) known to the system by its queue name.
    /// </summary>
    public class Argox<TNumColuna> : ArgoxBase<TNumColuna>, IImpressoraEtiqueta
        where TNumColuna : INumColuna, new()
    {
        private readonly string nomeImpressora;

        public Argox(string nomeImpressora) => this.nomeImpressora = nomeImpressora;

        protected override string NomeImpressora => nomeImpressora;
    }
}
