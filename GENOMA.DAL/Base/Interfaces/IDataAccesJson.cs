/*
 * Extends the basic data-access contract with a query that takes JSON parameters and an extra
 * resource string.
 */
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;

namespace GENOMA.DAL.Base.Interfaces
{
    public interface IDataAccesJson<TModelJson> : IDataAccess<TModelJson> where TModelJson : class, IModelJson, new()
    {
        IEnumerable<TModelJson> Exibir(IQueryParamJson<TModelJson> instance);
        string ExtraResource { get; set; }
    }
}
