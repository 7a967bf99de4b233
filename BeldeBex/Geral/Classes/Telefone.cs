/*
 * Phone number for DadosEmpresa, with the area code ddd kept apart from numero; both are strings.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Geral.Classes
{
    public class Telefone
    {
        public string numero { get; set; }
        public string ddd { get; set; }
    }
}
