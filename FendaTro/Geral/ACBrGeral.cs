/*
 * Groups the client credentials, an API base address and an OpenID Connect token endpoint address
 * as static read-only strings any code can read.
 */
namespace FendaTro.Geral
{
    public static class ACBrGeral
    {
        public static readonly string ClientID = "YOUR_CLIENT_ID";
        public static readonly string ClientSecret = "YOUR_CLIENT_SECRET";
        public static readonly string UrlBase = "https://prod.acbr.api.br";
        public static readonly string UrlAuth2 = "https://auth.acbr.api.br/realms/ACBrAPI/protocol/openid-connect/token";
    }
}
