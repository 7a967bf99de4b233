/*
 * Sends a string of raw printer commands to a named printer and reports whether all its bytes were
 * taken. The text is encoded once up front. Off Windows NT the bytes go to a timestamped file in a
 * temp folder and the call reports success. On Windows the spooler calls nest as open, start
 * document, start page, write, then end page, end document, close, and each closing step runs only
 * if its opening step succeeded.
 */
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Text;

namespace ImpressorasEtiqueta.Classes.Infraestructure.Helper
{
    /// <summary>
    /// Envia comandos crus (PPLA/EPL) para a fila de impressão do Windows (winspool). Fora do
    /// Windows não há essa fila: o trabalho é gravado em %TEMP%/GENOMA_spool/&lt;impressora&gt;_*.prn.
    /// </summary>
    public static class RawPrinterHelper
    {
        /// <summary>
        /// Sequential layout with ANSI strings matches the level-1 document info that
        /// StartDocPrinterA reads, so the field order matters.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Ansi)]
        private class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }

        [DllImport("winspool.Drv", EntryPoint = "OpenPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool OpenPrinter(string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", EntryPoint = "ClosePrinter", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartDocPrinterA", SetLastError = true, CharSet = CharSet.Ansi)]
        private static extern bool StartDocPrinter(IntPtr hPrinter, int level, [In] DOCINFOA di);

        [DllImport("winspool.Drv", EntryPoint = "EndDocPrinter", SetLastError = true)]
        private static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "StartPagePrinter", SetLastError = true)]
        private static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "EndPagePrinter", SetLastError = true)]
        private static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint = "WritePrinter", SetLastError = true)]
        private static extern bool WritePrinter(IntPtr hPrinter, byte[] pBytes, int dwCount, out int dwWritten);

        public static string PastaSpool => Path.Combine(Path.GetTempPath(), "GENOMA_spool");

        /// <summary>
        /// Texto enviado em ANSI (código 1252). Retorna false se a impressora não aceitou o trabalho.
        /// </summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString)
        {
            // Encoding happens before either path, so the file and the spooler receive the same
            // bytes.
            byte[] bytes = Encoding.GetEncoding(1252).GetBytes(szString);

            if (Environment.OSVersion.Platform != PlatformID.Win32NT)
            {
                Directory.CreateDirectory(PastaSpool);
                // Splitting on invalid file-name characters and joining with underscores makes the
                // name usable in a path: "Argox/1" becomes "Argox_1" where '/' is invalid.
                string nome = string.Join("_", szPrinterName.Split(Path.GetInvalidFileNameChars()));
                // Seven fraction digits in the timestamp keep jobs sent in quick succession apart,
                // and a failed write surfaces as an exception rather than as false.
                File.WriteAllBytes(Path.Combine(PastaSpool, $"{nome}_{DateTime.Now:yyyyMMdd_HHmmss_fffffff}.prn"), bytes);
                return true;
            }

            bool sucesso = false;
            if (OpenPrinter(szPrinterName.Normalize(), out IntPtr hPrinter, IntPtr.Zero))
            {
                var di = new DOCINFOA { pDocName = "Etiquetas", pDataType = "RAW" };
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    if (StartPagePrinter(hPrinter))
                    {
                        // Success needs both a true return and every byte written, so a partial
                        // write counts as failure.
                        sucesso = WritePrinter(hPrinter, bytes, bytes.Length, out int escritos) && escritos == bytes.Length;
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }
                ClosePrinter(hPrinter);
            }
            // Stays false if opening the printer, starting the document or starting the page
            // fails.
            return sucesso;
        }
    }
}
