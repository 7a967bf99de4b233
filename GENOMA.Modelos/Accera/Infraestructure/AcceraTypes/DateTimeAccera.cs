/*
 * Wraps an optional date for Accera files and keeps only the date part. Strings convert in through
 * implicit operators or SetValue. ToString writes yyyyMMdd, or an empty string when no date is
 * held.
 */
using GENOMA.Modelos.Base.Infraestructure.Types;
using System;
using System.Globalization;

namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes
{
    public sealed class DateTimeAccera : ZType
    {
        /// <summary>
        /// Set once when the type initialises, so it keeps that day for the rest of the process.
        /// </summary>
        public static DateTimeAccera Now = new DateTime?(DateTime.Now.Date);

        private DateTime? dateValue;

        private DateTime? DateValue
        {
            get => dateValue;
            set => dateValue = value?.Date;
        }

        #region Conversions

        public override int GetHashCode() => 0;

        public override bool Equals(object obj)
        {
            var value = obj as DateTimeAccera;
            // A null or non-DateTimeAccera argument compares equal only when this instance holds
            // no date.
            return this.DateValue == value?.DateValue;
        }

        public static implicit operator DateTime?(DateTimeAccera value) => value?.DateValue;

        /// <summary>
        /// A null wrapper or an empty date becomes default(DateTime) rather than throwing.
        /// </summary>
        public static implicit operator DateTime(DateTimeAccera value) => value?.DateValue ?? new DateTime();

        public static implicit operator DateTimeAccera(string value)
        {
            // CR and LF are removed before an exact invariant yyyyMMdd parse, which throws
            // FormatException on any other layout.
            if (string.IsNullOrEmpty(value)) return null;

            value = value.Replace("\n", "")
                         .Replace("\r", "");

            DateTime data = DateTime.ParseExact(value, "yyyyMMdd", CultureInfo.InvariantCulture);

            return new DateTimeAccera { DateValue = data };
        }

        public static implicit operator DateTimeAccera(DateTime? value)
            => new DateTimeAccera { DateValue = (value.HasValue ? value : (DateTime?)null) };

        public override string ToString() => DateValue?.ToString("yyyyMMdd") ?? string.Empty;

        #endregion

        public DateTimeAccera() { }

        public override void SetValue(object value)
        {
            if (value == null) return;

            if (value?.GetType() == this.GetType())
            {
                this.DateValue = ((DateTimeAccera)value).DateValue;
            }
            else
            {
                var valor = value.ToString().Replace("\n", "").Replace("\r", "");

                if (string.IsNullOrEmpty(valor)) return;

                // The culture-aware TryParse runs first. Text it rejects must be yyyyMMdd, or
                // ParseExact throws.
                if (DateTime.TryParse(valor, out DateTime data))
                {
                    DateValue = new DateTime?(data);
                }
                else
                    this.DateValue = DateTime.ParseExact(valor, "yyyyMMdd", CultureInfo.InvariantCulture);
            }
        }

        public DateTimeAccera Value => DateValue == null ? null : this;

        public override Type BaseType => typeof(DateTime);

        public override object GetValue() => DateValue;

    }
}
