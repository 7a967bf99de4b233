/*
 * Company-group reference on DadosEmpresa, serialized as an object with id, nome and descricao
 * rather than as a bare id string.
 */
using BeldeBex.Geral.Enumeradores;

using System.ComponentModel.DataAnnotations;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;


namespace BeldeBex.Empresa.Classes
{
    public class GrupoEmpresaId
    {
        public string id { get; set; }
        public string nome { get; set; }
        public string descricao { get; set; }
    }
}
