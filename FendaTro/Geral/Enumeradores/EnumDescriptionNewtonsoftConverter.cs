/*
 * Lets Newtonsoft.Json read and write enums, nullable ones included, as the text of each member's
 * DescriptionAttribute, with the member name as fallback. CanConvert admits enum and nullable enum
 * types. ReadJson maps a token back to a member by description or by name. WriteJson emits the
 * description when one is set.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using Newtonsoft.Json;

namespace FendaTro.Geral.Enumeradores;

public class EnumDescriptionNewtonsoftConverter : JsonConverter
{
    public override bool CanConvert(Type objectType)
    {
        var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
        return type.IsEnum;
    }

    public override object? ReadJson(JsonReader reader, Type objectType, object? existingValue, JsonSerializer serializer)
    {
        // A JSON null becomes null only for a nullable target. For a plain enum it is rejected.
        if (reader.TokenType == JsonToken.Null)
        {
            if (System.Nullable.GetUnderlyingType(objectType) != null)
                return null;
            throw new JsonSerializationException("Valor nulo não é permitido para o tipo " + objectType.Name + ".");
        }

        // Token values are compared as text, so a number 2 is matched as the string "2" against
        // descriptions and names, not as an underlying value.
        var valueStr = reader.Value?.ToString();
        if (string.IsNullOrEmpty(valueStr))
        {
            throw new JsonSerializationException("Valor vazio inválido para o enum " + objectType.Name + ".");
        }

        var type = Nullable.GetUnderlyingType(objectType) ?? objectType;
        // Members are scanned in declaration order. The first member wins if its description
        // matches exactly, or if its name matches ignoring case, so "AUTORIZADA" finds a member
        // named autorizada.
        foreach (var field in type.GetFields(BindingFlags.Public | BindingFlags.Static))
        {
            var attribute = Attribute.GetCustomAttribute(field, typeof(DescriptionAttribute)) as DescriptionAttribute;
            if (attribute != null && attribute.Description == valueStr)
            {
                return Enum.Parse(type, field.Name);
            }
            // também podemos comparar pelo nome simples, desconsiderando case
            if (field.Name.Equals(valueStr, StringComparison.OrdinalIgnoreCase))
            {
                return Enum.Parse(type, field.Name);
            }
        }
        throw new JsonSerializationException("Valor '" + valueStr + "' inválido para o enum " + type.Name + ".");
    }

    public override void WriteJson(JsonWriter writer, object? value, JsonSerializer serializer)
    {
        if (value == null)
        {
            writer.WriteNull();
            return;
        }

        var type = value.GetType();
        var valueName = value.ToString();
        // ToString gives the member name only for defined values. For an undefined number or a
        // combined flags value, GetField finds nothing and that raw text is written.
        var memberInfo = type.GetField(valueName!);
        if (memberInfo != null)
        {
            var attribute = Attribute.GetCustomAttribute(memberInfo, typeof(DescriptionAttribute)) as DescriptionAttribute;
            if (attribute != null && !string.IsNullOrEmpty(attribute.Description))
            {
                writer.WriteValue(attribute.Description);
                return;
            }
        }
        writer.WriteValue(valueName);
    }
}
