/*
 * Builds and creates the folder tree for one fiscal document type and emission month, then exposes
 * each path read-only. The constructor stores the root, the date and the type, then immediately
 * calls ValidarDiretorios, so a PathDFe exists only once every folder is on disk. The date is used
 * only to pick the yyyyMM subfolders.
 */
using System;
using System.IO;
using BeldeBex.Geral.Enumeradores;

using Enums = BeldeBex.Geral.Enumeradores.Enums;


namespace BeldeBex.Geral.Classes
{
    public class PathDFe
    {
        public PathDFe(string pathPrincipal, DateTime emissao, Enums.TipoDFe tipoDFe)
        {
            PathPrincipal = pathPrincipal;
            DataEmissao = emissao;
            TipoDocFiscal = tipoDFe;

            // Must run after the three assignments above, because every path is derived from
            // PathPrincipal, TipoDocFiscal and DataEmissao.
            ValidarDiretorios();
        }

        private Enums.TipoDFe TipoDocFiscal { get; set; }

        private DateTime DataEmissao { get; set; }

        private string PathPrincipal { get; set; }

        private string PathArquivos { get; set; }

        private string PathLog { get; set; }
        private string PathLogMesAno { get; set; }

        private string PathProc { get; set; }
        private string PathProcMesAno { get; set; }

        private string PathPdfPrincipal { get; set; }
        private string PathPdfFinal { get; set; }
        private string PathPdfMesAno { get; set; }

        public Enums.TipoDFe DFeTipo => TipoDocFiscal;

        public DateTime Emissao => DataEmissao;

        public string Principal => PathPrincipal;

        public string Arquivos => PathArquivos;
        
        public string Log => PathLog;
        public string LogMesAno => PathLogMesAno;

        public string Proc => PathProc;
        public string ProcMesAno => PathProcMesAno;

        public string PdfPrincipal => PathPdfPrincipal;
        public string PdfFinal => PathPdfFinal;
        public string PdfMesAno => PathPdfMesAno;

        private void ValidarDiretorios()
        {

            try
            {
                PathArquivos = Path.Combine(PathPrincipal, "Arquivos");
                if (!Directory.Exists(PathArquivos))
                    Directory.CreateDirectory(PathArquivos);

                // The folder name joins "Log" with the enum's description text, so a type
                // described as X yields Arquivos/LogX; the proc folder below follows the same
                // pattern.
                PathLog = Path.Combine(PathArquivos, "Log" + EnumExtensions.GetDescription(TipoDocFiscal));
                if (!Directory.Exists(PathLog))
                    Directory.CreateDirectory(PathLog);

                PathProc = Path.Combine(PathArquivos, "proc" + EnumExtensions.GetDescription(TipoDocFiscal));
                if (!Directory.Exists(PathProc))
                    Directory.CreateDirectory(PathProc);

                PathPdfPrincipal = Path.Combine(PathArquivos, "PDF");
                if (!Directory.Exists(PathPdfPrincipal))
                    Directory.CreateDirectory(PathPdfPrincipal);

                // PDFs are split by type under one shared PDF folder, whereas Log and proc put the
                // type into the folder name itself.
                PathPdfFinal = Path.Combine(PathPdfPrincipal, EnumExtensions.GetDescription(TipoDocFiscal));
                if (!Directory.Exists(PathPdfFinal))
                    Directory.CreateDirectory(PathPdfFinal);

                var dataEmissao = DataEmissao;

                // Month folders use yyyyMM, a four-digit year followed by a two-digit month, under
                // Log, proc and the typed PDF folder alike.
                PathLogMesAno = Path.Combine(PathLog, $"{dataEmissao:yyyyMM}");
                if (!Directory.Exists(PathLogMesAno))
                    Directory.CreateDirectory(PathLogMesAno);

                PathProcMesAno = Path.Combine(PathProc, $"{dataEmissao:yyyyMM}");
                if (!Directory.Exists(PathProcMesAno))
                    Directory.CreateDirectory(PathProcMesAno);
                
                PathPdfMesAno = Path.Combine(PathPdfFinal, $"{dataEmissao:yyyyMM}");
                if (!Directory.Exists(PathPdfMesAno))
                    Directory.CreateDirectory(PathPdfMesAno);

            }
            catch (Exception ex)
            {
                // Rethrows a new Exception with only the message, so callers see a plain Exception
                // whatever the IO failure was.
                throw new Exception(ex.Message);
            }
        }
    }
}
