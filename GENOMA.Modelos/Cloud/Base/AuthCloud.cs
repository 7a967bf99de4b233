using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Interfaces;
using Newtonsoft.Json;

namespace GENOMA.Modelos.Cloud.Base
{
    /// <summary>
    /// Cloud sign-in: e-mail and password go as a JSON body and the answer carries the token.
    /// AcaoWrapper sets the action (token function) the token is kept under.
    /// </summary>
    public class AuthCloud : AuthBase, IOAuth_1_Json
    {
        [JsonProperty("email")]
        public string Email { get; set; }

        [JsonProperty("password")]
        public string Password { get; set; }

        [JsonProperty("token")]
        public override string Token { get; set; }

        [JsonIgnore]
        public Enums.FuncaoTokenCloudApi AcaoWrapper
        {
            set => Acao = value.GetDisplayShortName();
        }

        [JsonIgnore]
        public override IJsonServer Server => new ServerCloud();

        [JsonIgnore]
        public override string Acao { get; set; } = Enums.FuncaoTokenCloudApi.Admin.GetDisplayShortName();
    }
}
