/*
 * Defines the JSON bodies for Inter Pix charges and the shapes read back from the API. Optional
 * fields that are null are left out of the JSON through NullValueHandling.Ignore. The due date is
 * held as a DateTime and written through a formatted string property. PixReturnInter mirrors a
 * created or queried charge, and PixListaReturnInter wraps a list of them under cobs.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;

namespace SolsaLor.Classes.InterAPI
{
    /// <summary>
    /// Corpo da cobrança Pix imediata (cob) ou com vencimento (cobv, quando calendario.Vencimento tem valor).
    /// </summary>
    public class PixInter
    {
        public string txid { get; set; }
        public CalendarioPix calendario { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public DevedorPix devedor { get; set; }
        public ValorPix valor { get; set; }
        public string chave { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string solicitacaoPagador { get; set; }
    }

    public class CalendarioPix
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? expiracao { get; set; }

        [JsonIgnore]
        public DateTime? Vencimento { get; set; }
        /// <summary>
        /// Null when Vencimento has no value, so the field is dropped from the JSON; no culture is
        /// passed, so ToString uses the current culture's calendar.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string dataDeVencimento => Vencimento?.ToString("yyyy-MM-dd");

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public int? validadeAposVencimento { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string criacao { get; set; }
    }

    public class DevedorPix
    {
        /// <summary>
        /// cpf and cnpj are each omitted when null, so setting only one sends only that document.
        /// </summary>
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string cpf { get; set; }
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public string cnpj { get; set; }
        public string nome { get; set; }
    }

    public class ValorPix
    {
        /// <summary>
        /// The amount is a string, not a number, so its decimal separator and places are whatever
        /// the caller puts in.
        /// </summary>
        public string original { get; set; }
    }

    public class PixReturnInter
    {
        public string txid { get; set; }
        public int revisao { get; set; }
        public string status { get; set; }
        public string location { get; set; }
        public string pixCopiaECola { get; set; }
        public CalendarioPix calendario { get; set; }
        public DevedorPix devedor { get; set; }
        public ValorPix valor { get; set; }
        public string chave { get; set; }
    }

    public class PixListaReturnInter
    {
        public List<PixReturnInter> cobs { get; set; }
    }
}
