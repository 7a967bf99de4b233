/*
 * Adds no members: it only combines DataAccessJsonBase with IDataAccessJsonBoletoApi for class
 * models implementing IModelJsonBoletoApi that have a parameterless constructor.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.DAL.InterApi.Interfaces;
using GENOMA.Modelos.InterApi.Interfaces;

namespace GENOMA.DAL.InterApi.Base
{
    public abstract class DataAccessInterApiBase<TInterApi> : DataAccessJsonBase<TInterApi>, IDataAccessJsonBoletoApi<TInterApi>
        where TInterApi : class, IModelJsonBoletoApi, new()
    {
    }
}
