/*
 * Converts decimal and decimal? amounts to whole cents in JSON and back.
 */
using Newtonsoft.Json;
using System;

namespace SolsaLor.Json
{
    public sealed class IntegerCentsConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
            => objectType == typeof(decimal) || objectType == typeof(decimal?);

        // Escrever: decimal -> centavos inteiro (Int64)
        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) { writer.WriteNull(); return; }

            var dec = (decimal)value;
            // Rounds half away from zero: 12.345 becomes 1234.5 and then 1235, and -0.005 becomes
            // -1. Amounts beyond the Int64 range throw OverflowException.
            var cents = decimal.ToInt64(Math.Round(dec * 100m, 0, MidpointRounding.AwayFromZero));
            writer.WriteValue(cents); // vai como número inteiro no JSON
        }

        // Ler: centavos inteiro -> decimal
        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null reads as 0 for decimal and as null for decimal?.
            if (reader.Value == null) return objectType == typeof(decimal) ? (object)0m : (decimal?)null;

            var cents = Convert.ToInt64(reader.Value);
            // Dividing by 100m keeps two decimal places, so 1235 becomes 12.35.
            var dec = cents / 100m;
            return objectType == typeof(decimal) ? (object)dec : (decimal?)dec;
        }
    }
}
