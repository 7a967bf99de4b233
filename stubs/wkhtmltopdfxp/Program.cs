// Stand-in for wkhtmltopdfxp.exe (an HTML-to-PDF converter shipped beside the program): runs the
// machine's wkhtmltopdf with the arguments it was given, without a display when there is none,
// and returns its exit code; as the shipped program does with "--load-error-handling ignore", a
// page written despite missing images (bank logos the program ships) counts as success.
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;

namespace wkhtmltopdfxp
{
    static class Program
    {
        static int Main(string[] args)
        {
            var info = new ProcessStartInfo("wkhtmltopdf", string.Join(" ", args.Select(a => a.StartsWith("-") ? a : "\"" + a + "\"")))
            {
                UseShellExecute = false
            };
            if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY")))
                info.EnvironmentVariables["QT_QPA_PLATFORM"] = "offscreen";
            try
            {
                using (var p = Process.Start(info))
                {
                    p.WaitForExit();
                    string pdf = args.Length > 0 ? args[args.Length - 1] : null;
                    return p.ExitCode != 0 && args.Contains("ignore") && File.Exists(pdf) && new FileInfo(pdf).Length > 0 ? 0 : p.ExitCode;
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine("wkhtmltopdf: " + ex.Message);
                return 1;
            }
        }
    }
}
