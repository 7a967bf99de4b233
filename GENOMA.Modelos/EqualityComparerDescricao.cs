/*
 * Compares Itens only by Descricao, so two null items are equal. Every item hashes to 0, which
 * keeps hash-based lookups consistent with that equality.
 */
using System.Collections.Generic;

namespace GENOMA.Modelos
{
    public class EqualityComparerDescricao : IEqualityComparer<Itens>
    {
        public bool Equals(Itens x, Itens y) => x?.Descricao == y?.Descricao;
        public int GetHashCode(Itens e) => 0;
    }
}
