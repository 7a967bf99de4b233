/*
 * Calls the companies listing endpoint of the Focus NFe API with the main token as Basic
 * credentials and prints the response body to the console, preceded by the status code when the
 * call fails; nothing is returned to the caller.
 */
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace TelriNia.Geral
{
    public class FocusAuthClient
    {
        public async Task ListarEmpresas()
        {
            using (HttpClient client = new HttpClient())
            {
                // The token is sent as the Basic user name with an empty password, base64-encoded
                // here.
                client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Basic", Convert.ToBase64String(Encoding.UTF8.GetBytes(FocusGeral.TokenPrincipal + ":")));

                HttpResponseMessage response = await client.GetAsync("https://api.focusnfe.com.br/v2/empresas");
                // The body is read before the status is checked so that error payloads are printed
                // as well.
                string json = await response.Content.ReadAsStringAsync();

                if (response.IsSuccessStatusCode)
                {
                    Console.WriteLine(json);
                }
                else
                {
                    Console.WriteLine($"Erro {response.StatusCode}");
                    Console.WriteLine(json);
                }
            }
        }
    }
}
