/*
 * Runs DataAnnotations validation over an object and turns each ValidationResult into a
 * ModelBaseValidationResult. Each result keeps the PropertyInfo for its first member name and the
 * child-property name it was validated under. GetMember turns that pair back into a lambda over
 * the outer model type, so an error found on a nested ModelBase can be located from its parent.
 */
using GENOMA.Modelos.Base.Infraestructure.Validators.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;

namespace GENOMA.Modelos.Base.Infraestructure.Validators.Classes
{
    public class ModelBaseValidationResult : ValidationResult, IModelValidationResult
    {
        private readonly PropertyInfo property;
        private readonly string myName;

        public ModelBaseValidationResult(string errorMessage, PropertyInfo property, string myName) : base(errorMessage)
        {
            this.property = property;
            this.myName = myName;
        }

        /// <summary>
        /// With myName set, this builds x =&gt; x.myName.property; without it, it builds x =&gt;
        /// x.property. An object-level error has no property: it gives x =&gt; x.myName, or null
        /// without myName. Value-type members are boxed to object.
        /// </summary>
        public Expression<Func<TModel, object>> GetMember<TModel>() where TModel : class, IModel, new()
        {
            if (myName == null && property == null)
                return null;

            Type type = typeof(TModel);
            // With myName set, the first hop is looked up on TModel, so TModel must be the parent
            // type. If the name is missing there, GetProperty returns null and building the member
            // access throws.
            PropertyInfo propertyTypeModel = type.GetProperty(myName ?? property.Name);
            PropertyInfo propertyName = property;

            ParameterExpression parameter = Expression.Parameter(type, "x");
            MemberExpression member = Expression.MakeMemberAccess(parameter, propertyTypeModel);

            if (myName != null && property != null)
            {
                LambdaExpression e = Expression.Lambda(member, parameter);
                member = Expression.MakeMemberAccess(e.Body, propertyName);
            }

            return Expression.Lambda<Func<TModel, object>>(Expression.Convert(member, typeof(object)), parameter);
        }

        /// <summary>
        /// Both the interface property and ValidationResult.ErrorMessage read and write the same
        /// text.
        /// </summary>
        string IModelValidationResult.ErrorMessage { get => ErrorMessage; set => ErrorMessage = value; }
    }

    public static class ModelBaseValidator
    {
        public static Boolean TryValidateObject(Object instance, ValidationContext validationContext, out ICollection<IModelValidationResult> modelBaseValidationResults, string myName)
        {
            var validationResults = new List<ValidationResult>();

            // The final true makes the validator check every attribute, not only Required.
            var isValid = Validator.TryValidateObject(instance, validationContext, validationResults, true);

            modelBaseValidationResults = validationResults
                                            .Select(x => new ModelBaseValidationResult(x.ErrorMessage, instance.GetType().GetProperties().FirstOrDefault(y => y.Name == x.MemberNames.FirstOrDefault()), myName))
                                            .ToList<IModelValidationResult>();

            return isValid;
        }
    }
}
