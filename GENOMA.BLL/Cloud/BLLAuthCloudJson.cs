/*
 * Business class for AuthCloud over its JSON data access, with everything inherited.
 */
using GENOMA.BLL.Cloud.Base.Classes;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos.Cloud.Base;

namespace GENOMA.BLL.Cloud
{
    public class BLLAuthCloudJSon : BusinessCloudJsonBase<AuthCloud, DALAuthCloudJson>
    {
    }
}
