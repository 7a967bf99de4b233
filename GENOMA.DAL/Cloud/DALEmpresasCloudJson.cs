/*
 * Gives EmpresasCloud the JSON data access base directly, adding no behavior.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.DAL.Cloud
{
    public class DALEmpresasCloudJson : DataAccessJsonBase<EmpresasCloud>
    {
       
    }
}
