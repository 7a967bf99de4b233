/*
 * Per-emitente figures for one item: the IdItem and IdEmitente pair goes with Preco, Custo,
 * CustoMedio and Quantidade, all decimals, so one item can hold different values for each
 * emitente.
 */
using GENOMA.Modelos.Base.Classes;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [Description("ItensEmitente")]
    public class ItensEmitente : ModelBase
    {
        [Display(Description = "idItem")]
        public long IdItem { get; set; }
        [Display(Description = "idEmitente")]
        public int IdEmitente { get; set; }
        [Display(Description = "Preco")]
        public decimal Preco { get; set; }
        [Display(Description = "Custo")]
        public decimal Custo { get; set; }
        [Display(Description = "CustoMedio")]
        public decimal CustoMedio { get; set; }
        [Display(Description = "Quantidade")]
        public decimal Quantidade { get; set; }
    }
}
