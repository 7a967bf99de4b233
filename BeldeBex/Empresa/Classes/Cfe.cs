/*
 * Cfe block on DadosEmpresa: its own nested Config, an ativo flag, and a non-nullable tipoContrato
 * that reads 0 when missing.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Cfe
    {
        public Config config { get; set; }
        public bool ativo { get; set; }
        public int tipoContrato { get; set; }
    }
}
