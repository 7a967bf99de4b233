/*
 * Config.interrompimento block; actions is List<object>, so each entry keeps whatever JSON shape
 * it arrives with.
 */
using System.Collections.Generic;

using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Interrompimento
    {
        public List<object> actions { get; set; }
    }

  
}
