// Stand-in for DarumaFW (wrapper of DarumaFramework.dll, Daruma DUAL receipt printers): no device
// here, so the port search settles on a file named DUAL in the working folder and the text that
// would be printed, tags as given, is appended to it. Returns 1 for success as the DLL does.
using System.IO;
using System.Text;

namespace DarumaFW
{
    public static class Metodos
    {
        const string Porta = "DUAL";

        public static int iRetorno;

        static bool portaEncontrada;

        public static int eBuscarPortaVelocidade_DUAL_DarumaFramework()
        {
            try
            {
                using (new FileStream(Porta, FileMode.Append, FileAccess.Write)) { }
                portaEncontrada = true;
                return 1;
            }
            catch (IOException) { portaEncontrada = false; return -50; }
        }

        public static int iImprimirTexto_DUAL_DarumaFramework(string stTexto, int iTam)
        {
            if (!portaEncontrada && eBuscarPortaVelocidade_DUAL_DarumaFramework() != 1) return -50;
            // iTam 0: o texto inteiro; acima de 0, só os primeiros iTam caracteres
            string texto = stTexto ?? string.Empty;
            if (iTam > 0 && iTam < texto.Length) texto = texto.Substring(0, iTam);
            byte[] bytes = Encoding.GetEncoding(28591).GetBytes(texto);
            using (var saida = new FileStream(Porta, FileMode.Append, FileAccess.Write))
                saida.Write(bytes, 0, bytes.Length);
            return 1;
        }
    }
}
