/*
 * Serializes any object to JSON with Newtonsoft.Json, using one shared settings instance that
 * omits null-valued properties from the output.
 */
namespace FendaTro.Geral.Classes
{
    public static class JsonHelper
    {
        private static readonly Newtonsoft.Json.JsonSerializerSettings _settings = new Newtonsoft.Json.JsonSerializerSettings
        {
            NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore
        };

        public static string Serialize(object obj)
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(obj, _settings);
        }
    }
}
