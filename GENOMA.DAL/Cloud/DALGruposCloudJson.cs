/*
 * Gives GruposCloud the JSON data access base, adding no behavior.
 */
using GENOMA.Modelos.Cloud.Classes;
using GENOMA.Modelos.Cloud.Interfaces;

namespace GENOMA.DAL.Cloud
{
    public class DALGruposCloudJson : DAL.Base.Classes.DataAccessJsonBase<GruposCloud>
    {      
    }
}
