/*
 * Describes one invoiced service as JSON, nesting blocks for ISS, values, deductions, retentions,
 * construction work, events, tax totals, IBPT and IBS/CBS. Most optional members are left out when
 * null. codigo, discriminacao, iss and valor have no such setting and follow the serializer's own
 * null handling.
 */
using Newtonsoft.Json;
using BeldeBex.Geral.Classes;
using BeldeBex.Geral.Enumeradores;

namespace BeldeBex.NFSe.Classes
{
    public class Servico
    {
        public string codigo { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string codigoNbs { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] 
        public string codigoContribuinte { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string idIntegracao { get; set; }
        public string discriminacao { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string codigoTributacao { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string cnae { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string codigoCidadeIncidencia { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string descricaoCidadeIncidencia { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string unidade { get; set; }
        /// <summary>
        /// quantidade is a non-nullable decimal, so the null setting never applies and the value is
        /// always written, 0 included.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public decimal quantidade { get; set; }
        public Iss iss { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] 
        public Obra obra { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)] 
        public Evento evento { get; set; }
        public Valor valor { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Deducao deducao { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Retencao retencao { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public ApuracaoPropria apuracaoPropria { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public TributacaoTotal tributacaoTotal { get; set; }
        /// <summary>
        /// Being bool?, an unset flag can be left out entirely while an explicit false is still
        /// written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? tributavel { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IBPT ibpt { get; set; }
        /// <summary>
        /// DefaultValueHandling.Ignore drops this member whenever it holds the enum value whose
        /// underlying number is 0, so that member is never sent explicitly.
        /// </summary>
        [JsonProperty(DefaultValueHandling = DefaultValueHandling.Ignore)]
        public Enums.ResponsavelRetencao responsavelRetencao { get; set; }
        /// <summary>
        /// Same nullable pattern as tributavel: null omits the key, while true or false is written.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public bool? tributosFederaisRetidos { get; set; }
        /// <summary>
        /// When ibscbs is null, the whole IBS/CBS block is left out rather than written as null.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public IBSCBS ibscbs { get; set; }
    }
}
