/*
 * Wraps one envio flag so it serializes as a nested email object inside Config.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Email
    {
        public bool envio { get; set; }
    }
}
