/*
 * Converts enum values, nullable ones included, to and from JSON strings for Newtonsoft.Json. When
 * writing, it uses a member's DescriptionAttribute text and falls back to the member name. When
 * reading, it accepts either of the two. Both directions find members by reflection over the
 * enum's fields, so a description written by one is matched back by the other.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Newtonsoft.Json;

namespace BeldeBex.Geral.Enumeradores
{
    /// <summary>
    /// Converter para serializar enums usando DescriptionAttribute
    /// para JSON descritivo, e deserializar corretamente a partir da description ou nome.
    /// </summary>
    public class EnumDescriptionNewtonsoftConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            // Unwraps Nullable<T> so that a property typed like NaoNIF? is accepted as well as the
            // plain enum.
            Type t = Nullable.GetUnderlyingType(objectType) ?? objectType;
            return t.IsEnum;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                // JSON null is accepted only for Nullable<T> targets; a plain enum target throws
                // instead.
                if (Nullable.GetUnderlyingType(objectType) != null)
                    return null;

                throw new JsonSerializationException($"Valor nulo não é permitido para o tipo {objectType.Name}.");
            }

            // A numeric token arrives here as its digit text. No member name equals that text, so
            // it ends in the final exception.
            string str = reader.Value?.ToString();
            if (string.IsNullOrEmpty(str))
            {
                throw new JsonSerializationException($"Valor vazio inválido para o enum {objectType.Name}.");
            }

            Type enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;

            // Public static fields of an enum are its members, tried in declaration order with the
            // description before the name, so the first member matching either one wins. The
            // description comparison is case-sensitive, but the name comparison ignores case.
            foreach (var field in enumType.GetFields(BindingFlags.Static | BindingFlags.Public))
            {
                var descAttr = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (descAttr != null && descAttr.Description == str)
                {
                    return Enum.Parse(enumType, field.Name);
                }

                if (field.Name.Equals(str, StringComparison.OrdinalIgnoreCase))
                {
                    return Enum.Parse(enumType, field.Name);
                }
            }

            throw new JsonSerializationException($"Valor '{str}' inválido para o enum {enumType.Name}.");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            // A boxed value reports the enum type itself, never Nullable<T>.
            Type enumType = value.GetType();
            // An undefined number or a combination of flags has no single member, so ToString
            // yields digits or a list, GetField returns null, and that ToString text is written as
            // is.
            var fieldInfo = enumType.GetField(value.ToString());
            if (fieldInfo != null)
            {
                var descAttr = Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute)) as DescriptionAttribute;
                if (descAttr != null && !string.IsNullOrEmpty(descAttr.Description))
                {
                    writer.WriteValue(descAttr.Description);
                    return;
                }
            }

            writer.WriteValue(value.ToString());
        }
    }
}
