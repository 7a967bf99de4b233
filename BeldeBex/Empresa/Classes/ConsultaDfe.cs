/*
 * Three independent flags nested under Config's consultaDfe key, one each for intermediario,
 * prestador and tomador.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class ConsultaDfe
    {
        public bool intermediario { get; set; }
        public bool prestador { get; set; }
        public bool tomador { get; set; }
    }
}
