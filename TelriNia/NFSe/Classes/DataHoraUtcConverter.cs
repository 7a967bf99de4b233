/*
 * Writes DateTime values as UTC timestamps in second precision with a literal Z, and reads such
 * strings back shifted to UTC; unlike the date-only converter, the time of day is kept.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Converte DateTime para o formato ISO 8601 UTC exigido pela API
    /// da Focus NFe no campo data_emissao do RPS.
    /// Formato de saída: yyyy-MM-ddTHH:mm:ssZ (ex.: 2026-07-30T14:30:00Z)
    /// </summary>
    public class DataHoraUtcConverter : JsonConverter
    {
        /// <summary>
        /// Quoted T and Z are literal characters; with no fractional-second field, milliseconds are
        /// dropped on write.
        /// </summary>
        private const string Formato = "yyyy-MM-dd'T'HH:mm:ss'Z'";

        public override bool CanConvert(Type objectType)
        {
            return objectType == typeof(DateTime) || objectType == typeof(DateTime?);
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            var data = (DateTime)value;

            // An unspecified kind is taken as local time so ToUniversalTime shifts it; with a
            // local offset of -03:00, 11:30 is written as 14:30:00Z, while a Utc value passes
            // unchanged.
            if (data.Kind == DateTimeKind.Unspecified)
                data = DateTime.SpecifyKind(data, DateTimeKind.Local);

            writer.WriteValue(data.ToUniversalTime().ToString(Formato, CultureInfo.InvariantCulture));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;

            if (reader.TokenType == JsonToken.Date) return (DateTime)reader.Value;

            var texto = reader.Value?.ToString();

            if (string.IsNullOrWhiteSpace(texto)) return null;

            return DateTime.Parse(texto, CultureInfo.InvariantCulture, DateTimeStyles.AdjustToUniversal);
        }
    }
}
