/*
 * Decodes a base64 ZIP and returns the text of its JSON entry, turns loosely typed id values into
 * int lists, and supplies a Newtonsoft converter that reduces dates to the calendar day. The
 * static helpers are independent of each other. The converter takes effect only when it is
 * registered with a serializer.
 */
using System;
using System.Linq;
using System.IO;
using System.IO.Compression;
using System.Collections.Generic;
using System.Globalization;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace SolsaLor.Classes.SicoobAPI
{

    public static class UtilSicoob
    {
        /// <summary>
        /// Extrai o primeiro .json dentro do ZIP base64 e retorna o texto JSON.
        /// </summary>
        public static string LerJsonDoZipBase64(string base64Zip)
        {
            // Null, empty or whitespace input returns null. Base64 that is not valid throws from
            // Convert.FromBase64String, because nothing here catches it.
            if (string.IsNullOrWhiteSpace(base64Zip)) return null;
            var bytesZip = Convert.FromBase64String(base64Zip);

            using (var msZip = new MemoryStream(bytesZip))
            using (var zip = new ZipArchive(msZip, ZipArchiveMode.Read))
            {
                // Only the first entry whose full name ends in .json, ignoring case, is read.
                // Other entries are ignored, and an archive with no such entry yields null.
                var entry = zip.Entries.FirstOrDefault(e => e.FullName.EndsWith(".json", StringComparison.OrdinalIgnoreCase));
                if (entry == null) return null;

                using (var s = entry.Open())
                using (var sr = new StreamReader(s))
                    return sr.ReadToEnd(); // JSON s (sem base64)
            }
        }

        // ==========================
        // Helpers específicos do fluxo /consultaArquivos
        // ==========================
        public static List<int> TryCoerceToIntList(object idArquivos)
        {
            // Any exception in this block, such as a JArray element that cannot convert to int,
            // ends in the catch, which returns null.
            try
            {
                if (idArquivos == null) return null;

                // já é uma lista
                if (idArquivos is IEnumerable<long> l1) return l1.Select(l => (int)l).ToList();
                if (idArquivos is IEnumerable<int> l2) return l2.ToList();
                if (idArquivos is JArray ja) return ja.Select(t => (int)t).ToList();

                // JSON cru / string
                var json = JsonConvert.SerializeObject(idArquivos);
                // A round trip through JSON lets arrays such as object[] of numbers become
                // List<int>. A plain string serializes to a JSON string, which fails to
                // deserialize as a list, so it also returns null.
                var asListInt = JsonConvert.DeserializeObject<List<int>>(json);
                if (asListInt != null) return asListInt;

                var asListLong = JsonConvert.DeserializeObject<List<long>>(json);
                return asListLong?.Select(l => (int)l).ToList();
            }
            catch { return null; }
        }
        /// <summary>
        /// Never returns null. Ids that are zero or negative are dropped and duplicates are
        /// removed, so bad input yields an empty list.
        /// </summary>
        public static List<int> EnsureIdList(object raw)
        {
            if (raw == null) return new List<int>();

            // já é uma lista de imediato
            if (raw is List<int> li) return li.Where(x => x > 0).Distinct().ToList();
            if (raw is IEnumerable<int> ei) return ei.Where(x => x > 0).Distinct().ToList();
            if (raw is IEnumerable<long> el) return el.Select(x => (int)x).Where(x => x > 0).Distinct().ToList();
            if (raw is JArray ja) return ja.Select(t => (int)t).Where(x => x > 0).Distinct().ToList();

            // números simples
            if (raw is int asInt) return asInt > 0 ? new List<int> { asInt } : new List<int>();
            if (raw is long asLong) { var v = (int)asLong; return v > 0 ? new List<int> { v } : new List<int>(); }

            if (raw is string s)
            {
                // For example, "3, 3;0|abc 7" splits into 3, 3, 0, abc and 7. Zero and abc are
                // rejected, and Distinct leaves 3 and 7.
                var parts = s.Split(new[] { ',', ';', '|', ' ', '\t', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries);
                var outList = new List<int>();
                foreach (var p in parts)
                    if (int.TryParse(p, out var n) && n > 0) outList.Add(n);
                return outList.Distinct().ToList();
            }

            // última tentativa: serializar/deserializar pra inferir
            try
            {
                // This is the last resort for other shapes. Any serialization failure returns an
                // empty list rather than throwing.
                var json = JsonConvert.SerializeObject(raw);

                var li2 = JsonConvert.DeserializeObject<List<int>>(json);
                if (li2 != null) return li2.Where(x => x > 0).Distinct().ToList();

                var ll2 = JsonConvert.DeserializeObject<List<long>>(json);
                return ll2?.Select(x => (int)x).Where(x => x > 0).Distinct().ToList() ?? new List<int>();
            }
            catch
            {
                return new List<int>();
            }
        }
    }
    // Converter: lida com ISO e ISO com offset
    public sealed class DateOnlyFromIsoWithOffsetConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
            => objectType == typeof(DateTime) || objectType == typeof(DateTime?);

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            // A JSON null becomes null for DateTime? and default(DateTime) for a plain DateTime.
            if (reader.TokenType == JsonToken.Null)
                return objectType == typeof(DateTime?) ? (DateTime?)null : default(DateTime);

            // When the reader has already parsed a date token, the time is dropped and the kind is
            // set to Unspecified.
            if (reader.TokenType == JsonToken.Date)
                return DateTime.SpecifyKind(((DateTime)reader.Value).Date, DateTimeKind.Unspecified);

            var raw = (reader.Value ?? string.Empty).ToString().Trim();

            // "2025-10-15T..." -> prefixo
            if (raw.Length >= 10)
            {
                var prefix = raw.Substring(0, 10);
                if (DateTime.TryParseExact(prefix, "yyyy-MM-dd", CultureInfo.InvariantCulture, DateTimeStyles.None, out var dIso0))
                    return DateTime.SpecifyKind(dIso0, DateTimeKind.Unspecified);
            }

            // Other formats fall back to an offset-aware parse. The date is taken in the value's
            // own offset.
            if (DateTimeOffset.TryParse(raw, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out var dto))
                return DateTime.SpecifyKind(dto.Date, DateTimeKind.Unspecified);

            if (DateTime.TryParse(raw, CultureInfo.InvariantCulture, DateTimeStyles.None, out var dDt))
                return DateTime.SpecifyKind(dDt.Date, DateTimeKind.Unspecified);

            // Text no parser accepts aborts deserialization with the raw value in the message.
            throw new JsonSerializationException($"Data inválida: {raw}");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null) { writer.WriteNull(); return; }
            var d = (DateTime)value;
            // Only the date part is written. A value that is not a DateTime fails at the cast
            // above.
            writer.WriteValue(d.ToString("yyyy-MM-dd"));
        }
    }
}
