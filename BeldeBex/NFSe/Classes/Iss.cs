/*
 * Holds a service's ISS tax data for JSON. valor and valorRetido are left out when null, while
 * every other member is always written, including aliquota 0 and retido false.
 */
using BeldeBex.Geral.Enumeradores;
using Newtonsoft.Json;

namespace BeldeBex.NFSe.Classes
{
    public class Iss
    {
        public Enums.TipoTributacaoServico tipoTributacao { get; set; }
        public Enums.ExigibilidadeISS exigibilidade { get; set; }
        public bool retido { get; set; }
        public decimal aliquota { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? valor { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal? valorRetido { get; set; }
        public string processoSuspensao { get; set; }
        public Enums.CodigoSituacaoTributariaIPM20 situacaoTributaria { get; set; }
    }
}
