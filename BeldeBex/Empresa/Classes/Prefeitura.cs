/*
 * Config.prefeitura block carrying the login and senha strings that are sent along with the
 * company settings.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Prefeitura
    {
        public string login { get; set; }
        public string senha { get; set; }

    }
}
