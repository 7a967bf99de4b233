using GENOMA.DAL.InterApi.Interfaces;
using GENOMA.Modelos.InterApi.Interfaces;

namespace GENOMA.DAL.BoletoApi.Base.Interfaces
{
    /// <summary>
    /// Acesso aos boletos de uma API de banco.
    /// </summary>
    public interface IDALBoletoApi<TBoleto> : IDataAccessJsonBoletoApi<TBoleto> where TBoleto : class, IModelJsonBoletoApi, new()
    {
    }
}
