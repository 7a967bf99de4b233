/*
 * Pairs the Inter API authentication model with its data access class, adding no members.
 */
using GENOMA.BLL.InterApi.Base;
using GENOMA.DAL.InterApi.Classes;
using GENOMA.Modelos.InterApi.Base;

namespace GENOMA.BLL.InterApi.Classes
{
    public class BLLAuthInterApiJSon : BusinessInterApiJsonBase<AuthInterApi, DALAuthInterApiJson>
    {
    }
}
