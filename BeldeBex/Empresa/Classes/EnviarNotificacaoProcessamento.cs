/*
 * Notification settings under Config: email and webhook flags plus destinatarios, typed as
 * List<object> so recipients of any JSON shape deserialize untouched.
 */
using System.Collections.Generic;

using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class EnviarNotificacaoProcessamento
    {
        public List<object> destinatarios { get; set; }
        public bool email { get; set; }
        public bool webhook { get; set; }
    }
}
