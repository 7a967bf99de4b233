/*
 * Batch settings: an integer max and a numeracaoAutomatica flag, which fall back to 0 and false.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Geral.Classes
{
    public class Lote
    {
        public int max { get; set; }
        public bool numeracaoAutomatica { get; set; }
    }
}
