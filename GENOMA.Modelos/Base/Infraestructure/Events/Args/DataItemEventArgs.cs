/*
 * Event data wrapping a single item of type T.
 */
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{
    public class DataItemEventArgs<T> : EventArgs
    {
        public T DataItem { get; set; }

        public DataItemEventArgs(T dataItem)
        {
            DataItem = dataItem;
        }

        /// <summary>
        /// Lets a bare T be passed where these args are expected.
        /// </summary>
        public static implicit operator DataItemEventArgs<T>(T dataItem) => new DataItemEventArgs<T>(dataItem);
    }
}
