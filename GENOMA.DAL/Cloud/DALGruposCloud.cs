/*
 * Gives GruposCloud the database data access base, adding no behavior.
 */
using GENOMA.Modelos.Cloud.Classes;

namespace GENOMA.DAL.Cloud
{
    public class DALGruposCloud : DAL.Base.Classes.DataAccessBaseDB<GruposCloud>
    {
    }
}
