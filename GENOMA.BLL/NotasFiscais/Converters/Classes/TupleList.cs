/*
 * Adds a three-argument Add to a list of three-item tuples, so each entry can be written as { a,
 * b, c } in a collection initializer.
 */
using System;
using System.Collections.Generic;

namespace GENOMA.BLL.NotasFiscais.Converters.Classes
{
    internal class TupleList<T1, T2, T3> : List<Tuple<T1, T2, T3>>
    {
        internal void Add(T1 item, T2 item2, T3 item3)
        {
            Add(new Tuple<T1, T2, T3>(item, item2, item3));
        }
    }
}
