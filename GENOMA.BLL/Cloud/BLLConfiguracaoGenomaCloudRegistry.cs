/*
 * Business class that handles ConfiguracaoGenomaCloud through its registry data access and
 * inherits all of its behavior unchanged.
 */
using GENOMA.BLL.Base.Classes;
using GENOMA.DAL.Cloud;
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.BLL.Cloud
{
    public class BLLConfiguracaoGenomaCloudRegistry : BusinessRegistryBase<ConfiguracaoGenomaCloud,
        DALConfiguracaoGenomaCloudRegistry>
    {
    }
}
