/*
 * Defines the generic CRUD contract. Writes come in single and batch forms, updates and deletes
 * are selected by where collections or by instances, and reads use optional where filters.
 */
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;

namespace GENOMA.DAL.Base.Interfaces
{
    public interface IDataAccess<TModel> where TModel : class, IModel, new()
    {
        TModel Gravar(TModel instance);
        IEnumerable<TModel> Gravar(IEnumerable<TModel> instance);

        /// <summary>
        /// The where collections choose which stored records receive the instance's values.
        /// </summary>
        TModel Alterar(TModel instance, params IWhereCollection<TModel>[] where);

        void Excluir(params IWhereCollection<TModel>[] where);
        void Excluir(IEnumerable<TModel> instances);
        void Excluir(TModel instance);

        IEnumerable<TModel> Exibir(params IWhereCollection<TModel>[] where);
    }
}
