/*
 * Generic business base that pairs a model with its data-access class and forwards create, read,
 * update and delete calls to it. The operations are virtual so that subclasses can wrap each call,
 * as BusinessJsonBase does. The protected Where helpers build the WhereCollection filters that
 * those calls take.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;

using GENOMA.Modelos;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.BLL.Base.Classes
{
    public class BusinessBase<TModel, TDataAccess> : IBusiness<TModel, TDataAccess> where TModel : class, IModel, new() where TDataAccess : class, IDataAccess<TModel>, new()
    {
        /// <summary>
        /// Acesso a dados
        /// </summary>
        public TDataAccess DataAccess { get; } = new TDataAccess();

        /// <summary>
        /// Read only in the constructor, which passes it on to the data access.
        /// </summary>
        private readonly Conexoes conexao = null;

        /// <summary>
        /// Cria uma nova instância de <see cref="BusinessBase{TModel, TDataAccess}"/>
        /// </summary>
        public BusinessBase() { }

        /// <summary>
        /// Cria uma nova instância de <see cref="BusinessBase{TModel, TDataAccess}"/>
        /// </summary>
        public BusinessBase(Conexoes conexao)
        {
            this.conexao = conexao;
            // Replaces the default-built data access with one made through a constructor that
            // takes a Conexoes; a get-only property may be reassigned inside a constructor.
            // TDataAccess must declare such a constructor, or Activator.CreateInstance throws
            // MissingMethodException.
            DataAccess = (TDataAccess)Activator.CreateInstance(typeof(TDataAccess), this.conexao);
        }

        #region Métodos abstratos virtuais

        /// <summary>
        /// Each virtual operation returns the data-access result as is; filters passed as params
        /// reach the data access in the order given.
        /// </summary>
        public virtual TModel Gravar(TModel instance) => DataAccess.Gravar(instance);

        public virtual IEnumerable<TModel> Gravar(IEnumerable<TModel> instance) => DataAccess.Gravar(instance);

        public virtual TModel Alterar(TModel instance, params IWhereCollection<TModel>[] where) => DataAccess.Alterar(instance, where);

        public virtual IEnumerable<TModel> Exibir(params IWhereCollection<TModel>[] where) => DataAccess.Exibir(where);

        public virtual void Excluir(params IWhereCollection<TModel>[] where) => DataAccess.Excluir(where);

        public virtual void Excluir(IEnumerable<TModel> instances) => DataAccess.Excluir(instances);

        #endregion

        #region Filtros

        protected static WhereCollection<TModel> Where(Expression<Func<TModel, object>> field, object value) => WhereCollection<TModel>.CreateWhere(field, value);

        /// <summary>
        /// Builds a filter with a field and a criteria but no value, unlike the overload above,
        /// which supplies one.
        /// </summary>
        protected static WhereCollection<TModel> Where(Expression<Func<TModel, object>> field, Enums.Criteria criteria) => new WhereCollection<TModel> { Field = field, Criteria = criteria };

        protected static WhereCollection<TModel> Where(string customWhere) => WhereCollection<TModel>.CreateWhere(customWhere);

        /// <summary>
        /// Filtro vazio de qualquer modelo, completado com Create e AndAlso.
        /// </summary>
        protected static WhereCollection<T> Where<T>() where T : class, IModel, new() => new WhereCollection<T>();

        #endregion

        #region Métodos públicos

        /// <summary>
        /// Exclui a instância da tabela de origem
        /// </summary>
        /// <param name="instance"></param>
        public void Excluir(TModel instance) => DataAccess.Excluir(instance);

        #endregion
    }
}
