using System;
using System.IO;
using System.Diagnostics;
using System.Text;
using ProjetoEasy;

namespace PrintNFSe
{
    class Imprimir
    {
        /// <summary>
        /// Exactly three arguments are expected; fewer throw IndexOutOfRangeException.
        /// </summary>
        static void Main(string[] path)
        {
            //Path quantiadade parametros
            //path [0] = codigo IBGE do Municipio onde ser√° gerado a nota
            //path [1] = nome e caminho do arquivo a ser lido
            //path [2] = nome e caminho do arquivo PDF a ser gerado

            ImprimirNFSe(path[0], path[1], path[2]);
        }

        private static void ImprimirNFSe(
            string codIBGE,
            string arquivoTXT,
            string arquivoPDF)
        {
            string txtConvertido = string.Empty;

            using (StreamReader r = new StreamReader(arquivoTXT, Encoding.UTF8))
            {
                // Read entire text file content in one string
                txtConvertido = r.ReadToEnd();
                string _returnPDF = ProjetoEasy.Main.ConverterRps2Pdf(codIBGE, txtConvertido, arquivoPDF);

                #region [==> Validando se o PDF foi gerado com sucesso <==]

                // The PDF converter's return is not the status itself; it goes through
                // ConverterXml2Txt to yield "|"-separated status lines.
                string _returnXml2Txt = ProjetoEasy.Main.ConverterXml2Txt(codIBGE, _returnPDF);
                string[] _arrXml2Txt = _returnXml2Txt.Split(Environment.NewLine.ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                string[] _returnAux = _arrXml2Txt[0].Split("|".ToCharArray());

                // Only the first non-empty line of the converted status is checked; its second
                // pipe-separated field must be "1". A status with no "|" throws
                // IndexOutOfRangeException here, and an empty status already throws at index 0
                // above.
                if (_returnAux[1] == "1")
                {
                    if (File.Exists(arquivoPDF))
                    {
                        Process p = new Process();
                        p.StartInfo = new ProcessStartInfo(arquivoPDF);
                        // Shell execution is required so the PDF opens in the default viewer
                        // instead of being run as a program.
                        p.StartInfo.UseShellExecute = true;
                        p.Start();
                    }
                }

                #endregion
            }
        }
    }
}
