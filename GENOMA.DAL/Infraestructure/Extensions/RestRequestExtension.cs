/*
 * Builds RestSharp requests from JSON models, choosing the request shape by the interfaces each
 * object implements. Single objects are routed to an OAuth path, a query-string path or the common
 * JSON-body path. All paths except OAuth 2 read a bearer token from the shared AuthBase.OAuth
 * collection, matched by the model's Acao, so that collection must be filled before any
 * authenticated request is built.
 */
using System;
using RestSharp;
using System.Linq;
using Newtonsoft.Json;
using System.Reflection;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.DAL.Infraestructure.Extensions
{
    public static class RestRequestExtension
    {
        #region Constantes
        private const String CONTENT_TYPE = "Content-Type";
        private const String AUTHORIZATION_TYPE = "authorization";
        private const String BEARER_VALUE = "Bearer";
        private const String CONTENT_URL_ENCODED = "application/x-www-form-urlencoded";
        private const String CONTENT_APPLICATION_JSON = "application/json";
        private const String EXCEPTION_MESSAGE_INCOMPATIBILIDADE_DE_TIPO = "Tipo de autorização incompatível com OAuth ou OAuth2";
        /// <summary>
        /// RestRequestComum sends no body when the serialized payload equals this empty object.
        /// </summary>
        private const String JSON_VAZIO = "{}";
        #endregion

        #region API
        /// <summary>
        /// Adiciona para objetos IEnumerable<TModelJson> as informações de token em RestRequest para
        /// autenticar o acesso na API 
        /// </summary>
        public static IRestRequest RestRequest<TModelJson>(this IEnumerable<TModelJson> instances, Method method, String urlResource = "")
            where TModelJson : IModelJson
        {
            // Only the first item's Acao picks the token, so the whole batch is sent under that
            // one token.
            var instance = instances.FirstOrDefault();
            var restRequest = new RestRequest(urlResource ?? "", method);

            // If AuthBase.OAuth is null, the null-conditional chain yields null and the header
            // becomes just "Bearer " with no token.
            restRequest.AddHeader(AUTHORIZATION_TYPE, $"Bearer {AuthBase.OAuth?.FirstOrDefault(x=>x.Key == ((IModelJson)instance)?.Acao).Value?.Token}");
            restRequest.AddHeader(CONTENT_TYPE, CONTENT_APPLICATION_JSON);


            // The whole sequence is serialized as a single JSON array body.
            restRequest.AddParameter(CONTENT_APPLICATION_JSON, JsonConvert.SerializeObject(instances), RestSharp.ParameterType.RequestBody);

            return restRequest;
        }

        public static IRestRequest RestRequest<TModelJson>(this TModelJson instance, Method method, String urlResource = "")
            where TModelJson : class, IModelJson, new()
        {
            //Verifica se é OAuth
            if (instance is IAuthJson instanceOAuth)
                return instanceOAuth.RestRequest(method, urlResource);

            // Order matters: an object that is both IAuthJson and IQueryParamJson is built as an
            // auth request, and one that matches neither gets a JSON body.
            if (instance is IQueryParamJson<TModelJson> instanceQueryParam)
                return instanceQueryParam.RestRequest(method, urlResource);

            return instance.RestRequestComum(method, urlResource);
        }

        public static IRestRequest RestRequest<TModelJson>(this IQueryParamJson<TModelJson> instance, Method method, String urlResource = "")
            where TModelJson : class, IModelJson, new()
        {
            // This request carries the bearer header but no Content-Type and no body.
            var restRequest = new RestRequest(urlResource ?? "", method);

            restRequest.AddHeader(AUTHORIZATION_TYPE, $"Bearer {AuthBase.OAuth?.FirstOrDefault(x => x.Key == ((IModelJson)instance)?.Acao).Value?.Token}");

            // Only properties that have JsonProperty and lack JsonIgnore become query parameters,
            // named by PropertyName; a property marked JsonProperty("sku") holding A1 adds sku=A1.
            var propriedades = instance.GetType().GetProperties();

            foreach (var prop in propriedades)
            {
                if (Attribute.GetCustomAttribute(prop, typeof(JsonIgnoreAttribute)) is JsonIgnoreAttribute
                ||
                (!(Attribute.GetCustomAttribute(prop, typeof(JsonPropertyAttribute)) is JsonPropertyAttribute json)))
                    continue;

                var name = json.PropertyName;

                // Null values are skipped; every other value goes through ToString, so numbers and
                // dates follow current-culture formatting.
                var valor = prop.GetUnderlyingValue(instance)?.ToString();

                if (valor == null)
                    continue;

                restRequest.AddQueryParameter(name, valor);
            }

            return restRequest;
        }

        public static IRestRequest RestRequest(this IAuthJson instance, Method method, String urlResource = "")
        {
            if (instance is IOAuth_1_Json oAuth)
                return oAuth.RestRequest(method, urlResource);

            if (instance is IOAuth_2_Json OAuth2)
                return OAuth2.RestRequest(method, urlResource);

            // Reached for an IAuthJson that is neither OAuth kind; an object that is both is
            // treated as OAuth 1.
            throw new ApplicationException(EXCEPTION_MESSAGE_INCOMPATIBILIDADE_DE_TIPO);
        }

        private static IRestRequest RestRequest(this IOAuth_1_Json instance, Method method, String urlResource = "")
        {
            return instance.RestRequestComum(method, urlResource);
        }

        private static IRestRequest RestRequestComum(this IModelJson instance, Method method, String urlResource = "")
        {
            var restRequest = new RestRequest(urlResource ?? "", method);

            restRequest.AddHeader(AUTHORIZATION_TYPE, $"Bearer {AuthBase.OAuth?.FirstOrDefault(x=>x.Key == instance.Acao).Value?.Token}");
            restRequest.AddHeader(CONTENT_TYPE, CONTENT_APPLICATION_JSON);

            // No body is sent when the payload is {} or matches a freshly constructed instance of
            // the same runtime type, so a model left at its defaults yields a bare request; this
            // requires a public parameterless constructor.
            var body = JsonConvert.SerializeObject(instance);
            var compareWithBody = JsonConvert.SerializeObject(Activator.CreateInstance(instance.GetType()));
            if(body != JSON_VAZIO && body != compareWithBody)
                restRequest.AddParameter(CONTENT_APPLICATION_JSON, body, RestSharp.ParameterType.RequestBody);

            return restRequest;
        }

        private static IRestRequest RestRequest(this IOAuth_2_Json instance, Method method, String urlResource)
        {
            var restRequest = new RestRequest(urlResource ?? "", method);

            // OAuth 2 requests get no bearer header, only form-encoded fields from the
            // JsonProperty-marked properties whose values are not null.
            restRequest.AddHeader(CONTENT_TYPE, CONTENT_URL_ENCODED);

            var propriedades = instance.GetType().GetProperties();

            foreach (var prop in propriedades)
            {
                if (Attribute.GetCustomAttribute(prop, typeof(JsonIgnoreAttribute)) is JsonIgnoreAttribute || 
                (!(Attribute.GetCustomAttribute(prop, typeof(JsonPropertyAttribute)) is JsonPropertyAttribute json)))
                    continue;

                var name = json.PropertyName;

                var valor = prop.GetUnderlyingValue(instance)?.ToString();
                    
                if (valor == null)
                    continue;

                // AddParameter adds a GetOrPost parameter, which RestSharp puts in the form body
                // for methods that carry a body and in the query string otherwise.
                restRequest.AddParameter(name, valor);
            }

            return restRequest;
        }
        #endregion
    }
}
