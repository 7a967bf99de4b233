/*
 * Writes DateTime and DateTime? values as a date-only yyyy-MM-dd string in the invariant culture
 * and reads them back, dropping any time of day in both directions.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;

namespace TelriNia.NFSe.Classes
{
    /// <summary>
    /// Converte DateTime para o formato exigido pela API da Focus NFe
    /// em campos como data_emissao do RPS.
    /// </summary>
    public class DataConverter : JsonConverter
    {
        private const string Formato = "yyyy-MM-dd";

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
            writer.WriteValue(data.ToString(Formato, CultureInfo.InvariantCulture));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null) return null;

            // A token the reader already parsed as a date is truncated to midnight, so 14:30 on a
            // given day reads back as 00:00 of that day.
            if (reader.TokenType == JsonToken.Date) return ((DateTime)reader.Value).Date;

            var texto = reader.Value?.ToString();

            if (string.IsNullOrWhiteSpace(texto)) return null;

            // Any other text must match the date pattern exactly; a value that carries a time part
            // throws FormatException.
            return DateTime.ParseExact(texto, Formato, CultureInfo.InvariantCulture);
        }
    }
}
