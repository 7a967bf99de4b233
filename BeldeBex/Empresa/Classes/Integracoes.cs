/*
 * Typed integrations block that wraps a PlugStorage object holding a single ativo flag.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Integracoes
    {
        public PlugStorage plugStorage { get; set; }
    }
}
