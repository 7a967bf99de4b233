/*
 * Exception for a failed login, with a message and optionally the exception that caused it.
 */
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Exception
{
    public class FalhaLoginException : System.Exception
    {
        public FalhaLoginException(string message) : base(message)
        {
        }

        public FalhaLoginException(string message, System.Exception innerException) : base(message, innerException)
        {
        }
    }
}
