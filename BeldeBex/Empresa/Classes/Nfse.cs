/*
 * Nfse block on DadosEmpresa: a nested Config, an ativo flag, and a nullable tipoContrato that
 * stays null when the key is missing.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Nfse
    {
        public Config config { get; set; }
        public bool ativo { get; set; }
        public int? tipoContrato { get; set; }
    }
}
