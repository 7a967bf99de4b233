/*
 * Specializes the shared discount/fine/interest entry for discounts. It adds a codigoDesconto
 * field with an enum wrapper and a preset no-discount instance.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using static GENOMA.Modelos.Enums;
using Newtonsoft.Json;
using System.ComponentModel;

namespace GENOMA.Modelos.InterApi.Classes
{
    [JsonObject(ItemNullValueHandling = NullValueHandling.Ignore)]
    public class DescontoBoletoInter : BoletoInterDescontoMultaMora
    {
        [Description("CodigoDesconto")]
        [JsonProperty("codigoDesconto")]
        public string CodigoDesconto { get; set; }

        [JsonIgnore]
        public TipoDescontoBoletoInter CodigoDescontoWrapper
        {
            // Unlike the mora and multa wrappers, this has no fallback to the inherited Codigo:
            // only codigoDesconto is read.
            get => CodigoDesconto.GetEnumByShortName<TipoDescontoBoletoInter>();
            set => CodigoDesconto = value.GetDisplayShortName();
        }

        /// <summary>
        /// This is a shared static instance whose properties stay mutable, so any change to it
        /// carries over to every later use.
        /// </summary>
        public static DescontoBoletoInter SEM_DESCONTO = new DescontoBoletoInter
        {
            CodigoDescontoWrapper = TipoDescontoBoletoInter.NaoTemDesconto,
            Taxa = 0,
            Valor = 0
        };
    }
}
