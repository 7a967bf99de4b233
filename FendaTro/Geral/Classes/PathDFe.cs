/*
 * Builds and creates, at construction, the folder tree where a fiscal document's files, logs and
 * PDFs are kept, then exposes each path through read-only properties. The constructor stores the
 * root, emission date and document type and then calls ValidarDiretorios, which derives every path
 * from those three values. All properties are therefore set and the folders exist as soon as the
 * object is built. The type's description text names the log, proc and PDF subfolders, and the
 * emission date's year and month name the innermost level.
 */
using System;
using System.IO;
using FendaTro.Geral.Enumeradores;

namespace FendaTro.Geral.Classes
{
    public class PathDFe
    {
        #region constructors

        public PathDFe(string pathPrincipal, DateTime emissao, Enums.TipoDFe tipoDFe)
        {
            PathPrincipal = pathPrincipal;
            DataEmissao = emissao;
            TipoDocFiscal = tipoDFe;
            ValidarDiretorios();
        }
        #endregion

        #region propriedades do objeto

        /// <summary>
        /// Private setters keep every path fixed after construction; root, date and type cannot be
        /// changed later.
        /// </summary>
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
        #endregion

        #region Propriedades de Leitura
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
        #region metodos da classe

        /// <summary>
        /// Cria as pastas necessárias para armazenar os arquivos de interesse, caso elas não existam
        /// </summary>
        private void ValidarDiretorios()
        {
            // With root R and type description D, the tree is R/Arquivos, then Arquivos/LogD,
            // Arquivos/procD and Arquivos/PDF/D, and each of these three gets a yyyyMM child named
            // from the emission date.
            try
            {
                // Cria as pastas principais

                #region diretorio de arquivos
                this.PathArquivos = Path.Combine(this.PathPrincipal, "Arquivos");
                // The Exists checks only skip folders that are already present; the order matters
                // because each path is combined from one assigned just before it.
                if (!Directory.Exists(this.PathArquivos))
                    Directory.CreateDirectory(this.PathArquivos);

                #endregion


                #region diretorio de log
                this.PathLog = Path.Combine(this.PathArquivos, "Log" + EnumExtensions.GetDescription((Enum)this.TipoDocFiscal));

                if (!Directory.Exists(this.PathLog))
                    Directory.CreateDirectory(this.PathLog);
                #endregion


                #region diretorio de todos xml anexados
                this.PathProc = Path.Combine(this.PathArquivos, "proc" + EnumExtensions.GetDescription((Enum)this.TipoDocFiscal));
                if (!Directory.Exists(this.PathProc))
                    Directory.CreateDirectory(this.PathProc);
                #endregion


                #region diretorio dos pdfs
                this.PathPdfPrincipal = Path.Combine(this.PathArquivos, "PDF");
                if (!Directory.Exists(this.PathPdfPrincipal))
                    Directory.CreateDirectory(this.PathPdfPrincipal);

                this.PathPdfFinal = Path.Combine(this.PathPdfPrincipal, EnumExtensions.GetDescription((Enum)this.TipoDocFiscal));
                if (!Directory.Exists(this.PathPdfFinal))
                    Directory.CreateDirectory(this.PathPdfFinal);
                #endregion


                string strAux = "";

                // The same yyyyMM string is reused for the log, proc and PDF month folders, so one
                // emission month maps to one folder in each branch.
                strAux = string.Format("{0:yyyyMM}", this.DataEmissao);

                #region Log do mês ano corrente
                this.PathLogMesAno = Path.Combine(this.PathLog, strAux);
                if (!Directory.Exists(this.PathLogMesAno))
                    Directory.CreateDirectory(this.PathLogMesAno);
                #endregion


                #region ProcMesAno (xml anexos mes atual)
                this.PathProcMesAno = Path.Combine(this.PathProc, strAux);
                if (!Directory.Exists(this.PathProcMesAno))
                    Directory.CreateDirectory(this.PathProcMesAno);
                #endregion


                #region pdfs do mês ano corrente
                this.PathPdfMesAno = Path.Combine(this.PathPdfFinal, strAux);
                if (!Directory.Exists(this.PathPdfMesAno))
                    Directory.CreateDirectory(this.PathPdfMesAno);
                #endregion
            }
            catch (Exception ex)
            {
                // Any I/O failure surfaces as a plain Exception that carries only the original
                // message, dropping the original type and stack trace.
                throw new Exception(ex.Message);
            }
        }

        #endregion

    }
}
