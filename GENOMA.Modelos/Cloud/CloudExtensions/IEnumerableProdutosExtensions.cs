/*
 * Splits products by tracking state. One method keeps those marked Excluido and the other keeps
 * all the rest, so together they partition the input.
 */
#region Using Diretivas
using System.Collections.Generic;
using System.Linq;
using GENOMA.Modelos.Cloud.Classes; 
#endregion

namespace GENOMA.Modelos.Cloud.CloudExtensions
{
    public static class IEnumerableProdutosExtensions
    {
        /// <summary>
        /// Null input gives null; otherwise ToArray runs the filter at once, so later changes to
        /// the source do not reach the result.
        /// </summary>
        public static IEnumerable<ProdutosCloud> SomenteExcluidos(this IEnumerable<ProdutosCloud> produtos)
                                                                => produtos?.Where(x => x.EstadoAcompanhamentoWrapper == Enums.EstadoAcompanhamento.Excluido).ToArray();
        /// <summary>
        /// Any state other than Excluido counts as altered.
        /// </summary>
        public static IEnumerable<ProdutosCloud> SomenteAlterados(this IEnumerable<ProdutosCloud> produtos)
                                                            => produtos?.Where(x => x.EstadoAcompanhamentoWrapper != Enums.EstadoAcompanhamento.Excluido).ToArray();
    }
}
