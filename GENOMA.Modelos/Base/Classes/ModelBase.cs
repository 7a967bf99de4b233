/*
 * Validates a model with DataAnnotations, then recurses into its public instance properties whose
 * types derive from ModelBase and merges their results into one list. The public IsValid overloads
 * reduce that list to a bool or to the first error message. The private overload passes the child
 * property's name down, so each nested result records the property it came from. A null child
 * counts as valid. The nested comparer matches two member-selector lambdas by the member name they
 * select.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Infraestructure.Validators.Classes;
using GENOMA.Modelos.Base.Infraestructure.Validators.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.Linq;
using System.Linq.Expressions;

namespace GENOMA.Modelos.Base.Classes
{
    public class ModelBase : IModel
    {
        public bool IsValid()
        {
            return IsValid(out string _);
        }
        public bool IsValid(out string message)
        {
            var isValid = IsValid(out ICollection<IModelValidationResult> results);
            // The message is null when validation produced no results.
            message = results.FirstOrDefault()?.ErrorMessage;
            return isValid;
        }
        public virtual bool IsValid(out ICollection<IModelValidationResult> result)
            => IsValid(out result, null);
        private bool IsValid(out ICollection<IModelValidationResult> result, string myName)
        {
            // IsSubclassOf excludes ModelBase itself, so a property typed exactly as ModelBase is
            // not followed, and neither are collections of models.
            List<System.Reflection.PropertyInfo> models = GetType().GetProperties(System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.Public).Where(x => x.PropertyType.IsSubclassOf(typeof(ModelBase))).ToList();
            result = new List<IModelValidationResult>();
            var isValid = ModelBaseValidator.TryValidateObject(this, new ValidationContext(this), out result, myName);

            foreach (System.Reflection.PropertyInfo model in models)
            {
                var itemModel = model.GetValue(this) as ModelBase;
                ICollection<IModelValidationResult> itemResults = new List<IModelValidationResult>();
                // Each level passes only its own property name, so a grandchild's results carry
                // the grandchild's property name, not the full path.
                isValid &= itemModel?.IsValid(out itemResults, model.Name) ?? true;

                result = result.Concat(itemResults).ToList();
            }

            return isValid;
        }
        public class ExpressionEqualityComparer<TModel> : IEqualityComparer<Expression<Func<TModel, object>>>
              where TModel : class, IModel, new()
        {
            public bool Equals(Expression<Func<TModel, object>> x, Expression<Func<TModel, object>> y)
            => (x?.GetMemberName()) == (y?.GetMemberName());

            public int GetHashCode(Expression<Func<TModel, object>> obj)
            => 0;
        }
    }
}
