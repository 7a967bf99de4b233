/*
 * Reflection helpers that turn IModel objects into database-facing shapes: DataTable columns and
 * row values from primitive properties, named SQL parameters from Display-annotated properties,
 * and a field/value dictionary keyed by Display Description. They also work the other way, setting
 * property values by Description. A parameter name is the Display Description when present,
 * otherwise the property name. Batch parameters are numbered per instance so many rows can share
 * one command. GetColumns and GetRow both filter through GetPropertyInfos, so they draw on the
 * same property set.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Data;
using System.Linq;
using System.Reflection;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
    public static class TModelExtensions
    {
        /// <summary>
        /// Keeps only properties whose type passes IsPrimitiveType. ToArray snapshots the result so
        /// callers can enumerate it more than once.
        /// </summary>
        public static IEnumerable<PropertyInfo> GetPropertyInfos<TModel>(this TModel model) where TModel : class, IModel, new() => model.GetType().GetProperties().Where(prop => prop.PropertyType.IsPrimitiveType()).ToArray();

        public static IEnumerable<DataColumn> GetColumns<TModel>(this TModel model)
            where TModel : class, IModel, new()
        {
            var propertyInfos = model.GetPropertyInfos();
            // Each column's type comes from GetUnderlyingType rather than from PropertyType
            // directly.
            return propertyInfos?.Select(propertyInfo => new DataColumn { DataType = propertyInfo.GetUnderlyingType(), ColumnName = propertyInfo.Name }).ToArray();
        }

        public static IEnumerable<object> GetRow<TModel>(this TModel model)
            where TModel : class, IModel, new()
            => model.GetPropertyInfos().Select(propertyInfo => propertyInfo.GetUnderlyingValue(model)).ToArray();

        /// <summary>
        /// Builds parameters from where clauses. As a side effect, it writes each parameter value
        /// into the matching property of instance.
        /// </summary>
        public static IList<ParameterType> GetParametersFromClass<TModel>(this IModel instance, params IWhereCollection<TModel>[] whereCollection)
            where TModel : class, IModel, new()
        {
            IList<ParameterType> retorno = new List<ParameterType>();
            // A null where array yields an empty list rather than an exception.
            if (whereCollection == null) return retorno;
            foreach (var where in whereCollection)
            {
                // HasFlag is true when every flag of where.Criteria lies within NullValue. Such a
                // where adds no parameters, and its Agrupar groups are skipped too.
                if (Enums.Criteria.NullValue.HasFlag(where.Criteria)) continue;
                foreach (var param in where.Params)
                {
                    // An unresolved Field gives an empty name, and then prop is null. In that case
                    // FieldName is null and the value falls back to param.Value.
                    var prop = instance.GetType().GetProperty(where.Field?.GetMemberName() ?? string.Empty);
                    prop?.SetValue(instance, param.Value);
                    var aliasOrValue = param.Alias;
                    var fieldName = prop?.GetCustomAttribute<DisplayAttribute>()?.Description ?? prop?.Name;
                    // The alias wins when set; otherwise the Display Description or property name
                    // is used. Example: no alias and Description "NomeTabela" give "@NomeTabela".
                    if (string.IsNullOrEmpty(aliasOrValue)) aliasOrValue = fieldName;
                    retorno.Add(new ParameterType
                    {
                        FieldName = fieldName,
                        PropertyInfo = prop,
                        Fields = new[]
                        {
                            new ParameterField
                            {
                                FieldParam = $"@{aliasOrValue}",
                                FieldValue = prop?.GetUnderlyingValue(instance) ?? param.Value ?? System.DBNull.Value
                            }
                        }
                    });
                }
                // Recurses into the nested Agrupar groups and merges their parameters, with
                // duplicates removed by the ParameterType.Distinct comparer.
                retorno = retorno.Concat(instance.GetParametersFromClass(where.Agrupar)).Distinct(ParameterType.Distinct).ToList();
            }
            return retorno;
        }

        /// <summary>
        /// Wraps the single instance in a one-element array, so its parameter names carry the
        /// suffix _0001.
        /// </summary>
        public static IEnumerable<ParameterType> GetParametersFromClass<TModel>(this TModel instance, bool includeAutoGeneratesFields = false)
            where TModel : class, IModel, new()
            => new[] { instance }.GetParametersFromClass(includeAutoGeneratesFields);

        /// <summary>
        /// ToArray runs the lazy iterator at once, so reflection happens a single time and any
        /// wrapped error is raised here.
        /// </summary>
        public static IEnumerable<ParameterType> GetParametersFromClass<TModel>(this IEnumerable<TModel> instances, bool includeAutoGeneratesFields = false)
            where TModel : class, IModel, new()
            => instances.GetEnumerableParametersFromClass(includeAutoGeneratesFields).ToArray();

        public static IEnumerable<ParameterType> GetEnumerableParametersFromClass<TModel>(this IEnumerable<TModel> instances, bool includeAutoGeneratesFields = false)
            where TModel : class, IModel, new()
        {
            // Expects at least one instance, because the property list comes from the first
            // instance's runtime type.
            var instance = instances.FirstOrDefault();
            var properties = instance.GetType().GetPropertiesAttributes<DisplayAttribute>().ToArray();
            foreach (var prop in properties)
            {
                if (!includeAutoGeneratesFields && prop.Attribute?.GetAutoGenerateField() == true) continue;
                var fieldName = prop.Attribute?.Description ?? prop.PropertyInfo.Name;
                ParameterType retorno;
                try
                {
                    retorno = new ParameterType
                    {
                        FieldName = fieldName,
                        PropertyInfo = prop.PropertyInfo,
                        Fields = instances.Select((model, index) => new ParameterField
                        {
                            Index = index,
                            PropertyInfo = model.GetType().GetProperty(fieldName, prop.PropertyInfo.PropertyType),
                            FieldName = $"{fieldName}_{(index + 1):D4}",
                            FieldParam = $"@{fieldName}_{(index + 1):D4}",
                            FieldValue = model.GetType().GetProperty(prop.PropertyInfo.Name, prop.PropertyInfo.PropertyType).GetUnderlyingValue(model) ?? System.DBNull.Value
                        }).ToArray()
                    };
                }
                catch (System.Exception ex)
                {
                    // Wraps any reflection failure with the field and property names. The ToArray
                    // inside the try makes the per-instance lambdas run within it.
                    throw new ApplicationException($"Erro ao obter ParameterType: FieldName: {fieldName} - Property: {prop.PropertyInfo.Name}", ex);
                }
                yield return retorno;
            }
        }

        /// <summary>
        /// Keys are each annotated property's Display Description. A null Description or two equal
        /// Descriptions make ToDictionary throw. Values are raw GetValue results, not
        /// GetUnderlyingValue.
        /// </summary>
        public static Dictionary<string, object> GetFieldsFromClass(this IModel instance) => instance.GetType().GetProperties().ToArray()
                .Where(prop => prop.GetCustomAttributes(true)?.FirstOrDefault(x => x is DisplayAttribute) != null)
                .Select(prop => new KeyValuePair<string, object>(((DisplayAttribute)prop.GetCustomAttributes(true)
                    ?.FirstOrDefault(x => x is DisplayAttribute))?.Description, prop.GetValue(instance)
                )).ToDictionary(x => x.Key, x => x.Value);

        public static void SetValue(this IModel instance, string field, object value)
        {
            // Matches field against the Display Description, not the property name, using
            // case-sensitive Equals; the first match wins.
            var prop = instance.GetType().GetProperties().FirstOrDefault(property => ((DisplayAttribute)property.GetCustomAttribute(typeof(DisplayAttribute), true))?.Description?.Equals(field) == true);
            // An unknown field is silently ignored.
            if (prop is null) return;
            prop.SetUnderlyingValue(instance, value);
        }

        public static IEnumerable<TModel> SetValues<TModel>(this IEnumerable<TModel> instances, string field, object[] values)
            where TModel : class, IModel, new()
        {
            // With null or empty instances, creates one new TModel per value, or none when values
            // is null.
            if (!(instances?.Any() ?? false)) instances = Enumerable.Range(1, values?.Length ?? 0).Select(x => new TModel());
            var instancesArray = instances.ToArray();
            var index = 0;
            foreach (var instance in instancesArray)
            {
                var value = default(object);
                // The index walks values in step with instances. More instances than values
                // throws; with null values, every instance gets null.
                if (values != null) value = values[index++];
                instance.SetValue(field, value);
            }
            // Returns the materialized array, so the caller gets the same objects that were set.
            // Re-enumerating the lazy Range query would instead build fresh, unset models.
            return instances = instancesArray;
        }
    }
}
