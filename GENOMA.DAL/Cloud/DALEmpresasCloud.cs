/*
 * Generic data access for any ICloud model, inheriting the cloud base's list URL segment
 * unchanged.
 */
using GENOMA.DAL.Cloud.Base;
using GENOMA.Modelos.Cloud.Base;
using GENOMA.Modelos.Cloud.Classes;
using GENOMA.Modelos.Cloud.Interfaces;

namespace GENOMA.DAL.Cloud
{
    public class DALEmpresasCloud<TCloudJson> : DataAccessCloudBase<TCloudJson>
        where TCloudJson : class, ICloud, new()
    {
      
    }
}
