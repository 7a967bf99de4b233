using System;
using System.Windows.Forms;

namespace GENOMA.UserPrincipal
{
    static class Program
    {
        /// <summary>
        /// O splash conecta, atualiza a base, carrega o emitente, a configuração e faz o login; a
        /// tela principal abre só quando ele diz AbrirSistema, com a versão, o retorno da consulta
        /// da licença e a versão da tabela NCM que ele obteve.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Mono ends the program on an error of the window thread (the reminder-card page fails
            // where WebView2 can't run); .NET Framework shows it and lets the user go on. Do the same.
            Application.ThreadException += (s, e) => { if (new ThreadExceptionDialog(e.Exception).ShowDialog() == DialogResult.Abort) Application.Exit(); };

            string versao = Application.ProductVersion;
            frmSplash splash = new frmSplash(versao);
            Application.Run(splash);

            if (splash.AbrirSistema)
                Application.Run(new frmPrincipal(versao, splash.Retorno_Novo_Controle, splash.VersaoNCM));
        }
    }
}
