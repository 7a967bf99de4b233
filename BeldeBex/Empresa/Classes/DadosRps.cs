/*
 * RPS settings nested under Config.rps: a batch number, a list of Numeracao entries and
 * automatic-grouping flags.
 */
using System.Collections.Generic;

using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class DadosRps
    {
        public int lote { get; set; }
        public List<Numeracao> numeracao { get; set; }
        public bool agrupaLoteComSerieAutomatico { get; set; }
        public bool numeracaoAutomatica { get; set; }
        /// <summary>
        /// Nullable, so an absent key stays null instead of becoming false.
        /// </summary>
        public bool? agrupaLoteAutomatico { get; set; }

    }
}
