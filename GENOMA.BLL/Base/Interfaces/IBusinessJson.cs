using System.Collections.Generic;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL.Base.Interfaces
{
    /// <summary>
    /// Regras de negócio de um modelo trocado com uma API em JSON.
    /// </summary>
    public interface IBusinessJson<TModelJson, TDataAccess> : IBusiness<TModelJson, TDataAccess> where TModelJson : class, IModelJson, new() where TDataAccess : class, IDataAccesJson<TModelJson>, new()
    {
        IEnumerable<TModelJson> Exibir(IQueryParamJson<TModelJson> instance);
    }
}
