/*
 * Municipality code value holding CodigoIBGE and CodigoSIAFI that behaves as a plain int. Implicit
 * conversions to and from int use CodigoIBGE only, and an int array fills both codes. ToString,
 * GetValue and BaseType all present the value as the CodigoIBGE int.
 */
using System;
using System.Linq;

namespace GENOMA.Modelos.Base.Infraestructure.Types
{
    public class TypeCodigoMunicipio : ZType
    {
        private const Byte SEGUNDA_POSICAO = 1;

        public int CodigoIBGE { get; set; }

        public int CodigoSIAFI { get; set; } 

        public override Type BaseType => typeof(Int32);
        public static implicit operator TypeCodigoMunicipio(Int32 value) => new TypeCodigoMunicipio() { CodigoIBGE = value };

        /// <summary>
        /// Converting a null instance to int throws.
        /// </summary>
        public static implicit operator Int32(TypeCodigoMunicipio value) => value.CodigoIBGE;

        /// <summary>
        /// Example: {10, 20} sets IBGE 10 and SIAFI 20. {10} leaves SIAFI at 0. Null or empty gives
        /// both 0.
        /// </summary>
        public static implicit operator TypeCodigoMunicipio(Int32[] values)
        {
            if (!(values?.Any() ?? false))
                return new TypeCodigoMunicipio();

            return new TypeCodigoMunicipio
            {
                CodigoIBGE = values.FirstOrDefault(),
                CodigoSIAFI = values.Length > TypeCodigoMunicipio.SEGUNDA_POSICAO ? values[TypeCodigoMunicipio.SEGUNDA_POSICAO] : 0
            };
        }

        public Type GetType() => typeof(Int32);

        public override String ToString() => this.CodigoIBGE.ToString();

        /// <summary>
        /// Null leaves both codes unchanged.
        /// </summary>
        public override void SetValue(object value)
        {
            if (value == null)
                return;

            if (value.GetType() == typeof(Int32))
            {
                this.CodigoIBGE = (Int32)value;
            }
            else
            {
                // Any value that is not an int is cast to TypeCodigoMunicipio, so a value of any
                // other type throws InvalidCastException.
                this.CodigoIBGE = ((TypeCodigoMunicipio)value).CodigoIBGE;
                this.CodigoSIAFI = ((TypeCodigoMunicipio)value).CodigoSIAFI;
            }
        }

        public override object GetValue()
        {
            return this.CodigoIBGE;
        }
    }
}
