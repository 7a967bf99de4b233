/*
 * Event data for a log message, with a highlight flag and an optional related object, all settable
 * after construction.
 */
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Events.Args
{

    public class LogEventArgs : EventArgs
    {
        public LogEventArgs(string mensagem, bool destacar = false, Object item = null)
        {
            Mensagem = mensagem;
            Destacar = destacar;
            Item = item;
        }

        public string Mensagem { get; set; }
        public bool Destacar { get; set; }
        public object Item { get; set; }
    }
}
