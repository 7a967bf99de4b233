/*
 * Describes one condition of a query filter over TModel. It holds either raw CustomWhere text with
 * optional Params, or a member-selector Field compared by a Criteria against values in Params.
 * Operador and OperadorPosGrupo are optional operators stored with it, and Agrupar holds nested
 * conditions. The CreateWhere factories fill common shapes through object initializers, using the
 * write-only AddParam to append one value. Equality compares structure but not parameters, and
 * Empty is the reference instance that IsNullOrEmpty tests against.
 */
using GENOMA.Modelos.Base.Infraestructure.Extensions;
using GENOMA.Modelos.Base.Interfaces;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;

namespace GENOMA.Modelos.Base.Classes
{
    public class ParamWhere
    {
        public string Alias { get; set; }
        public object Value { get; set; }
    }

    public class WhereCollection<TModel> : IWhereCollection<TModel>
    where TModel : IModel, new()
    {
        /// <summary>
        /// Gives the yyyy-MM-dd form of the date wrapped in single quotes and drops the time of
        /// day.
        /// </summary>
        public static string DataString(DateTime dataToConvert)
            => string.Format("'{0:yyyy-MM-dd}'", dataToConvert);

        /// <summary>
        /// Params is not part of Equals, so a condition with only parameters and otherwise default
        /// settings still counts as empty.
        /// </summary>
        public static bool IsNullOrEmpty(IWhereCollection<TModel> where) => where is null ? true : where.Equals(WhereCollection<TModel>.Empty);
        public string CustomWhere { get; set; } = null;
        public IList<ParamWhere> Params { get; set; } = new List<ParamWhere>();
        /// <summary>
        /// Each assignment appends to Params instead of replacing it, which lets an initializer add
        /// exactly one parameter to the default list.
        /// </summary>
        public ParamWhere AddParam
        {
            set => Params.Add(value);
        }

        public Enums.Criteria Criteria { get; set; } = Enums.Criteria.Igual;
        public Enums.Operador? Operador { get; set; }
        public Enums.Operador? OperadorPosGrupo { get; set; }
        public Expression<Func<TModel, object>> Field { get; set; }
        public IWhereCollection<TModel>[] Agrupar { get; set; }

        public static WhereCollection<TModel> CreateWhere(string customWhere, Enums.Operador? operador = default)
            => new WhereCollection<TModel>
            {
                CustomWhere = customWhere,
                Operador = operador
            };
        /// <summary>
        /// The caller's list replaces the default, so a later AddParam appends to that same list
        /// object.
        /// </summary>
        public static WhereCollection<TModel> CreateWhere(string customWhere, IList<ParamWhere> param, Enums.Operador? operador = default)
            => new WhereCollection<TModel>
            {
                CustomWhere = customWhere,
                Operador = operador,
                Params = param
            };
        public static WhereCollection<TModel> CreateWhere(Expression<Func<TModel, object>> field, object value, Enums.Criteria criteria)
            => new WhereCollection<TModel>
            {
                Field = field,
                AddParam = new ParamWhere { Value = value },
                Criteria = criteria
            };
        public static WhereCollection<TModel> CreateWhere(Expression<Func<TModel, object>> field, object value, Enums.Operador operador)
            => new WhereCollection<TModel>
            {
                Field = field,
                AddParam = new ParamWhere { Value = value },
                Criteria = Enums.Criteria.Igual,
                Operador = operador
            };
        /// <summary>
        /// No value is added, so Params stays empty.
        /// </summary>
        public static WhereCollection<TModel> CreateWhere(Enums.Criteria criteria, Expression<Func<TModel, object>> field, Enums.Operador operador)
            => new WhereCollection<TModel>
            {
                Field = field,
                Criteria = criteria,
                Operador = operador
            };
        public static WhereCollection<TModel> CreateWhere(Expression<Func<TModel, object>> field, string alias, object value, Enums.Criteria criteria = Enums.Criteria.Igual, Enums.Operador? operador = default)
            => new WhereCollection<TModel>
            {
                Field = field,
                AddParam = new ParamWhere { Value = value, Alias = alias },
                Criteria = criteria,
                Operador = operador
            };
        public static WhereCollection<TModel> CreateWhere(Expression<Func<TModel, object>> field, object value, Enums.Criteria criteria = Enums.Criteria.Igual, Enums.Operador? operador = default)
            => new WhereCollection<TModel>
            {
                Field = field,
                AddParam = new ParamWhere { Value = value },
                Criteria = criteria,
                Operador = operador
            };


        #region IComparer~1 members
        public override bool Equals(object obj)
        {
            var other = (obj as IWhereCollection<TModel>);

            // Field is compared by reference, so two separately built but identical lambdas are
            // unequal. CustomWhere is compared trimmed, with null read as empty. A null Agrupar
            // matches an empty one, and SequenceEqual compares children with their own Equals.
            return (other is not null)
                && (other.CustomWhere?.Trim() ?? string.Empty) == (CustomWhere?.Trim() ?? string.Empty)
                && other.Criteria == Criteria
                && other.Operador == Operador
                && other.OperadorPosGrupo == OperadorPosGrupo
                && other.Field == Field
                && (other.Agrupar ?? new IWhereCollection<TModel>[0]).SequenceEqual(Agrupar ?? new IWhereCollection<TModel>[0]);
        }


        /// <summary>
        /// Every instance shares one hash bucket, so hashed lookups rely entirely on Equals.
        /// </summary>
        public override int GetHashCode() => 0;

        public static IEqualityComparer<IWhereCollection<TModel>> Comparer = new WhereCollectionComparer<TModel>();
        /// <summary>
        /// This is a mutable static field, so reassigning it changes what IsNullOrEmpty treats as
        /// empty.
        /// </summary>
        public static WhereCollection<TModel> Empty = new WhereCollection<TModel>();

        #endregion
    }

    public class WhereCollectionComparer<TModel> : IEqualityComparer<IWhereCollection<TModel>>
        where TModel : IModel, new()
    {
        /// <summary>
        /// Calls Equals on x, so a null x throws, while a null y simply returns false.
        /// </summary>
        public bool Equals(IWhereCollection<TModel> x, IWhereCollection<TModel> y) => x.Equals(y);

        public int GetHashCode(IWhereCollection<TModel> obj) => 0;
    }
}
