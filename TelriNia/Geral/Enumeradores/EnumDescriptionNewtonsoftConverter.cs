/*
 * Maps enum values to and from JSON text through their [Description] attribute, with the member
 * name as the fallback both ways. Reading scans the enum's public static fields in reflection
 * order and returns the first whose description matches exactly or whose name matches ignoring
 * case; writing looks up the field for the value and emits its description when non-empty.
 */
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Reflection;

namespace TelriNia.Geral.Enumeradores
{
    /// <summary>
    /// Converte enums em JSON usando a Description (atributo [Description("...")])
    /// em vez do nome do membro, e desserializa buscando qualquer enum do mesmo tipo
    /// cujo Description OU nome (este sem diferenciar maiúsculas) bata com o valor informado.
    /// </summary>
    public class EnumDescriptionNewtonsoftConverter : JsonConverter
    {
        public override bool CanConvert(Type objectType)
        {
            Type t = Nullable.GetUnderlyingType(objectType) ?? objectType;
            return t.IsEnum;
        }

        public override object ReadJson(JsonReader reader, Type objectType, object existingValue, JsonSerializer serializer)
        {
            if (reader.TokenType == JsonToken.Null)
            {
                // JSON null is accepted only for a nullable target; a plain enum property throws
                // instead of taking a default.
                if (Nullable.GetUnderlyingType(objectType) != null)
                    return null;

                throw new JsonSerializationException(
                    $"Valor nulo não é permitido para o tipo {objectType.Name}.");
            }

            // Numeric tokens are stringified too, so a JSON 25 matches a description of "25" just
            // as the string "25" does.
            string valor = reader.Value?.ToString();

            if (string.IsNullOrEmpty(valor))
            {
                throw new JsonSerializationException(
                    $"Valor vazio inválido para o enum {objectType.Name}.");
            }

            Type enumType = Nullable.GetUnderlyingType(objectType) ?? objectType;

            // Each field is tested on description first and then on name before moving on, so an
            // earlier field's name match beats a later field's description match.
            foreach (FieldInfo campo in enumType.GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var desc = Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute)) as DescriptionAttribute;

                // 1) bate pela Description (ex: "25" no service.benefit)
                if (desc != null && desc.Description == valor)
                {
                    return Enum.Parse(enumType, campo.Name);
                }

                // 2) fallback: bate pelo nome do membro (ex: "vinte_cinco")
                if (campo.Name.Equals(valor, StringComparison.OrdinalIgnoreCase))
                {
                    return Enum.Parse(enumType, campo.Name);
                }
            }

            throw new JsonSerializationException(
                $"Valor '{valor}' inválido para o enum {enumType.Name}.");
        }

        public override void WriteJson(JsonWriter writer, object value, JsonSerializer serializer)
        {
            if (value == null)
            {
                writer.WriteNull();
                return;
            }

            Type t = value.GetType();
            // For a value outside the declared members, such as a cast 99, ToString gives "99", no
            // field is found and that text is written as the fallback.
            FieldInfo campo = t.GetField(value.ToString());

            if (campo != null)
            {
                var desc = Attribute.GetCustomAttribute(campo, typeof(DescriptionAttribute)) as DescriptionAttribute;

                if (desc != null && !string.IsNullOrEmpty(desc.Description))
                {
                    writer.WriteValue(desc.Description);
                    return;
                }
            }

            // fallback: nome do membro
            writer.WriteValue(value.ToString());
        }
    }
}
