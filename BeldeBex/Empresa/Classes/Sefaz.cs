/*
 * Config.sefaz block holding the contribuinte security code and its id, both as plain strings.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Sefaz
    {
        public string codigoSegurancaContribuinte { get; set; }
        public string idCodigoSegurancaContribuinte { get; set; }
    }
}
