/*
 * Two independent flags, producao and homologacao; nothing here stops both from being true at
 * once.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Geral.Classes
{
    public class PadraoNacional
    {
        public bool producao { get; set; }
        public bool homologacao { get; set; }
    }
}
