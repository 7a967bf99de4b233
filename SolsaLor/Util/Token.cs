using System;
using Newtonsoft.Json;

namespace SolsaLor.Util
{
    /// <summary>
    /// Access token answered by the banks' OAuth endpoints. TimeIn is stamped in UTC by the code
    /// that fetched it; TimeOut is when it lapses.
    /// </summary>
    public class Token
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }

        [JsonProperty("token_type")]
        public string TokenType { get; set; }

        [JsonProperty("expires_in")]
        public int ExpiresIn { get; set; }

        [JsonProperty("scope")]
        public string Scope { get; set; }

        [JsonIgnore]
        public DateTime TimeIn { get; set; }

        [JsonIgnore]
        public DateTime TimeOut => TimeIn.AddSeconds(ExpiresIn);
    }
}
