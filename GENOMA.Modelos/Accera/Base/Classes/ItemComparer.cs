/*
 * Two items are equal when their CnpjRevenda strings match. The constant hash makes every pair
 * reach Equals.
 */
using GENOMA.Modelos.Accera.Base.Interfaces;
using System.Collections.Generic;

namespace GENOMA.Modelos.Accera.Base.Classes
{
    public class ItemComparer<TItens> : IEqualityComparer<TItens> where TItens : IItensAccera
    {
        public virtual bool Equals(TItens x, TItens y) => x.CnpjRevenda == y.CnpjRevenda;

        public virtual int GetHashCode(TItens obj) => 0;
    }
}
