using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.BLL.Base.Interfaces
{
    /// <summary>
    /// Regras de negócio de uma configuração gravada no registro do Windows.
    /// </summary>
    public interface IBusinessRegistry<TModel, TDataAccess> : IBusiness<TModel, TDataAccess> where TModel : class, IModelRegistry, new() where TDataAccess : class, IDataAccessRegistry<TModel>, new()
    {
    }
}
