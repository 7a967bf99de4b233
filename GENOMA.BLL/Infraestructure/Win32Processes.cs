using System.IO;

namespace GENOMA.BLL.Infraestructure
{
    /// <summary>
    /// Tells whether a file is held open by another process before a screen overwrites it
    /// (frmExportarPDF, beside CurrentUserSecurity's write check).
    /// </summary>
    public static class Win32Processes
    {
        /// <summary>
        /// A file another process holds open cannot be opened here without sharing; a file that
        /// does not exist yet is free.
        /// </summary>
        public static bool AbertoEmOutroProcesso(string arquivo)
        {
            if (!File.Exists(arquivo)) return false;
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
