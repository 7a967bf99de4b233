/*
 * Runs the PrintNFSe program in-process by invoking its non-public static Main with command-line
 * arguments, then inspects the PDF it writes. A text batch with two [RPS] sections gives a
 * two-page PDF whose page contents hold each RPS's values. A batch without RPS gives no PDF and no
 * exception.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Text;
using iTextSharp.text.pdf;
using Xunit;

namespace GENOMA.Tests.PrintNFSe
{
    // PrintNFSe.exe through its own Main (class Imprimir), as the program is started.
    public class ImprimirTests
    {
        /// <summary>
        /// Reflection wraps anything Main throws in TargetInvocationException, so the inner
        /// exception is returned; null means Main returned normally.
        /// </summary>
        private static Exception Imprimir(params string[] args)
        {
            MethodInfo main = Assembly.Load("PrintNFSe").GetType("PrintNFSe.Imprimir")
                .GetMethod("Main", BindingFlags.Static | BindingFlags.NonPublic);
            try
            {
                main.Invoke(null, new object[] { args });
                return null;
            }
            catch (TargetInvocationException ex)
            {
                return ex.InnerException;
            }
        }

        private static string PastaTemp()
        {
            // A fresh GUID-named folder per call keeps the two tests' files apart.
            string pasta = Path.Combine(Path.GetTempPath(), "printnfse_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(pasta);
            return pasta;
        }

        [Fact]
        public void RpsDoArquivoViraPdfEAbreNoVisualizador()
        {
            string pasta = PastaTemp();
            string txt = Path.Combine(pasta, "lote.txt");
            string pdf = Path.Combine(pasta, "lote.pdf");
            // Two [RPS] headers, the second with only a number, series and description; the test
            // expects one page per RPS.
            File.WriteAllText(txt,
                "[RPS]\nNumero=1024\nSerie=A\nDataEmissao=14/12/2026\n" +
                "[Tomador]\nRazaoSocial=Jose da Conceicao\n" +
                "[Servico]\nDiscriminacao=Revisao de freios\nValorServicos=350,00\n" +
                "[RPS]\nNumero=1025\nSerie=A\n[Servico]\nDiscriminacao=Alinhamento\n", Encoding.UTF8);

            Exception ex = Imprimir("5002704", txt, pdf);

            // Status "1": the program asks the shell to open the PDF. Mono (the tests' runtime)
            // opens no data file through the shell and Process.Start throws Win32Exception.
            Assert.IsType<Win32Exception>(ex);
            // The exception must come from Process, so it arose in the viewer step and not while
            // generating the PDF.
            Assert.Equal(typeof(Process), ex.TargetSite.DeclaringType);
            PdfReader leitor = new PdfReader(pdf);
            Assert.Equal(2, leitor.NumberOfPages);
            // Page content streams are raw bytes; decoding them as code page 1252 makes the plain
            // text searchable.
            string pagina1 = Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(1));
            Assert.Contains("1024", pagina1);
            Assert.Contains("Jose da Conceicao", pagina1);
            Assert.Contains("Revisao de freios", pagina1);
            Assert.Contains("Alinhamento", Encoding.GetEncoding(1252).GetString(leitor.GetPageContent(2)));
            leitor.Close();
        }

        [Fact]
        public void LoteSemRpsNaoGeraPdfNemAbreVisualizador()
        {
            string pasta = PastaTemp();
            string txt = Path.Combine(pasta, "vazio.txt");
            string pdf = Path.Combine(pasta, "vazio.pdf");
            File.WriteAllText(txt, "# nenhum RPS\n", Encoding.UTF8);

            Assert.Null(Imprimir("5002704", txt, pdf));
            // With no RPS, Main returns quietly and creates no PDF.
            Assert.False(File.Exists(pdf));
        }
    }
}
