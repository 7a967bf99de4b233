/*
 * Maps enum members to and from the text in their Description, XmlEnum and Display attributes,
 * using reflection. Lookups from text walk the enum's fields and compare trimmed strings. The int
 * overloads turn the number into text first. These lookups return the type's default when nothing
 * matches, while lookup by Display order throws instead. Readers that start from a value use the
 * private GetAttribute helper and fall back to the member name when the attribute is missing. The
 * Parse overloads carry values across enum types by member name.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Reflection;
using System.Xml.Serialization;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class EnumExtension
    {
        /// <summary>
        /// Recupera as flags de um enumerado, contidas na variável
        /// </summary>
        /// <param name="value">Variavel com as Flags</param>
        /// <returns>IEnumerable Flags</returns>
        public static IEnumerable<Enum> GetFlags(this Enum value)
            => Enum.GetValues(value.GetType())
                .Cast<Enum>()
                .Where(value.HasFlag);

        /// <summary>
        /// Converte DisplayDescription para T
        /// </summary>
        /// <typeparam name="T">Tipo (Enum) de retorno</typeparam>
        /// <param name="description">Descrição do Enum do Atributo "Display" (Descrição Int32)</param>
        /// <returns>Enum Convertido pela Descrição</returns>
        public static T GetEnumByDescription<T>(int description)
            => GetEnumByDescription<T>(description.ToString());

        /// <summary>
        /// Converte DisplayDescription para T
        /// </summary>
        /// <typeparam name="T">Tipo (Enum) de retorno</typeparam>
        /// <param name="description">Descrição do Enum do Atributo "Display"</param>
        /// <returns>Enum Convertido pela Descrição</returns>
        public static T GetEnumByDescription<T>(this string description)
        {
            // Unwrapping Nullable lets T be a type like MyEnum?, in which case a failed lookup
            // returns null rather than the zero value.
            var typeDescription = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

            // The check also admits System.Enum itself, not only concrete enum types.
            if (!typeDescription.IsEnum && typeDescription != typeof(Enum)) throw new ArgumentException("T só pode ser do tipo Enum");

            // Each field uses only its highest-priority attribute: Description, then XmlEnum, then
            // Display, then the bare field name. A field with a non-matching Description is never
            // tried against its XmlEnum or Display text.
            foreach (var item in typeDescription.GetFields())
            {
                var enumAttribute = Attribute.GetCustomAttribute(item, typeof(DescriptionAttribute)) as DescriptionAttribute;

                if (enumAttribute != null)
                {
                    if (enumAttribute.Description.Trim() == description?.Trim()) return (T)item.GetValue(null);
                }
                else
                {
                    var xmlEnumAttribute = Attribute.GetCustomAttribute(item, typeof(XmlEnumAttribute)) as XmlEnumAttribute;
                    if (xmlEnumAttribute != null)
                    {
                        // When both texts parse as integers they are compared as numbers, so "07"
                        // matches an XmlEnum name of "7". Failing that, the trimmed texts are
                        // compared.
                        if (int.TryParse(xmlEnumAttribute.Name.Trim(), out int intXmlEnumAttribute) &&
                            int.TryParse(description?.Trim(), out int intDesc) &&
                            intXmlEnumAttribute == intDesc)
                            return (T)item.GetValue(null);

                        if (xmlEnumAttribute.Name.Trim() == description?.Trim()) return (T)item.GetValue(null);
                    }
                    else
                    {
                        var displayAttribute = Attribute.GetCustomAttribute(item, typeof(DisplayAttribute)) as DisplayAttribute;
                        if (displayAttribute != null)
                        {
                            // A Display attribute without a Description is skipped.
                            if (displayAttribute.Description != null && displayAttribute.Description.Trim() == description?.Trim()) return (T)item.GetValue(null);
                        }
                        else
                        {
                            if (item.Name.Trim() == description?.Trim()) return (T)item.GetValue(null);
                        }
                    }
                }
            }
            // Reached when no field matched, including when description is null, since a null
            // never equals a trimmed attribute string.
            return default;
        }

        /// <summary>
        /// Converte DisplayShortName para T
        /// </summary>
        /// <typeparam name="T">Tipo (Enum) de retorno</typeparam>
        /// <param name="shortName">Descrição do Enum do Atributo "Display" (ShortName Int32)</param>
        /// <returns>Enum Convertido pela Descrição</returns>
        public static T GetEnumByShortName<T>(int shortName)
            => GetEnumByShortName<T>(shortName.ToString());

        /// <summary>
        /// Converte DisplayShortName ou Int32Name para T
        /// </summary>
        /// <typeparam name="T">Tipo (Enum) de retorno</typeparam>
        /// <param name="shortName">Descrição do Enum do Atributo "Display" (ShortName)</param>
        /// <returns>Enum Convertido pela Descrição</returns>
        public static T GetEnumByShortName<T>(this string shortName)
        {
            var typeDescription = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);

            if (!typeDescription.IsEnum) throw new ArgumentException("T só pode ser do tipo Enum");
            // intShortName is used only for the numeric comparisons below.
            int.TryParse(shortName, out int intShortName);

            foreach (var item in typeDescription.GetFields())
            {
                // For members with Display, ShortName is compared first as trimmed text and then
                // as a number. Members without Display are compared by name the same way.
                var enumAttribute = Attribute.GetCustomAttribute(item, typeof(DisplayAttribute)) as DisplayAttribute;

                if (enumAttribute != null)
                {
                    if (enumAttribute.ShortName?.Trim() == shortName?.Trim()) return (T)item.GetValue(null);
                    if (int.TryParse(enumAttribute.ShortName, out int intEnumShortName) && intShortName == intEnumShortName) return (T)item.GetValue(null);
                }
                else
                {
                    if (item.Name?.Trim() == shortName?.Trim()) return (T)item.GetValue(null);
                    if (int.TryParse(item.Name, out int intItemName) && intShortName == intItemName) return (T)item.GetValue(null);
                }
            }
            return default;
        }

        /// <summary>
        /// The fallback chain is Display.Description, then Description, then ToString. For an
        /// undefined or combined flags value, ToString yields text with no matching field (for
        /// example "A, B"), so that text is returned as is.
        /// </summary>
        public static string GetDisplayDescription(this Enum value)
            => value.GetAttribute<DisplayAttribute>()?.Description ??
               value.GetAttribute<DescriptionAttribute>()?.Description ??
               value?.ToString() ??
               string.Empty;

        /// <summary>
        /// If no XmlEnum attribute is present, the member name from ToString is returned.
        /// </summary>
        public static string GetDisplayXmlEnum(this Enum value)
            => value?
                .GetAttribute<XmlEnumAttribute>()?
                .Name ??
               value.ToString();

        /// <summary>
        /// GetOrder gives null when Order was never set on the Display attribute, which maps to 0.
        /// A member without Display also gives 0.
        /// </summary>
        public static int GetDisplayOrder(this Enum value)
           => value.GetAttribute<DisplayAttribute>()?.GetOrder() ?? 0;

        /// <summary>
        /// Caso exista uma Display com valor de order necessario,
        /// o Enum será setado
        /// </summary>
        public static T GetEnumByOrder<T>(this int order) where T : Enum
        {
            // Only public static fields are scanned, which are the enum members. Members without
            // Display are skipped, and the first field whose Order equals the argument wins.
            foreach (var field in typeof(T).GetFields(BindingFlags.Public | BindingFlags.Static))
            {
                var displayAttribute = field.GetCustomAttribute<DisplayAttribute>();

                if (displayAttribute != null)
                {
                    if (displayAttribute.GetOrder() == order)
                    {
                        return (T)field.GetValue(null);
                    }
                }
            }
            // Unlike the text lookups, no match is an error here rather than a default.
            throw new ArgumentException(string.Format("No enum value found with Order = {0}", order), "order");
        }

        /// <summary>
        /// Falls back to the member name when there is no Display attribute or its ShortName is
        /// null.
        /// </summary>
        public static string GetDisplayShortName(this Enum value)
            => value?
                .GetAttribute<DisplayAttribute>()?
                .ShortName ?? value?
                                .ToString()??
                           string.Empty;

        /// <summary>
        /// Converte Enum XmlName para value.ToString() convertido para T
        /// </summary>
        /// <typeparam name="T">Tipo (Enum) de retorno</typeparam>
        /// <param name="value">Enum a Converter</param>
        /// <returns>Enum Convertido pela Descrição</returns>
        public static T GetDisplayXmlEnum<T>(this Enum value)
            => (T)Convert.ChangeType(value?.GetDisplayXmlEnum(), Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T));

        /// <summary>
        /// Values come in Enum.GetValues order, and ToList materializes the result at once.
        /// </summary>
        public static IEnumerable<string> GetDescriptionList<T>() where T : Enum
            => Enum.GetValues(typeof(T))
               .Cast<T>()
               .Select(value => value.GetDisplayDescription())
               .ToList();

        public static IEnumerable<string> GetShortNameList<T>() where T : Enum
            => Enum.GetValues(typeof(T))
               .Cast<T>()
               .Select(value => value.GetDisplayShortName())
               .ToList();

        /// <summary>
        /// Conversion goes by name. For example, Source.Open becomes Target.Open through "Open". A
        /// flags value whose ToString is "A, B" parses to the combined target flags, and a name
        /// missing in TEnum makes Enum.Parse throw.
        /// </summary>
        public static TEnum Parse<TEnum>(this Enum value) where TEnum : Enum
            => (TEnum)Enum.Parse(typeof(TEnum), value.ToString());
        /// <summary>
        /// OfType drops elements that are not Enum, including nulls.
        /// </summary>
        public static TEnum[] Parse<TEnum>(this Array values) where TEnum : Enum
            => Parse<TEnum>(values.OfType<Enum>()).ToArray();
        /// <summary>
        /// Evaluated lazily, so a bad name only throws when the sequence is enumerated.
        /// </summary>
        public static IEnumerable<TEnum> Parse<TEnum>(this IEnumerable<Enum> values) where TEnum : Enum
            => values.Select(value => value.Parse<TEnum>());

        /// <summary>
        /// Finds the field named by value.ToString() and reads attributes declared directly on it
        /// (inherit false). It yields null for a null value, for a value with no single named
        /// field, or when the attribute is absent.
        /// </summary>
        private static TAttribute GetAttribute<TAttribute>(this Enum value) where TAttribute : Attribute
            => ((value?
                .GetType()
                .GetField(value.ToString()))?
                .GetCustomAttributes(typeof(TAttribute), false) as TAttribute[])
           ?.FirstOrDefault();
    }
}
