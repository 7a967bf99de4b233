using System.IO;

namespace Suporte
{
    /// <summary>
    /// Tells whether a file is held open by another process, before the paste flow overwrites it.
    /// </summary>
    public static class Win32Processes
    {
        /// <summary>
        /// A file another process holds open cannot be opened here without sharing.
        /// </summary>
        public static bool AbertoEmOutroProcesso(string arquivo)
        {
            try
            {
                using (File.Open(arquivo, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                    return false;
            }
            catch (IOException)
            {
                return true;
            }
        }
    }
}
