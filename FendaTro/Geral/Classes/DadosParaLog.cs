/*
 * Holds the data of one logged call: its document id, its folders, and the JSON sent and received.
 * It also offers read-only copies of each JSON body reindented for display.
 */
using Newtonsoft.Json;

namespace FendaTro.Geral.Classes
{
    public class DadosParaLog
    {
        public PathDFe Pastas { get; set; }

        public long IdDFiscal { get; set; }
        public string JsonEnviado { get; set; }

        public string JsonEnviadoIdentado
        {
            get
            {
                if (string.IsNullOrWhiteSpace(JsonEnviado))
                    return string.Empty;

                // The body is parsed and reformatted on every read. For example, {"a":1} comes
                // back spread over several indented lines. Text that fails to parse is returned
                // unchanged, so showing a log never throws over a malformed body.
                try
                {
                    var obj = JsonConvert.DeserializeObject(JsonEnviado);
                    return JsonConvert.SerializeObject(obj, Formatting.Indented);
                }
                catch
                {
                    return JsonEnviado;
                }
            }
        }

        public string JsonRetornado { get; set; }

        public string JsonRetornadoIdentado
        {
            get
            {
                if (string.IsNullOrWhiteSpace(JsonRetornado))
                    return string.Empty;

                try
                {
                    var obj = JsonConvert.DeserializeObject(JsonRetornado);
                    return JsonConvert.SerializeObject(obj, Formatting.Indented);
                }
                catch
                {
                    return JsonRetornado;
                }
            }
        }
    }
}
