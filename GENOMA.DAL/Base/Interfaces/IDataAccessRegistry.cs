using GENOMA.Modelos.Base.Interfaces;

namespace GENOMA.DAL.Base.Interfaces
{
    /// <summary>
    /// Acesso a modelos gravados no registro do Windows.
    /// </summary>
    public interface IDataAccessRegistry<TModel> : IDataAccess<TModel> where TModel : class, IModel, new()
    {
    }
}
