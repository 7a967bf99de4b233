/*
 * Links a barcode (IdCodBarras, Codigo) to an item (IdItem) and can carry the full ItensCodBarras
 * record.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos
{
    [Description("ItensCodBarrasRelacionados")]
    public class ItensCodBarrasRelacionados : ModelBase
    {
        [Display(Description = "IdCodBarras")]
        public int IdCodBarras { get; set; }
        [Display(Description = "IdItem")]
        public long IdItem { get; set; }
        [Display(Description = "Codigo")]
        [DbMap(TypeCode.String)]
        public string Codigo { get; set; }

        public ItensCodBarras ItemCodBarras { get; set; }

        /// <summary>
        /// Both scale checks delegate to static helpers on ItensCodBarras and read Codigo on every
        /// access, with nothing cached.
        /// </summary>
        public bool Balanca => ItensCodBarras.CodigoEhBalanca(Codigo);
        public string CodigoBalancaMascarado => ItensCodBarras.MascararCodigoBalanca(Codigo);

        /// <summary>
        /// Shows as its Codigo when converted to text, for example in bound lists.
        /// </summary>
        public override string ToString() => Codigo;

    }
}
