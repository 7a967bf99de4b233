/*
 * Business base for models whose data access implements IDataAccessDB; it adds a read that passes
 * a list of display and grid field descriptors along with the filters.
 */
using GENOMA.BLL.Base.Interfaces;
using GENOMA.Modelos.Base.Interfaces;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;

namespace GENOMA.BLL.Base.Classes
{
    public class BusinessBaseDB<TModel, TDataAccess> : BusinessBase<TModel, TDataAccess>, IBusinessDB<TModel, TDataAccess> where TModel : class, IModel, new() where TDataAccess : class, DAL.Base.Interfaces.IDataAccessDB<TModel>, new()
    {
        public virtual IEnumerable<TModel> Exibir(IEnumerable<Modelos.Base.Classes.PropertyInfoAttribute<DisplayAttribute, Modelos.Base.Infraestructure.Attributes.GridAttribute>> fields, params IWhereCollection<TModel>[] where) => DataAccess.Exibir(fields, where);
    }
}
