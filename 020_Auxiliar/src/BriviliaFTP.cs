using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Threading.Tasks;

namespace Auxiliar
{
    /// <summary>
    /// Acesso ao servidor FTP de arquivos: lista de um diretório e publicação de um arquivo para
    /// link de download.
    /// </summary>
    public static class BriviliaFTP
    {
        /// <summary>Nomes das entradas do diretório FTP (LIST NLST).</summary>
        public static List<string> ListarArquivosFtpDirectory(string url, string usuario, string senha)
        {
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(url);
            request.Method = WebRequestMethods.Ftp.ListDirectory;
            request.Credentials = new NetworkCredential(usuario, senha);
            var lista = new List<string>();
            using (FtpWebResponse response = (FtpWebResponse)request.GetResponse())
            using (StreamReader reader = new StreamReader(response.GetResponseStream()))
            {
                string linha;
                while ((linha = reader.ReadLine()) != null)
                    if (!string.IsNullOrWhiteSpace(linha)) lista.Add(linha.Trim().TrimEnd('/'));
            }
            return lista;
        }

        /// <summary>
        /// Publica o arquivo no servidor de arquivos da empresa (pasta do CNPJ) e devolve o link de
        /// download. O endereço do servidor vem do registro (SELTAVAN\FTP: Url, Usuario, Senha, Link).
        /// </summary>
        public static async Task<string> LinkXML(string filePath, string cnpj)
        {
            string url, usuario, senha, link;
            using (var chave = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(@"SELTAVAN\FTP"))
            {
                url = chave?.GetValue("Url")?.ToString();
                usuario = chave?.GetValue("Usuario")?.ToString();
                senha = chave?.GetValue("Senha")?.ToString();
                link = chave?.GetValue("Link")?.ToString();
            }
            if (string.IsNullOrEmpty(url) || string.IsNullOrEmpty(link))
                throw new InvalidOperationException("Servidor de arquivos (FTP) não configurado.");

            string nome = Path.GetFileName(filePath);
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create($"{url.TrimEnd('/')}/{cnpj}/{nome}");
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(usuario, senha);
            using (Stream destino = await request.GetRequestStreamAsync())
            using (FileStream origem = File.OpenRead(filePath))
                await origem.CopyToAsync(destino);
            using (await request.GetResponseAsync()) { }
            return $"{link.TrimEnd('/')}/{cnpj}/{Uri.EscapeDataString(nome)}";
        }
    }
}
