/*
 * Extends the base business contract for database models, whose data access must implement
 * IDataAccessDB, with one more listing overload.
 */
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL.Base.Interfaces
{
    /// <summary>
    /// Regras de negócio de um modelo gravado no banco de dados.
    /// </summary>
    public interface IBusinessDB<TModel, TDataAccess> : IBusiness<TModel, TDataAccess> where TModel : class, IModel, new() where TDataAccess : class, IDataAccessDB<TModel>, new()
    {
        /// <summary>
        /// Takes a list of properties paired with their Display and Grid attributes, along with the
        /// usual filters.
        /// </summary>
        IEnumerable<TModel> Exibir(IEnumerable<PropertyInfoAttribute<DisplayAttribute, GridAttribute>> fields, params IWhereCollection<TModel>[] where);
    }
}
