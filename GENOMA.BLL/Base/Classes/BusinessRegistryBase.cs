/*
 * Business base limited to registry models and registry data access. It declares only a
 * parameterless constructor, so DataAccess is always built by the default constructor of
 * TDataAccess.
 */
using GENOMA.Modelos;
using GENOMA.BLL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using GENOMA.Modelos.Base.Classes;
using GENOMA.DAL.Base.Interfaces;
using GENOMA.DAL.Base.Classes;

namespace GENOMA.BLL.Base.Classes
{
    public class BusinessRegistryBase<TModel, TDataAccess> : BusinessBase<TModel, TDataAccess>, IBusinessRegistry<TModel, TDataAccess> where TModel : class, IModelRegistry, new() where TDataAccess : class, IDataAccessRegistry<TModel>, new()
    {
        public BusinessRegistryBase():base()
        {
        }
    }
}
