using System;
using System.Linq.Expressions;
using GENOMA.Modelos;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL.Base.Classes
{
    /// <summary>
    /// Montagem de filtros a partir de Where&lt;T&gt;(): Create dá o campo e o valor; AndAlso junta
    /// outro filtro que também tem de ser atendido.
    /// </summary>
    public static class WhereCollectionExtensions
    {
        public static WhereCollection<T> Create<T>(this WhereCollection<T> where, Expression<Func<T, object>> field, object value) where T : class, IModel, new()
            => WhereCollection<T>.CreateWhere(field, value);

        public static WhereCollection<T> AndAlso<T>(this WhereCollection<T> where, IWhereCollection<T> outro) where T : class, IModel, new()
        {
            where.Operador = Enums.Operador.And;
            where.Agrupar = new[] { outro };
            return where;
        }
    }
}
