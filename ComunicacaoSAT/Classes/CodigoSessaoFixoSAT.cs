/*
 * Hands out session codes from a static list, one per read of Codigo and in list order, so every
 * instance shares the same position.
 */
namespace ComunicacaoSAT.Classes
{
    using ComunicacaoSAT.Interfaces;
    using System.Collections.Generic;
    using System.Linq;

    public class CodigoSessaoFixoSAT : ICodigoSessaoSAT
    {
        private static IEnumerable<int> listaDeCodigosManual;
        private static int index;
        public static IEnumerable<int> ListaDeCodigosManual
        {
            get { return listaDeCodigosManual; }
            set
            {
                index = 0;
                listaDeCodigosManual = value;
            }
        }

        /// <summary>
        /// Setting the list restarts at index 0. A null list, or a read past the end of the list,
        /// yields 0, which SatBase rejects.
        /// </summary>
        public int Codigo => ListaDeCodigosManual?.ElementAtOrDefault(index++) ?? 0;
    }
}
