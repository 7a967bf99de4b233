using System.Text;

namespace FendaTro.Geral.Classes
{
    /// <summary>
    /// Repairs text whose UTF-8 bytes were decoded as Latin-1; applying it to text that was already
    /// decoded correctly garbles it.
    /// </summary>
    public static class EncodingHelper
    {
        public static string CorrigirTextoUtf8Quebrado(string texto)
        {
            // Null and empty strings are returned unchanged.
            if (string.IsNullOrEmpty(texto))
                return texto;

            // Converte a string de volta para bytes usando Latin1 (ISO-8859-1)
            byte[] bytesErrados = Encoding.GetEncoding("ISO-8859-1").GetBytes(texto);

            // Agora decodifica corretamente como UTF-8
            string correto = Encoding.UTF8.GetString(bytesErrados);

            return correto;
        }
    }

}
