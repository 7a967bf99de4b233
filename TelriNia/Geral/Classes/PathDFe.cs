/*
 * Builds a fixed folder tree on disk for one kind of fiscal document, rooted at a given path and
 * split by the month of emission. The constructor stores the root, date and document type, then
 * immediately creates every folder that does not yet exist. The resulting paths are exposed only
 * through read-only properties. Under the root's Arquivos folder it makes a log folder and a proc
 * folder, each named with the type's description text, plus PDF/<description>. Each of these three
 * branches gets a year-month subfolder.
 */
using System;
using System.ComponentModel.DataAnnotations;
using System.IO;
using TelriNia.Geral.Enumeradores;

namespace TelriNia.Geral.Classes
{
    public class PathDFe
    {
        public PathDFe(string pathPrincipal, DateTime emissao, Enums.TipoDFe tipoDFe)
        {
            this.PathPrincipal = pathPrincipal;
            this.DataEmissao = emissao;
            this.TipoDocFiscal = tipoDFe;

            // This must come after the three assignments above, because the folder names are built
            // from them; once the constructor returns, every path property is filled in.
            this.ValidarDiretorios();
        }

        #region Propriedades Privadas
        private Enums.TipoDFe TipoDocFiscal { get; set; }
        private DateTime DataEmissao { get; set; }
        private string PathPrincipal { get; set; }
        /// <summary>
        /// This and the path properties below stay null until ValidarDiretorios assigns them, which
        /// happens inside the constructor.
        /// </summary>
        private string PathArquivos { get; set; }
        private string PathLog { get; set; }
        private string PathLogMesAno { get; set; }
        private string PathProc { get; set; }
        private string PathProcMesAno { get; set; }
        private string PathPdfPrincipal { get; set; }
        private string PathPdfFinal { get; set; }
        private string PathPdfMesAno { get; set; }
        #endregion

        #region Propriedades Publicas
        public Enums.TipoDFe DFeTipo => this.TipoDocFiscal;
        public DateTime Emissao => this.DataEmissao;
        public string Principal => this.PathPrincipal;
        public string Arquivos => this.PathArquivos;
        public string Log => this.PathLog;
        public string LogMesAno => this.PathLogMesAno;
        public string Proc => this.PathProc;
        public string ProcMesAno => this.PathProcMesAno;
        public string PdfPrincipal => this.PathPdfPrincipal;
        public string PdfFinal => this.PathPdfFinal;
        public string PdfMesAno => this.PathPdfMesAno;
        #endregion

        #region Metodos Privados

        /// <summary>
        /// Parents are assigned before their children, because each later path is combined from a
        /// field set earlier in this method. Creating a folder only when it is missing lets
        /// repeated construction reuse an existing tree.
        /// </summary>
        private void ValidarDiretorios()
        {
            try
            {
                this.PathArquivos = Path.Combine(this.PathPrincipal, "Arquivos");
                if (!Directory.Exists(this.PathArquivos))
                    Directory.CreateDirectory(this.PathArquivos);

                this.PathLog = Path.Combine(this.PathArquivos, "Log" + this.TipoDocFiscal.GetDescription());
                if (!Directory.Exists(this.PathLog))
                    Directory.CreateDirectory(this.PathLog);

                this.PathProc = Path.Combine(this.PathArquivos, "proc" + this.TipoDocFiscal.GetDescription());
                if (!Directory.Exists(this.PathProc))
                    Directory.CreateDirectory(this.PathProc);

                this.PathPdfPrincipal = Path.Combine(this.PathArquivos, "PDF");
                if (!Directory.Exists(this.PathPdfPrincipal))
                    Directory.CreateDirectory(this.PathPdfPrincipal);

                this.PathPdfFinal = Path.Combine(this.PathPdfPrincipal, this.TipoDocFiscal.GetDescription());
                if (!Directory.Exists(this.PathPdfFinal))
                    Directory.CreateDirectory(this.PathPdfFinal);

                // The "yyyyMM" format gives six digits, the four-digit year followed by the
                // two-digit month. All documents emitted in the same month therefore share one
                // folder under each branch.
                this.PathLogMesAno = Path.Combine(this.PathLog, string.Format("{0:yyyyMM}", this.DataEmissao));
                if (!Directory.Exists(this.PathLogMesAno))
                    Directory.CreateDirectory(this.PathLogMesAno);

                this.PathProcMesAno = Path.Combine(this.PathProc, string.Format("{0:yyyyMM}", this.DataEmissao));
                if (!Directory.Exists(this.PathProcMesAno))
                    Directory.CreateDirectory(this.PathProcMesAno);

                this.PathPdfMesAno = Path.Combine(this.PathPdfFinal, string.Format("{0:yyyyMM}", this.DataEmissao));
                if (!Directory.Exists(this.PathPdfMesAno))
                    Directory.CreateDirectory(this.PathPdfMesAno);
            }
            catch (Exception ex)
            {
                // Any failure (an invalid root, denied access, an I/O error) reaches the caller as
                // a plain Exception carrying only the original message. Folders created before the
                // failure remain on disk.
                throw new Exception(ex.Message);
            }
        }

        #endregion
    }
}
