using GENOMA.DAL.Base.Interfaces;
using GENOMA.Modelos.Cloud.Interfaces;

namespace GENOMA.DAL.Cloud.Interfaces
{
    /// <summary>
    /// Acesso JSON aos recursos da nuvem.
    /// </summary>
    public interface IDataAccessCloud<TCloud> : IDataAccesJson<TCloud> where TCloud : class, ICloud, new()
    {
    }
}
