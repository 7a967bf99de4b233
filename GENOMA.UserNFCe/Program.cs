using System;
using System.Windows.Forms;

namespace GENOMA.UserNFCe
{
    static class Program
    {
        /// <summary>
        /// O splash conecta, atualiza a base, carrega o emitente, a configuração, a lista de itens e
        /// faz o login; o PDV abre só quando ele diz abrirSistema, com a consulta de pendência
        /// financeira e a lista de itens que ele obteve.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono ends the program on an error of the window thread; .NET Framework shows it and
            // lets the user go on. Do the same (as ERP.exe does).
            Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit(); };

            frmSplash splash = new frmSplash(Application.ProductVersion, typeof(Program).Assembly.GetName().Name);
            Application.Run(splash);

            if (splash.abrirSistema)
                Application.Run(new frmNFCe(splash.objPF, splash.ListaItensPDV));
        }
    }
}
