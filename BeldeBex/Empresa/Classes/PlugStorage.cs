/*
 * Holds one ativo flag; Integracoes nests it under the plugStorage key.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class PlugStorage
    {
        public bool ativo { get; set; }
    }
}
