/*
 * Wraps an enum value whose file form is a short display name. GetEnumByShortName maps text to the
 * enum, and GetDisplayShortName maps it back for ToString and GetValue. That is why BaseType is
 * string.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Infraestructure.Types;
using System;
using System.Data;

namespace GENOMA.Modelos.Accera.Infraestructure.AcceraTypes
{
    public sealed class EnumAccera<TEnum> : ZType where TEnum : Enum
    {
        private TEnum accEnum;

        public override Type BaseType => typeof(string);

        #region Conversions

        public static implicit operator TEnum(EnumAccera<TEnum> value) => value.accEnum;

        public static implicit operator EnumAccera<TEnum>(TEnum value) => new EnumAccera<TEnum> { accEnum = value };

        public static implicit operator EnumAccera<TEnum>(string value) => new EnumAccera<TEnum> { accEnum = value.GetEnumByShortName<TEnum>() };

        public override string ToString() => accEnum.GetDisplayShortName();

        #endregion

        public void SetValue(TEnum value)
        {
            this.accEnum = value;
        }

        /// <summary>
        /// Same-type wrappers and TEnum values are copied directly. Anything else, including null,
        /// goes to GetEnumByShortName as a string, or as null when it is not a string.
        /// </summary>
        public override void SetValue(object value)
        {
            if (value?.GetType() == this.GetType())
            {
                this.accEnum = ((EnumAccera<TEnum>)value).accEnum;
            }
            else if(value?.GetType() == typeof(TEnum))
            {
                this.accEnum = (TEnum)value;
            }
            else
            {
                var shortName = value as string;
                this.accEnum = shortName.GetEnumByShortName<TEnum>();
            }
        }

        public override bool Equals(object obj)
        {
            var value = obj as EnumAccera<TEnum>;
            // A null or other-type argument gives false.
            return value?.accEnum.CompareTo(accEnum) == 0;
        }
        public override int GetHashCode() => 0;

        public override object GetValue() => accEnum.GetDisplayShortName();
    }
}
