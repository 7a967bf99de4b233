/*
 * Validation attribute for a property that must hold an exportable X509Certificate2. Any other
 * value, including null, fails with a not-a-certificate message. A certificate whose Exportavel
 * extension returns false fails with a second message. Both failures list the property's display
 * name as the member.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using System;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.Modelos.Base.Infraestructure.Attributes
{
    [AttributeUsage(AttributeTargets.Property, AllowMultiple = false)]
    public class CertificadoDigitalExportavelAttribute : ValidationAttribute
    {
        protected override ValidationResult IsValid(object value, ValidationContext validationContext)
        {
            // A missing context throws ApplicationException instead of returning a validation
            // result.
            if (validationContext is null)
                throw new ApplicationException("validationContext");

            var x509Certificate2 = value as System.Security.Cryptography.X509Certificates.X509Certificate2;

            if (x509Certificate2 == null)
                return new ValidationResult("Propriedade " + validationContext.DisplayName + " não é Certificado Digital", new[] { validationContext.DisplayName });
            if (!(x509Certificate2?.Exportavel() ?? false))
                return new ValidationResult("Certificado Digital selecionado não é Exportável", new[] { validationContext.DisplayName });

            return ValidationResult.Success;
        }
    }
}
