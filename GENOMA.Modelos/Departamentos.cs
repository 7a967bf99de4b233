/*
 * Plain department record keyed by issuer id and department id, holding only a description.
 */
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class Departamentos
    {
        public int idEmitente { get; set; }

        public long idDepartamento { get; set; }

        public string Descricao { get; set; }
    }

}
