/*
 * Plain holder for a company identifier in any of three forms (cpfCnpj, cpf, cnpj) plus an
 * idOrChave string.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class Data
    {
        public string cpfCnpj { get; set; }
        public string cpf { get; set; }
        public string cnpj { get; set; }
        public string idOrChave { get; set; }
    }
}
