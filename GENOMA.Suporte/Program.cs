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
            Util.conexao = (Conexoes)args?.FirstOrDefault();

            // CNPJ and name are read only with exactly three arguments. Otherwise they are left
            // unset and kept out of the URL.
            if (args.Length == 3)
            {
                Util.CNPJ = args[1];
                Util.PrimeiroNome = args[2];
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono ends the program on an error of the window thread (the chat control fails to paint
            // where WebView2 can't run); .NET Framework shows it and lets the user go on. Do the same.
            Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit(); };
            Application.Run(new frmSuporte());
        }
    }
}
