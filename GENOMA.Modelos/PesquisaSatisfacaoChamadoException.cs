/*
 * An exception carrying a message and, when set after construction, the PesquisaSatisfacaoChamado
 * involved.
 */
using System;

namespace GENOMA.Modelos
{
    public class PesquisaSatisfacaoChamadoException : Exception
    {
        public PesquisaSatisfacaoChamado PesquisaSatisfacaoChamado { get; set; }
        public PesquisaSatisfacaoChamadoException(string message) : base(message)
        {

        }
    }
}
