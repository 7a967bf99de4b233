/*
 * Result wrapper returned by each PlugEmpresa call, filled from API reply bodies and able to carry
 * the raw HttpResponseMessage alongside.
 */
using System.Collections.Generic;

using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using System.Net.Http;
using BeldeBex.Geral.Classes;


namespace BeldeBex.Empresa.Classes
{
    public class Retorno
    {
        public DadosParaLog DadosLog { get; set; }
        public HttpResponseMessage ResponseHttp { get; set; }
        /// <summary>
        /// Derived only from error, so a reply that has neither error nor data still counts as
        /// success.
        /// </summary>
        public bool Success => error == null;
        public string? message {  get; set; }
        public List<DadosEmpresa>? data { get; set; }
        public Error error { get; set; }

        public override string ToString()
        {
            // Prefers error, then data, then message; the result is null when all three are null.
            return error?.ToString() ?? data?.ToString() ?? message;
        }  
    }    
}
