/*
 * Newtonsoft converter for DateTime and DateTime? that writes only the date, as day.month.year
 * with dots, and reads the same pattern back. Time of day is dropped on write. On read, a JSON
 * null gives DateTime.MinValue for a non-nullable target and null for a nullable one.
 */
using Newtonsoft.Json;
using System;
using System.Globalization;

namespace SolsaLor.Json
{
    public sealed class DateOnlyBradescoConverter : JsonConverter
    {
        private const string Fmt = "dd.MM.yyyy";

        public override bool CanConvert(Type objectType)
            => objectType == typeof(DateTime) || objectType == typeof(DateTime?);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) { writer.WriteNull(); return; }
            var dt = (DateTime)value;
            writer.WriteValue(dt.Date.ToString(Fmt));
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.Value == null) return objectType == typeof(DateTime) ? (object)DateTime.MinValue : (DateTime?)null;
            var s = reader.Value.ToString();
            // ParseExact throws FormatException for any text that does not match exactly this
            // pattern.
            var parsed = DateTime.ParseExact(s, Fmt, CultureInfo.InvariantCulture);
            return objectType == typeof(DateTime) ? (object)parsed : (DateTime?)parsed;
        }
    }
}
