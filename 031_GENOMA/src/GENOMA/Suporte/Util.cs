using System.Windows.Forms;

namespace GENOMA.Suporte
{
    public static class Util
    {
        /// <summary>
        /// Set once at startup; while null, the SQL tool refuses to open.
        /// </summary>
        public static Conexoes conexao;
    }
}
