/*
 * Holds a decimal as scaled text for Accera files. The stored string is the number multiplied by
 * TMultiplicador's factor, and reads divide it back. The implicit conversion from string keeps the
 * text as given, while the one from decimal scales it. Arithmetic operators work on the decoded
 * values and re-encode the result.
 */
using GENOMA.Modelos.Base.Infraestructure.Types;
using System;

namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes
{
    public class DecimalAccera<TMultiplicador> : ZType where TMultiplicador : IMultiplicadorAccera, new()
    {
        protected string value;
        public static DecimalAccera<TMultiplicador> Zero => decimal.Zero;

        private TMultiplicador multiplicador = new TMultiplicador();

        protected decimal Value
        {
            // A null or empty string reads as zero. Other text goes through decimal.Parse, so
            // non-numeric text throws.
            get => string.IsNullOrEmpty(value) ? decimal.Zero : multiplicador.Value(value);
            set => this.value = multiplicador.Result(value);
        }

        public override Type BaseType => typeof(decimal);

        #region Conversions

        public static implicit operator DecimalAccera<TMultiplicador>(string value) => new DecimalAccera<TMultiplicador> { value = value };

        public static implicit operator DecimalAccera<TMultiplicador>(decimal value) => new DecimalAccera<TMultiplicador> { Value = value };

        public static implicit operator decimal(DecimalAccera<TMultiplicador> value) => value.Value;

        #endregion

        /// <summary>
        /// Example with MultiplicarPorMil: "1500" + "2500" decodes to 1.5 + 2.5 = 4, which is
        /// stored as "4000".
        /// </summary>
        public static DecimalAccera<TMultiplicador> operator +(DecimalAccera<TMultiplicador> decimalAccera_1, DecimalAccera<TMultiplicador> decimalAccera_2) =>
            decimalAccera_1.Value + decimalAccera_2.Value;

        public static DecimalAccera<TMultiplicador> operator -(DecimalAccera<TMultiplicador> decimalAccera_1, DecimalAccera<TMultiplicador> decimalAccera_2) =>
            decimalAccera_1.Value - decimalAccera_2.Value;

        public static DecimalAccera<TMultiplicador> operator *(DecimalAccera<TMultiplicador> decimalAccera_1, DecimalAccera<TMultiplicador> decimalAccera_2) =>
            decimalAccera_1.Value * decimalAccera_2.Value;

        public static DecimalAccera<TMultiplicador> operator /(DecimalAccera<TMultiplicador> decimalAccera_1, DecimalAccera<TMultiplicador> decimalAccera_2) =>
            decimalAccera_1.Value / decimalAccera_2.Value;

        /// <summary>
        /// Returns the stored scaled text, not the decoded decimal.
        /// </summary>
        public override string ToString() => value;

        public override bool Equals(object obj)
        {
            var value = obj as DecimalAccera<TMultiplicador>;
            // Compares decoded values. An argument of any other type gives false.
            return value?.Value == this.Value;
        }
        public override int GetHashCode() => 0;

        public override void SetValue(object value)
        {
            if (value == null) return;

            if (value.GetType() == this.GetType())
            {
                this.value = ((DecimalAccera<TMultiplicador>)value).value;
            }
            else if (value.GetType() == typeof(decimal))
            {
                // A boxed decimal is scaled through the Value setter.
                Value = (decimal)Convert.ToDouble(value);
            }
            else
            {
                // Dots and commas are removed, so the text is taken as already scaled. With
                // MultiplicarPorCem, "12,34" becomes "1234", which reads back as 12.34.
                this.value = value.ToString().Replace(".", "").Replace(",", "");
            }
        }

        public override object GetValue() => Value;
    }
}
