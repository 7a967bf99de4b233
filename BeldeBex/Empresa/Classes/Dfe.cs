/*
 * Config.dfe settings; ativo is nullable, so an absent key stays null rather than false.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Dfe
    {
        public bool primeiroNsu { get; set; }
        public bool? ativo { get; set; }
    }
}
