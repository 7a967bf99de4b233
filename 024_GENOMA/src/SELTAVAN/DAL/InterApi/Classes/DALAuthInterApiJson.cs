using SELTAVAN.DAL.Base.Classes;
using SELTAVAN.Modelos.InterApi.Base;

namespace SELTAVAN.DAL.InterApi.Classes
{
    /// <summary>
    /// JSON data access for the AuthInterApi model, with all behaviour inherited from the base.
    /// </summary>
    public class DALAuthInterApiJson : DataAccessJsonBase<AuthInterApi>
    {
    }
}
