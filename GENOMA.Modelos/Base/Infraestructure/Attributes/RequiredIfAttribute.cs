/*
 * A property validation attribute that makes a value required only when another property of the
 * same object matches one or more given values. IsValid reads that other property by reflection
 * from the ValidationContext and asks AreEquals whether it matches OtherPropertyValues, combining
 * several values with Operador. When the match holds, or fails with IsInverted set, a null value
 * or a whitespace-only string gives an error built by FormatErrorMessage.
 */
using System;
using System.Reflection;
using System.Linq;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.Base.Infraestructure.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public sealed class RequiredIfAttribute : ValidationAttribute
    {

        #region Properties

        public string OtherProperty { get; private set; }

        public string OtherPropertyDisplayName { get; set; }

        public Enums.Operador? Operador { get; private set; }

        public object[] OtherPropertyValues { get; private set; }

        public bool IsInverted { get; set; }

        /// <summary>
        /// Returning true makes the framework supply a context, which IsValid needs to find and
        /// read the other property.
        /// </summary>
        public override bool RequiresValidationContext
        {
            get { return true; }
        }

        #endregion

        #region Constructors
        /// <summary>
        /// The {3} slot in the message template takes "não " when IsInverted is set, so one
        /// template serves both senses.
        /// </summary>
        public RequiredIfAttribute(string otherProperty, Enums.Operador operador, params object[] otherPropertyValue)
            : base("'{0}' é necessário porque '{1}' {3}é '{2}'.")
        {
            OtherProperty = otherProperty;
            OtherPropertyValues = otherPropertyValue;
            Operador = operador;
            IsInverted = false;
        }
        /// <summary>
        /// This overload leaves Operador null, so AreEquals compares the other property against
        /// this single value only.
        /// </summary>
        public RequiredIfAttribute(string otherProperty, object otherPropertyValue)
            : base("'{0}' é necessário porque '{1}' {3}é '{2}'.")
        {
            OtherProperty = otherProperty;
            OtherPropertyValues = new[] { otherPropertyValue };
            IsInverted = false;
        }
        #endregion

        #region Methods

        public override string FormatErrorMessage(string name)
        {
            // {0} is the validated member's display name, {1} the other property's display name or
            // its raw name, {2} only the first expected value, {3} the negation word or empty.
            return string.Format(System.Globalization.CultureInfo.CurrentCulture,
                          ErrorMessageString,
                          name,
                          OtherPropertyDisplayName ?? OtherProperty,
                          OtherPropertyValues.FirstOrDefault(),
                          IsInverted ? "não " : string.Empty);
        }

        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            if (validationContext == null)
            {
                throw new ArgumentNullException("validationContext");
            }

            // An unknown property name becomes a validation error on the validated member instead
            // of an exception.
            var otherPropertyInfo = validationContext.ObjectType.GetProperty(OtherProperty);
            if (otherPropertyInfo == null)
            {
                return new ValidationResult(string.Format(System.Globalization.CultureInfo.CurrentCulture,
                    "Não foi possível encontrar propriedade com o nome: '{0}'.", OtherProperty),
                    new[] { validationContext.DisplayName });
            }

            var otherPropertyValue = otherPropertyInfo.GetValue(validationContext.ObjectInstance, null);
            bool isEqual = AreEquals(otherPropertyValue, OtherPropertyValues, Operador);

            // Equivalent to isEqual != IsInverted.
            if ((!IsInverted && isEqual) || (IsInverted && !isEqual))
            {
                if (value == null)
                {
                    return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.DisplayName });
                }

                // Only strings are checked for blank content; any other non-null value, such as an
                // int 0, counts as present.
                var val = value as string;
                if (val != null && val.Trim().Length == 0)
                {
                    return new ValidationResult(FormatErrorMessage(validationContext.DisplayName), new[] { validationContext.DisplayName });
                }
            }

            return ValidationResult.Success;
        }

        private bool AreEquals(object value, object[] values, Enums.Operador? operador)
        {
            // With no operator only the first expected value is compared; an empty or null list
            // compares against null, so the rule fires when the other property is null.
            if (operador == null) return object.Equals(values?.FirstOrDefault(), value);

            // Starts true, so an empty list matches. Or returns on the first match: values {1, 2}
            // against 2 gives false, then true. And returns on the first mismatch; otherwise the
            // last comparison decides.
            var retorno = true;
            foreach (var item in values)
            {
                retorno = object.Equals(item, value);
                if (retorno && operador == Enums.Operador.Or)
                {
                    return true;
                }
                else if (!retorno && operador == Enums.Operador.And)
                {
                    return false;
                }
            }

            return retorno;
        }

        #endregion
    }
}
