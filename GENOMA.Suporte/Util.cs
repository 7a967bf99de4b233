using System.Windows.Forms;

namespace GENOMA.Suporte
{
    public static class Util
    {
        /// <summary>
        /// Set once at startup; while null, the SQL tool refuses to open.
        /// </summary>
        public static Conexoes conexao;

        /// <summary>
        /// Second and third start arguments: sent to the chat page to identify the customer.
        /// </summary>
        public static string CNPJ;
        public static string PrimeiroNome;
    }
}
