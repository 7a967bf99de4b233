/*
 * Opens the given path through the operating system shell with its default handler, without
 * waiting.
 */
namespace Auxiliar
{
    public class Abrir
    {
        public static void HTML(string pathfilename)
        {
            System.Diagnostics.Process prc = new System.Diagnostics.Process();
            prc.StartInfo.FileName = pathfilename;
            prc.StartInfo.UseShellExecute = true;
            prc.Start();
        }
    }
}
