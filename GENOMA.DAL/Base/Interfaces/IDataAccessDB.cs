/*
 * Adds a read that takes the fields to return, each field pairing Display and Grid attributes,
 * together with the usual where filters.
 */
using GENOMA.Modelos.Base.Classes;
using GENOMA.Modelos.Base.Infraestructure.Attributes;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.DAL.Base.Interfaces
{
    public interface IDataAccessDB<TModel> : IDataAccess<TModel> where TModel : class, IModel, new()
    {
        IEnumerable<TModel> Exibir(IEnumerable<PropertyInfoAttribute<DisplayAttribute, GridAttribute>> fields, params IWhereCollection<TModel>[] where);
    }
}
