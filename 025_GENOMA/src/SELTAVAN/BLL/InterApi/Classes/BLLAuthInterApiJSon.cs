using SELTAVAN.BLL.InterApi.Base;
using SELTAVAN.DAL.InterApi.Classes;
using SELTAVAN.Modelos.InterApi.Base;

namespace SELTAVAN.BLL.InterApi.Classes
{
    /// <summary>
    /// Sends the credentials to the authentication endpoint; all its logic comes from the base
    /// class.
    /// </summary>
    public class BLLAuthInterApiJSon : BusinessInterApiJsonBase<AuthInterApi, DALAuthInterApiJson>
    {
    }
}
