/*
 * Event data carrying a sequence of items of type T.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{
    public class ListDataItemEventArgs<T> : EventArgs
    {
        /// <summary>
        /// Starts as an empty sequence, but the second constructor stores whatever it receives,
        /// null included.
        /// </summary>
        public IEnumerable<T> ListDataItem { get; set; } = Enumerable.Empty<T>();

        public ListDataItemEventArgs()
        {
        }

        public ListDataItemEventArgs(IEnumerable<T> listDataItem)
        {
            this.ListDataItem = listDataItem;
        }
    }
}
