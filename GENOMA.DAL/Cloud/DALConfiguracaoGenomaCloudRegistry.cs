/*
 * Binds ConfiguracaoGenomaCloud to the registry data access base, adding no behavior.
 */
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.DAL.Cloud
{
    public class DALConfiguracaoGenomaCloudRegistry : DAL.Base.Classes.DataAccessRegistryBase<ConfiguracaoGenomaCloud>
    {
    }
}
