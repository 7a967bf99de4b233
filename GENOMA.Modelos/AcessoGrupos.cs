/*
 * Describes a group with an integer id, a text description and one AcessoTempos, and inherits from
 * ModelBase.
 */
using GENOMA.Modelos.Base.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class AcessoGrupos : Base.Classes.ModelBase
    {
        public int idAcessoGrupo { get; set; }
        public string Descricao { get; set; }

        public AcessoTempos Tempo { get; set; }

        /// <summary>
        /// Displays the group as its Descricao and returns null while that is unset.
        /// </summary>
        public override string ToString()
        {
             return Descricao;
        }
    }
}
