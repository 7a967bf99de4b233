using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Auxiliar
{
    /// <summary>
    /// Files on the company's FTP server: directory listings (database versions) and the upload
    /// of XML packages sent by e-mail as a download link. The server can't be reached here; calls
    /// fail with the WebException of the transfer.
    /// </summary>
    public static class BriviliaFTP
    {
        private const string FTP_XML = "ftp://ftp.arquivos.example/xml/";
        private const string LINK_XML = "https://arquivos.example/xml/";
        private const string FTP_USER = "<FTP_USER>";
        private const string FTP_PASSWORD = "<FTP_PASSWORD>";

        /// <summary>
        /// Names in the directory at url, one per line of the server's listing.
        /// </summary>
        public static List<string> ListarArquivosFtpDirectory(string url, string usuario, string senha)
        {
            var requisicao = (FtpWebRequest)WebRequest.Create(url);
            requisicao.Method = WebRequestMethods.Ftp.ListDirectory;
            requisicao.Credentials = new NetworkCredential(usuario, senha);

            var lista = new List<string>();
            using (var resposta = (FtpWebResponse)requisicao.GetResponse())
            using (var leitor = new StreamReader(resposta.GetResponseStream()))
            {
                string linha;
                while ((linha = leitor.ReadLine()) != null)
                    if (!string.IsNullOrWhiteSpace(linha)) lista.Add(Path.GetFileName(linha.TrimEnd('/')));
            }
            return lista;
        }

        /// <summary>
        /// Uploads the file into the folder of the company (CNPJ) and returns its download link.
        /// </summary>
        public static async Task<string> LinkXML(string caminhoArquivo, string cnpj)
        {
            string pasta = FTP_XML + cnpj + "/";
            string nome = Path.GetFileName(caminhoArquivo);

            try
            {
                var criar = (FtpWebRequest)WebRequest.Create(pasta);
                criar.Method = WebRequestMethods.Ftp.MakeDirectory;
                criar.Credentials = new NetworkCredential(FTP_USER, FTP_PASSWORD);
                using (await criar.GetResponseAsync()) { }
            }
            catch (WebException ex) when ((ex.Response as FtpWebResponse)?.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
            {
                // The folder already exists.
            }

            var envio = (FtpWebRequest)WebRequest.Create(pasta + Uri.EscapeDataString(nome));
            envio.Method = WebRequestMethods.Ftp.UploadFile;
            envio.Credentials = new NetworkCredential(FTP_USER, FTP_PASSWORD);
            envio.UseBinary = true;

            using (var arquivo = File.OpenRead(caminhoArquivo))
            using (var destino = await envio.GetRequestStreamAsync())
                await arquivo.CopyToAsync(destino);
            using (await envio.GetResponseAsync()) { }

            return LINK_XML + cnpj + "/" + Uri.EscapeDataString(nome);
        }
    }
}
