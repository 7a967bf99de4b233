/*
 * Exception that keeps the Discriminacao text it concerns; only the constructor sets that text.
 */
using Newtonsoft.Json;
using System;

namespace GENOMA.Modelos.Base.Infraestructure.Exception
{
    public class LimiteDiscriminacaoServicoException : System.Exception
    {
        public LimiteDiscriminacaoServicoException(string message, string discriminacao) : base(message)
        {
            Discriminacao = discriminacao;
        }

        public string Discriminacao { get; private set; }
    }
}
