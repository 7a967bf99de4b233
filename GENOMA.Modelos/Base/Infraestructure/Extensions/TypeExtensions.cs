/*
 * Type helpers. One tests for scalar-like types, which CopyMembersTo uses to stop recursing. The
 * others pair each public property of a type with its custom attributes.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Types;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class TypeExtensions
    {
        /// <summary>
        /// IsPrimitiveType treats these types as scalars in addition to CLR primitives and ZType
        /// subclasses. int? counts through its underlying int, and decimal? through this list. The
        /// array is rebuilt on each access.
        /// </summary>
        private static Type[] PrimitiveTypes =>
            new[]{
            typeof(string),
            typeof(decimal),
            typeof(DateTime),
            typeof(DateTimeOffset),
            typeof(TimeSpan),
            typeof(Guid),
            typeof(Image)};

        /// <summary>
        /// Check if the type of nullable type is primitive
        /// </summary>
        /// <param name="type">Type to check is primitive</param>
        /// <returns>Return if type is primitive or nullable of a primitive type</returns>
        public static bool IsPrimitiveType(this Type type) => (Nullable.GetUnderlyingType(type) ?? type).IsPrimitive ||
                                                              type.IsSubclassOf(typeof(ZType)) ||
                                                              PrimitiveTypes.Contains(Nullable.GetUnderlyingType(type) ?? type);

        /// <summary>
        /// Keeps only properties that carry both attributes. Each TAttribute found by the overload
        /// below is paired with the property's TSecondaryAttribute, and the result is a
        /// materialized array.
        /// </summary>
        public static IEnumerable<PropertyInfoAttribute<TAttribute, TSecondaryAttribute>> GetPropertiesAttributes<TAttribute, TSecondaryAttribute>(this Type type)
            where TAttribute : Attribute
            where TSecondaryAttribute : Attribute
            => type.GetPropertiesAttributes<TAttribute>()
                   .Select(x =>
                       new PropertyInfoAttribute<TAttribute, TSecondaryAttribute>(x.PropertyInfo, x.Attribute, Attribute.GetCustomAttribute(x.PropertyInfo, typeof(TSecondaryAttribute)) as TSecondaryAttribute))
                   .Where(attr => attr.SecondaryAttribute != null).ToArray();

        /// <summary>
        /// Pairs every public property with its TAttribute and drops those without one. A null type
        /// throws ArgumentNullException, and a property with several TAttribute instances makes
        /// Attribute.GetCustomAttribute throw AmbiguousMatchException.
        /// </summary>
        public static IEnumerable<PropertyInfoAttribute<TAttribute>> GetPropertiesAttributes<TAttribute>(this Type type)
            where TAttribute : Attribute
            => (type ?? throw new ArgumentNullException(nameof(type))).GetProperties()
                            .Select(prop => new PropertyInfoAttribute<TAttribute>(prop, Attribute.GetCustomAttribute(prop, typeof(TAttribute)) as TAttribute))
                            .Where(attr => attr?.Attribute != null).ToArray();
    }
}
