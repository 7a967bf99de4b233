/*
 * Reflection helpers for model objects. They convert database values, copy properties by name
 * between types, round decimals and trim strings across an object graph, and render an object as
 * C# initializer source text. CopyMembersTo, Round, Trim and ObterClasse recurse into nested
 * values, and the IEnumerable overloads pass IModel elements back to the model overloads.
 * ObterClasse splits its work between a literal formatter for simple values, a collection
 * formatter and a model formatter, and each value uses the first of these that returns text.
 * Nothing is cached, so every call reads properties through reflection again.
 */
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class ObjectExtensions
    {
        /// <summary>
        /// DBNull, as read from database rows, becomes zero or default(DateTime). Any other value
        /// goes through Convert, which throws when it cannot convert; for example, the text abc
        /// gives a FormatException.
        /// </summary>
        public static short ToShort(this object value) => value == DBNull.Value ? (short)0 : Convert.ToInt16(value);
        public static int ToInt(this object value) => value == DBNull.Value ? 0 : Convert.ToInt32(value);
        public static long ToLong(this object value) => value == DBNull.Value ? 0L : Convert.ToInt64(value);
        public static long ToDecimal(this object value) => value == DBNull.Value ? 0L : Convert.ToInt64(value);
        public static DateTime ToDateTime(this object value) => value == DBNull.Value ? default(DateTime) : Convert.ToDateTime(value);

        /// <summary>
        /// Copy all members of the object.
        /// </summary>
        /// <returns>Copy object with the members copied</returns>
        public static TCopy CopyMembersTo<TCopy>(this object from, TCopy to) where TCopy : new() 
            => (TCopy)from.CopyMembersTo(to, typeof(TCopy));

        /// <summary>
        /// Copy all members of the object into an object of the type typeOfTo.
        /// </summary>
        /// <returns>Copy object with the members copied</returns>
        public static object CopyMembersTo(this object from, object to, Type typeOfTo)
        {
            // from must not be null, because its type is needed for the primitive check below.
            var typeOfFrom = from?.GetType();

            // Primitive-like values such as strings, decimals or ints have no members worth
            // copying, so the source itself is returned instead of to.
            if (typeOfFrom.IsPrimitiveType())
                return from; 

            var propertiesFrom = typeOfFrom?.GetProperties();
            var propertiesTo = typeOfTo.GetProperties();
            
            foreach (var propertyFrom in propertiesFrom)
            {
                // Properties are matched by exact, case-sensitive name, and a source property with
                // no same-named target property is skipped.
                var propertyTo = propertiesTo.FirstOrDefault(x => x.Name.Equals(propertyFrom.Name)); /* get the property to of the to var */

                // Targets without a public setter are skipped, as are null source values below, so
                // those target properties keep whatever to already held.
                if (propertyTo?.GetSetMethod() == null)
                {
                    continue;
                }

                var value = propertyFrom.GetUnderlyingValue(from);

                if (value == null)
                {
                    continue;
                }

                var fullNameType = value.GetType().GetElementType()?.FullName ?? value.GetType().FullName; /*if value are an array, will get the type, else get the fullname type*/
                
                /*if types the same type, just set and value otherside we need to create an new object*/
                if (fullNameType.Equals(propertyTo?.PropertyType.FullName) ||
                    value.GetType().FullName.Equals(propertyTo?.PropertyType.FullName))
                {
                    // When the type names match, the value is assigned as it is, without
                    // recursion.
                    propertyTo.SetUnderlyingValue(to, value);
                }
                else if (propertyTo != null)
                {
                    // When the types differ, the value is copied member by member into a fresh
                    // instance. This uses Activator.CreateInstance, so the target type needs a
                    // public parameterless constructor.
                    var typeToSet = propertyTo?.PropertyType;

                    // The source value is cast to Array, so it must itself be an array. Example: a
                    // source property Itens of type A[] holding three items and a target property
                    // Itens of type B[] produce a new B[3], with each B filled from the matching A
                    // by property name.
                    if (typeToSet.IsArray)
                    {
                        var elementTypeToSet = typeToSet.GetElementType();
                        var valueArray = (Array)value;

                        var arrayToSet = Array.CreateInstance(elementTypeToSet, valueArray.Length);

                        if (arrayToSet != null)
                        {
                            for (var i = 0; i < valueArray.Length; i++)
                            {
                                var elementValue = valueArray.GetValue(i);
                                var elementToSet = Activator.CreateInstance(elementTypeToSet);
                                // Each element is copied recursively, with the element type as the
                                // target type.
                                elementToSet = elementValue.CopyMembersTo(elementToSet, elementTypeToSet);

                                arrayToSet.SetValue(elementToSet, i);
                            }
                        }

                        propertyTo.SetValue(to, arrayToSet);
                    }
                    else
                    {
                        var newToSet = Activator.CreateInstance(typeToSet);
                        propertyTo.SetUnderlyingValue(to, value.CopyMembersTo(newToSet, typeToSet));
                    }
                }
            }

            // to is filled in place and also returned, so callers may use either the argument or
            // the result.
            return to;
        }

        /// <summary>
        /// Trims the elements of a sequence in place and returns the same sequence, or null for a
        /// null sequence. OfType never yields null for a non-null sequence, so the models sequence
        /// is the one iterated and only IModel elements are visited. Each of them is trimmed, and
        /// trimmed again as a sequence when it is also enumerable.
        /// </summary>
        public static IEnumerable Trim(this IEnumerable enumerable)
        {
            var strings = enumerable?.OfType<string>();
            IEnumerable<object> models = enumerable?.OfType<IModel>();

            IEnumerable<object> trimables = models ?? strings;
            trimables?.ToList().ForEach(item =>
                                        {
                                            var iModel = item as IModel;
                                            var str = item as string;
                                            var ienumerable = item as IEnumerable;

                                            if (iModel != null) iModel.Trim();
                                            str?.Trim();
                                            if (ienumerable != null) ienumerable.Trim();
                                        });

            return enumerable;
        }

        /// <summary>
        /// Rounds every decimal property of an object graph in place to decimais places and returns
        /// the same object. Only properties with a public getter, a public setter and no index
        /// parameters are visited. Boxed decimal and decimal? values are rounded, and any other
        /// value is processed recursively and written back; a null value is written back as null.
        /// Example: 2.345 with decimais 2 becomes 2.34, because Math.Round on decimal rounds
        /// midpoints to even.
        /// </summary>
        public static object Round(this object instance, int decimais)
        {
            if (instance == null)
                return instance;

            var type = instance?.GetType();

            var properties = type?.GetProperties()
                                 .Where(property => property.GetGetMethod() != null &&
                                                    property.GetSetMethod() != null &&
                                                    property.GetIndexParameters().Length == 0)
                                 .ToList();

            foreach (PropertyInfo property in properties)
            {
                var value = property.GetValue(instance);

                if (value is decimal decimalInstance)
                {
                    property.SetValue(instance, Math.Round(decimalInstance, decimais));
                }
                else
                {
                    property.SetValue(instance, Round(value, decimais));
                }
            }

            return instance;
        }

        /// <summary>
        /// Trims a model's string properties in place, along with nested IModel and enumerable
        /// properties recursively, and returns the model. Only properties with a public getter and
        /// setter are visited, and only when their type (after unwrapping Nullable) is string,
        /// implements an interface named IModel, or is enumerable. instance must not be null.
        /// </summary>
        public static TModel Trim<TModel>(this TModel instance) where TModel : IModel
        {
            var type = instance?.GetType();
            var properties = type.GetProperties().Where(property => property.GetGetMethod() != null &&
                                                     property.GetSetMethod() != null &&
                                                   ((Nullable.GetUnderlyingType(property.PropertyType) ??
                                                     property.PropertyType) == typeof(string) ||
                                                    (Nullable.GetUnderlyingType(property.PropertyType) ??
                                                     property.PropertyType).GetInterface("IModel") != null ||
                                                     typeof(IEnumerable).IsAssignableFrom(property.PropertyType))).ToList();

            foreach (var prop in properties)
            {
                var value = prop.GetValue(instance);
                var str = value as string;
                var model = value as IModel;
                var enumerable = value as IEnumerable;

                // Strings are checked first because a string is also IEnumerable; for example, the
                // text ' abc ' is written back as 'abc'. A null value falls through every branch,
                // and null is written back.
                object trimmed = str?.Trim();

                if (trimmed == null)
                {
                    trimmed = model?.Trim();
                    if (trimmed == null)
                    {
                        trimmed = enumerable?.Trim();
                    }
                }

                prop.SetValue(instance, trimmed);
            }

            return instance;
        }

        /// <summary>
        /// Renders a simple value as C# literal source. DateTime becomes a new DateTime call down
        /// to seconds, TimeSpan a new TimeSpan with hours, minutes and seconds, bool true or false,
        /// decimal a number with an M suffix, and string a quoted literal with backslashes and
        /// quotes escaped. Any other type yields null, so callers can fall back to another
        /// formatter. value must not be null.
        /// </summary>
        private static string ObterClasse(this object value)
        {
            DateTime.TryParse(value?.ToString(), out var data);

            var retornoNaoTypado = (Nullable.GetUnderlyingType(value.GetType()) ?? value.GetType()) == typeof(DateTime)
                ? $"new DateTime({data.Year}, {data.Month}, {data.Day}, {data.Hour}, {data.Minute}, {data.Second})"
                : null;

            retornoNaoTypado = (Nullable.GetUnderlyingType(value.GetType()) ?? value.GetType()) == typeof(TimeSpan)
                ? $"new TimeSpan({((TimeSpan)value).Hours}, {((TimeSpan)value).Minutes}, {((TimeSpan)value).Seconds})" 
                : retornoNaoTypado;

            retornoNaoTypado = (Nullable.GetUnderlyingType(value.GetType()) ?? value.GetType()) == typeof(bool)
                ? value.ToString().ToLower()
                : retornoNaoTypado;

            // The decimal text comes from the current culture. Dots are dropped as group
            // separators and commas become the decimal point, so 1.234,56 turns into 1234.56M.
            retornoNaoTypado = (Nullable.GetUnderlyingType(value.GetType()) ?? value.GetType()) == typeof(decimal)
                ? value.ToString().Replace(".", "").Replace(",", ".") + "M"
                  : retornoNaoTypado;

            retornoNaoTypado = value.GetType() == typeof(string)
                ? $"\"{value?.ToString().Replace("\\", "\\\\").Replace("\"", "\\\"")}\""
                : retornoNaoTypado;

            return retornoNaoTypado;
        }

        /// <summary>
        /// Renders a collection as a new List&lt;T&gt;() initializer, nested one level deeper
        /// through identacao. T is the first generic argument, or else the array element type.
        /// Enumerables that are neither generic nor arrays, such as string, give null, so callers
        /// fall back to other formatters.
        /// </summary>
        private static string ObterClasse(this IEnumerable enumerable, string identacao)
        {
            var typeArgumments = enumerable.GetType().GetGenericArguments()?.FirstOrDefault();
            
            var retorno = string.Empty;

            /*if is a tuple*/
            if (typeArgumments?.GenericTypeArguments?.Any() == true && typeArgumments.FullName?.StartsWith("System.Tuple`") == true)
            {
                // Each tuple is written through its public properties: as a literal where
                // ObterClasse knows the type, otherwise through ToString, or as null. For example,
                // a List<Tuple<int, string>> holding 1 and x gives new Tuple<System.Int32,
                // System.String>(1,"x").
                var types = string.Join(", ", typeArgumments?.GenericTypeArguments?.Select(x => x.FullName));

                retorno = $"new List<Tuple<{types}>>()\n{identacao}{{";

                enumerable.OfType<object>()
                    .ToList()
                    .ForEach(tuple => 
                             {
                                 retorno += $"\n{identacao}   new Tuple<{types}>({string.Join(",", tuple.GetType().GetProperties().Select(prop => prop.GetValue(tuple)?.ObterClasse() ?? prop.GetValue(tuple)?.ToString() ?? "null"))}),";
                             });

                return $"{retorno}\n{identacao}}}";
            }


            var type = typeArgumments?.FullName ?? enumerable.GetType().GetElementType()?.FullName;
            if (!(enumerable is Array) && string.IsNullOrEmpty(type))
                return null;


            retorno = $"new List<{type}>()";
            var enumerators = enumerable?.OfType<object>();

            // An empty sequence gives just new List<T>(), with no initializer braces.
            if (!enumerators?.Any() == true)
                return retorno;

            retorno += $"{identacao}\n   {{";
            // Null items are left out, and IModel items recurse with three more spaces of
            // indentation. Every item gets a trailing comma, which C# collection initializers
            // accept.
            enumerators?
                .Where(item => item != null)
                .ToList()
                .ForEach(item => 
                         {
                             retorno += $"\n   {identacao}";

                             // Items that are not IModel are written in literal form, or with
                             // ToString when no literal form exists.
                             retorno += $"{(item as IModel)?.ObterClasse(identacao + "   ") ?? item.ObterClasse() ?? item?.ToString()},";
                         });
            

            return $"{retorno}\n{identacao}}}";
        }

        /// <summary>
        /// Renders a model as C# object initializer source, with each property on its own indented
        /// line. For example: new Ns.Item() followed by Nome = "a", and Valor = 1.5M for a decimal
        /// the culture shows as 1,5.
        /// </summary>
        public static string ObterClasse< TModel>(this TModel instance) => ObterClasse(instance, string.Empty);
        /// <summary>
        /// Writes every public property with a getter and setter as Name = value. A property is
        /// skipped when it is null, holds a DataTable, or its text parses as DateTime.MinValue, so
        /// unset dates are left out. Each value is tried as a simple literal, then a nested model,
        /// then a collection, and finally ToString; an int has no literal form, so it ends up as
        /// its ToString text.
        /// </summary>
        private static string ObterClasse<TModel>(this TModel instance, string identacao)
        {
            var type = instance?.GetType();
            var properties = type.GetProperties().Where(property => property.GetGetMethod() != null &&
                                                                    property.GetSetMethod() != null).ToList();

            var retorno = $"new {type.FullName}()\n{identacao}{{";

            foreach (var prop in properties)
            {
                var name = prop.Name;

                var value = prop.GetValue(instance);

                if (value is System.Data.DataTable)
                    continue;

                if (DateTime.TryParse(value?.ToString(), out var data))
                    if (data == DateTime.MinValue)
                        continue;

                if (value == null)
                    continue;


                var valueModel = value as IModel;
                var valueEnumerable = value as IEnumerable;

                var valueEnumerableString = valueEnumerable?.ObterClasse(identacao + "   ");
                // Arrays come out as a List initializer, so .ToArray() is appended to give an
                // expression of array type.
                if (valueEnumerable is Array && !string.IsNullOrEmpty(valueEnumerableString))
                    valueEnumerableString += ".ToArray()";
                
                var valueString = value?.ObterClasse() ?? 
                                  valueModel?.ObterClasse(identacao + "   ") ?? 
                                  valueEnumerableString ?? 
                                  value?.ToString();

                retorno += $"\n   {identacao}{name} = {valueString},";
            }

            return $@"{retorno}
{identacao}}}";
        }
    }
}
