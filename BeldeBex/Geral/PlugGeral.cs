/*
 * Shared constants: the API token and base URL used for service requests.
 */
namespace BeldeBex.Geral
{
    public static class PlugGeral
    {
        public const string Token = "YOUR_PLUGNOTAS_API_TOKEN";
        public const string UrlBase = "https://api.plugnotas.com.br";
    }
}
