/*
 * IBPT tax-rate payload in two alternative shapes: one simplified aliquota, or separate municipal,
 * estadual and federal parts. Both properties are dropped from the JSON when null, so setting only
 * one of them sends only that shape.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Geral.Classes
{
    public class IBPT
    {
        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Simplificado simplificado { get; set; }

        [JsonProperty(NullValueHandling = NullValueHandling.Ignore)]
        public Detalhado detalhado { get; set; }
    }
   
    
    public class Simplificado
    {
        public decimal aliquota { get; set; }
    }

    public class Detalhado
    {
        public decimal municipal { get; set; }
        public decimal estadual { get; set; }
        public decimal federal { get; set; }
    }
}
