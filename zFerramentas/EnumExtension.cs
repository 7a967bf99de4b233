/*
 * Maps enum values to and from text taken from DescriptionAttribute, XmlEnumAttribute or
 * DisplayAttribute, falling back to the member name. The two lookups walk the enum's fields by
 * reflection, compare trimmed strings and return default(T) when nothing matches. The getters read
 * the value's field through the private GetAttribute helper.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace zFerramentas
{
    public static class EnumExtension
    {
        /// <summary>
        /// Keeps each defined member whose bits are all set in value, so composite members are
        /// included too; a member equal to zero always matches because HasFlag(0) is true.
        /// </summary>
        public static IEnumerable<Enum> GetFlags(this Enum value) =>
            Enum.GetValues(value.GetType()).Cast<Enum>().Where(value.HasFlag);

        public static T GetEnumByDescription<T>(int description) => GetEnumByDescription<T>(description.ToString());

        public static T GetEnumByDescription<T>(string description)
        {
            // Unwrapping Nullable lets T be an enum such as MyEnum?, and then a failed lookup
            // returns null instead of the zero member.
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

            if (!type.IsEnum)
            {
                throw new ArgumentException("T só pode ser do tipo Enum");
            }
            foreach (FieldInfo item in type.GetFields())
            {
                // Only one source is checked per field, in priority order: a field with a
                // Description never matches by XmlEnum, Display or name, and a field with Display
                // matches only by Display.Description; e.g. [Display(Description = "A")] Ativo is
                // not found by "Ativo".
                if (Attribute.GetCustomAttribute(item, typeof(DescriptionAttribute)) is DescriptionAttribute attribute)
                {
                    // Both sides are trimmed, so " A " matches "A"; a null description matches
                    // nothing.
                    if (attribute.Description.Trim() == description?.Trim())
                    {
                        return (T)item.GetValue(null);
                    }
                }
                else if (Attribute.GetCustomAttribute(item, typeof(XmlEnumAttribute)) is XmlEnumAttribute xmlEnumAttribute)
                {
                    if (xmlEnumAttribute.Name.Trim() == description?.Trim())
                    {
                        return (T)item.GetValue(null);
                    }
                }
                else
                {
                    if (Attribute.GetCustomAttribute(item, typeof(DisplayAttribute)) is DisplayAttribute displayAttribute)
                    {
                        if (displayAttribute.Description != null && displayAttribute.Description.Trim() == description?.Trim())
                        {
                            return (T)item.GetValue(null);
                        }
                    }
                    else
                    {
                        if (item.Name.Trim() == description?.Trim())
                        {
                            return (T)item.GetValue(null);
                        }
                    }
                }
            }
            return default;
        }

        public static T GetEnumByShortName<T>(int shortName) => GetEnumByShortName<T>(shortName.ToString());

        public static T GetEnumByShortName<T>(string shortName)
        {
            Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

            if (!type.IsEnum)
            {
                throw new ArgumentException("T só pode ser do tipo Enum");
            }
            foreach (FieldInfo item in type.GetFields())
            {
                // A DisplayAttribute without a ShortName makes the member unreachable here, even
                // by its own name.
                if (Attribute.GetCustomAttribute(item, typeof(DisplayAttribute)) is DisplayAttribute displayAttribute)
                {
                    if (displayAttribute.ShortName != null && displayAttribute.ShortName.Trim() == shortName?.Trim())
                    {
                        return (T)item.GetValue(null);
                    }
                }
                else if (item.Name.Trim() == shortName?.Trim())
                {
                    return (T)item.GetValue(null);
                }
            }
            return default;
        }

        /// <summary>
        /// Looks up the field named value.ToString(); a combined flags value such as "A, B" or an
        /// undefined number has no such field, so the result is null.
        /// </summary>
        private static TAttribute GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute =>
            value?.GetType().GetField(value.ToString())?.GetCustomAttributes(typeof(TAttribute), false) as TAttribute[] is TAttribute[] customs
                ? customs.FirstOrDefault()
                : null;

        /// <summary>
        /// Falls back to the member name, then to an empty string when value is null.
        /// </summary>
        public static string GetDisplayDescription(this Enum value) => GetDisplayDescription_IgnoreEmptyDescription(value)
                ?? value?.ToString()
                ?? string.Empty;

        public static string GetDisplayDescription_IgnoreEmptyDescription(this Enum value)
        {
            DisplayAttribute displayAttribute = GetAttribute<DisplayAttribute>(value);
            DescriptionAttribute descriptionAttribute = GetAttribute<DescriptionAttribute>(value);

            return displayAttribute?.Description ?? descriptionAttribute?.Description;
        }

        /// <summary>
        /// GetOrder gives null when Order was never set, which becomes 0.
        /// </summary>
        public static int GetDisplayOrder(this Enum value) => GetAttribute<DisplayAttribute>(value)?.GetOrder() ?? default(int);

        public static string GetDisplayShortName(this Enum value) => GetAttribute<DisplayAttribute>(value)?.ShortName ?? value?.ToString() ?? string.Empty;

        /// <summary>
        /// Converts the XmlEnum name text to T, e.g. a name of "1" with T as int gives 1; text that
        /// T cannot parse makes Convert.ChangeType throw.
        /// </summary>
        public static T GetDisplayXmlEnum<T>(this Enum value) =>
            (T)Convert.ChangeType(GetDisplayXmlEnum(value), Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));

        public static string GetDisplayXmlEnum(this Enum value) => GetAttribute<XmlEnumAttribute>(value)?.Name ?? value.ToString();
    }
}
