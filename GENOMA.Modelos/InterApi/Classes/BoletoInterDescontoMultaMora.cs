/*
 * Holds the date, code, rate and value that discount, fine and late-interest entries share. The
 * date travels as a string, and DataWrapper converts it to and from DateTime.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.InterApi.Base;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Globalization;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class BoletoInterDescontoMultaMora : ModelBaseInterApi
    {
        [Description("Data")]
        [JsonProperty("data")]
        public string Data { get; set; }

        [Description("codigo")]
        [JsonProperty("codigo")]
        public string Codigo { get; set; }

        [JsonIgnore]
        public DateTime DataWrapper
        {
            // A null Data parses as DateTime.MinValue instead of throwing, but any string not
            // exactly in yyyy-MM-dd form throws FormatException.
            get => DateTime.ParseExact(Data ?? "0001-01-01", "yyyy-MM-dd", CultureInfo.InvariantCulture);
            // The setter writes through the JsonShortFormat extension, so that format must match
            // the getter's yyyy-MM-dd pattern for a value to read back.
            set => Data = value.ToString(DateTimeExtensions.DateStringType.JsonShortFormat);
        }

        [Description("Taxa")]
        [JsonProperty("taxa")]
        public decimal Taxa { get; set; }

        [Description("Valor")]
        [JsonProperty("valor")]
        public decimal Valor { get; set; }
    }
}
