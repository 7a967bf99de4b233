/*
 * Config.modoContingencia block with two independent flags, both false when their keys are absent.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class ModoContingencia
    {
        public bool ativo { get; set; }
        public bool primeiroNsu { get; set; }
    }
}
