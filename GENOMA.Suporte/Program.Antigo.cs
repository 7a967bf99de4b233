/*
 * Starts the support window; the first command-line argument, when present, is cast to Conexoes
 * and stored in Util.conexao before the form runs.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace GENOMA.Suporte
{
    static class Program
    {
        [STAThread]
        static void Main(string[] args)
        {
            Util.conexao = (Conexoes)args?.FirstOrDefault();
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmSuporte());
        }
    }
}
