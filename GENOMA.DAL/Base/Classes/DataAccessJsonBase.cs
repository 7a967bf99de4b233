/*
 * Builds REST calls for one JSON model type. Each public operation forms a URL path from the
 * overridable segment lists, key values or path parameters, asks the model's RestRequest extension
 * for a request with the HTTP verb, and hands it to the shared private Execute. The instance
 * passed to Execute also supplies the server and resource the client targets, so delete-by-key and
 * unfiltered queries create a blank TModelJson for that purpose. ExtraResource is mutable state,
 * read only by the single-item Gravar and by Exibir, where it is appended after the other
 * segments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.DAL.Infraestructure.Extensions;

namespace GENOMA.DAL.Base.Classes
{
    /// <summary>
    /// Classe generica para tratar o acesso de dados Json via Http
    /// </summary>
    public partial class DataAccessJsonBase<TModelJson> : IDataAccesJson<TModelJson> where TModelJson : class, IModelJson, new()
    {
        protected virtual IEnumerable<string> ComplementoURL_Gravar { get; }
        protected virtual IEnumerable<string> ComplementoURL_GravarLista { get; }
        protected virtual IEnumerable<string> ComplementoURL_Alterar { get; }
        protected virtual IEnumerable<string> ComplementoURL_Excluir { get; }
        protected virtual IEnumerable<string> ComplementoURL_ExcluirLista { get; }
        protected virtual IEnumerable<string> ComplementoURL_Exibir { get; }

        /// <summary>
        /// Appended as the last path segment by the single-item Gravar and by Exibir; when it is
        /// null or empty, the double slash left behind is collapsed by the Replace calls.
        /// </summary>
        public string ExtraResource { get; set; }

        public virtual IEnumerable<TModelJson> Gravar(IEnumerable<TModelJson> instances)
        {

            // A null or empty list returns unchanged and sends no request.
            if (instances?.Any() != true)
                return instances;

            // The response is not used: the caller gets back the same sequence it passed in.
            Execute(instances.RestRequest(Method.POST, JoinURL(ComplementoURL_GravarLista) ?? ""), instances);
            return instances;
        }


        public virtual TModelJson Gravar(TModelJson instance)
        {
            var pathValue = (instance as IPathParamJson<TModelJson>);
            // Worked example: segments {"a","b"}, no path parameters and a null ExtraResource give
            // "a/b///"; the first Replace yields "a/b//", the second "a/b/", and Remove drops the
            // final slash to give "a/b". The string always ends in a slash before Remove, so
            // Remove only ever cuts that slash.
            var url = $"{JoinURL(ComplementoURL_Gravar)}/{string.Join("/", (pathValue?.PathParams) ?? Enumerable.Empty<string>())}/{ExtraResource}/".Replace("//", "/").Replace("//", "/");
            return Execute(instance.RestRequest(Method.POST, url.Remove(url.Length - 1)), instance).FirstOrDefault();
        }

        public virtual TModelJson Alterar(TModelJson instance, params IWhereCollection<TModelJson>[] where)
        {
            // Each where collection contributes only the value of its first parameter, in the
            // order given, placed before the update segments.
            var url = $"{string.Join("/", where.Select(x => x.Params.FirstOrDefault().Value))}/{JoinURL(ComplementoURL_Alterar)}".Replace("//", "/");
            // If Execute yields nothing, the instance passed in is returned instead.
            return Execute(instance.RestRequest(Method.PUT, url), instance)?.FirstOrDefault() ?? instance;
        }

        public virtual void Excluir(params IWhereCollection<TModelJson>[] where)
        {
            // A blank instance gives Execute the server, resource and Acao to use, since a delete
            // by key has no model of its own.
            var instance = new TModelJson();
            // Builds its path from the delete segments, after the key values taken from the
            // where collections.
            var url = $"{string.Join("/", where.Select(x => x.Params.FirstOrDefault().Value))}/{JoinURL(ComplementoURL_Excluir)}".Replace("//", "/");
            Execute(instance.RestRequest(Method.DELETE, url), instance);
        }


        public virtual void Excluir(IEnumerable<TModelJson> instances)
        {
            if (instances?.Any() != true)
                return;

            // No key values enter the path; only the list-delete segments are used.
            var url = JoinURL(ComplementoURL_ExcluirLista) ?? "";
            Execute(instances.RestRequest(Method.DELETE, url), instances);
        }


        private IEnumerable<TModelJson> Exibir(IWhereCollection<TModelJson>[] where, IQueryParamJson<TModelJson> instance)
        {
            // Each where contributes its first parameter's value or, when it has no parameters,
            // its CustomWhere text; a null where array yields an empty prefix, and the trailing
            // slash is dropped on the next line.
            var url = $"{string.Join("/", where?.Select(x => (x.Params?.FirstOrDefault()?.Value) ?? x.CustomWhere) ?? Enumerable.Empty<WhereCollection<TModelJson>>())}/{JoinURL(ComplementoURL_Exibir)}/{ExtraResource}/".Replace("//", "/").Replace("//", "/");
            // With a query-parameter instance the computed URL is ignored and the request is built
            // from that instance with an empty path; otherwise a blank model builds a GET on the
            // computed path.
            var request = instance?.RestRequest(Method.GET, string.Empty) ?? new TModelJson().RestRequest(Method.GET, url.Remove(url.Length - 1));
            // A null result from Execute becomes an empty sequence.
            return Execute(request, instance) ?? Enumerable.Empty<TModelJson>();
        }

        public virtual IEnumerable<TModelJson> Exibir(IQueryParamJson<TModelJson> instance) => Exibir(null, instance);
        public virtual IEnumerable<TModelJson> Exibir(params IWhereCollection<TModelJson>[] where) => Exibir(where, null);

        public void Excluir(TModelJson instance)
        {
            // A single delete goes through the list delete, so it uses the list-delete segments
            // rather than key values.
            Excluir(new TModelJson[] { instance });
        }
    }
}
