/*
 * Looks up Brazilian postal addresses on the public ViaCEP service and deserialises its JSON reply
 * with Json.NET into EnderecoViaCEP objects. One overload searches by CEP and returns one address.
 * The other searches by state, city and street and returns a list.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using Newtonsoft.Json;

namespace Auxiliar
{
    public class EnderecoViaCEP
    {
        public string cep { get; set; }
        public string logradouro { get; set; }
        public string complemento { get; set; }
        public string bairro { get; set; }
        public string localidade { get; set; }
        /// <summary>
        /// Computed on each read by passing localidade through Converter.toSemAcento and
        /// upper-casing the result; it has no setter, so deserialisation does not fill it.
        /// </summary>
        public string Cidade { get => Converter.toSemAcento(localidade).ToUpper(); }
        public string uf { get; set; }
        public string unidade { get; set; }
        public string ibge { get; set; }
        public string gia { get; set; }
    }

    public static class ConsultaCEP
    {
        /// <summary>
        /// Localiza endereço no ViaCEP por CEP
        /// </summary>
        /// <param name="CEP">CEP pesquisado</param>
        public static EnderecoViaCEP Consulta(string CEP)
        {
            using (HttpClient httpClient = new HttpClient())
            {
                var adresURL = $"https://viacep.com.br/ws/{CEP}/json/";
                // Blocking on .Result makes the lookup synchronous, and network or HTTP errors
                // surface as an AggregateException wrapping the original error.
                var response = httpClient.GetStringAsync(adresURL).Result;
                return JsonConvert.DeserializeObject<EnderecoViaCEP>(response);
            }
        }
        /// <summary>
        /// Localiza endereço no ViaCEP a partir de parcias do logradouro e cidade
        /// </summary>
        public static List<EnderecoViaCEP> Consulta(string UF, string Cidade, string Logradouro)
        {
            using (HttpClient httpClient = new HttpClient()) 
            {
                var adresURL = $@"https://viacep.com.br/ws/{UF}/{Cidade}/{Logradouro}/json/";
                var response = httpClient.GetStringAsync(adresURL).Result;
                // The reply here is parsed as a JSON array, one element per matching address.
                return JsonConvert.DeserializeObject<List<EnderecoViaCEP>>(response);
            }
        }
    }
}
