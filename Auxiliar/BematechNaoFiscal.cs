/*
 * Prints a text file through the native MP2032 library. The file is read into one string; then the
 * printer model is set, the port is opened, the whole text is sent in a single FormataTX call and
 * the port is closed, in that order. The extern declarations bind straight to functions of that
 * library.
 */
using System.Text;
using System.IO;
using System.Runtime.InteropServices;

namespace Auxiliar
{
    public class BematechNaoFiscal
    {
        #region DLL Externas (Não/Fiscal)
        [DllImport("MP2032.dll")]
        public static extern int AcionaGuilhotina(int guilhotina);
        [DllImport("MP2032.dll")]
        public static extern int ConfiguraModeloImpressora(int modelo);
        [DllImport("MP2032.dll")]
        public static extern int IniciaPorta(string porta);
        [DllImport("MP2032.dll")]
        public static extern int FormataTX(string texto, int TipoLetra, int italico, int sublinhado, int expandido, int enfatizado);
        [DllImport("MP2032.dll")]
        public static extern int ComandoTX(string comando, int tComando);
        [DllImport("MP2032.dll")]
        public static extern int FechaPorta();
        #endregion
        public static void ImprimirArquivoTexto(string pathArquivo, int modelo, string porta)
        {
            // Lines are re-joined with AppendLine, so every printed line, including the last, ends
            // with Environment.NewLine.
            StreamReader objReader = new StreamReader(pathArquivo, false);
            StringBuilder strXmlCompleto = new StringBuilder();
            while (!objReader.EndOfStream)
                strXmlCompleto.AppendLine(objReader.ReadLine());

            objReader.Close();
            objReader.Dispose();

            ConfiguraModeloImpressora(modelo);
            IniciaPorta(porta);
            FormataTX(strXmlCompleto.ToString(), 3, 0, 0, 0, 0);
            FechaPorta();
        }
    }
}
