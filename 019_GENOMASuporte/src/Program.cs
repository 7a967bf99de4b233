using System;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.Suporte
{
    static class Program
    {
        /// <summary>
        /// Ponto de entrada principal para o aplicativo.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            // The first argument is the connection. The null-conditional covers a null array.
            Util.Conexao = (Conexoes)args?.FirstOrDefault();

            // CNPJ and name are read only with exactly three arguments. Otherwise they are left
            // unset and kept out of the URL.
            if (args.Length == 3)
            {
                Util.CNPJ = args[1];
                Util.PrimeiroNome = args[2];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmSuporte());
        }
    }
}
