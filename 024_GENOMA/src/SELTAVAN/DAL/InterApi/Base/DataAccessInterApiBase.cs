using SELTAVAN.DAL.Base.Classes;
using SELTAVAN.DAL.InterApi.Interfaces;
using SELTAVAN.Modelos.InterApi.Interfaces;

namespace SELTAVAN.DAL.InterApi.Base
{
    /// <summary>
    /// Shared JSON base for this bank's API models; the constraint requires a parameterless,
    /// slip-API-compatible model class.
    /// </summary>
    public abstract class DataAccessInterApiBase<TInterApi> : DataAccessJsonBase<TInterApi>, IDataAccessJsonBoletoApi<TInterApi>
        where TInterApi : class, IModelJsonBoletoApi, new()
    {
    }
}
