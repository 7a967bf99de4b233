/*
 * Calls the remote company endpoint over HTTPS: Cadastrar posts a DadosEmpresa, Relatorio lists
 * companies or fetches one by CNPJ, and LogoTipo uploads an image as multipart form data. Each
 * call creates and disposes its own HttpClient, adds the x-api-key header itself, and turns the
 * JSON reply into a Retorno. Failures surface differently: Cadastrar hands non-success replies
 * back as data, while Relatorio and LogoTipo wrap thrown exceptions in a plain Exception.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;
using BeldeBex.Empresa.Classes;

namespace BeldeBex.Empresa
{
    public class PlugEmpresa
    {
        /// <summary>
        /// Posts the company as JSON. On success it returns a Retorno holding only the response; on
        /// any other status the body is read as a Retorno that also holds the response.
        /// </summary>
        public async Task<Retorno> Cadastrar(DadosEmpresa empresa)
        {
            string endPoint = $"https://api.plugnotas.com.br/empresa";

            using (var client = new HttpClient())
            using (var request = new HttpRequestMessage(HttpMethod.Post, endPoint))
            {
                request.Headers.Add("Accept", "application/json");
                // The key travels as a per-request header, so each method must add it; none of
                // them uses PlugHttp.Client.
                request.Headers.Add("x-api-key", "YOUR_API_KEY");
                
                // Default Newtonsoft settings write every public property, nulls included, under
                // its C# name.
                string json = JsonConvert.SerializeObject(empresa);
                request.Content = new StringContent(json, Encoding.UTF8, "application/json");

                HttpResponseMessage response = await client.SendAsync(request);

                if (response.IsSuccessStatusCode)
                {
                    var ret = new Retorno();
                    // The status was already checked, so EnsureSuccessStatusCode just returns the
                    // same response; the body is left unread for the caller.
                    ret.ResponseHttp = response.EnsureSuccessStatusCode();

                    return ret;
                }

                var body = await response.Content.ReadAsStringAsync();
                // Falls back to an empty Retorno when the body deserializes to null, so
                // ResponseHttp can always be attached.
                var erro = JsonConvert.DeserializeObject<Retorno>(body) ?? new Retorno();
                erro.ResponseHttp = response;

                return erro;

            }
        }

        public async Task<Retorno> Relatorio(string? cnpj = null)
        {
            // A null or blank cnpj targets the list endpoint; otherwise the value is appended as a
            // path segment as given, e.g. "123" gives .../empresa/123.
            var endpoint = $"https://api.plugnotas.com.br/empresa" + (!string.IsNullOrWhiteSpace(cnpj) ? $"/{cnpj}" : "");

            try
            {
                using (var client = new HttpClient())
                using (var request = new HttpRequestMessage(HttpMethod.Get, endpoint))
                {
                    request.Headers.Add("Accept", "application/json");
                    request.Headers.Add("x-api-key", "YOUR_API_KEY");

                    var response = await client.SendAsync(request);
                    var body = await response.Content.ReadAsStringAsync();

                    // Only a successful single-company lookup returns a bare DadosEmpresa object,
                    // which is wrapped into a one-item data list; the list call and every failure
                    // are read as a Retorno envelope.
                    if (response.IsSuccessStatusCode && !string.IsNullOrWhiteSpace(cnpj))
                    {
                        return new Retorno()
                        {
                            data = new List<DadosEmpresa>
                            {
                               JsonConvert.DeserializeObject<DadosEmpresa>(body)
                            }
                        };
                    }
                    else
                    {
                        return JsonConvert.DeserializeObject<Retorno>(body);
                    }
                }
            }
            catch (Exception ex)
            {
                // Network, parse and header errors all become a plain Exception whose text carries
                // the original message.
                throw new Exception($"Erro ao gerar relatório de empresas: {ex.Message}");
            }
        }

        public async Task<Retorno> LogoTipo(string cnpj, string pathImagem)
        {
            // Checked before the try, so a missing or blank path throws FileNotFoundException
            // directly instead of the wrapped Exception below.
            if (string.IsNullOrWhiteSpace(pathImagem) || !File.Exists(pathImagem))
                throw new FileNotFoundException("Arquivo de imagem não encontrado.", pathImagem);

            var endpoint = $"https://api.plugnotas.com.br/empresa/{cnpj}/logotipo";

            try
            {
                using (var client = new HttpClient())
                using (var form = new MultipartFormDataContent())
                using (var fileStream = File.OpenRead(pathImagem))
                {
                    // Set on the client's default headers because PostAsync builds the request
                    // message itself here.
                    client.DefaultRequestHeaders.Add("x-api-key", "YOUR_API_KEY");

                    var fileContent = new StreamContent(fileStream);
                    // The part is always labelled octet-stream, whatever the image format is.
                    fileContent.Headers.ContentType = new System.Net.Http.Headers.MediaTypeHeaderValue("application/octet-stream");

                    var nomeArquivo = Path.GetFileName(pathImagem);
                    // The server receives the file under the form field "arquivo" with only the
                    // local file name, e.g. C:\img\logo.png is sent as logo.png.
                    form.Add(fileContent, "arquivo", nomeArquivo);

                    var response = await client.PostAsync(endpoint, form);
                    // Throws HttpRequestException on any non-2xx status, and the catch below wraps
                    // it, so a non-success reply never reaches deserialization.
                    response.EnsureSuccessStatusCode();

                    var json = await response.Content.ReadAsStringAsync();
                    return JsonConvert.DeserializeObject<Retorno>(json);
                }
            }
            catch (Exception ex)
            {
                // Keeps the original exception as InnerException, so status errors raised by
                // EnsureSuccessStatusCode stay inspectable.
                throw new Exception($"Erro ao atualizar logotipo: {ex.Message}", ex);
            }
        }
    }
}
