/*
 * One item line of a CustoMedioUpdate, with the item id, a quantity and the average cost with its
 * initial and final values. All of them are stored as given and none is derived.
 */
using GENOMA.Modelos.Base.Interfaces;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;

namespace GENOMA.Modelos
{
    public class CustoMedioUpdateItem
    {
        public long IdItem { get; set; }

        public decimal Quantidade { get; set; }

        public decimal CustoMedio { get; set; }

        public decimal CustoMedioInicial { get; set; }

        public decimal CustoMedioFinal { get; set; }
    }
}
