/*
 * Row that places an item idItem under a principal idPrincipal with a decimal Quantidade and a
 * position Ordem. Each property's Display Description repeats the property's own name.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    public class ItensComposicao : ModelBase
    {
        [Display(Description = "idPrincipal")]
        public long idPrincipal { get; set; }

        [Display(Description = "idItem")]
        public long idItem { get; set; }

        [Display(Description = "Quantidade")]
        public decimal Quantidade { get; set; }

        /// <summary>
        /// Being a short, Ordem is limited to 32767.
        /// </summary>
        [Display(Description = "Ordem")]
        public short Ordem { get; set; }
    }
}
