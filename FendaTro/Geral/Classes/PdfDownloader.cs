/*
 * Downloads a fiscal document's PDF over HTTP and saves it to disk, reporting the outcome in a
 * RetornoArquivo instead of throwing. BaixarPdfAsync picks the address and fetches it. It then
 * judges whether the body is a PDF by its content type or its leading bytes, and either writes the
 * file or returns the body as text with a message.
 */
using System;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using FendaTro.NFSe.Classes;

namespace FendaTro.Geral.Classes
{
    public class PdfDownloader
    {
        public async Task<RetornoArquivo> BaixarPdfAsync(LinkData link, string pathFileName)
        {
            RetornoArquivo resultado = new RetornoArquivo();

            string url = link.Url;

            // For two specific CodIBGE values the given Url is ignored and the address is rebuilt
            // from the link's number, verification code and CNPJ, plus InfNfseId or IM depending
            // on the code; any other code uses link.Url unchanged.
            if (link.CodIBGE == "5008305")
                url = "http://pmtreslagoas.rcmsuporte.com.br:8085/issweb/gerarnfse?nroNota=" + link.NumeroNota + "&codVerificacao=" + link.CodigoVerificacao + "&cnpj=" + link.CNPJ + "&hash=" + link.InfNfseId;
            else if (link.CodIBGE == "5002704")
                url = "https://nfse.campogrande.ms.gov.br/notafiscal-ws/servico/notafiscal/autenticacao/cpfCnpj/" + link.CNPJ + "/inscricaoMunicipal/" + link.IM + "/numeroNota/" + link.NumeroNota + "/codigoVerificacao/" + link.CodigoVerificacao;

            try
            {
                // This setting is process-wide, so it also affects later ServicePointManager-based
                // connections elsewhere in the application.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

                using (HttpClient client = new HttpClient())
                {
                    client.Timeout = TimeSpan.FromSeconds(60);

                    client.DefaultRequestHeaders.UserAgent.ParseAdd("Mozilla/5.0 (Windows NT 10.0; Win64; x64)");
                    client.DefaultRequestHeaders.Accept.ParseAdd("application/pdf");

                    // A non-success status returns at once with the numeric code and reason
                    // phrase, without reading the body.
                    HttpResponseMessage response = await client.GetAsync(url);

                    if (!response.IsSuccessStatusCode)
                    {
                        resultado.Success = false;
                        resultado.Mensagem = $"Erro HTTP {(int)response.StatusCode} - {response.ReasonPhrase}";
                        return resultado;
                    }

                    byte[] bytes = await response.Content.ReadAsByteArrayAsync();

                    string contentType = response.Content.Headers.ContentType?.MediaType ?? "";

                    // Either test is enough: a content type that mentions pdf in any letter case,
                    // or a body that starts with the %PDF signature bytes.
                    bool ehPdfPorContentType = contentType.ToLower().Contains("pdf");

                    bool ehPdfPorHeader = bytes.Length > 4 &&
                                          bytes[0] == 0x25 && // %
                                          bytes[1] == 0x50 && // P
                                          bytes[2] == 0x44 && // D
                                          bytes[3] == 0x46;   // F

                    if (ehPdfPorContentType || ehPdfPorHeader)
                    {
                        // A bare file name has no folder part, so nothing is created and the file
                        // is written relative to the working directory.
                        string pasta = Path.GetDirectoryName(pathFileName);
                        if (!string.IsNullOrEmpty(pasta) && !Directory.Exists(pasta))
                            Directory.CreateDirectory(pasta);

                        File.WriteAllBytes(pathFileName, bytes);

                        resultado.Success = true;
                        resultado.PathFileName = pathFileName;
                        resultado.Bytes = bytes;
                        resultado.Mensagem = "PDF baixado com sucesso.";
                        return resultado;
                    }

                    // Caso chegue aqui, o servidor retornou HTML, erro ou algo diferente
                    string html = Encoding.UTF8.GetString(bytes);

                    resultado.Success = false;
                    resultado.HtmlRetornado = html;
                    // The body is decoded as UTF-8 whatever its declared charset, and leading
                    // whitespace is ignored when checking for an opening tag.
                    resultado.Mensagem = html.TrimStart().StartsWith("<")
                        ? "O servidor retornou HTML em vez de PDF."
                        : "O conteúdo retornado não é um PDF válido.";

                    return resultado;
                }
            }
            catch (TaskCanceledException)
            {
                resultado.Success = false;
                resultado.Mensagem = "Timeout ao tentar baixar o PDF.";
                return resultado;
            }
            catch (Exception ex)
            {
                resultado.Success = false;
                resultado.Mensagem = ex.Message;
                return resultado;
            }
        }
    }
}
