/*
 * Six independent flags marking which operations are available: synchronous send, batch send,
 * batch status, batch query, NFSe query and NFSe query by RPS.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Geral.Classes
{
    public class MetodosDisponiveis
    {
        public bool envioSincrono { get; set; }
        public bool envioLote { get; set; }
        public bool consultaSituacaoLote { get; set; }
        public bool consultaLote { get; set; }
        public bool consultaNfse { get; set; }
        public bool consultaNfsePorRps { get; set; }
    }
}
