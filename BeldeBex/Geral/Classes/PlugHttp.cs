/*
 * Lazily builds one shared HttpClient with the API base address, a JSON Accept header,
 * gzip/deflate decompression and a 60-second timeout. Lazy<T> runs the factory once, on the first
 * read of Client, even under concurrent access.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;

namespace BeldeBex.Geral.Classes
{
    public static class PlugHttp
    {
        private static readonly Lazy<HttpClient> _client = new Lazy<HttpClient>(() =>
        {
            ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls
                       | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;

            var handler = new HttpClientHandler
            {
                AutomaticDecompression = DecompressionMethods.GZip | DecompressionMethods.Deflate
            };

            var http = new HttpClient(handler)
            {
                Timeout = TimeSpan.FromSeconds(60)
            };

            // TrimEnd followed by "/" leaves exactly one trailing slash, so relative paths like
            // "empresa" resolve under the host root.
            http.BaseAddress = new Uri($"{"https://api.plugnotas.com.br".TrimEnd('/')}/");
            http.DefaultRequestHeaders.Accept.Clear();
            http.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
            return http;
        });

        public static HttpClient Client => _client.Value;
    }
}
