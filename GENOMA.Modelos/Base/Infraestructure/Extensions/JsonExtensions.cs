/*
 * Copies data from Newtonsoft JSON tokens onto model objects whose properties carry
 * JsonPropertyAttribute names. MontarList finds the JSON array named by the Result property's
 * attribute and hands it to the array MergeObject. That overload merges each token into an
 * existing model at the same position, or into new models. The token MergeObject sets each
 * matching property, recursing into nested objects and, through MergeArray, into arrays of models.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.Modelos.Base.Infraestructure.Extensions
{
	public static class JsonExtensions
	{
        public static IEnumerable<TModelJson> MontarList<TModelJson>(this IQueryParamJson<TModelJson> queryParamJson, object obj)
            where TModelJson : class, IModelJson, new()
        {
            // The JSON name declared on Result selects which member of the incoming object holds
            // the array.
            var propertyName = ((JsonPropertyAttribute)Attribute.GetCustomAttribute(queryParamJson.GetType().GetProperty(nameof(queryParamJson.Result)), typeof(JsonPropertyAttribute))).PropertyName;
            var jObject = obj as JObject;
            // Expects obj to be a JObject whose member with that name holds an array.
            var jArray = jObject.Properties().FirstOrDefault(x => x.Name == propertyName).Value as JArray;
            return jArray.MergeObject(queryParamJson.Result);
        }

        public static IEnumerable<TModelJson> MergeObject<TModelJson>(this JArray jArray, IEnumerable<TModelJson> listModelJson)
            where TModelJson : class, IModelJson, new()
        {
            var jTokenArray = jArray.ToArray();
            // With no existing list, each token fills a fresh TModelJson. A non-object token
            // leaves its model at default values.
            if (listModelJson == null) return jTokenArray.Select(x => x.MergeObject(new TModelJson())).ToArray();
            var targetListModelJson = listModelJson.ToArray();
            var qtd = jTokenArray.Count();
            // When the counts differ, nothing is merged: 3 tokens against 2 models returns the 2
            // models untouched.
            if (qtd != targetListModelJson.Count()) return targetListModelJson;

            for (int i = 0; i < qtd; i++)
            {
                // Token i is merged into model i. MergeObject returns the same instance it was
                // given, so the caller's models are updated.
                targetListModelJson[i] = jTokenArray[i].MergeObject(targetListModelJson[i]);
            }

            return targetListModelJson;
        }

        public static TModelJson MergeObject<TModelJson>(this JToken jToken, TModelJson modelJson) where TModelJson : class, IModelJson
        {
            var jObject = jToken as JObject;
            // A non-object token, such as a number, leaves the model unchanged.
            if (jObject == null) return modelJson;

            var jsonProperties = jObject.Properties();
            var jsonPropertiesName = jsonProperties.Select(x => x.Name);
            // Only properties whose attribute name appears in the JSON are kept. Properties
            // without the attribute have a null name and drop out.
            var properties = modelJson.GetType().GetProperties()
                .Select(x => new { Property = x, JsonPropertyAttribute = (JsonPropertyAttribute)x.GetCustomAttributes(true).FirstOrDefault(y => y is JsonPropertyAttribute) })
                .Where(x => jsonPropertiesName.Contains(x.JsonPropertyAttribute?.PropertyName)).ToList();

            foreach (var prop in jsonProperties)
            {
                if (prop.Value == null) continue;
                // If two properties declare the same JSON name, the first one found receives the
                // value.
                var metadata = properties.FirstOrDefault(x => x.JsonPropertyAttribute.PropertyName == prop.Name);
                var targetProperty = metadata?.Property;
                if (targetProperty == null) continue;

                var childJObject = prop.Value as JObject;
                var childJArray = prop.Value as JArray;
                // Nested objects are merged into a new instance of the property type and arrays into
                // new element models; other values are stored as the raw token.
                var targetValue = childJObject?.MergeObject(Activator.CreateInstance(targetProperty.PropertyType) as IModelJson)
                    ?? (childJArray != null ? MergeArray(childJArray, targetProperty.PropertyType) : null)
                    ?? (object)prop.Value;

                // Merged element models are set as they are: the conversion below only takes a
                // value of the property's exact type, and a collection property may be an interface.
                if (childJArray != null && !(targetValue is JArray))
                    targetProperty.SetValue(modelJson, targetValue);
                else
                    targetProperty?.SetUnderlyingValue(modelJson, targetValue);
            }

            return modelJson;
        }

        /// <summary>
        /// Finds the element type from an array type or from IEnumerable&lt;T&gt;, whether
        /// implemented or the property type itself. Returns the raw JArray unless the element is a
        /// concrete IModelJson class with a parameterless constructor.
        /// </summary>
        private static object MergeArray(JArray jArray, Type propertyType)
        {
            var elementType = propertyType.IsArray ? propertyType.GetElementType()
                : propertyType.GetInterfaces().Concat(new[] { propertyType })
                    .FirstOrDefault(x => x.IsGenericType && x.GetGenericTypeDefinition() == typeof(IEnumerable<>))?.GetGenericArguments()[0];
            if (elementType == null || !elementType.IsClass || elementType.IsAbstract || !typeof(IModelJson).IsAssignableFrom(elementType) || elementType.GetConstructor(Type.EmptyTypes) == null) return jArray;
            // Both MergeObject overloads share a name, so the array one is told apart by its first
            // parameter.
            var method = typeof(JsonExtensions).GetMethods().First(x => x.Name == nameof(MergeObject) && x.GetParameters()[0].ParameterType == typeof(JArray));
            // Passing a null list makes every element a new model, and the result is an
            // element-typed array.
            var merged = method.MakeGenericMethod(elementType).Invoke(null, new object[] { jArray, null });
            // When the property cannot hold that array, such as a List<T>, the property type is
            // constructed with the array as its argument.
            return propertyType.IsAssignableFrom(merged.GetType()) ? merged : Activator.CreateInstance(propertyType, merged);
        }
    }
}
