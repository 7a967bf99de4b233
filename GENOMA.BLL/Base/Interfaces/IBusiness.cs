/*
 * Generic contract that ties a model type to a data-access type implementing IDataAccess for the
 * same model; operations take either model instances or IWhereCollection filters.
 */
using System.Collections.Generic;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL.Base.Interfaces
{
    /// <summary>
    /// Regras de negócio de um modelo sobre o seu acesso a dados.
    /// </summary>
    public interface IBusiness<TModel, TDataAccess> where TModel : class, IModel, new() where TDataAccess : class, IDataAccess<TModel>, new()
    {
        TDataAccess DataAccess { get; }

        TModel Gravar(TModel instance);
        IEnumerable<TModel> Gravar(IEnumerable<TModel> instance);

        /// <summary>
        /// params lets a caller pass no filter at all; the interface does not say what an empty set
        /// means.
        /// </summary>
        TModel Alterar(TModel instance, params IWhereCollection<TModel>[] where);

        IEnumerable<TModel> Exibir(params IWhereCollection<TModel>[] where);

        void Excluir(params IWhereCollection<TModel>[] where);
        void Excluir(IEnumerable<TModel> instances);
        void Excluir(TModel instance);
    }
}
