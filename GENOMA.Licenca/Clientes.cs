/*
 * Looks up a customer's licence status and overdue bills by CNPJ through a remote JSON HTTP API.
 * Both lookups return null when `IsInternet(false)` reports no connection. Otherwise each blocks
 * on a GET request and deserializes the response into these types. `ListarPessoaPorCNPJ` falls
 * back to a local configuration check when the API returns no customer. `PendenciaFinanceira`
 * calls `ListarPessoaPorCNPJ` first and calls `ListarBoletoVencido` only for active customers.
 */
using GENOMA.DAL;
using Newtonsoft.Json;
using System.Collections.Generic;
using System.Net.Http;

namespace GENOMA.Licenca
{
    /// <summary>
    /// Status answer from the person endpoint; `PendenciaFinanceira` stops loading bills when
    /// `erroSite` is true and treats `Ativo` false as an inactive customer.
    /// </summary>
    public class Clientes
    {
        public bool Ativo { get; set; }
        public bool erroSite { get; set; }

    }
    /// <summary>
    /// Serves both as the JSON shape of one bill and as the object whose methods call the API.
    /// </summary>
    public class ClienteBoleto
    {
        public int IDBoleto { get; set; }
        public string IDBoletoCript { get; set; }
        public int IDPessoa { get; set; }
        public int PessoaAtiva { get; set; }
        public int IDContrato { get; set; }
        public int IDContratoItem { get; set; }
        public int IDRemessa { get; set; }
        public int IDRetorno { get; set; }
        public string Razao { get; set; }
        public string Objeto { get; set; }
        public System.DateTime DataEmissao { get; set; }
        public System.DateTime? DataPagto { get; set; }
        public System.DateTime? VencAtual { get; set; }
        public System.DateTime? VencInicial { get; set; }
        public bool TravaSistema { get; set; }
        public string NossoNumero { get; set; }
        public string CodBarra { get; set; }
        public string Status { get; set; }
        public string Descricao { get; set; }
        public string Empresa { get; set; }
        public decimal Valor { get; set; }
        public decimal ValorPago { get; set; }
        public int NumBanco { get; set; }
        public int NumRetorno { get; set; }
        public decimal TarifaRetorno { get; set; }
        public string OcorrenciaRetorno { get; set; }
        public System.DateTime? DataRetorno { get; set; }
        public int Total { get; set; }
        public int QtdeEnviado { get; set; }
        public int QtdeParcela { get; set; }
        /// <summary>
        /// Copied into `PendenciaFinanceira.ClienteTravaDias` for every returned bill, so the last
        /// bill's value is the one kept.
        /// </summary>
        public int TravarDias { get; set; }


        /// <summary>
        /// Returns null offline; otherwise it blocks on the GET result and deserializes the array.
        /// The cnpj is concatenated unencoded into the query string, and HTTP or JSON exceptions
        /// reach the caller.
        /// </summary>
        public IEnumerable<ClienteBoleto> ListarBoletoVencido(string cnpj)
        {
            if (!Auxiliar.Verificar.IsInternet(false)) return null;

            using (HttpClient client = new HttpClient())
            {
                var apiUrl = "http://api.fornecedor.example/api/boleto/Listar/?cnpj=" + cnpj;
                return JsonConvert.DeserializeObject<IEnumerable<ClienteBoleto>>(client.GetStringAsync(apiUrl).Result);
            }
        }
        public Clientes ListarPessoaPorCNPJ(string cnpj)
        {
            if (!Auxiliar.Verificar.IsInternet(false))
            {
                return null;
            }

            using (HttpClient client = new HttpClient())
            {

                var apiUrl = "http://api.fornecedor.example/api/pessoas/ListarPorCNPJ/?cnpj=" + cnpj;

                // A JSON body of `null` deserializes to a null `c`, which leads to the fallback
                // below.
                Clientes c = JsonConvert.DeserializeObject<Clientes>(client.GetStringAsync(apiUrl).Result);                

                // With no record from the API, a true `ConsultarPessoaCloud` yields a synthetic
                // active client without a site error; otherwise null is returned, just as when
                // offline.
                if (c == null)
                {
                    DALConfiguracoes _dLConfiguracoes = new DALConfiguracoes();
                    if(_dLConfiguracoes.ConsultarPessoaCloud())
                    {
                        c = new Clientes() 
                        { 
                            erroSite = false,  
                            Ativo = true
                        };
                    }                    
                }

                return c;

            }
        }
    }
}
