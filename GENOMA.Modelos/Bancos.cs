/*
 * Bank record built on ModelBase, with id, description, URL and CNPJ, each tagged with a Display
 * description that matches its name.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class Bancos:ModelBase
    {
        [Display(Description = "idBanco")]
        public int idBanco { get; set; }

        [Display(Description = "Descricao")]
        public string Descricao { get; set; }


        [Display(Description = "URL")]
        public string URL { get; set; }

        [Display(Description = "CNPJ")]
        public string CNPJ { get; set; }
    }
}
