/*
 * Appends an item to a list only when it is not null, which lets DadosSat.ToString skip optional
 * fields that are absent.
 */
namespace ComunicacaoSAT.Infraestructure.Extensions
{
    using System.Collections.Generic;

    public static class IEnumerableExtensions
    {
        public static void AddOrIgnoreNull<T>(this IList<T> list, T item)
        {
            // For non-nullable value types this check is always false, so such items are always
            // added.
            if (item == null)
                return;

            list.Add(item);
        }
    }
}
