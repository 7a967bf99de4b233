/*
 * Maps bool and bool? to the JSON strings "S" and "N" and back.
 */
using Newtonsoft.Json;
using System;

namespace SolsaLor.Json
{
    public sealed class SimNaoBoolConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
            => objectType == typeof(bool) || objectType == typeof(bool?);

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) { writer.WriteNull(); return; }
            var b = (bool)value;
            writer.WriteValue(b ? "S" : "N");
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null gives false for bool and null for bool?.
            if (reader.Value == null) return objectType == typeof(bool) ? (object)false : (object)null;
            var s = reader.Value.ToString();
            // Only "S" in either case, "1" or the exact text "true" count as true; any other
            // value, including "N", reads as false.
            bool parsed = string.Equals(s, "S", StringComparison.OrdinalIgnoreCase) || s == "1" || s == "true";
            return objectType == typeof(bool) ? parsed : (bool?)parsed;
        }
    }
}
