using System;

namespace GENOMA.UserInterface
{
    /// <summary>
    /// Resultado do envio de um e-mail pela tela de envio: Erro traz a falha quando o envio não se
    /// completou.
    /// </summary>
    public class EmailEventArgs : EventArgs
    {
        public EmailEventArgs(Exception erro = null)
        {
            Erro = erro;
        }

        public Exception Erro { get; }
    }
}
