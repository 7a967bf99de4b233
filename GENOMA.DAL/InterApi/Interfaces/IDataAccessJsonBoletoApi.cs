using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.InterApi.Interfaces;

namespace GENOMA.DAL.InterApi.Interfaces
{
    /// <summary>
    /// Acesso JSON dos modelos da API de boletos.
    /// </summary>
    public interface IDataAccessJsonBoletoApi<TModelJson> : IDataAccesJson<TModelJson> where TModelJson : class, IModelJsonBoletoApi, new()
    {
    }
}
