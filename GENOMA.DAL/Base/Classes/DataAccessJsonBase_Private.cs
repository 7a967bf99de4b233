/*
 * Sends each prepared request and turns the HTTP response into model instances or exceptions. The
 * first instance passed in chooses the target address and, through its Acao value, the client
 * certificate taken from AuthBase.OAuth and the token cleared on a 401. Only a 200 without
 * transport errors is parsed; a 204 hands back the input instances, and every other outcome
 * throws.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using RestSharp;
using System.Net;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using System.ComponentModel.DataAnnotations;
using System.Security.Cryptography.X509Certificates;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Extensions;

namespace GENOMA.DAL.Base.Classes
{
    public partial class DataAccessJsonBase<TModelJson> where TModelJson : class, IModelJson, new()
    {
        /// <summary>
        /// A null instance is replaced by a blank model so the address and action can still be
        /// read.
        /// </summary>
        private IEnumerable<TModelJson> Execute(IRestRequest request, IModelJson instance) =>
            Execute(request, new IModelJson[] { instance ?? new TModelJson() });


        private IEnumerable<TModelJson> Execute(IRestRequest request, IEnumerable<IModelJson> instances)
        {
            // Sets TLS 1.2 for the whole process on every call, not just for this client.
            System.Net.ServicePointManager.SecurityProtocol = SecurityProtocolType.Tls12;

            var ins = instances.FirstOrDefault();
            // The base URL is the first instance's server address plus its resource; the request's
            // own path is appended to it.
            var client = new RestClient(ins.Server.ServerBaseAddress + ins.Resource);
            // With no OAuth entry for this Acao, the lookup yields a default pair with a null
            // Value, so no certificate is attached.
            var certificado = AuthBase.OAuth?.FirstOrDefault(x => x.Key == ins.Acao).Value?.CertificadoDigital;
            if (certificado != null)
                client.ClientCertificates = new X509CertificateCollection() { certificado };
            var response = client.Execute(request);

            if (response?.StatusCode == HttpStatusCode.Unauthorized)
            {
                // Clears the stored token for this Acao, then throws with the response body.
                AuthBase.OAuth[ins.Acao].Token = null;
                throw new UnauthorizedAccessException(response.Content);
            }

            if (response?.StatusCode == HttpStatusCode.Conflict)
                throw new ApplicationException("Valores duplicados");

            if (response?.StatusCode == HttpStatusCode.MethodNotAllowed)
                throw new ApplicationException("O servidor não aceita este tipo de operação");

            if (response?.StatusCode == HttpStatusCode.NotFound)
                throw new ApplicationException("Servidor não encontrado");


            // There is no body to read, so the original instances come back unchanged; this is
            // checked before the error branches below.
            if (response?.StatusCode == HttpStatusCode.NoContent)
                return instances.Cast<TModelJson>();

            if (response?.StatusCode == HttpStatusCode.BadRequest)
                throw new ApplicationException($"•Bad Request\n•Body:\n{request?.Body?.Value}\n•Content:{response?.Content}");

            if (response?.ErrorException != null)
                throw response.ErrorException;

            if (!string.IsNullOrWhiteSpace(response?.ErrorMessage))
                throw new ApplicationException(response.ErrorMessage);

            if (response?.StatusCode != HttpStatusCode.OK)
                throw new ApplicationException($"•{response?.StatusCode.ToString() ?? " STATUS NULL "}\n•Body:\n{request?.Body?.Value ?? " Request NULL "}\n•Content:{response?.Content ?? " Content NULL "}");

            // Empty content deserializes to null and becomes an empty array.
            var obj = JsonConvert.DeserializeObject(response?.Content ?? string.Empty) ?? new JArray();
            // A query-parameter instance builds the list itself with MontarList; otherwise a
            // single JSON object is wrapped in an array and merged with the input instances by
            // MergeObject.
            return (ins as IQueryParamJson<TModelJson>)?.MontarList(obj) ?? (obj as JArray ?? new JArray(obj)).MergeObject(instances.Cast<TModelJson>());
        }


        /// <summary>
        /// A null segment list gives an empty string, never null.
        /// </summary>
        private string JoinURL(IEnumerable<string> complementos) => string.Join("/", complementos ?? Enumerable.Empty<string>());
    }
}
