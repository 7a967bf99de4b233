/*
 * Adds no members; it only closes DataAccessJsonBase over AuthInterApi.
 */
using GENOMA.DAL.Base.Classes;
using GENOMA.Modelos.InterApi.Base;

namespace GENOMA.DAL.InterApi.Classes
{
    public class DALAuthInterApiJson : DataAccessJsonBase<AuthInterApi>
    {
    }
}
