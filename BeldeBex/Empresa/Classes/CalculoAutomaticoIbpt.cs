/*
 * Carries one on/off flag for automatic IBPT calculation, nested under Config as its own JSON
 * object.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class CalculoAutomaticoIbpt
    {
        public bool ativo { get; set; }
    }
}
