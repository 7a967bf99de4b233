using System;
using System.Net.Http;
using System.Text;
using Newtonsoft.Json;

namespace InfoContratos
{
    /// <summary>The contract service's answer; Falhou when it could not be asked.</summary>
    public class Retorno
    {
        public bool Ok { get; set; }
        public bool LimiteAtingido { get; set; }
        public string Mensagem { get; set; }
        public Clientes Cliente { get; set; }
        [JsonIgnore] public bool Falhou { get; set; }
        /// <summary>This machine's UUID (Auxiliar.Maquina), sent with each terminal.</summary>
        [JsonIgnore] public string UUIDLocal { get; set; }
    }

    /// <summary>
    /// Asks the vendor's contract service about the customer's contract and this terminal.
    /// </summary>
    public class Validar
    {
        const string url = "http://api.fornecedor.example/api/contratos/Validar";
        static readonly HttpClient client = new HttpClient { Timeout = TimeSpan.FromSeconds(10) };

        public Retorno Return { get; private set; } = new Retorno();

        /// <summary>
        /// Posts the customer with this machine's UUID on each terminal. Any failure (no answer,
        /// an HTTP error, an unreadable answer) leaves Return.Falhou set with its message.
        /// </summary>
        public void BuscarInfoContrato(Clientes cliente)
        {
            string uuid = Auxiliar.Maquina.GetUniqueComputerId();
            Return = new Retorno { UUIDLocal = uuid };
            foreach (var t in cliente.UUIDs) t.UUID = t.UUID ?? uuid;
            try
            {
                var conteudo = new StringContent(JsonConvert.SerializeObject(cliente), Encoding.UTF8, "application/json");
                var resposta = client.PostAsync(url, conteudo).Result;
                string json = resposta.Content.ReadAsStringAsync().Result;
                if (!resposta.IsSuccessStatusCode) throw new Exception($"Erro HTTP {(int)resposta.StatusCode}: {json}");
                Return = JsonConvert.DeserializeObject<Retorno>(json) ?? throw new Exception("Resposta vazia do serviço de contratos.");
                Return.UUIDLocal = uuid;
            }
            catch (Exception ex)
            {
                Return.Falhou = true;
                Return.Mensagem = ex.GetBaseException().Message;
            }
        }
    }
}
