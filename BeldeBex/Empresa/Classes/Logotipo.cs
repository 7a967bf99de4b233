/*
 * Config.logotipo block; fileName is nullable and stays null when its key is absent.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Logotipo
    {
        public string? fileName { get; set; }
    }
}
